/**
 * @file CPointXY.cs
 * @brief class CPointXY
 **/

namespace GEFUNCTIONS32
{
    public class CPointXY
    {
        /// <summary>
        /// X coordinate
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y coordinate
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">X coordinate</param>
        /// <param name="y">Y coordinate</param>
        public CPointXY(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="pt">Point to copy</param>
        public CPointXY(CPointXY pt) : this(pt.X, pt.Y)
        {
        }

        /// <summary>
        /// Converts point to vector from the origin
        /// </summary>
        public CVectorXY AsVector()
        {
            return new CVectorXY(X, Y);
        }

        /// <summary>
        /// Moves a point by a vector
        /// </summary>
        public static CPointXY operator +(CPointXY p, CVectorXY v)
        {
            return new CPointXY(p.X + v.X, p.Y + v.Y);
        }

        /// <summary>
        /// Vector from the second point to the first
        /// </summary>
        public static CVectorXY operator -(CPointXY p1, CPointXY p2)
        {
            return new CVectorXY(p1.X - p2.X, p1.Y - p2.Y);
        }

        /// <summary>
        /// Two points are equal when their coordinates are
        /// </summary>
        public static bool operator ==(CPointXY p1, CPointXY p2)
        {
            if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null))
                return ReferenceEquals(p1, p2);
            return p1.X == p2.X && p1.Y == p2.Y;
        }

        public static bool operator !=(CPointXY p1, CPointXY p2)
        {
            return !(p1 == p2);
        }

        public override bool Equals(object obj)
        {
            return this == obj as CPointXY;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ Y.GetHashCode();
        }
    }
}
