using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// The Earth plug-in, hosted by frmGE.
    /// </summary>
    public partial class Interface
    {
        /// <summary>How long CE_InitGE waits for the page to hand over the plug-in.</summary>
        private const int InitTimeoutSeconds = 30;

        /// <summary>How long CE_GEtUTMViewGroundAltitude waits for the moved view to load.</summary>
        private const int ViewWaitSeconds = 5;

        /// <summary>The nearest view CE_SetView takes, in metres of range (for a point or a small span).</summary>
        private const double MinRange = 100;

        /// <summary>Metres in a degree of latitude, on a sphere of the Earth's mean radius.</summary>
        private const double MetresPerDegree = Math.PI * 6371000.0 / 180.0;

        private frmGE _frmGE = null;

        /// <summary>
        /// Set (by frmKmlTree) to cancel the wait of CE_InitGE or CE_SetView; each of them clears
        /// it when it starts.
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Opens the Earth window for the host window and waits (at most InitTimeoutSeconds) until
        /// its page has handed over the plug-in. Returns an InterfaceState: Suceed when the plug-in
        /// is ready (at once when it already was), Canceled when the page reported an error, the
        /// wait ran out, the window was closed or Cancel was set; the window is then closed.
        /// </summary>
        public int CE_InitGE(int intHwnd)
        {
            Cancel = false;
            if (GEReady)
                return (int)InterfaceState.Suceed;
            CE_DeInitGE();
            _frmGE = new frmGE();
            ShowOwned(_frmGE, intHwnd);
            frmGE frm = _frmGE;
            InterfaceState state = Wait(() => frm.IsDisposed || frm.Initialized || frm.PlugInError, InitTimeoutSeconds, null, InterfaceState.Canceled);
            if (state != InterfaceState.Suceed || !GEReady)
            {
                CE_DeInitGE();
                return (int)InterfaceState.Canceled;
            }
            return (int)InterfaceState.Suceed;
        }

        /// <summary>Closes the Earth window, if any.</summary>
        public void CE_DeInitGE()
        {
            if (_frmGE != null && !_frmGE.IsDisposed)
            {
                _frmGE.Close();
                _frmGE.Dispose();
            }
            _frmGE = null;
        }

        /// <summary>Shows the Earth window and brings it to the front; nothing when none is open.</summary>
        public void CE_ShowGE()
        {
            if (_frmGE == null || _frmGE.IsDisposed)
                return;
            _frmGE.Show();
            _frmGE.BringToFront();
            _frmGE.Activate();
        }

        /// <summary>
        /// Looks straight down at (latitude, longitude) from a range at which a span of degwView
        /// degrees of longitude by deghView degrees of latitude fits in the window, then waits at
        /// most waitSeconds for the view to load (with a wait message that can cancel it when
        /// displayMessage is 1). Returns an InterfaceState: Suceed once the view is set (a wait
        /// that runs out doesn't undo it), Canceled when the Earth window isn't ready or the wait
        /// was cancelled.
        /// The range is taken as the height of ground that the view shows (a vertical view angle
        /// of 2 atan 1/2, about 53 degrees), and the width as that height times the window's
        /// aspect.
        /// </summary>
        public int CE_SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd)
        {
            Cancel = false;
            if (!GEReady)
                return (int)InterfaceState.Canceled;
            double height = Math.Abs(deghView) * MetresPerDegree;
            double width = Math.Abs(degwView) * MetresPerDegree * Math.Cos(latitude * Math.PI / 180);
            double aspect = _frmGE.ViewHeight > 0 ? _frmGE.ViewWidth / _frmGE.ViewHeight : 4.0 / 3.0;
            LookAt(latitude, longitude, Math.Max(MinRange, Math.Max(height, width / aspect)));
            return (int)WaitForView(waitSeconds, displayMessage == 1, Hwnd);
        }

        /// <summary>
        /// CE_SetView for a centre, width and height in drawing coordinates (UTM of CE_DefineUTM,
        /// in the units of CE_Units).
        /// </summary>
        public int CE_SetViewUTM(double xUTM, double yUTM, double wView, double hView, int waitSeconds, int displayMessage, int Hwnd)
        {
            double lat, lon, lat1, lon1, lat2, lon2;
            ToWGS84(xUTM, yUTM, out lat, out lon);
            ToWGS84(xUTM - wView / 2, yUTM - hView / 2, out lat1, out lon1);
            ToWGS84(xUTM + wView / 2, yUTM + hView / 2, out lat2, out lon2);
            return CE_SetView(lat, lon, Math.Abs(lon2 - lon1), Math.Abs(lat2 - lat1), waitSeconds, displayMessage, Hwnd);
        }

        /// <summary>
        /// The ground altitude at a UTM point (drawing coordinates of CE_DefineUTM), in the
        /// drawing units, as the plug-in has it loaded.
        /// </summary>
        public double CE_GetUTMGroundAltitude(double xUTM, double yUTM)
        {
            double lat, lon;
            ToWGS84(xUTM, yUTM, out lat, out lon);
            return GetGroundAltitude(lat, lon) / UnitInMeters();
        }

        /// <summary>
        /// CE_GetUTMGroundAltitude after moving the view there (at the range it has) and waiting
        /// at most ViewWaitSeconds for it to load.
        /// </summary>
        public double CE_GEtUTMViewGroundAltitude(double xUTM, double yUTM)
        {
            double lat, lon;
            ToWGS84(xUTM, yUTM, out lat, out lon);
            GEPlugin.IGEPlugin ge = Plugin;
            LookAt(lat, lon, ge.getView().copyAsLookAt(ge.ALTITUDE_RELATIVE_TO_GROUND).getRange());
            WaitForView(ViewWaitSeconds, false, 0);
            return GetGroundAltitude(lat, lon) / UnitInMeters();
        }

        /// <summary>The ground altitude at a WGS84 point, in metres (as frmKmlTree writes it).</summary>
        public double GetGroundAltitude(double lat, double lon)
        {
            return Plugin.getGlobe().getGroundAltitude(lat, lon);
        }

        /// <summary>Shows (1) or hides (0) the plug-in's terrain layer.</summary>
        public void CE_SetTerrainLayerVisibility(int visible)
        {
            GEPlugin.IGEPlugin ge = Plugin;
            ((GEPlugin.IKmlLayerRoot)ge.getLayerRoot()).enableLayerById(ge.LAYER_TERRAIN, visible);
        }

        /// <summary>
        /// Saves what the Earth window shows to fileName in imageFormat (BMP, JPEG, TIFF, PNG or
        /// GIF), in grey when convertToGrayScale is 1, marked as evaluation when the licence is one.
        /// Returns the view's bounds in degrees: { north, south, east, west } (the order of
        /// CE_DrawKmlImageGE's latNorth, latSouth, longEast, longWest).
        /// </summary>
        public double[] CE_SaveDisplayedImage(string fileName, int convertToGrayScale, string imageFormat)
        {
            GEPlugin.IGEPlugin ge = Plugin;
            ImageFormat format = ImageFormatOf(imageFormat);
            CE_ShowGE();
            Application.DoEvents();
            using (Bitmap image = _frmGE.ScreenGrab())
            {
                if (convertToGrayScale == 1)
                    ConvertPixels(image, Grey);
                SaveImage(image, fileName, format);
            }
            GEPlugin.IKmlLatLonBox bounds = ge.getView().getViewportGlobeBounds();
            return new double[] { bounds.getNorth(), bounds.getSouth(), bounds.getEast(), bounds.getWest() };
        }

        /// <summary>
        /// Saves the screen rectangle (xmin, ymin)-(xmax, ymax) to fileName in imageFormat (BMP,
        /// JPEG, TIFF, PNG or GIF). The pixels of the background colour BackColor become
        /// transparent when makeBackGTransparent is 1, else white when makeBackGWhite is 1, else
        /// newBackColor; the others are converted by colorConv: 0 none, 1 black and white (black
        /// below half brightness), 2 grey. Marked as evaluation when the licence is one.
        /// </summary>
        public void CE_TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB, int makeBackGTransparent, int colorConv, int makeBackGWhite, string imageFormat, string fileName)
        {
            ImageFormat format = ImageFormatOf(imageFormat);
            Rectangle area = Rectangle.FromLTRB(Math.Min(xminScreen, xmaxScreen), Math.Min(yminScreen, ymaxScreen), Math.Max(xminScreen, xmaxScreen), Math.Max(yminScreen, ymaxScreen));
            int background = Color.FromArgb(BackColorR, BackColorG, BackColorB).ToArgb();
            int newBackground = makeBackGTransparent == 1 ? Color.Transparent.ToArgb()
                : makeBackGWhite == 1 ? Color.White.ToArgb()
                : Color.FromArgb(newBackColorR, newBackColorG, newBackColorB).ToArgb();
            Func<int, int> convert = colorConv == 1 ? BlackAndWhite : colorConv == 2 ? (Func<int, int>)Grey : (argb => argb);
            using (Bitmap image = Functions.TakeScreenShot(area))
            {
                ConvertPixels(image, argb => (argb | unchecked((int)0xFF000000)) == background ? newBackground : convert(argb));
                SaveImage(image, fileName, format);
            }
        }

        /// <summary>
        /// True when the plug-in interop (Interop.GEPlugin) can be loaded and, if the Earth window
        /// is ready, its plug-in reports a version.
        /// </summary>
        public bool CE_CheckGEPluginDLLVersion()
        {
            try
            {
                LoadPluginInterop();
                return !GEReady || !string.IsNullOrEmpty(_frmGE.m_ge.getPluginVersion());
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadPluginInterop()
        {
            GC.KeepAlive(typeof(GEPlugin.IGEPlugin).Assembly);
        }

        private bool GEReady
        {
            get { return _frmGE != null && !_frmGE.IsDisposed && _frmGE.Initialized && _frmGE.m_ge != null; }
        }

        private GEPlugin.IGEPlugin Plugin
        {
            get
            {
                if (!GEReady)
                    throw new InvalidOperationException("The Earth view isn't ready: call CE_InitGE first.");
                return _frmGE.m_ge;
            }
        }

        /// <summary>Shows a form owned by the host window (a managed one, or else a native handle).</summary>
        private static void ShowOwned(Form form, int hwnd)
        {
            Form owner = Functions.GetFormFromHandle(new IntPtr(hwnd));
            if (owner != null)
                form.Show(owner);
            else if (hwnd != 0)
                form.Show(Owner(hwnd));
            else
                form.Show();
        }

        /// <summary>Sets the plug-in's view to look straight down at a point from a range in metres.</summary>
        private void LookAt(double lat, double lon, double range)
        {
            GEPlugin.IGEPlugin ge = Plugin;
            GEPlugin.IKmlLookAt lookAt = ge.createLookAt("");
            lookAt.set(lat, lon, 0, ge.ALTITUDE_RELATIVE_TO_GROUND, 0, 0, range);
            ge.getView().setAbstractView(lookAt);
        }

        /// <summary>
        /// Waits at most the given seconds for the plug-in to load the view (Suceed also when the
        /// time runs out), with a wait message owned by the host window when asked; Canceled when
        /// the message's Cancel or the Cancel property stops the wait.
        /// </summary>
        private InterfaceState WaitForView(int seconds, bool displayMessage, int hwnd)
        {
            frmWait wait = null;
            if (displayMessage)
            {
                wait = new frmWait();
                wait.Message = "Loading the Earth view...";
                Form owner = Functions.GetFormFromHandle(new IntPtr(hwnd)) ?? _frmGE;
                wait.Show(owner);
            }
            try
            {
                GEPlugin.IGEPlugin ge = Plugin;
                return Wait(() => ge.getStreamingPercent() >= 100, seconds, wait, InterfaceState.Suceed);
            }
            finally
            {
                if (wait != null)
                {
                    wait.Close();
                    wait.Dispose();
                }
            }
        }

        /// <summary>
        /// Pumps messages until done, or until the seconds run out (then onTimeout), or until the
        /// Cancel property or the wait form cancels (then Canceled).
        /// </summary>
        private InterfaceState Wait(Func<bool> done, double seconds, frmWait wait, InterfaceState onTimeout)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                Application.DoEvents();
                if (Cancel || (wait != null && wait.Canceled))
                    return InterfaceState.Canceled;
                if (done())
                    return InterfaceState.Suceed;
                if (DateTime.UtcNow >= end)
                    return onTimeout;
                Thread.Sleep(20);
            }
        }

        private static ImageFormat ImageFormatOf(string imageFormat)
        {
            switch ((imageFormat ?? "").Trim().ToUpperInvariant())
            {
                case "BMP": return ImageFormat.Bmp;
                case "JPEG": case "JPG": return ImageFormat.Jpeg;
                case "TIFF": case "TIF": return ImageFormat.Tiff;
                case "PNG": return ImageFormat.Png;
                case "GIF": return ImageFormat.Gif;
                default: throw new ArgumentException("Unknown image format: " + imageFormat, "imageFormat");
            }
        }

        /// <summary>Marks the image as evaluation when the licence is one, then saves it.</summary>
        private static void SaveImage(Bitmap image, string fileName, ImageFormat format)
        {
            if (IsEvaluationLicense(_license))
                Functions.TextWaterMark(image, MAINPRODUCTNAME + " Evaluation");
            image.Save(fileName, format);
        }

        /// <summary>Replaces each pixel (as 32-bit ARGB) of a 32 bpp ARGB bitmap.</summary>
        private static void ConvertPixels(Bitmap image, Func<int, int> convert)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(all, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                int[] row = new int[image.Width];
                for (int y = 0; y < image.Height; y++)
                {
                    IntPtr line = data.Scan0 + y * data.Stride;
                    Marshal.Copy(line, row, 0, row.Length);
                    for (int x = 0; x < row.Length; x++)
                        row[x] = convert(row[x]);
                    Marshal.Copy(row, 0, line, row.Length);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>The pixel's brightness, 0..255 (weights 0.299 red, 0.587 green, 0.114 blue).</summary>
        private static int Brightness(int argb)
        {
            Color c = Color.FromArgb(argb);
            return (int)Math.Round(0.299 * c.R + 0.587 * c.G + 0.114 * c.B);
        }

        private static int Grey(int argb)
        {
            int v = Brightness(argb);
            return Color.FromArgb((argb >> 24) & 0xFF, v, v, v).ToArgb();
        }

        private static int BlackAndWhite(int argb)
        {
            int v = Brightness(argb) < 128 ? 0 : 255;
            return Color.FromArgb((argb >> 24) & 0xFF, v, v, v).ToArgb();
        }
    }
}
