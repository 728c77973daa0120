using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Preview of drawing polygons placed with the georeference parameters [0] X offset, [1] Y
    /// offset, [2] rotation (radians, counterclockwise), [3] scale factor, [4] EPSG id. A drawing
    /// point P lands at (X offset, Y offset) + scale * rotate(P). There is no map service here, so
    /// the placed polygons are drawn in the coordinate system's own units on a plain background,
    /// north up. Dragging them with the left button moves the offsets and raises
    /// GeoparamsUpdated.
    /// </summary>
    public class ctrlGeoRefDWG : UserControl
    {
        public delegate void ChangeEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised when a drag has moved the polygons; GeoRefParams then holds the new offsets.
        /// </summary>
        public event ChangeEventHandler GeoparamsUpdated;

        /// <summary>
        /// A polygon as the drawing gives it: flat x, y pairs in drawing units.
        /// </summary>
        private class SourcePolygon
        {
            public Color m_color;
            public double[] m_coords;

            public SourcePolygon(Color color, double[] coords)
            {
                m_color = color;
                m_coords = coords;
            }
        }

        // Free space kept around the polygons when the view is fitted to them.
        private const int VIEW_MARGIN = 20;

        private List<SourcePolygon> m_sourcePolygons;
        private double[] m_geoparams;
        private ServiceProvider m_serviceProvider;
        private ImageMode m_imageMode;

        // The view: the coordinate system point shown at the centre of the control and how many
        // of its units one pixel covers. Not set until polygons are first shown.
        private bool m_viewSet;
        private double m_viewCenterX;
        private double m_viewCenterY;
        private double m_unitsPerPixel;

        private bool m_dragging;
        private bool m_dragMoved;
        private Point m_dragStartPoint;
        private double m_dragStartXOffset;
        private double m_dragStartYOffset;

        public ctrlGeoRefDWG()
        {
            m_sourcePolygons = new List<SourcePolygon>();
            m_geoparams = new double[] { 0.0, 0.0, 0.0, 1.0, 0.0 };
            m_serviceProvider = ServiceProvider.Google;
            m_imageMode = ImageMode.Satellite;
            m_viewSet = false;
            m_unitsPerPixel = 1.0;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.BackColor = Color.FromArgb(33, 40, 48);
            this.ForeColor = Color.WhiteSmoke;
            this.Size = new Size(300, 300);
        }

        #region Properties

        /// <summary>
        /// The form that hosts the preview.
        /// </summary>
        public Form OwnerForm
        {
            get;
            set;
        }

        /// <summary>
        /// Arrays shorter than the five slots are ignored. Both directions copy, so the caller's
        /// array and the control's never change each other.
        /// </summary>
        public double[] GeoRefParams
        {
            get { return (double[])m_geoparams.Clone(); }
            set
            {
                if (value == null || value.Length < 5)
                    return;
                m_geoparams = (double[])value.Clone();
                Invalidate();
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Only kept: without a map service nothing is drawn under the polygons.
        /// </summary>
        public void SetProviderImageMode(ServiceProvider serviceProvider, ImageMode imageMode)
        {
            m_serviceProvider = serviceProvider;
            m_imageMode = imageMode;
        }

        /// <summary>
        /// Adds a drawing polygon given as flat x, y pairs (x1 y1 x2 y2 ...) in drawing units, drawn
        /// in the colour of the colour index (1-255). Returns false, adding nothing, for an invalid
        /// colour index, an odd number of values or fewer than two vertices.
        /// </summary>
        public bool AddPolygon(int colorIndex, double[] coords)
        {
            if (colorIndex < 1 || colorIndex > Functions.RGBArray.GetUpperBound(0))
                return false;
            if (coords == null || coords.Length < 4 || coords.Length % 2 != 0)
                return false;
            Color color = Color.FromArgb(Functions.RGBArray[colorIndex, 0], Functions.RGBArray[colorIndex, 1], Functions.RGBArray[colorIndex, 2]);
            m_sourcePolygons.Add(new SourcePolygon(color, (double[])coords.Clone()));
            Invalidate();
            return true;
        }

        /// <summary>
        /// Removes every polygon; the view is fitted again to the next ones shown.
        /// </summary>
        public void ClearSourceLstPolygons()
        {
            m_sourcePolygons.Clear();
            m_viewSet = false;
            Invalidate();
        }

        /// <summary>
        /// Places the polygons with geoparams (kept as GeoRefParams; arrays shorter than five
        /// slots leave the current ones) and redraws. zoomToPolygons fits the view to them;
        /// otherwise centerPolygons moves the view centre onto them at the same zoom, and
        /// keepPolygonsInView zooms out, if needed, until they all show. The view is always fitted
        /// the first time polygons are shown.
        /// </summary>
        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygons, bool keepPolygonsInView, bool centerPolygons)
        {
            if (geoparams != null && geoparams.Length >= 5)
                m_geoparams = (double[])geoparams.Clone();

            RectangleD bounds;
            if (GetPlacedBounds(out bounds))
            {
                if (zoomToPolygons || !m_viewSet)
                {
                    FitView(bounds);
                }
                else
                {
                    if (centerPolygons)
                    {
                        m_viewCenterX = (bounds.MinX + bounds.MaxX) / 2;
                        m_viewCenterY = (bounds.MinY + bounds.MaxY) / 2;
                    }
                    if (keepPolygonsInView)
                        ZoomOutToShow(bounds);
                }
            }
            Invalidate();
        }

        #endregion

        #region Placement and view

        private struct RectangleD
        {
            public double MinX;
            public double MinY;
            public double MaxX;
            public double MaxY;
        }

        /// <summary>
        /// Drawing point to coordinate system point with the current parameters.
        /// </summary>
        private void PlacePoint(double x, double y, out double placedX, out double placedY)
        {
            double cos = Math.Cos(m_geoparams[2]);
            double sin = Math.Sin(m_geoparams[2]);
            double scale = m_geoparams[3];
            placedX = m_geoparams[0] + scale * (x * cos - y * sin);
            placedY = m_geoparams[1] + scale * (x * sin + y * cos);
        }

        /// <summary>
        /// False when there are no polygons.
        /// </summary>
        private bool GetPlacedBounds(out RectangleD bounds)
        {
            bounds = new RectangleD();
            bool found = false;
            foreach (SourcePolygon polygon in m_sourcePolygons)
            {
                for (int i = 0; i < polygon.m_coords.Length; i += 2)
                {
                    double x, y;
                    PlacePoint(polygon.m_coords[i], polygon.m_coords[i + 1], out x, out y);
                    if (!found)
                    {
                        bounds.MinX = bounds.MaxX = x;
                        bounds.MinY = bounds.MaxY = y;
                        found = true;
                    }
                    else
                    {
                        bounds.MinX = Math.Min(bounds.MinX, x);
                        bounds.MaxX = Math.Max(bounds.MaxX, x);
                        bounds.MinY = Math.Min(bounds.MinY, y);
                        bounds.MaxY = Math.Max(bounds.MaxY, y);
                    }
                }
            }
            return found;
        }

        private double UsableWidth
        {
            get { return Math.Max(1, ClientSize.Width - 2 * VIEW_MARGIN); }
        }

        private double UsableHeight
        {
            get { return Math.Max(1, ClientSize.Height - 2 * VIEW_MARGIN); }
        }

        private void FitView(RectangleD bounds)
        {
            m_viewCenterX = (bounds.MinX + bounds.MaxX) / 2;
            m_viewCenterY = (bounds.MinY + bounds.MaxY) / 2;
            double unitsPerPixel = Math.Max((bounds.MaxX - bounds.MinX) / UsableWidth, (bounds.MaxY - bounds.MinY) / UsableHeight);
            // A polygon with no extent (all vertices equal) keeps the current zoom.
            if (unitsPerPixel > 0 && !double.IsInfinity(unitsPerPixel) && !double.IsNaN(unitsPerPixel))
                m_unitsPerPixel = unitsPerPixel;
            // While the control has no room yet (not laid out, or hidden at zero size) the fit is
            // done again when it is next painted.
            m_viewSet = ClientSize.Width > 2 * VIEW_MARGIN && ClientSize.Height > 2 * VIEW_MARGIN;
        }

        /// <summary>
        /// Keeps the view centre and only ever zooms out.
        /// </summary>
        private void ZoomOutToShow(RectangleD bounds)
        {
            double halfWidth = Math.Max(Math.Abs(bounds.MinX - m_viewCenterX), Math.Abs(bounds.MaxX - m_viewCenterX));
            double halfHeight = Math.Max(Math.Abs(bounds.MinY - m_viewCenterY), Math.Abs(bounds.MaxY - m_viewCenterY));
            double unitsPerPixel = Math.Max(2 * halfWidth / UsableWidth, 2 * halfHeight / UsableHeight);
            if (unitsPerPixel > m_unitsPerPixel && !double.IsInfinity(unitsPerPixel))
                m_unitsPerPixel = unitsPerPixel;
        }

        /// <summary>
        /// Coordinate system point to control pixel. Far-off points are clamped so the graphics
        /// library is never handed huge numbers.
        /// </summary>
        private PointF ToScreen(double x, double y)
        {
            double sx = ClientSize.Width / 2.0 + (x - m_viewCenterX) / m_unitsPerPixel;
            double sy = ClientSize.Height / 2.0 - (y - m_viewCenterY) / m_unitsPerPixel;
            const double limit = 1000000;
            sx = Math.Max(-limit, Math.Min(limit, sx));
            sy = Math.Max(-limit, Math.Min(limit, sy));
            return new PointF((float)sx, (float)sy);
        }

        #endregion

        #region Painting and dragging

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if (m_sourcePolygons.Count == 0)
            {
                using (StringFormat sf = new StringFormat())
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    g.DrawString(Functions.GetTranslatedMessage(771, "Select drawing entities for preview"), Font, brush, ClientRectangle, sf);
                }
            }
            else
            {
                RectangleD bounds;
                if (!m_viewSet && GetPlacedBounds(out bounds))
                    FitView(bounds);
                foreach (SourcePolygon polygon in m_sourcePolygons)
                {
                    PointF[] points = new PointF[polygon.m_coords.Length / 2];
                    for (int i = 0; i < points.Length; i++)
                    {
                        double x, y;
                        PlacePoint(polygon.m_coords[2 * i], polygon.m_coords[2 * i + 1], out x, out y);
                        points[i] = ToScreen(x, y);
                    }
                    using (Pen pen = new Pen(polygon.m_color, 1.5f))
                    {
                        g.DrawPolygon(pen, points);
                    }
                }
            }

            using (Brush brush = new SolidBrush(ForeColor))
            {
                g.DrawString("EPSG: " + ((int)m_geoparams[4]).ToString(Interface._cInfoEnUS), Font, brush, 4, 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || m_sourcePolygons.Count == 0 || !m_viewSet)
                return;
            m_dragging = true;
            m_dragMoved = false;
            m_dragStartPoint = e.Location;
            m_dragStartXOffset = m_geoparams[0];
            m_dragStartYOffset = m_geoparams[1];
            Cursor = Cursors.SizeAll;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_dragging)
                return;
            int dx = e.X - m_dragStartPoint.X;
            int dy = e.Y - m_dragStartPoint.Y;
            if (dx == 0 && dy == 0)
                return;
            m_dragMoved = true;
            // Screen y grows downwards, northings upwards.
            m_geoparams[0] = m_dragStartXOffset + dx * m_unitsPerPixel;
            m_geoparams[1] = m_dragStartYOffset - dy * m_unitsPerPixel;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!m_dragging)
                return;
            m_dragging = false;
            Cursor = Cursors.Default;
            if (m_dragMoved && GeoparamsUpdated != null)
                GeoparamsUpdated(this, EventArgs.Empty);
        }

        #endregion
    }
}
