/**
 * @file VectorXY.cs
 * @brief class CVectrXY
 **/

using System;
using System.Linq;

namespace GEFUNCTIONS32
{
    public class CVectorXY
    {

        private double m_x;
        private double m_y;
        /// <summary>
        /// Length and angle are cached; m_ang and m_length hold valid values only while their flags
        /// are true.
        /// </summary>
        private double m_ang;
        private double m_length;
        private bool m_angCalculated;
        private bool m_lengthCalculated;
        private double m_pi2;

        /// <summary>
        /// X coordinate
        /// </summary>
        public double X
        {
            get
            {
                return m_x;
            }
            set
            {
                m_x = value;
                // Any change to a coordinate makes both cached values stale.
                m_lengthCalculated = false; //Skal genberegnes
                m_angCalculated = false;    //Skal genberegnes
            }
        }

        /// <summary>
        /// Y coordinates
        /// </summary>
        public double Y
        {
            get
            {
                return m_y;
            }
            set
            {
                m_y = value;
                m_lengthCalculated = false; //Skal genberegnes
                m_angCalculated = false;    //Skal genberegnes
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">X coordinate</param>
        /// <param name="y">Y coordinate</param>
        public CVectorXY(double x, double y)

        {
            X = x;
            Y = y;
            m_angCalculated = false;
            m_lengthCalculated = false;
            m_pi2 = 2 * Math.PI;
        }

        /// <summary>
        /// Converts vector to point
        /// </summary>
        public CPointXY AsPoint()
        {

            return new CPointXY(X, Y);
        }

        /// <summary>
        /// Rotar vektoren en vist vinkel
        /// </summary>
        /// <param name="delta">Rotation angle</param>
        /// <returns>Rotated vector</returns>
        public CVectorXY Rotate(double delta)
        {
            double ang;
            double x;
            double y;
            ang = this.Angle;
            ang += delta;
            // Rebuilds the vector in polar form with the same length. Angles are in radians and
            // positive delta turns counterclockwise. This vector is left unchanged.
            x = this.Length * Math.Cos(ang);
            y = this.Length * Math.Sin(ang);
            return new CVectorXY(x, y);
        }

        /// <summary>
        /// Read length of vector
        /// </summary>
        public double Length
        {
            get
            {
                if (!m_lengthCalculated)
                {
                    m_length = Math.Sqrt(X * X + Y * Y);
                    m_lengthCalculated = true;
                }
                return m_length;
            }

        }

        /// <summary>
        /// Read angle of vector
        /// </summary>
        public double Angle
        {
            get
            {
                if (!m_angCalculated)
                {
                    // Asin only gives [-pi/2, pi/2], so the sign of X is used below to map the
                    // result into [0, 2*pi[. A zero vector gives 0/0 = NaN, and NaN passes through
                    // every branch unchanged.
                    m_ang = Math.Asin(Y / this.Length);
                    if (m_ang < 0)
                    {
                        // Third quadrant. For (-1,-1), asin is -pi/4, which becomes pi + pi/4 =
                        // 5*pi/4.
                        if (X < 0)
                            m_ang = Math.PI - m_ang;  //180-asin(..)
                        else
                            m_ang = m_pi2 + m_ang;  // 360 + asin(..)
                    }
                    else
                    {
                        // Second quadrant. For (-1,1), asin is pi/4, which becomes 3*pi/4.
                        if (X < 0)
                            m_ang = Math.PI - m_ang;
                    }

                    m_angCalculated = true;
                }

                return m_ang;
            }
        }

        /// <summary>
        /// Return angle difference between two vectors in intervallet [0,2*pi[
        /// </summary>
        /// <param name="v">Vector to read the Angle from</param>
        /// <returns>Angle relative to the comparison vector</returns>
        public double DeltaTo(CVectorXY v)
        {
            double ang;

            ang = v.Angle - Angle;
            // Counterclockwise turn from this vector to v. If this is at 350 degrees and v is at
            // 10 degrees, -340 + 360 gives 20.
            if (ang < 0)
                ang += m_pi2;
            return ang;
        }


        /// <summary>
        /// Inverts the vector
        /// </summary>
        public void Invert()
        {
            // Writes the fields directly so the cache flags are not cleared. Negating both
            // coordinates keeps the length.
            m_x *= -1;
            m_y *= -1;
            // A cached angle is turned by half a circle and kept in [0, 2*pi[. For example, 3*pi/2
            // becomes 5*pi/2 % 2*pi = pi/2.
            if (m_angCalculated)
                m_ang = (m_ang + Math.PI) % m_pi2;
        }

        /// <summary>
        /// Adds two vectors
        /// </summary>
        /// <param name="v1">First vector</param>
        /// <param name="v2">Second vector</param>
        /// <returns>Computed vector</returns>
        public static CVectorXY operator +(CVectorXY v1, CVectorXY v2)
        {

            // All operators return a new vector and leave their operands unchanged.
            return new CVectorXY(v1.X + v2.X, v1.Y + v2.Y);
        }

        /// <summary>
        /// Subtracts two vectors
        /// </summary>
        /// <param name="v1">First vector</param>
        /// <param name="v2">Second vector</param>
        /// <returns>Computed vector</returns>
        public static CVectorXY operator -(CVectorXY v1, CVectorXY v2)
        {

            return new CVectorXY(v1.X - v2.X, v1.Y - v2.Y);
        }

        /// <summary>
        /// Multiply a vector with a value
        /// </summary>
        /// <param name="v">Vector to multiply</param>
        /// <param name="n">Value to multiply with</param>
        /// <returns>Computed vector</returns>
        public static CVectorXY operator *(CVectorXY v, double n)
        {
            return new CVectorXY(v.X * n, v.Y * n);
        }

        /// <summary>
        /// Divide a vector with a value
        /// </summary>
        /// <param name="v">Vector to divide with</param>
        /// <param name="n">Value for the division</param>
        /// <returns>Computed vector</returns>
        public static CVectorXY operator /(CVectorXY v, double n)
        {

            return new CVectorXY(v.X / n, v.Y / n);
        }
 

    }
}
