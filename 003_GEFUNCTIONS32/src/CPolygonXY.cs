/**
 * @file CPolygonXY.cs
 * @brief class CPolygonXY
 **/

using System.Collections.Generic;
using System.Drawing;

namespace GEFUNCTIONS32
{
    public class CPolygonXY
    {
        private List<CPointXY> m_lstVertex; ///< list of the vertices
        private Color m_color; ///< Color
        private int m_colorIndex; ///< Color index in AutoCAD colormap

        /// <summary>
        /// Default constructor
        /// </summary>
        public CPolygonXY()
        {
            m_lstVertex = new List<CPointXY>();
            m_color = Color.Black;
            // -1 means no colormap index has been set. The colour stays black.
            m_colorIndex = -1;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="pol">Original polygon</param>
        public CPolygonXY(CPolygonXY pol)
        {
            m_color = pol.Color;
            m_colorIndex = pol.m_colorIndex;
            m_lstVertex = new List<CPointXY>();
            // The new polygon gets its own list with a new CPointXY for each vertex. Moving or
            // scaling the copy replaces only its own entries.
            foreach (CPointXY vertex in pol.m_lstVertex)
                m_lstVertex.Add(new CPointXY(vertex));

        }

        /// <summary>
        /// Adds a vertex to the polygon
        /// </summary>
        /// <param name="x">X coordinate</param>
        /// <param name="y">Y coordinate</param>
        public void AddVertex(double x, double y)
        {
            CPointXY ptTemp;

            ptTemp = new CPointXY(x, y);
            m_lstVertex.Add(ptTemp);
        }

        /// <summary>
        /// vertex list 
        /// </summary>
        public List<CPointXY> Vertices
        {
            get
            {
                // Returns the live list. Callers that add to it or change it change this polygon.
                return m_lstVertex;
            }
        }

        public int ColorIndex
        {
            get
            {
                return m_colorIndex;
            }
            set
            {
                // The colour is only looked up again when the index changes.
                if (value != m_colorIndex)
                {
                    // Indices outside 1..255, and index 7, are shown as black. Other values pick
                    // their row from Functions.RGBArray.
                    if (value < 1 || value > 255 || value == 7)
                        m_color = Color.Black;
                    else
                    {
                        m_color = Color.FromArgb((int)Functions.RGBArray[value, 0],
                            (int)Functions.RGBArray[value, 1],
                            (int)Functions.RGBArray[value, 2]);
                    }
                }
                m_colorIndex = value;
            }
        }

        /// <summary>
        /// Color as .Net color
        /// </summary>
        public Color Color
        {
            get
            {
                return m_color;
            }
        }


        /// <summary>
        /// Compute bounding box
        /// </summary>
        /// <returns>Bounding box as four values xmin, ymin, xmax, ymax</returns>
        public double[] GetBoundingBox()
        {
            double[] bb = new double[4];
            // With no vertices the box stays at all zeros. Otherwise the first vertex seeds all
            // four limits.
            double xmin = 0, ymin = 0, xmax = 0, ymax = 0;

            for (int i = 0; i < m_lstVertex.Count; i++)
            {
                if (i == 0)
                {
                    xmin = xmax = m_lstVertex[i].X;
                    ymin = ymax = m_lstVertex[i].Y;
                }
                else
                {
                    if (m_lstVertex[i].X < xmin) xmin = m_lstVertex[i].X;
                    if (m_lstVertex[i].X > xmax) xmax = m_lstVertex[i].X;
                    if (m_lstVertex[i].Y < ymin) ymin = m_lstVertex[i].Y;
                    if (m_lstVertex[i].Y > ymax) ymax = m_lstVertex[i].Y;
                }
            }

            bb[0] = xmin;
            bb[1] = ymin;
            bb[2] = xmax;
            bb[3] = ymax;
            return bb;
        }

        /// <summary>
        /// Moves polygon
        /// </summary>
        /// <param name="offsetVec">Moveing vector</param>
        public void Move(CVectorXY offsetVec)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
                m_lstVertex[i] = m_lstVertex[i] + offsetVec;
        }

        /// <summary>
        /// Scales polygon
        /// </summary>
        /// <param name="basePt">Base point</param>
        /// <param name="scale">Scale factor</param>
        public void Scale(CPointXY basePt, double scale)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
                m_lstVertex[i] = basePt + (m_lstVertex[i] - basePt) * scale;
        }

        /// <summary>
        /// Rotates polygon
        /// </summary>
        /// <param name="basePt">Base point</param>
        /// <param name="delta">Rotation angle</param>
        public void Rotate(CPointXY basePt, double delta)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
                m_lstVertex[i] = basePt + (m_lstVertex[i] - basePt).Rotate(delta);
        }
    }
}
