/*
 * Exercises the Interface's Earth plug-in calls from the UI thread. A Windows Forms timer plays
 * the page: it hands each open frmGE that is neither initialized nor failed a StandIn plug-in, or
 * an error, and it ticks only while CE_InitGE pumps messages. Each test starts from InitGE, which
 * returns the one plug-in handed over. It then drives view, altitude, image and screenshot calls
 * through _app and checks them against what that plug-in reports. Dispose closes the Earth window
 * with CE_DeInitGE and deletes every file TempFile gave out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GEPlugin;
using Xunit;
using StandIn = GEPluginStandIn.GEPluginStandIn;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// The Interface's plug-in members, with the plug-in stand-in handed to the Earth window as
    /// its page would (the page's script never runs under Mono).
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// Interface and file list.
        /// </summary>
        private readonly Interface _app = new Interface();
        /// <summary>
        /// Every path given out by TempFile, deleted in Dispose whether or not the test passed.
        /// </summary>
        private readonly List<string> _files = new List<string>();

        public void Dispose()
        {
            // Called even when the test has already closed the Earth window, or never opened one,
            // as in the cancel test.
            _app.CE_DeInitGE();
            // File.Delete does nothing for a path that was never written, as when a test fails
            // before saving.
            foreach (string file in _files)
                File.Delete(file);
        }

        /// <summary>
        /// The page's part, as the host plays it: at each tick, an Earth window that isn't
        /// initialized and hasn't failed gets a stand-in drawing into its browser control (or the
        /// error, when one is given).
        /// </summary>
        private static Timer ActAsPage(List<StandIn> plugins, string error = null)
        {
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped,
            // which is how it reaches the window during CE_InitGE.
            Timer page = new Timer { Interval = 100 };
            page.Tick += (s, e) =>
            {
                // Copied with ToList so the loop does not walk OpenForms while the callbacks it
                // makes can change that collection.
                foreach (frmGE frm in Application.OpenForms.OfType<frmGE>().ToList())
                {
                    // Skipping finished windows keeps a later tick from handing the same window a
                    // second plug-in, which would make InitGE's Single fail.
                    if (frm.Initialized || frm.PlugInError)
                        continue;
                    if (error == null)
                    {
                        // The plug-in is recorded so that InitGE can return the very object the
                        // window received.
                        plugins.Add(new StandIn(frm.WebBrowserCtrl));
                        frm.JSInitSuccessCallback_(plugins.Last());
                    }
                    else
                    {
                        // Stopped before reporting, so the error is given only once even while the
                        // window's message box keeps the loop pumping.
                        page.Stop();
                        frm.JSInitErrorCallback_(error);
                    }
                }
            };
            page.Start();
            return page;
        }

        /// <summary>
        /// Opens the Earth window with the page timer running and asserts success; Single fails if
        /// no plug-in or several were handed over.
        /// </summary>
        private StandIn InitGE()
        {
            List<StandIn> plugins = new List<StandIn>();
            // Disposing the timer once CE_InitGE returns stops further ticks from touching the
            // window.
            using (Timer page = ActAsPage(plugins))
                Assert.Equal(InterfaceState.Suceed, (InterfaceState)_app.CE_InitGE(0));
            return plugins.Single();
        }

        private string TempFile(string extension)
        {
            // A GUID in "N" form (32 hex digits, no dashes) keeps names apart across tests and
            // theory runs; the extension is appended as given, dot included.
            string file = Path.Combine(Path.GetTempPath(), "plugin-test-" + Guid.NewGuid().ToString("N") + extension);
            _files.Add(file);
            return file;
        }

        [Fact]
        public void PluginInitGETakesThePluginFromThePage()
        {
            StandIn plugin = InitGE();
            frmGE frm = Application.OpenForms.OfType<frmGE>().Single();
            // m_ge must be the same object, so later calls act on the plug-in the test inspects.
            Assert.Same(plugin, frm.m_ge);
            // After init the plug-in flies at teleport speed and shows the terrain layer.
            Assert.Equal(plugin.SPEED_TELEPORT, plugin.FlyToSpeed);
            Assert.True(plugin.IsLayerEnabled(plugin.LAYER_TERRAIN));
            // Once it is ready, a second call finds it so at once.
            Assert.Equal(InterfaceState.Suceed, (InterfaceState)_app.CE_InitGE(0));
            Assert.True(_app.CE_CheckGEPluginDLLVersion());

            // 0 turns terrain off and 1 turns it back on; each check reads the layer state
            // straight from the plug-in.
            _app.CE_SetTerrainLayerVisibility(0);
            Assert.False(plugin.IsLayerEnabled(plugin.LAYER_TERRAIN));
            _app.CE_SetTerrainLayerVisibility(1);
            Assert.True(plugin.IsLayerEnabled(plugin.LAYER_TERRAIN));

            // Deinit closes the Earth window, so no frmGE is left open.
            _app.CE_DeInitGE();
            Assert.Empty(Application.OpenForms.OfType<frmGE>());
        }

        [Fact]
        public void PluginInitGEIsCanceledWhenThePageReportsAnError()
        {
            List<string> messages = new List<string>();
            // No plug-in list is passed, because with an error given the page never adds one.
            using (Timer page = ActAsPage(null, "no plug-in"))
            using (Timer user = new Timer { Interval = 100 })
            {
                // The user answers the message box that the Earth window shows.
                user.Tick += (s, e) =>
                {
                    // Any visible form other than the Earth window is taken to be its message box;
                    // its controls' texts and title are recorded before it is closed.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is frmGE)).ToList())
                    {
                        messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { box.Text })));
                        box.Close();
                    }
                };
                user.Start();
                // Closing the message box lets CE_InitGE return Canceled.
                Assert.Equal(InterfaceState.Canceled, (InterfaceState)_app.CE_InitGE(0));
            }
            // Its title is the Earth window's (Mono paints the message itself, in no control).
            Assert.Contains("CAD-Earth", Assert.Single(messages));
            Assert.Empty(Application.OpenForms.OfType<frmGE>());
            // With no plug-in, the direct altitude call throws, while the CE_ view call reports
            // Canceled instead.
            Assert.Throws<InvalidOperationException>(() => _app.GetGroundAltitude(0, 0));
            Assert.Equal(InterfaceState.Canceled, (InterfaceState)_app.CE_SetView(40, -3, 1, 1, 1, 0, 0));
        }

        [Fact]
        public void PluginSetViewLooksAtTheCentreAndFitsTheSpans()
        {
            StandIn plugin = InitGE();
            // Centre 40 N, 3 W; the bounds checks below show 0.2 is the east-west span and 0.1 the
            // north-south span.
            Assert.Equal(InterfaceState.Suceed, (InterfaceState)_app.CE_SetView(40, -3, 0.2, 0.1, 5, 1, 0));
            IKmlLookAt view = plugin.getView().copyAsLookAt(plugin.ALTITUDE_RELATIVE_TO_GROUND);
            Assert.Equal(40, view.getLatitude(), 9);
            Assert.Equal(-3, view.getLongitude(), 9);

            IKmlLatLonBox bounds = plugin.getView().getViewportGlobeBounds();
            // So the view must reach at least 39.95 to 40.05 in latitude and -3.1 to -2.9 in
            // longitude; 1e-9 allows for rounding.
            Assert.True(bounds.getNorth() >= 40.05 - 1e-9 && bounds.getSouth() <= 39.95 + 1e-9);
            Assert.True(bounds.getEast() >= -2.9 - 1e-9 && bounds.getWest() <= -3.1 + 1e-9);
            // One of the spans fills the view.
            Assert.True(Math.Abs(bounds.getNorth() - bounds.getSouth() - 0.1) < 1e-6 || Math.Abs(bounds.getEast() - bounds.getWest() - 0.2) < 1e-6);
            // The wait message is gone.
            Assert.Empty(Application.OpenForms.OfType<frmWait>());
        }

        [Fact]
        public void PluginUTMGroundAltitudeIsTheTerrainsAtThePoint()
        {
            StandIn plugin = InitGE();
            // The plug-in reports this height for any point, so both the UTM call and the degree
            // call must return it unchanged.
            plugin.GroundAltitude = 123.5;
            // Zone 30 in metres with EPSG 32630 (WGS 84 / UTM zone 30N), which the later UTM calls
            // use to convert to degrees.
            _app.CE_DefineUTM(30, 0, "m", 32630);
            // Easting 440000 lies 60 km west of the zone's central meridian at easting 500000,
            // longitude -3.
            Assert.Equal(123.5, _app.CE_GetUTMGroundAltitude(440000, 4428000));
            Assert.Equal(123.5, _app.GetGroundAltitude(40, -3));

            // On zone 30's central meridian; about 40 degrees north.
            Assert.Equal(InterfaceState.Suceed, (InterfaceState)_app.CE_SetViewUTM(500000, 4428236, 2000, 1000, 1, 0, 0));
            IKmlLookAt view = plugin.getView().copyAsLookAt(plugin.ALTITUDE_RELATIVE_TO_GROUND);
            // Longitude is checked to 6 places because easting 500000 lies exactly on the
            // meridian; latitude only to 2, since northing 4428236 is only about 40 degrees.
            Assert.Equal(-3, view.getLongitude(), 6);
            Assert.Equal(40, view.getLatitude(), 2);

            // The view moves to the point asked, at the range it had.
            double range = view.getRange();
            // 60 km west at 40 N is about 60 / (111.3 × cos 40°) ≈ 0.7 degrees, so the view lands
            // near -3.7, west of -3.5.
            Assert.Equal(123.5, _app.CE_GEtUTMViewGroundAltitude(440000, 4428000));
            view = plugin.getView().copyAsLookAt(plugin.ALTITUDE_RELATIVE_TO_GROUND);
            Assert.Equal(range, view.getRange(), 6);
            Assert.True(view.getLongitude() < -3.5);
        }

        [Theory]
        [InlineData("PNG")]
        [InlineData("JPEG")]
        [InlineData("BMP")]
        [InlineData("TIFF")]
        [InlineData("GIF")]
        public void PluginSaveDisplayedImageWritesTheFormatAskedAndGivesTheBounds(string format)
        {
            StandIn plugin = InitGE();
            _app.CE_SetView(40, -3, 0.2, 0.1, 1, 0, 0);
            // The extension follows the format name; for example, "JPEG" gives ".jpeg".
            string file = TempFile("." + format.ToLowerInvariant());
            // Bounds come back in north, south, east, west order, matching the plug-in's current
            // viewport.
            double[] bounds = _app.CE_SaveDisplayedImage(file, 0, format);

            IKmlLatLonBox expected = plugin.getView().getViewportGlobeBounds();
            Assert.Equal(new[] { expected.getNorth(), expected.getSouth(), expected.getEast(), expected.getWest() }, bounds);
            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif };
            // ImageFormat.ToString gives "Jpeg" for JPEG, hence the mapping. RawFormat's Guid
            // shows what was actually written, whatever the extension.
            using (Image image = Image.FromFile(file))
                Assert.Equal(formats.Single(f => f.ToString().Equals(format == "JPEG" ? "Jpeg" : format, StringComparison.OrdinalIgnoreCase)).Guid, image.RawFormat.Guid);
        }

        [Fact]
        public void PluginSaveDisplayedImageInGrey()
        {
            InitGE();
            string file = TempFile(".png");
            // 1 asks for grey; every fifth pixel in each direction must have equal red, green and
            // blue.
            _app.CE_SaveDisplayedImage(file, 1, "PNG");
            using (Bitmap image = new Bitmap(file))
                Assert.All(Pixels(image, 5), c => Assert.True(c.R == c.G && c.G == c.B));
        }

        [Fact]
        public void PluginTakeScreenShotMakesTheBackgroundTransparentAndMarksTheEvaluation()
        {
            // The mark checked below is expected only under the evaluation licence, so the test
            // first requires one.
            Assert.True(Interface.IsEvaluationLicense(Interface._license));
            Color background = Color.FromArgb(10, 20, 30);
            // A borderless, topmost form filled with 10,20,30 is placed on screen for the
            // screenshot to capture.
            using (Form screen = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = background, TopMost = true, StartPosition = FormStartPosition.Manual, Location = new Point(50, 60), Size = new Size(240, 180) })
            {
                screen.Show();
                // About 400 ms of pumping lets the form paint before the screen is read.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Rectangle area = screen.RectangleToScreen(screen.ClientRectangle);

                string transparent = TempFile(".png");
                // Screen rectangle, background 10,20,30, replacement white, then 1; against the
                // second call's 0, this flag gives transparency instead of the replacement colour.
                _app.CE_TakeScreenShot(area.Left, area.Top, area.Right, area.Bottom, 10, 20, 30, 255, 255, 255, 1, 0, 0, "PNG", transparent);
                using (Bitmap image = new Bitmap(transparent))
                {
                    Assert.Equal(area.Size, image.Size);
                    List<Color> pixels = Pixels(image);
                    // More than half the pixels must be fully transparent and none may keep the
                    // background colour.
                    Assert.True(pixels.Count(c => c.A == 0) > pixels.Count / 2);
                    Assert.DoesNotContain(pixels, c => c.ToArgb() == background.ToArgb());
                    // The evaluation mark is drawn over the transparent background.
                    Assert.Contains(pixels, c => c.A > 0);
                }

                string recoloured = TempFile(".bmp");
                // With that flag at 0, the background becomes 200,100,50, which must then be the
                // most common colour.
                _app.CE_TakeScreenShot(area.Left, area.Top, area.Right, area.Bottom, 10, 20, 30, 200, 100, 50, 0, 0, 0, "BMP", recoloured);
                using (Bitmap image = new Bitmap(recoloured))
                {
                    List<Color> pixels = Pixels(image);
                    Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), pixels.GroupBy(c => c.ToArgb()).OrderByDescending(g => g.Count()).First().Key);
                    Assert.DoesNotContain(pixels, c => c.ToArgb() == background.ToArgb());
                }
            }
        }

        /// <summary>The image's pixels, or those of every step-th row and column.</summary>
        private static List<Color> Pixels(Bitmap image, int step = 1)
        {
            // Step 1 reads every pixel; step 5 on a 100 by 100 image reads 20 × 20 = 400.
            List<Color> pixels = new List<Color>();
            for (int y = 0; y < image.Height; y += step)
                for (int x = 0; x < image.Width; x += step)
                    pixels.Add(image.GetPixel(x, y));
            return pixels;
        }
    }
}
