/*
 * Checks UTM to WGS 84 conversion in both hemispheres and in US survey feet, and the zone that
 * SetUTM chooses. It also runs a full KML round trip: styles and placemarks are written from
 * drawing coordinates, the file is read back as KML 2.2 through XPath, and it is read once more by
 * frmKmlTree's private reader into a LISP string. A small recursive reader turns that string into
 * nested lists of atoms, so sections, colours and positions can be compared. Expected values come
 * from UTM geometry: a zone's central meridian lies at easting 500000, and the southern false
 * northing is 10000000.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// The KML and UTM members of ZALBEZO.Interface, as the CAD program and frmKmlTree call them.
    /// </summary>
    public class KmlTests
    {
        /// <summary>
        /// Written elements are matched under this namespace with the prefix k, because XPath needs
        /// a prefix to address a default namespace.
        /// </summary>
        private const string KmlNamespace = "http://www.opengis.net/kml/2.2";
        /// <summary>
        /// Metres in one US survey foot, about 0.3048006; dividing a metre value by it gives feet.
        /// </summary>
        private const double UsFoot = 1200.0 / 3937.0;
        // Northing of latitude 1 degree on a central meridian: 0.9996 times the WGS 84 meridian
        // arc from the equator (110574.3886 m).
        private const double OneDegreeNorthing = 0.9996 * 110574.38855779801;

        /// <summary>
        /// Parses the "(lat lon)" text that CE_UTMtoWGS84 returns into latitude, then longitude. It
        /// uses the invariant culture, so the decimal point parses under any locale; "(1.5 -45)"
        /// gives [1.5, -45].
        /// </summary>
        private static double[] LatLon(string lispPair)
        {
            Match m = Regex.Match(lispPair, @"^\((\S+) (\S+)\)$");
            Assert.True(m.Success, lispPair);
            return new[] { double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        [Fact]
        public void UTMtoWGS84NorthGivesLatLonPair()
        {
            Interface app = new Interface();
            // The arguments are zone, hemisphere (0 north, 1 south in the next test), units and
            // EPSG code. Zone 31's central meridian is 6 × 31 − 183 = 3 degrees east, so easting
            // 500000 on the equator is (0, 3).
            app.CE_DefineUTM(31, 0, "m", 32631);
            double[] equator = LatLon(app.CE_UTMtoWGS84(500000, 0));
            Assert.Equal(0, equator[0], 8);
            Assert.Equal(3, equator[1], 8);

            // The same place in US survey feet.
            app.CE_DefineUTM(31, 0, "us-ft", 32631);
            // Both metre values are divided by UsFoot to give feet, so 500000 m becomes about
            // 1640416.7 ft; the answer must be the metre case moved one degree north.
            double[] north = LatLon(app.CE_UTMtoWGS84(500000 / UsFoot, OneDegreeNorthing / UsFoot));
            Assert.Equal(1, north[0], 8);
            Assert.Equal(3, north[1], 8);
        }

        [Fact]
        public void UTMtoWGS84South()
        {
            Interface app = new Interface();
            // Zone 23 south: its central meridian is 6 × 23 − 183 = −45, and northing 10000000 is
            // the equator because of the southern false northing.
            app.CE_DefineUTM(23, 1, "m", 32723);
            double[] equator = LatLon(app.CE_UTMtoWGS84(500000, 10000000));
            Assert.Equal(0, equator[0], 8);
            Assert.Equal(-45, equator[1], 8);
            // One degree south lies OneDegreeNorthing below the false northing.
            double[] south = LatLon(app.CE_UTMtoWGS84(500000, 10000000 - OneDegreeNorthing));
            Assert.Equal(-1, south[0], 8);
            Assert.Equal(-45, south[1], 8);

            app.CE_CloseUTM();
            // Closing drops the defined zone, so a conversion afterwards must throw.
            Assert.Throws<InvalidOperationException>(() => app.CE_UTMtoWGS84(500000, 10000000));
        }

        [Fact]
        public void SetUTMTakesTheGridZoneOrElseThePointsZone()
        {
            Interface app = new Interface();
            double east = 0, north = 0;

            // A WGS 84 UTM grid wins over the point's own zone (30N).
            app.SetUTM(-3, 40, 32631);
            app.WGS84toUTM(3, 1, ref east, ref north);
            Assert.Equal(500000, east, 3);
            Assert.Equal(OneDegreeNorthing, north, 3);

            // Another grid: the zone and hemisphere of the point, 31S.
            app.SetUTM(4.5, -0.5, 2227);
            app.WGS84toUTM(3, -1, ref east, ref north);
            Assert.Equal(500000, east, 3);
            Assert.Equal(10000000 - OneDegreeNorthing, north, 3);

            // Units take effect at conversion time: the same point now comes out in US survey
            // feet, 500000 / UsFoot ≈ 1640416.7.
            app.CE_Units = "us-ft";
            app.WGS84toUTM(3, -1, ref east, ref north);
            Assert.Equal(500000 / UsFoot, east, 3);
        }

        [Fact]
        public void KmlFileRoundTrip()
        {
            // Each run gets its own folder named with a GUID, so repeated runs don't collide; the
            // finally block deletes it with its contents.
            string folder = Path.Combine(Path.GetTempPath(), "zalbezo-kml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string kmlFile = Path.Combine(folder, "export.kml");
            try
            {
                Interface app = new Interface();
                // Drawing units are US survey feet in zone 30 north, so every drawing coordinate
                // below is in feet, while the KML holds degrees and metres.
                app.CE_DefineUTM(30, 0, "us-ft", 32630);
                app.CE_InitKmlDoc("Survey", "Exported plots");
                // Colours are passed as red, green, blue and alpha, and KML writes them as
                // aabbggrr: 255, 0, 0, 255 becomes ff0000ff, and the width 3 stays as it is.
                app.CE_AddNewKmlGEStyle("road", 255, 0, 0, 255, 3);
                // The line colour 255, 0, 0, 200 becomes c80000ff and the fill 0, 128, 255, 100
                // becomes 64ff8000. The last two numbers come back from the reader as the entry's
                // second and third items, 1 and 0, and the 0 is written as the PolyStyle outline.
                app.CE_AddNewKmlPolygonGEStyle("plot", 255, 0, 0, 200, 2, 0, 128, 255, 100, 1, 0);
                // The icon colour 0, 0, 255, 255 gives ffff0000. The label's 255, 255, 0 gives
                // ff00ffff with full alpha, so the 1 after it is not an alpha. With 1 the label
                // keeps its 0.8 scale; with 0 in the same slot, as for mark below, the label scale
                // is written as 0.
                app.CE_AddNewKmlPointGEStyle("well", 0, 0, 255, 255, 1.5, 255, 255, 0, 1, 0.8, "http://example.com/well.png");
                app.CE_AddNewKmlPointGEStyle("mark", 0, 0, 255, 255, 1, 255, 255, 0, 0, 0.8, "");

                // These are the expected drawing positions as x, y and z in feet, reused for the
                // read-back checks; the road holds the same numbers as the mixed-type array passed
                // below.
                double[][] road = { new[] { 1443569.5, 14678442.25, 2000.0 }, new[] { 1443900.0, 14678600.0, 2010.0 } };
                double[][] plot = { new[] { 1444000.0, 14679000.0, 0.0 }, new[] { 1444300.0, 14679000.0, 0.0 }, new[] { 1444300.0, 14679250.5, 0.0 } };
                double[] well = { 1444100.75, 14679100.25, 1985.5 };
                // COM arrays may hold other numbers and texts than doubles.
                app.CE_DrawKmlLineGE(new object[] { "1443569.5", 14678442.25, 2000, 1443900.0, 14678600f, "2010" }, "Main road", "road");
                // The positions are flattened into one array of x, y, z triples, the form the
                // drawing methods take.
                app.CE_DrawKmlPolygonGE(plot.SelectMany(p => p).ToArray(), "Plot 7", "plot");
                // The quotes in the description check that the text is escaped when written and
                // unescaped when read.
                app.CE_DrawKmlPointGE(new object[] { well[0], well[1], (decimal)well[2] }, "Well", "Deep \"well\"", "well");
                // The centre is a drawing point in feet and 3000 is a width in feet. The expected
                // range is half that width in metres over tan 30 degrees: 1500 × 0.3048006 /
                // 0.57735 ≈ 791.9 m.
                app.CE_SetKmlView(1444000, 14679000, 3000, 1000);
                app.CE_WriteKmlFile(kmlFile);

                // The file as KML 2.2.
                XmlDocument doc = new XmlDocument();
                doc.Load(kmlFile);
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("k", KmlNamespace);
                // A path that finds no node throws a NullReferenceException, which also fails the
                // test.
                Func<string, string> text = path => doc.SelectSingleNode(path, ns).InnerText;
                Assert.Equal("Survey", text("/k:kml/k:Document/k:name"));
                Assert.Equal("Exported plots", text("/k:kml/k:Document/k:description"));
                Assert.Equal("ff0000ff", text("//k:Style[@id='road']/k:LineStyle/k:color"));
                Assert.Equal("3", text("//k:Style[@id='road']/k:LineStyle/k:width"));
                Assert.Equal("c80000ff", text("//k:Style[@id='plot']/k:LineStyle/k:color"));
                Assert.Equal("64ff8000", text("//k:Style[@id='plot']/k:PolyStyle/k:color"));
                Assert.Equal("0", text("//k:Style[@id='plot']/k:PolyStyle/k:outline"));
                Assert.Equal("ffff0000", text("//k:Style[@id='well']/k:IconStyle/k:color"));
                Assert.Equal("1.5", text("//k:Style[@id='well']/k:IconStyle/k:scale"));
                Assert.Equal("http://example.com/well.png", text("//k:Style[@id='well']/k:IconStyle/k:Icon/k:href"));
                Assert.Equal("ff00ffff", text("//k:Style[@id='well']/k:LabelStyle/k:color"));
                Assert.Equal("0.8", text("//k:Style[@id='well']/k:LabelStyle/k:scale"));
                // No label, and the Earth application's own icon.
                Assert.Equal("0", text("//k:Style[@id='mark']/k:LabelStyle/k:scale"));
                Assert.Null(doc.SelectSingleNode("//k:Style[@id='mark']/k:IconStyle/k:Icon", ns));
                Assert.Equal("#road", text("//k:Placemark[k:name='Main road']/k:styleUrl"));
                Assert.Equal("#plot", text("//k:Placemark[k:name='Plot 7']/k:styleUrl"));
                Assert.Equal("Deep \"well\"", text("//k:Placemark[k:name='Well']/k:description"));
                string[] wellPosition = text("//k:Placemark[k:name='Well']/k:Point/k:coordinates").Split(',');
                // Elevations are written in metres: 1985.5 ft × 0.3048006 ≈ 605.18 m, compared to
                // three decimals.
                Assert.Equal(1985.5 * UsFoot, double.Parse(wellPosition[2], CultureInfo.InvariantCulture), 3);

                // The view: on the centre, from where the 3000 ft width fills 60 degrees.
                double[] centre = LatLon(app.CE_UTMtoWGS84(1444000, 14679000));
                // The LookAt centre must equal the converted drawing centre to nine decimals of a
                // degree.
                Assert.Equal(centre[0], double.Parse(text("//k:Document/k:LookAt/k:latitude"), CultureInfo.InvariantCulture), 9);
                Assert.Equal(centre[1], double.Parse(text("//k:Document/k:LookAt/k:longitude"), CultureInfo.InvariantCulture), 9);
                Assert.Equal(1500 * UsFoot / Math.Tan(Math.PI / 6), double.Parse(text("//k:Document/k:LookAt/k:range"), CultureInfo.InvariantCulture), 3);

                // Read back by the import's reader, back to drawing coordinates; the zone comes from
                // the points (the grid is not a UTM one).
                List<object> lisp = ReadWithKmlTree(kmlFile, app, 2227);
                // Sections are picked by kind (1 polygons, 2 routes, 3 points), and each kind is
                // expected to hold one entry.
                List<object> polygons = Section(lisp, 1);
                List<object> routes = Section(lisp, 2);
                List<object> points = Section(lisp, 3);

                Assert.Single(polygons);
                List<object> polygon = (List<object>)polygons[0];
                Assert.Equal("(255 0 0 200)", Lisp(polygon[0]));  // the outline colour, not the fill's
                Assert.Equal("1", polygon[1]);
                Assert.Equal("0", polygon[2]);
                // The boundary comes back closed.
                AssertPositions(plot.Concat(new[] { plot[0] }).ToArray(), (List<object>)polygon[3]);

                Assert.Single(routes);
                List<object> route = (List<object>)routes[0];
                Assert.Equal("(255 0 0 255)", Lisp(route[0]));
                // The road positions are compared with the numbers sent earlier as strings, ints,
                // floats and decimals, so each of those types must have been read as its numeric
                // value.
                AssertPositions(road, (List<object>)route[1]);

                Assert.Single(points);
                List<object> point = (List<object>)points[0];
                Assert.Equal("(0 0 255 255)", Lisp(point[0]));      // the icon colour, not the label's
                // A point entry holds one position, so it is wrapped in a list in order to reuse
                // AssertPositions.
                AssertPositions(new[] { well }, new List<object> { point[1] });
                Assert.Equal("Well", point[2]);
                Assert.Equal("Deep \"well\"", point[3]);
            }
            finally
            {
                // The recursive delete also removes the KML file written inside the folder.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DrawingTakesWholePositionsOnly()
        {
            Interface app = new Interface();
            app.CE_DefineUTM(30, 0, "m", 32630);
            app.CE_NewKmlGEDoc("Survey");
            // Drawing arrays must hold whole x, y, z triples; five numbers leave a partial
            // position and are refused.
            Assert.Throws<ArgumentException>(() => app.CE_DrawKmlLineGE(new object[] { 440000.0, 4474000.0, 0.0, 440100.0, 4474050.0 }, "Road", ""));
            // A point takes exactly one triple, so two triples are refused as well.
            Assert.Throws<ArgumentException>(() => app.CE_DrawKmlPointGE(new object[] { 440000.0, 4474000.0, 0.0, 440100.0, 4474050.0, 0.0 }, "Well", "", ""));
        }

        [Fact]
        public void DefaultGEKmlFileIsMyPlacesBesideApplicationData()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zalbezo-home-" + Guid.NewGuid().ToString("N"));
            string appData = Path.Combine(folder, "AppData", "Roaming");
            Directory.CreateDirectory(appData);
            // Both variables are saved here and restored in finally, because the environment is
            // process-wide.
            string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string oldAppData = Environment.GetEnvironmentVariable("APPDATA");
            try
            {
                // Both variables point at the temporary Roaming folder; the next assertion
                // confirms that ApplicationData resolves there before the rest relies on it.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
                Environment.SetEnvironmentVariable("APPDATA", appData);
                Assert.Equal(appData, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                Interface app = new Interface();
                // While no places file exists, the method gives an empty text.
                Assert.Equal("", app.CE_GetDefaultGEKmlFileName());

                // The expected file sits under LocalLow, which is a sibling of Roaming under
                // AppData.
                string places = Path.Combine(folder, "AppData", "LocalLow", "Google", "GoogleEarth", "myplaces.kml");
                Directory.CreateDirectory(Path.GetDirectoryName(places));
                File.WriteAllText(places, "<kml/>");
                Assert.Equal(places, app.CE_GetDefaultGEKmlFileName());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
                Environment.SetEnvironmentVariable("APPDATA", oldAppData);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Reads the file with frmKmlTree as CE_SelectGEPlacemark does, without showing it: every
        /// node checked, no ground elevations (elevation 0). Returns its LISP string, parsed.
        /// </summary>
        private static List<object> ReadWithKmlTree(string kmlFile, Interface app, int datum)
        {
            // The datum is the EPSG grid used to place the read points back into drawing
            // coordinates.
            using (frmKmlTree frm = new frmKmlTree(kmlFile, true, true, true, false, false, true, app, datum))
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // The reader and the string builder are private, so they are reached through
                // reflection; this fills the tree without the form ever being shown.
                typeof(frmKmlTree).GetMethod("ReadKmlAndCreateTree", flags).Invoke(frm, new object[] { kmlFile, true, true, true });
                DevComponents.AdvTree.AdvTree tree = Dialogs.Find<DevComponents.AdvTree.AdvTree>(frm, "kmlTree");
                foreach (DevComponents.AdvTree.Node node in tree.Nodes)
                    Check(node);
                // CreateLispString reports its outcome as an InterfaceState and leaves the text in
                // LispString.
                Assert.Equal(InterfaceState.Suceed, typeof(frmKmlTree).GetMethod("CreateLispString", flags).Invoke(frm, null));
                int position = 0;
                return (List<object>)ReadLisp(frm.LispString, ref position);
            }
        }

        /// <summary>
        /// Checks a node and then, recursively, every descendant, so every placemark is included in
        /// the string.
        /// </summary>
        private static void Check(DevComponents.AdvTree.Node node)
        {
            node.Checked = true;
            foreach (DevComponents.AdvTree.Node child in node.Nodes)
                Check(child);
        }

        /// <summary>
        /// The entries of the section (1 polygons, 2 routes, 3 points) of frmKmlTree's string.
        /// </summary>
        private static List<object> Section(List<object> lisp, int kind)
        {
            // Each section is a list whose first atom is its kind. Single throws if the kind is
            // missing or repeated, and Skip(1) drops the kind atom to leave the entries.
            List<object> section = lisp.Cast<List<object>>().Single(s => (string)s[0] == kind.ToString());
            return section.Skip(1).ToList();
        }

        /// <summary>
        /// Compares x and y only. The tolerance ±0.01 / UsFoot is one centimetre expressed in feet,
        /// about 0.0328.
        /// </summary>
        private static void AssertPositions(double[][] expected, List<object> positions)
        {
            Assert.Equal(expected.Length, positions.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                List<object> position = (List<object>)positions[i];
                Assert.InRange(double.Parse((string)position[0], CultureInfo.InvariantCulture) - expected[i][0], -0.01 / UsFoot, 0.01 / UsFoot);
                Assert.InRange(double.Parse((string)position[1], CultureInfo.InvariantCulture) - expected[i][1], -0.01 / UsFoot, 0.01 / UsFoot);
            }
        }

        /// <summary>
        /// A LISP value: a list (List of values), a quoted text (unescaped) or an atom (string).
        /// </summary>
        private static object ReadLisp(string text, ref int position)
        {
            // Leading spaces are skipped, so a value may follow a separator.
            while (text[position] == ' ')
                position++;
            if (text[position] == '(')
            {
                List<object> list = new List<object>();
                position++;
                while (true)
                {
                    // Spaces are skipped before testing for the closing parenthesis, so "(1 )"
                    // ends cleanly.
                    while (text[position] == ' ')
                        position++;
                    if (text[position] == ')')
                    {
                        position++;
                        return list;
                    }
                    list.Add(ReadLisp(text, ref position));
                }
            }
            int start = position;
            if (text[position] == '"')
            {
                string value = "";
                for (position++; text[position] != '"'; position++)
                {
                    // A backslash makes the next character literal, so an escaped quote doesn't
                    // end the text.
                    if (text[position] == '\\')
                        position++;
                    value += text[position];
                }
                position++;
                return value;
            }
            // An atom runs up to a space or a parenthesis, so numbers and nil stay strings; "(255
            // 0)" yields the atoms 255 and 0.
            while (text[position] != ' ' && text[position] != '(' && text[position] != ')')
                position++;
            return text.Substring(start, position - start);
        }

        /// <summary>
        /// Writes a parsed value back as compact LISP for comparison: atoms as they are, and lists
        /// in parentheses with single spaces, so ["255", "0"] becomes "(255 0)". Quoted texts lose
        /// their quotes, so it suits lists of atoms such as colours.
        /// </summary>
        private static string Lisp(object value)
        {
            List<object> list = value as List<object>;
            return list == null ? (string)value : "(" + string.Join(" ", list.Select(Lisp)) + ")";
        }
    }
}
