/*
 * xUnit creates a new instance for each test. So the constructor deletes AppConfig.cfg and makes
 * the temp folder before creating the Interface, and Dispose removes both afterwards. Each dialog
 * is driven by passing its CE_ call to Dialogs.Answer together with one handler per form, listed
 * in the order the forms are expected to open: the main option form, then any tip, grid list,
 * sub-dialog or message box it brings up. Small helpers build those handlers. Files the dialogs
 * look for, such as icons, blocks and KML files, are written under the application or temp folder
 * and deleted again in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// The option dialogs of ZALBEZO.Interface, answered as a user would: the LISP string of an
    /// accepted dialog, "" for a cancelled one, the checks the forms make before they accept, the
    /// sub-dialogs they open and the settings they keep in AppConfig.cfg.
    /// </summary>
    public class OptionDialogTests : IDisposable
    {
        /// <summary>
        /// Layer and style names, passed as object arrays the way the CAD program passes them; the
        /// tests choose from these by their text.
        /// </summary>
        static readonly object[] Layers = { "0", "Contours", "Index", "Annot" };
        static readonly object[] Styles = { "Standard", "Labels" };

        /// <summary>
        /// A polygon with a red line style, a route and a point (at Madrid, UTM zone 30 north).
        /// </summary>
        const string Kml =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>Survey</name>\n" +
            "<Style id=\"red\"><LineStyle><color>ff0000ff</color></LineStyle><PolyStyle><fill>1</fill><outline>1</outline></PolyStyle></Style>\n" +
            "<Placemark><name>Plot</name><styleUrl>#red</styleUrl><Polygon><outerBoundaryIs><LinearRing><coordinates>-3.70,40.41,0 -3.69,40.41,0 -3.69,40.42,0 -3.70,40.41,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>\n" +
            "<Placemark><name>Road</name><LineString><coordinates>-3.70,40.41,0 -3.69,40.42,0</coordinates></LineString></Placemark>\n" +
            "<Placemark><name>Sol</name><description>Kilometre zero</description><Point><coordinates>-3.7038,40.4168,0</coordinates></Point></Placemark>\n" +
            "</Document></kml>\n";

        /// <summary>
        /// A fresh Interface for each test, created after the settings file is removed so that it
        /// starts from defaults.
        /// </summary>
        readonly Interface app;
        /// <summary>
        /// A fixed folder name shared by the tests; Dispose deletes it with its contents.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "OptionDialogTests");

        public OptionDialogTests()
        {
            // Each test starts with no saved settings.
            File.Delete(AppConfig);
            Directory.CreateDirectory(temp);
            app = new Interface();
        }

        public void Dispose()
        {
            // Settings that a dialog saved during the test are removed again.
            File.Delete(AppConfig);
            Directory.Delete(temp, true);
        }

        static string AppConfig
        {
            // The file lives in the application folder, so the tests and the dialogs read the same
            // file.
            get { return Path.Combine(Functions.GetAppPath(), "AppConfig.cfg"); }
        }

        /// <summary>
        /// Presses the one button of a message box (or of whatever came instead), noting the kind
        /// of form it was.
        /// </summary>
        static Action<Form> Dismiss(List<string> shown)
        {
            return f =>
            {
                shown.Add(f.GetType().Name);
                // First throws if the form has no button, which fails the test.
                f.Controls.OfType<Button>().First().PerformClick();
            };
        }

        /// <summary>
        /// The tip that frmSelectGridDatum shows before its first use.
        /// </summary>
        static readonly Action<Form> AcceptTip = f => Dialogs.Click(f, "btnAccept");

        static Action<Form> ChooseGrid(int epsg)
        {
            // Finds the row whose second cell holds the EPSG code as an int, makes that row's
            // first cell current so the row is selected, and accepts. First throws if the grid
            // lacks the code.
            return f =>
            {
                DataGridView grid = Dialogs.Find<DataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells[1].Value == epsg).Cells[0];
                Dialogs.Click(f, "btnAccept");
            };
        }

        /// <summary>
        /// Brings a tab forward, as its buttons can be pressed only when shown.
        /// </summary>
        static void ShowTab(Form form, string tabPage)
        {
            Dialogs.Find<TabControl>(form, "tabControl1").SelectedTab = Dialogs.Find<TabPage>(form, tabPage);
        }

        static void CheckAll(Form kmlTree)
        {
            // Uses an explicit stack instead of recursion; the order of checking doesn't matter,
            // since every node ends up checked.
            Stack<Node> nodes = new Stack<Node>(Dialogs.Find<AdvTree>(kmlTree, "kmlTree").Nodes);
            while (nodes.Count > 0)
            {
                Node node = nodes.Pop();
                node.Checked = true;
                foreach (Node child in node.Nodes)
                    nodes.Push(child);
            }
        }

        string WriteKml(string path)
        {
            // The parent folders are created first, because the Earth places path is several
            // levels deep.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Kml);
            return path;
        }

        #region Contour lines and labels

        [Fact]
        public void ContourLinesGiveIntervalsAndLayers()
        {
            string lisp = Dialogs.Answer(() => app.CE_ContourLinesOptions(Layers, Styles, "0", "Standard", 0), f =>
            {
                // Interval 1 with index interval 5 passes the multiple check. The string starts
                // with the interval and its layer, and the index interval and its layer follow
                // after a parenthesised part.
                Dialogs.Find<AcNumericFBox>(f, "ntxbContourLinesInterval").DoubleValue = 1;
                Dialogs.Find<ComboBox>(f, "cboContourLinesLayer").Text = "Contours";
                Dialogs.Find<AcNumericFBox>(f, "ntxbIndexContoursInterval").DoubleValue = 5;
                Dialogs.Find<ComboBox>(f, "cboIndexContoursLayer").Text = "Index";
                Dialogs.Click(f, "btnAccept");
            });

            Assert.StartsWith("(1 \"Contours\" (", lisp);
            Assert.Contains(") 5 \"Index\" (", lisp);
        }

        [Fact]
        public void ContourIndexIntervalThatIsNoMultipleOfTheIntervalIsRefused()
        {
            List<string> shown = new List<string>();
            bool openAfterRefusal = false;
            string lisp = Dialogs.Answer(() => app.CE_ContourLinesOptions(Layers, Styles, "0", "Standard", 0), f =>
            {
                Dialogs.Find<AcNumericFBox>(f, "ntxbContourLinesInterval").DoubleValue = 10;
                // 25 is not a multiple of 10, so the first accept is refused with one message box
                // while the form stays open; 50 is then accepted.
                Dialogs.Find<AcNumericFBox>(f, "ntxbIndexContoursInterval").DoubleValue = 25;
                Dialogs.Click(f, "btnAccept");
                // Visible is read straight after the refused click, to show that the form did not
                // close.
                openAfterRefusal = f.Visible;
                Dialogs.Find<AcNumericFBox>(f, "ntxbIndexContoursInterval").DoubleValue = 50;
                Dialogs.Click(f, "btnAccept");
            }, Dismiss(shown));

            Assert.Equal(new[] { "MessageBoxForm" }, shown);
            Assert.True(openAfterRefusal);
            Assert.StartsWith("(10 ", lisp);
            Assert.Contains(") 50 \"", lisp);
        }

        [Fact]
        public void ContourLabelsOpenOnTheLabelsTab()
        {
            string tab = null;
            // The layer and style passed in, Annot and Labels, come back in the string, and the
            // suffix typed here comes later.
            string lisp = Dialogs.Answer(() => app.CE_ContourLabelsOptions(Layers, Styles, "Annot", "Labels"), f =>
            {
                // The tab is read before any change, to show which page this entry point opens on.
                tab = Dialogs.Find<TabControl>(f, "tabControl1").SelectedTab.Name;
                Dialogs.Find<TextBox>(f, "txbCLabelSuffix").Text = " m";
                Dialogs.Click(f, "btnAccept");
            });

            Assert.Equal("tabPage2", tab);
            Assert.Contains(" \"Annot\" \"Labels\" ", lisp);
            Assert.Contains(" m\" ", lisp);
        }

        #endregion

        #region Slope analysis

        [Fact]
        public void SlopeAnalysisGivesLegendAndRangesInRadians()
        {
            string lisp = Dialogs.Answer(() => app.CE_SlopeAnalysisOptions(Layers, Styles, "0", "Standard", 0), f =>
            {
                Dialogs.Find<ComboBox>(f, "cboLegendLayer").Text = "Annot";
                Dialogs.Click(f, "btnAccept");
            });

            // The ranges follow the legend layer, each as (from to (r g b)) in radians. A slope of
            // p % becomes atan(p / 100), so 10 % gives atan(0.1) ≈ 0.0997 and 50 % gives atan(0.5)
            // ≈ 0.4636.
            Assert.Contains(" \"Annot\" ", lisp);
            // The last range, from 50 %, ends at a vertical slope.
            Assert.EndsWith("(" + Math.Atan(0.5) + " " + Math.PI / 2 + " (128 128 128))))", lisp);
        }

        [Fact]
        public void SlopeAnalysisTakesTheRangeOfTheAddRangeDialog()
        {
            string lisp = Dialogs.Answer(() => app.CE_SlopeAnalysisOptions(Layers, Styles, "0", "Standard", 0), f =>
            {
                // btnAddRange opens the add-range dialog, which the second handler answers before
                // the main form's accept runs.
                Dialogs.Click(f, "btnAddRange");
                Dialogs.Click(f, "btnAccept");
            }, r =>
            {
                Dialogs.Find<AcNumericFBox>(r, "ntxbInterval").DoubleValue = 5;
                Dialogs.Click(r, "btnAccept");
            });

            // After the first range (0-10 %), selected, and the others move up by 5 %.
            Assert.Contains("(0 " + Math.Atan(0.1) + " (255 0 0))(" + Math.Atan(0.1) + " " + Math.Atan(0.15) + " (255 255 255))(" + Math.Atan(0.15) + " ", lisp);
            // Each range ends with its colour list and a closing parenthesis, so counting those
            // gives seven ranges after the addition.
            Assert.Equal(7, Regex.Matches(lisp, @"\(\d+ \d+ \d+\)\)").Count);
        }

        #endregion

        #region Section and profile annotation

        [Fact]
        public void AnnotateSectionGivesLayerStyleAndPrefixes()
        {
            string lisp = Dialogs.Answer(() => app.CE_AnnotateSectionOptions(Layers, Styles, "0", "Standard", 0, 0), f =>
            {
                Dialogs.Find<ComboBox>(f, "cboElevOffsetTxLayer").Text = "Annot";
                Dialogs.Find<CheckBox>(f, "chkbStackedElevOffAnnotations").Checked = true;
                Dialogs.Find<TextBox>(f, "txbElevAnnotationTxPrefix").Text = "EL=";
                Dialogs.Click(f, "btnAccept");
            });

            // The order is layer, style, the stacked flag as 1, and then the prefix.
            Assert.Contains(" \"Annot\" \"Standard\" 1 \"EL=\" ", lisp);
        }

        [Fact]
        public void AnnotateProfileGivesLayersAndWhatToAnnotate()
        {
            string lisp = Dialogs.Answer(() => app.CE_AnnotateProfileOptions(Layers, Styles, "0", "Standard", 0, 0), f =>
            {
                Dialogs.Find<ComboBox>(f, "cboElevAnnotationTxLayer").Text = "Annot";
                Dialogs.Find<CheckBox>(f, "chkbAnnotateElevation").Checked = true;
                Dialogs.Find<CheckBox>(f, "chkbAnnotateStation").Checked = false;
                Dialogs.Click(f, "btnAccept");
            });

            Assert.Contains(" \"Annot\" \"Standard\" ", lisp);
            // The last two items are the elevation and station flags, here 1 and 0.
            Assert.EndsWith(" 1 0)", lisp);
        }

        [Fact]
        public void ProfileAnnotationWithNeitherElevationNorStationIsRefused()
        {
            List<string> shown = new List<string>();
            bool openAfterRefusal = false;
            string lisp = Dialogs.Answer(() => app.CE_AnnotateProfileOptions(Layers, Styles, "0", "Standard", 0, 0), f =>
            {
                // With both unticked the first accept is refused; the station alone is then
                // enough, which gives 0 1 at the end.
                Dialogs.Find<CheckBox>(f, "chkbAnnotateElevation").Checked = false;
                Dialogs.Find<CheckBox>(f, "chkbAnnotateStation").Checked = false;
                Dialogs.Click(f, "btnAccept");
                openAfterRefusal = f.Visible;
                Dialogs.Find<CheckBox>(f, "chkbAnnotateStation").Checked = true;
                Dialogs.Click(f, "btnAccept");
            }, Dismiss(shown));

            Assert.Equal(new[] { "MessageBoxForm" }, shown);
            Assert.True(openAfterRefusal);
            Assert.EndsWith(" 0 1)", lisp);
        }

        #endregion

        #region Images

        [Fact]
        public void ImportImageGivesCaptureOptions()
        {
            string lisp = Dialogs.Answer(() => app.CE_ImportImageFromGEOptions(0), f =>
            {
                Dialogs.Find<RadioButton>(f, "rbtnAutoSaveImage").Checked = true;
                Dialogs.Find<RadioButton>(f, "rbtnImageCaptureGrayScale").Checked = true;
                Dialogs.Find<ComboBox>(f, "cboImageFormat").Text = "BMP";
                Dialogs.Click(f, "btnAccept");
            });

            // Grey scale comes out as 0, after an empty quoted first item and before the format.
            Assert.StartsWith("(\"\" 0 \"BMP\" ", lisp);
        }

        [Fact]
        public void ImportImageTakesTheGridAndThenTheZoneOfALongitude()
        {
            List<string> shown = new List<string>();
            decimal zoneOfGrid = 0;
            // The handlers answer, in order: the main form, the grid tip, the grid list, the zone
            // calculator, and then the message the calculator raises for longitude 200.
            string lisp = Dialogs.Answer(() => app.CE_ImportImageFromGEOptions(0), f =>
            {
                Dialogs.Find<RadioButton>(f, "rbtnAutoSaveImage").Checked = true;
                ShowTab(f, "tabPage2");
                Dialogs.Click(f, "btnSelectGrid");
                // Choosing EPSG 32633 sets the zone box to 33, which is read here before the
                // calculator changes it.
                zoneOfGrid = Dialogs.Find<NumericUpDown>(f, "numUTMZone").Value;
                Dialogs.Click(f, "btnZoneUTMCalc");
                Dialogs.Click(f, "btnAccept");
            }, AcceptTip, ChooseGrid(32633), z =>
            {
                // A longitude out of range is refused; the zone calculator stays open.
                Dialogs.Find<TextBox>(z, "txbLongitude").Text = "200";
                // The refused accept raises the one message box, and the calculator stays open for
                // a second try.
                Dialogs.Click(z, "btnAccept");
                // −3.7 lies in zone floor((−3.7 + 180) / 6) + 1 = 30, which replaces zone 33 and
                // its grid with 32630.
                Dialogs.Find<TextBox>(z, "txbLongitude").Text = "-3.7";
                Dialogs.Click(z, "btnAccept");
            }, Dismiss(shown));

            Assert.Equal(33, zoneOfGrid);
            Assert.Equal(new[] { "MessageBoxForm" }, shown);
            // Zone 30 and its grid, north, metres.
            Assert.Contains(" 30 32630 0 0 ", lisp);
        }

        [Fact]
        public void ExportImageGivesNameAndOpacity()
        {
            string lisp = Dialogs.Answer(() => app.CE_ExportImageToGEOptions(0), f =>
            {
                Dialogs.Find<RadioButton>(f, "rbtnAutoSaveImage").Checked = true;
                Dialogs.Find<TextBox>(f, "txbImageName").Text = "Site";
                // Opacity is a percentage scaled to 0–255 and cut down to a whole number: 50 × 255
                // / 100 = 127.5 gives the 127 checked below.
                Dialogs.Find<NumericUpDown>(f, "numImageOpacity").Value = 50;
                Dialogs.Click(f, "btnAccept");
            });

            Assert.StartsWith("(\"\" ", lisp);
            Assert.Contains(" 127 ", lisp);
            Assert.Contains(" \"Site\" ", lisp);
        }

        #endregion

        #region Objects

        [Fact]
        public void ExportObjectsGivesTheGroupName()
        {
            string lisp = Dialogs.Answer(() => app.CE_ExportObjectsToGEOptions(0), f =>
            {
                Dialogs.Find<TextBox>(f, "txbName").Text = "Roads";
                Dialogs.Click(f, "btnAccept");
            });

            Assert.StartsWith("(", lisp);
            Assert.Contains(" \"Roads\" ", lisp);
            // The default placemark icon, named as it is on disk.
            string icon = Regex.Match(lisp, "\"([^\"]*\\.png)\"").Groups[1].Value;
            // GetFiles gives full paths, so the string must hold the icon's full path exactly as
            // it is listed.
            Assert.Contains(icon, Directory.GetFiles(Path.Combine(Functions.GetAppPath(), "Icons", "Placemarks", "Points")));
        }

        [Fact]
        public void ExportObjectsTakeColourAndIconFromTheirDialogs()
        {
            // A Shapes icon group holding one 8×8 PNG gives the icon picker something to choose;
            // the group is deleted after the dialog.
            string group = Path.Combine(Functions.GetAppPath(), "Icons", "Placemarks", "Shapes");
            Directory.CreateDirectory(group);
            using (Bitmap icon = new Bitmap(8, 8))
                icon.Save(Path.Combine(group, "square.png"), ImageFormat.Png);
            string lisp;
            try
            {
                lisp = Dialogs.Answer(() => app.CE_ExportObjectsToGEOptions(0), f =>
                {
                    // This button opens the colour dialog answered by c. The icon button, which
                    // can be pressed only once tabPage3 is shown, opens the picker answered by p.
                    Dialogs.Click(f, "btnDefineLineColor");
                    ShowTab(f, "tabPage3");
                    Dialogs.Click(f, "btnSelectPointIcon");
                    Dialogs.Click(f, "btnAccept");
                }, c =>
                {
                    Dialogs.Find<RadioButton>(c, "rbtnDefaultColor").Checked = true;
                    Dialogs.Click(c, "btnAccept");
                }, p =>
                {
                    // Choosing the group fills the list, whose items are keyed by file name.
                    Dialogs.Find<ComboBox>(p, "cboIconKey").SelectedItem = "Shapes";
                    Dialogs.Find<ListView>(p, "lvIcons").Items["square.png"].Selected = true;
                    Dialogs.Click(p, "btnAccept");
                });
            }
            finally
            {
                Directory.Delete(group, true);
            }

            // closed open outline lineColorType ...
            Assert.Equal(((int)ColorType.Default).ToString(), lisp.Substring(1).Split(' ')[3]);
            // The chosen icon comes back as a path written with forward slashes.
            Assert.Contains("/Icons/Placemarks/Shapes/square.png\" ", lisp);
        }

        [Fact]
        public void ImportObjectsGiveOptionsAndTheCheckedPlacemarksOfTheEarthFile()
        {
            // The Earth application's places file is LocalLow/Google/GoogleEarth/myplaces.kml
            // beside the application data folder.
            string appData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Where XDG_CONFIG_HOME is read, ApplicationData becomes temp/.config, so its parent,
            // temp, holds the LocalLow tree written next. The old value is restored in finally.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(temp, ".config"));
            WriteKml(Path.Combine(temp, "LocalLow", "Google", "GoogleEarth", "myplaces.kml"));
            string lisp;
            try
            {
                lisp = Dialogs.Answer(() => app.CE_ImportObjectsFromGEOptions(Layers, Styles, "0", "Standard", 0), f =>
                {
                    // Taking the data from the Earth application opens the KML tree on
                    // myplaces.kml, which the handler t answers.
                    Dialogs.Find<RadioButton>(f, "rbtnImpDataFromGE").Checked = true;
                    Dialogs.Find<CheckBox>(f, "chkClosedPolygon").Checked = false;
                    Dialogs.Find<CheckBox>(f, "chkOpenPolygon").Checked = false;
                    Dialogs.Find<CheckBox>(f, "chkbPlacemarks").Checked = true;
                    Dialogs.Find<RadioButton>(f, "rbtnElevAbs").Checked = true;
                    Dialogs.Find<ComboBox>(f, "cboPMTextLayer").Text = "Annot";
                    Dialogs.Click(f, "btnAccept");
                }, t =>
                {
                    CheckAll(t);
                    Dialogs.Click(t, "btnOK");
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            }

            // Only the placemarks box is ticked. Layer and style come before the tree's string, in
            // which Sol is the only point entry, with its name and description.
            Assert.Contains(" \"Annot\" \"Standard\" ", lisp);
            // The tree's string comes twice.
            Assert.Equal(2, Regex.Matches(lisp, "\\(3 \\(nil\\([\\d.]+ [\\d.]+ 0\\) \"Sol\" \"Kilometre zero\"\\)\\)").Count);
        }

        [Fact]
        public void ImportObjectsRefuseNoObjectTypeAndPolygonsWithNeitherFillNorOutline()
        {
            List<string> shown = new List<string>();
            string lisp = Dialogs.Answer(() => app.CE_ImportObjectsFromGEOptions(Layers, Styles, "0", "Standard", 0), f =>
            {
                // Accepted, these would open the file dialog.
                Dialogs.Find<RadioButton>(f, "rbtnSelectKMLFile").Checked = true;
                Dialogs.Find<CheckBox>(f, "chkClosedPolygon").Checked = false;
                Dialogs.Find<CheckBox>(f, "chkOpenPolygon").Checked = false;
                Dialogs.Find<CheckBox>(f, "chkbPlacemarks").Checked = false;
                // With no object type ticked the first accept is refused. A closed polygon with
                // neither fill nor outline is refused next, and cancel then ends the dialog.
                Dialogs.Click(f, "btnAccept");
                Dialogs.Find<CheckBox>(f, "chkClosedPolygon").Checked = true;
                Dialogs.Find<CheckBox>(f, "chkFillPolygon").Checked = false;
                Dialogs.Find<CheckBox>(f, "chkDrawOutline").Checked = false;
                Dialogs.Click(f, "btnAccept");
                Dialogs.Click(f, "btnCancel");
            }, Dismiss(shown), Dismiss(shown));

            Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, shown);
            Assert.Equal("", lisp);
        }

        [Fact]
        public void SelectGEPlacemarkGivesTheCheckedObjectsInUTM()
        {
            string kml = WriteKml(Path.Combine(temp, "survey.kml"));
            string title = null;
            // The title passed in becomes the caption of the tree form.
            string lisp = Dialogs.Answer(() => app.CE_SelectGEPlacemark(kml, "Pick", 1, 1, 1, 0, 0, 1, 0, 0), t =>
            {
                title = t.Text;
                CheckAll(t);
                Dialogs.Click(t, "btnOK");
            });

            Assert.Equal("Pick", title);
            // The red style's ff0000ff, read as aabbggrr, comes back as (255 0 0 255), followed by
            // the style's fill 1 and outline 1.
            Assert.StartsWith("((1 ((255 0 0 255) 1 1 ((", lisp);
            // The road has no style, so nil stands in place of its colour.
            Assert.Contains(")(2 (nil((", lisp);
            Match sol = Regex.Match(lisp, "\\(3 \\(nil\\(([\\d.]+) ([\\d.]+) 0\\) \"Sol\" \"Kilometre zero\"\\)\\)\\)$");
            Assert.True(sol.Success, lisp);
            // Sol lies about 0.70 degrees west of zone 30's central meridian at −3, roughly 60 km
            // at this latitude, so its easting is near 440000 m.
            Assert.InRange(double.Parse(sol.Groups[1].Value, CultureInfo.InvariantCulture), 440000, 441000);
            Assert.InRange(double.Parse(sol.Groups[2].Value, CultureInfo.InvariantCulture), 4474000, 4475000);
        }

        [Fact]
        public void SelectGEPlacemarkRefusesNothingCheckedAndHasNothingFromAFileWithoutObjects()
        {
            string kml = WriteKml(Path.Combine(temp, "survey.kml"));
            // Points need an altitude.
            string flat = Path.Combine(temp, "flat.kml");
            File.WriteAllText(flat, "<kml><Document><name>Flat</name><Placemark><name>Sol</name><Point><coordinates>-3.7038,40.4168</coordinates></Point></Placemark></Document></kml>");
            List<string> shown = new List<string>();
            bool openAfterRefusal = false;

            // OK with nothing checked is refused with a message, and the tree stays open until
            // cancel.
            string nothingChecked = Dialogs.Answer(() => app.CE_SelectGEPlacemark(kml, "Pick", 1, 1, 1, 0, 0, 1, 0, 0), t =>
            {
                Dialogs.Click(t, "btnOK");
                openAfterRefusal = t.Visible;
                Dialogs.Click(t, "btnCancel");
            }, Dismiss(shown));
            // Only a message handler is given: the flat file yields no objects, so a message
            // appears in place of the tree form.
            string nothingRead = Dialogs.Answer(() => app.CE_SelectGEPlacemark(flat, "Pick", 1, 1, 1, 0, 0, 1, 0, 0), Dismiss(shown));

            Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, shown);
            Assert.True(openAfterRefusal);
            Assert.Equal("", nothingChecked);
            Assert.Equal("", nothingRead);
        }

        [Fact]
        public void SelectPlacemarkBlockGivesTheChosenBlock()
        {
            // Blocks are listed from the GIF files in Blocks/Placemarks by name, without the
            // extension; the folder is removed afterwards.
            string blocks = Path.Combine(Functions.GetAppPath(), "Blocks");
            Directory.CreateDirectory(Path.Combine(blocks, "Placemarks"));
            foreach (string name in new[] { "Flag", "Pin" })
                using (Bitmap gif = new Bitmap(16, 16))
                    gif.Save(Path.Combine(blocks, "Placemarks", name + ".gif"), ImageFormat.Gif);
            string block;
            try
            {
                block = Dialogs.Answer(() => app.CE_SelectPlacemarkBlock(0), f =>
                {
                    Dialogs.Find<ListBox>(f, "lstBlocks").SelectedItem = "Pin";
                    Dialogs.Click(f, "btnAccept");
                });
            }
            finally
            {
                Directory.Delete(blocks, true);
            }

            Assert.Equal("Pin", block);
        }

        #endregion

        #region Confirm and grid

        [Fact]
        public void ConfirmShowsTheMessageAndTellsWhetherToShowItAgain()
        {
            string message = null;
            // Ticking chkShowMsg makes the call return 1; a second call with the box left unticked
            // returns 0.
            int dontShowAgain = Dialogs.Answer(() => app.CE_Confirm("Drawing saved.", 0), f =>
            {
                message = Dialogs.Find<Label>(f, "txbMessage").Text;
                Dialogs.Find<CheckBox>(f, "chkShowMsg").Checked = true;
                Dialogs.Click(f, "btnAccept");
            });
            int showAgain = Dialogs.Answer(() => app.CE_Confirm("Drawing saved.", 0), f => Dialogs.Click(f, "btnAccept"));

            Assert.Equal("Drawing saved.", message);
            Assert.Equal(1, dontShowAgain);
            Assert.Equal(0, showAgain);
        }

        [Fact]
        public void ImportPolygonMeshGivesTheGeoreferenceOfTheChosenGrid()
        {
            string lisp = Dialogs.Answer(() => app.CE_ImportPolygonMeshFromGEOptions(0), AcceptTip, ChooseGrid(32630));

            // With only the tip and the grid list answered, the result is four numbers with
            // fourteen decimals followed by the EPSG code.
            Assert.Equal("(0.00000000000000 0.00000000000000 0.00000000000000 1.00000000000000 32630 )", lisp);
        }

        [Fact]
        public void GridAndTipChosenInOneDialogComeBackInTheNext()
        {
            // The ticked chkShowMsg of the tip and the grid chosen next are both kept in
            // AppConfig.cfg.
            Dialogs.Answer(() => app.CE_ImportPolygonMeshFromGEOptions(0), f =>
            {
                Dialogs.Find<CheckBox>(f, "chkShowMsg").Checked = true;
                Dialogs.Click(f, "btnAccept");
            }, ChooseGrid(32630));
            // Export image then starts from the saved grid.
            string image = Dialogs.Answer(() => app.CE_ExportImageToGEOptions(0), f =>
            {
                Dialogs.Find<RadioButton>(f, "rbtnAutoSaveImage").Checked = true;
                Dialogs.Click(f, "btnAccept");
            });
            List<string> shown = new List<string>();
            Action<Form> close = f =>
            {
                shown.Add(f.GetType().Name);
                f.Close();
            };
            // Both handlers close whatever opens. Only the grid list appears, because the tip is
            // no longer shown, so the second handler goes unused.
            Dialogs.Answer(() => app.CE_ImportPolygonMeshFromGEOptions(0), close, close);

            // Zone 30 north, metres, no offsets, the grid.
            Assert.Contains(" 30 0 0 0 0 32630 ", image);
            Assert.Equal(new[] { "frmSelectGridDatum" }, shown);
        }

        #endregion

        [Fact]
        public void CancelledDialogsGiveEmptyString()
        {
            Action<Form> cancel = f => Dialogs.Click(f, "btnCancel");

            Assert.Equal("", Dialogs.Answer(() => app.CE_ContourLinesOptions(Layers, Styles, "0", "Standard", 0), cancel));
            Assert.Equal("", Dialogs.Answer(() => app.CE_ImportObjectsFromGEOptions(Layers, Styles, "0", "Standard", 0), cancel));
            Assert.Equal("", Dialogs.Answer(() => app.CE_SelectPlacemarkBlock(0), cancel));
            // Settings start empty in each test, so the tip appears before the grid list and has
            // to be accepted first.
            Assert.Equal("", Dialogs.Answer(() => app.CE_ImportPolygonMeshFromGEOptions(0), AcceptTip, cancel));
        }
    }
}
