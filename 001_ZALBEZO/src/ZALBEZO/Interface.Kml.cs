using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.KML;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace ZALBEZO
{
    /// <summary>
    /// KML writing, UTM conversion and the Earth application.
    ///
    /// Drawing coordinates are WGS 84 UTM eastings and northings (and elevations) in the drawing
    /// units of CE_Units: "m" (metres) or "us-ft" (US survey feet, 1200/3937 m).
    /// The KML members take their coordinates as one flat COM array x y z, x y z, ... (three
    /// numbers a position; each element a double or any number or text that
    /// Convert.ToDouble reads with the en-US culture).
    /// </summary>
    public partial class Interface
    {
        private const double UsSurveyFootInMeters = 1200.0 / 3937.0;

        /// <summary>
        /// Horizontal view angle, in degrees, that CE_SetKmlView fits the view size into.
        /// </summary>
        private const double KmlViewAngle = 60.0;

        // The transformation from UTM (released by CE_CloseUTM) and the one from WGS84 (released
        // by CE_CloseWGS84), both for the zone of the last CE_DefineUTM or SetUTM.
        private ICoordinateTransformation _utmToWGS84 = null;
        private ICoordinateTransformation _wgs84ToUTM = null;

        private geDocument _kmlDoc = null;

        #region UTM

        /// <summary>
        /// FunctionName: CE_DefineUTM
        /// Function Description: Defines the WGS 84 UTM zone and hemisphere (south != 0) of the
        ///                       drawing coordinates and their units ("m" or "us-ft", which also
        ///                       becomes CE_Units). datum, the EPSG code of the drawing's grid,
        ///                       changes nothing: the projection is always WGS 84 UTM.
        /// </summary>
        public void CE_DefineUTM(int zoneUTM, int south, string units, int datum)
        {
            DefineProjection(zoneUTM, south != 0);
            CE_Units = units;
        }

        /// <summary>
        /// Releases the transformation from UTM (CE_UTMtoWGS84, the KML drawing members and
        /// CE_SetKmlView use it) until the next CE_DefineUTM or SetUTM.
        /// </summary>
        public void CE_CloseUTM()
        {
            _utmToWGS84 = null;
        }

        /// <summary>
        /// Releases the transformation from WGS84 (WGS84toUTM uses it) until the next
        /// CE_DefineUTM or SetUTM.
        /// </summary>
        public void CE_CloseWGS84()
        {
            _wgs84ToUTM = null;
        }

        /// <summary>
        /// FunctionName: CE_UTMtoWGS84
        /// Function Description: Returns the WGS 84 latitude and longitude, in decimal degrees, of
        ///                       a point in drawing coordinates, as the LISP list "(lat lon)"
        ///                       written with the en-US culture, e.g. "(40.4165 -3.7026)".
        /// </summary>
        public string CE_UTMtoWGS84(double xUTM, double yUTM)
        {
            double latitude, longitude;
            ToWGS84(xUTM, yUTM, out latitude, out longitude);
            return "(" + latitude.ToString(_cInfoEnUS) + " " + longitude.ToString(_cInfoEnUS) + ")";
        }

        /// <summary>
        /// Chooses the UTM zone for the later WGS84toUTM calls: the zone of the grid when datum is
        /// a WGS 84 UTM EPSG code (326zz north, 327zz south), else the zone and hemisphere in
        /// which the point (lon, lat) lies.
        /// </summary>
        public void SetUTM(double lon, double lat, int datum)
        {
            if (datum >= 32601 && datum <= 32660)
            {
                DefineProjection(datum - 32600, false);
            }
            else if (datum >= 32701 && datum <= 32760)
            {
                DefineProjection(datum - 32700, true);
            }
            else
            {
                int zone = (int)Math.Floor((lon + 180.0) / 6.0) + 1;
                DefineProjection(Math.Min(Math.Max(zone, 1), 60), lat < 0);
            }
        }

        /// <summary>
        /// Converts WGS 84 longitude and latitude to the easting and northing of the chosen UTM
        /// zone, in the drawing units of CE_Units.
        /// </summary>
        public void WGS84toUTM(double lon, double lat, ref double east, ref double north)
        {
            if (_wgs84ToUTM == null)
            {
                throw new InvalidOperationException("No UTM zone is defined: call CE_DefineUTM or SetUTM first.");
            }

            double[] utm = _wgs84ToUTM.MathTransform.Transform(new double[] { lon, lat });
            east = utm[0] / UnitInMeters();
            north = utm[1] / UnitInMeters();
        }

        private void DefineProjection(int zone, bool south)
        {
            if (zone < 1 || zone > 60)
            {
                throw new ArgumentOutOfRangeException("zoneUTM", zone, "A UTM zone is 1 to 60.");
            }

            ProjectedCoordinateSystem utm = ProjectedCoordinateSystem.WGS84_UTM(zone, !south);
            CoordinateTransformationFactory factory = new CoordinateTransformationFactory();

            _utmToWGS84 = factory.CreateFromCoordinateSystems(utm, GeographicCoordinateSystem.WGS84);
            _wgs84ToUTM = factory.CreateFromCoordinateSystems(GeographicCoordinateSystem.WGS84, utm);
        }

        /// <summary>
        /// Metres in one drawing unit.
        /// </summary>
        private double UnitInMeters()
        {
            return string.Equals(CE_Units, "us-ft", StringComparison.OrdinalIgnoreCase) ? UsSurveyFootInMeters : 1.0;
        }

        /// <summary>
        /// Drawing coordinates to WGS 84 latitude and longitude, in the zone of CE_DefineUTM or SetUTM.
        /// </summary>
        private void ToWGS84(double xUTM, double yUTM, out double latitude, out double longitude)
        {
            if (_utmToWGS84 == null)
            {
                throw new InvalidOperationException("No UTM zone is defined: call CE_DefineUTM first.");
            }

            double[] geo = _utmToWGS84.MathTransform.Transform(new double[] { xUTM * UnitInMeters(), yUTM * UnitInMeters() });
            longitude = geo[0];
            latitude = geo[1];
        }

        #endregion

        #region KML document

        public void CE_NewKmlGEDoc(string docName)
        {
            CE_InitKmlDoc(docName, null);
        }

        /// <summary>
        /// FunctionName: CE_InitKmlDoc
        /// Function Description: Starts a new KML document, dropping the one built so far.
        /// </summary>
        public void CE_InitKmlDoc(string docName, string description)
        {
            _kmlDoc = new geDocument();
            _kmlDoc.Name = docName;
            _kmlDoc.Description = description;
        }

        /// <summary>
        /// Adds a line style: colour (0-255 each, alpha 255 = opaque) and width in pixels.
        /// </summary>
        public void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels)
        {
            geStyle style = new geStyle(styleName);
            style.LineStyle = NewLineStyle(linR, linG, linB, linA, widthPixels);
            AddStyle(style);
        }

        /// <summary>
        /// Adds a polygon style: outline colour and width, fill colour, whether to fill and to
        /// draw the outline (0 or 1).
        /// </summary>
        public void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon)
        {
            geStyle style = new geStyle(styleName);
            style.LineStyle = NewLineStyle(linR, linG, linB, linA, widthPixels);
            style.PolyStyle = new gePolyStyle();
            style.PolyStyle.Color = KmlColor(polR, polG, polB, polA);
            style.PolyStyle.Fill = fillPolygon != 0;
            style.PolyStyle.Outline = outlinePolygon != 0;
            AddStyle(style);
        }

        /// <summary>
        /// Adds a placemark style: icon colour and scale, label (tag) colour, shown when
        /// pointTag != 0 at scaleTag, and the icon image (a file path or URL; "" for the Earth
        /// application's own).
        /// </summary>
        public void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag, string iconLink)
        {
            geStyle style = new geStyle(styleName);
            style.IconStyle = new geIconStyle();
            style.IconStyle.Color = KmlColor(pointR, pointG, pointB, pointA);
            style.IconStyle.Scale = scale;
            style.IconStyle.Href = string.IsNullOrEmpty(iconLink) ? null : iconLink;
            style.LabelStyle = new geLabelStyle();
            style.LabelStyle.Color = KmlColor(pointTagR, pointTagG, pointTagB, 255);
            // A label at scale 0 is not shown.
            style.LabelStyle.Scale = pointTag != 0 ? scaleTag : 0.0;
            AddStyle(style);
        }

        public void CE_DrawKmlLineGE(object coordinates, string polygonName, string styleName)
        {
            List<geCoordinates> positions = ToKmlCoordinates(coordinates, 2);
            AddPlacemark(polygonName, null, styleName, new geLineString(positions));
        }

        /// <summary>
        /// The polygon's boundary; it is closed in the file when its last position is not its
        /// first.
        /// </summary>
        public void CE_DrawKmlPolygonGE(object coordinates, string polygonName, string styleName)
        {
            List<geCoordinates> positions = ToKmlCoordinates(coordinates, 3);
            AddPlacemark(polygonName, null, styleName, new gePolygon(new geOuterBoundaryIs(new geLinearRing(positions))));
        }

        /// <summary>
        /// The placemark's one position x y z.
        /// </summary>
        public void CE_DrawKmlPointGE(object coordinates, string pointName, string pointDescription, string styleName)
        {
            List<geCoordinates> positions = ToKmlCoordinates(coordinates, 1);
            if (positions.Count != 1)
            {
                throw new ArgumentException("A point takes one position x y z.", "coordinates");
            }

            AddPlacemark(pointName, pointDescription, styleName, new gePoint(positions[0]));
        }

        /// <summary>
        /// FunctionName: CE_DrawKmlImageGE
        /// Function Description: Adds an image draped over the box of WGS 84 degrees, with
        ///                       opacity alfa (0 transparent to 255 opaque).
        /// </summary>
        public void CE_DrawKmlImageGE(string imageFileName, string imageName, string description, double latNorth, double latSouth, double longEast, double longWest, int alfa)
        {
            geLatLonBox box = new geLatLonBox(new geAngle90(latNorth), new geAngle90(latSouth), new geAngle180(longEast), new geAngle180(longWest));
            geGroundOverlay overlay = new geGroundOverlay(new geIcon(imageFileName), box);
            overlay.Name = imageName;
            overlay.Description = description;
            overlay.Color = KmlColor(255, 255, 255, alfa);
            KmlDocument().Features.Add(overlay);
        }

        /// <summary>
        /// FunctionName: CE_SetKmlView
        /// Function Description: Makes the document open looking straight down at the drawing
        ///                       point (xUTM, yUTM), from the range at which the larger of the
        ///                       view's width and height (drawing units) fills a 60 degree view.
        /// </summary>
        public void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView)
        {
            double latitude, longitude;
            ToWGS84(xUTM, yUTM, out latitude, out longitude);

            geLookAt lookAt = new geLookAt();
            lookAt.Latitude = new geAngle90(latitude);
            lookAt.Longitude = new geAngle180(longitude);
            lookAt.Range = Math.Max(Math.Abs(wView), Math.Abs(hView)) * UnitInMeters() / 2.0 / Math.Tan(KmlViewAngle / 2.0 * Math.PI / 180.0);
            KmlDocument().AbstractView = lookAt;
        }

        /// <summary>
        /// Writes the document built so far to a KML 2.2 file (UTF-8).
        /// </summary>
        public void CE_WriteKmlFile(string fileName)
        {
            File.WriteAllBytes(fileName, new geKML(KmlDocument()).ToKML());
        }

        private geDocument KmlDocument()
        {
            if (_kmlDoc == null)
            {
                throw new InvalidOperationException("No KML document: call CE_NewKmlGEDoc or CE_InitKmlDoc first.");
            }

            return _kmlDoc;
        }

        /// <summary>
        /// A style replaces the document's earlier style of the same name.
        /// </summary>
        private void AddStyle(geStyle style)
        {
            List<geStyleSelector> styles = KmlDocument().StyleSelectors;
            styles.RemoveAll(s => s.ID == style.ID);
            styles.Add(style);
        }

        private void AddPlacemark(string name, string description, string styleName, geGeometry geometry)
        {
            gePlacemark placemark = new gePlacemark();
            placemark.Name = name;
            placemark.Description = description;
            placemark.StyleUrl = string.IsNullOrEmpty(styleName) ? null : "#" + styleName;
            placemark.Geometry = geometry;
            KmlDocument().Features.Add(placemark);
        }

        private static geLineStyle NewLineStyle(int r, int g, int b, int a, double widthPixels)
        {
            geLineStyle lineStyle = new geLineStyle();
            lineStyle.Color = KmlColor(r, g, b, a);
            lineStyle.Width = widthPixels;
            return lineStyle;
        }

        /// <summary>
        /// KML colour text aabbggrr; each value is kept within 0-255.
        /// </summary>
        private static string KmlColor(int r, int g, int b, int a)
        {
            return string.Concat(new[] { a, b, g, r }.Select(v => Math.Min(Math.Max(v, 0), 255).ToString("x2")));
        }

        /// <summary>
        /// The flat array x y z, x y z, ... of drawing coordinates as WGS 84 positions, altitudes
        /// in metres; at least minCount positions.
        /// </summary>
        private List<geCoordinates> ToKmlCoordinates(object coordinates, int minCount)
        {
            Array values = coordinates as Array;
            if (values == null)
            {
                throw new ArgumentException("The coordinates are an array x y z, x y z, ...", "coordinates");
            }

            double[] numbers = values.Cast<object>().Select(o => Convert.ToDouble(o, _cInfoEnUS)).ToArray();
            if (numbers.Length % 3 != 0 || numbers.Length / 3 < minCount)
            {
                throw new ArgumentException("The coordinates are " + minCount + " or more positions x y z; " + numbers.Length + " numbers were given.", "coordinates");
            }

            List<geCoordinates> positions = new List<geCoordinates>();
            for (int i = 0; i < numbers.Length; i += 3)
            {
                double latitude, longitude;
                ToWGS84(numbers[i], numbers[i + 1], out latitude, out longitude);
                positions.Add(new geCoordinates(new geAngle90(latitude), new geAngle180(longitude), (float)(numbers[i + 2] * UnitInMeters())));
            }

            return positions;
        }

        #endregion

        #region Earth application

        /// <summary>
        /// Opens the KML file in the Earth application.
        /// </summary>
        public void CE_StartGEApp(string kmlFileName)
        {
            new EARTHLib.ApplicationGE().OpenKmlFile(kmlFileName, 1);
        }

        /// <summary>
        /// FunctionName: CE_GetDefaultGEKmlFileName
        /// Function Description: Returns the file in which the Earth application keeps its
        ///                       places, LocalLow\Google\GoogleEarth\myplaces.kml beside the
        ///                       user's application data folder, or "" when there is none.
        /// </summary>
        public string CE_GetDefaultGEKmlFileName()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (appData == "" || Directory.GetParent(appData) == null)
            {
                return "";
            }

            string fileName = Path.Combine(Directory.GetParent(appData).FullName, "LocalLow", "Google", "GoogleEarth", "myplaces.kml");
            return File.Exists(fileName) ? fileName : "";
        }

        #endregion
    }
}
