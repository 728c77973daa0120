/*
 * Static helpers for a Windows Forms program: finding the assembly folder and help file, Win32
 * window reparenting and handle wrapping, screen capture, image download, scaling and watermark
 * tiling, system and license reporting, translated messages looked up in an XML document, FTP
 * download, and conversion between absolute and relative backslash paths. The methods do not call
 * each other except for the FTP pair and the help setup, which uses GetAppPath. Shared state is
 * the lazily created help provider, plus the license and message document held on Interface.
 * GetSystemInformation reads that license, and GetTranslatedMessage falls back to its default when
 * no message document is loaded.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace ZALBEZOF
{
    public static class Functions
    {
        /// <summary>
        /// Returns the folder of the executing assembly by cutting its location at the last
        /// directory separator, or an empty string when the location has no separator.
        /// </summary>
        public static string GetAppPath()
        {
            int i;
            string mypath;
            mypath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            i = mypath.LastIndexOf(Path.DirectorySeparatorChar);
            if (i != -1) {
                return mypath.Substring(0, i);
            }
            return "";
        }
        public static HelpProvider _helpProv = null;

        /// <summary>
        /// Creates the help provider once and points it at the help file beside the assembly; later
        /// calls keep the existing provider.
        /// </summary>
        public static void InitHelp()
        {
            if (_helpProv == null)
            {
                _helpProv = new HelpProvider();
                _helpProv.HelpNamespace = GetAppPath() + "\\" + Properties.Resources.HELPFILENAME;
            }
        }

        public static string m_Version = "5.1.2";

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int GetLastError();

        /// <summary>
        /// Window-long index for the style value and the child-window style bit, meant to be passed
        /// to GetWindowLong and SetWindowLong.
        /// </summary>
        public static int GWL_STYLE = -16;
        public static int WS_CHILD = 0x40000000;

        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd); // set keyboard focus.



        /// <summary>
        /// Copies the screen area starting at r.Left, r.Top into the top-left of a new 32-bit ARGB
        /// bitmap of the same size; the caller owns and must dispose the returned bitmap.
        /// </summary>
        public static Bitmap TakeScreenShot(Rectangle r)
        {
            Size size = new Size(r.Width, r.Height);
            Bitmap bmp = new Bitmap(r.Width, r.Height, PixelFormat.Format32bppArgb);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(r.Left, r.Top, 0, 0, size, CopyPixelOperation.SourceCopy);
            }
            return bmp;

        }


        /// <summary>
        /// Downloads the whole response into memory in 1024-byte chunks and builds a bitmap from
        /// it; any exception, from the request or from invalid image data, closes the open streams
        /// and returns null.
        /// </summary>
        public static Bitmap GetBitMapFromURL(string url)
        {
            MemoryStream ms = null;
            Stream responseStream = null;
            Bitmap bmp = null;
            try
            {
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();

                responseStream = response.GetResponseStream();
                byte[] buf = new byte[1024];
                ms = new MemoryStream();
                int nLen;
                while ((nLen = responseStream.Read(buf, 0, buf.Length)) > 0)
                {
                    ms.Write(buf, 0, nLen);
                }
                responseStream.Close();
                responseStream = null;
                bmp = new Bitmap(ms);
                ms.Close();
                ms = null;
            }
            catch (Exception)
            {
                if (responseStream != null)
                   responseStream.Close();
                if (ms!=null)
                   ms.Close();
             }
            return bmp;
        }

        /// <summary>
        /// Scales by the smaller of the width and height ratios so the image keeps its aspect ratio
        /// and fits inside size, e.g. 200x100 into 100x100 gives ratios 0.5 and 1.0, so the result
        /// is 100x50.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float resizeRatio = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                resizeRatio = nPercentH;
            else
                resizeRatio = nPercentW;


            // Truncating casts can round a very small source or target down to zero pixels.
            int destWidth = (int)(sourceWidth * resizeRatio);
            int destHeight = (int)(sourceHeight * resizeRatio);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return (Image)b;
        }

        /// <summary>
        /// Index values below 8 select the combo entry one position higher (3 selects entry 4), 256
        /// selects entry 0, and any other index falls through to the RGB components int_0, int_1
        /// and int_2.
        /// </summary>
        public static void SetComboBoxColor(AcColorComboBox colorBox,
            int indexColor,
            int int_0, int int_1, int int_2)
        {
            if (indexColor < 8)
                colorBox.SelectedIndex = indexColor + 1;
            else if (indexColor == 256)
                colorBox.SelectedIndex = 0;
            else
                colorBox.AcColor = System.Drawing.Color.FromArgb(int_0, int_1, int_2);
        }

        /// <summary>
        /// Wraps a raw window handle as an IWin32Window, so native windows can act as the owner
        /// passed to ShowDialog and similar calls.
        /// </summary>
        public class WindowWrapper : IWin32Window
        {
            private IntPtr _hwnd;
            public WindowWrapper(IntPtr handle)
            {
                _hwnd = handle;
            }

            public IntPtr Handle
            {
                get { return _hwnd; }
            }
        }
        public static IWin32Window GetWindowFromHandle(IntPtr Handle)
        {
            return new WindowWrapper(Handle);
        }

        /// <summary>
        /// Returns null for a zero handle, and also when the handle does not belong to a Windows
        /// Forms Form.
        /// </summary>
        public static Form GetFormFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            return Control.FromHandle(handle) as Form;
        }

        /// <summary>
        /// Reports success only when the kernel32 last-error value read right after SetParent is
        /// zero; the handle SetParent returns is ignored.
        /// </summary>
        public static bool SetParentFrm(IntPtr childHandle, IntPtr parentHandle)
        {
            SetParent(childHandle, parentHandle);
            if (GetLastError() != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a multi-line report from the OS version, process pointer size, runtime version
        /// from Environment.Version, the first CPU's registry name and the license state held on
        /// Interface.
        /// </summary>
        public static string GetSystemInformation()
        {
            // start by adding OS Version
            string info = "SYSTEM INFORMATION:\r\n\r\n" + 
                "OS Version: " +Environment.OSVersion.ToString();
            // Pointer size reflects the bitness of the running process: 8 bytes for 64-bit and 4
            // for 32-bit.
            if (System.IntPtr.Size == 8)
            {
                info += " (64 bit)";
            }
            else if (System.IntPtr.Size == 4)
            {
                info += " (32 bit)";
            }
            info += "\r\nOS number: " + Environment.Version;
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.LocalMachine;
            key = key.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
            info += "\r\nCPU: " + (string)key.GetValue("ProcessorNameString");
            info += "\r\n" + Properties.Resources.MAINPRODUCTNAME + "Software License status: ";
            if (Interface.IsEvaluationLicense(Interface._license))
            {
                info += "Demo"; 
            }
            else
            {
                info += "Authorized";
                // The user ID line is added only for non-evaluation licenses that carry user data.
                if (!string.IsNullOrEmpty(Interface._license.UserData))
                {
                    info += "\r\nUser ID: " + Interface._license.UserData;
                }
            }
 
            return info;
        }
        /// <summary>
        /// The dialog is owned by f only while f exists and is not disposed; otherwise it opens
        /// without an explicit owner.
        /// </summary>
        public static void ShowErrorMessage(string errorMsg, string detailedErrorMsg, 
            Form f)
        {
            frmError details = new frmError(errorMsg, 
                detailedErrorMsg);
            if((f!=null) && !f.IsDisposed)
                details.ShowDialog(f);
            else
                details.ShowDialog();

        }
        /// <summary>
        /// Draws text in place over imgPhoto in a tiled pattern, each copy as a dark translucent
        /// shadow plus a faint white copy on top.
        /// </summary>
        public static void TextWaterMark(System.Drawing.Image imgPhoto, string text)
        {
            System.Drawing.Graphics grfx = System.Drawing.Graphics.FromImage(imgPhoto);

            grfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.SolidBrush semiTransBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, 50, 50, 50));     

            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();

            drawFormat.Alignment = System.Drawing.StringAlignment.Near;       

            float fFontSize;
            if (imgPhoto.Height > imgPhoto.Width)
            {
                // Font size is the longer side divided by 75, e.g. a 1500x1000 image gives a
                // 20-point font and a shadow offset of 2.
                fFontSize = (float)(imgPhoto.Height / 75.0);
            }
            else
            {
                fFontSize = (float)(imgPhoto.Width / 75.0);
            }
            System.Drawing.Font crFont = new System.Drawing.Font("arial", fFontSize,
                System.Drawing.FontStyle.Bold);

            System.Drawing.SizeF crSize;

            crSize = grfx.MeasureString(text, crFont);

            int nOffset = (int)(fFontSize / 10);
               
            //offset for the shadow text

            float fTextWidth = crSize.Width + 10 * nOffset;
            // Each tile is the measured text plus 10 times the offset on both axes, which for
            // offset 2 adds 20 units of spacing.
            float fTextHeight = crSize.Height + 10 * nOffset;
            float y;
            float x;
            y = 0.0F;

            int row = 1;
            while (y < imgPhoto.Height)
            {
                // Even rows start half a tile to the left, so rows are staggered; the loops run
                // until x and y pass the image edges, so the last tiles are clipped.
                if (row % 2 == 0)
                    x = 0 - fTextWidth / 2;
                else
                    x = 0;
                while (x < imgPhoto.Width)
                {
                    grfx.DrawString(text, crFont, semiTransBrush2, new System.Drawing.PointF(x, 
                        y+nOffset), drawFormat);
                    System.Drawing.SolidBrush semiTransBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(50, 255, 255, 255));

                    grfx.DrawString(text, crFont, semiTransBrush,
                        new System.Drawing.PointF(x, y), drawFormat);

                    x += fTextWidth;
                }
                y += fTextHeight;
                row++;
            }
        }

        /// <summary>
        /// Both ranges are inclusive, so 32601 and 32760 return true, while 32600 and 32661 return
        /// false.
        /// </summary>
        public static bool IsWGS84(int EPSG)
        {

            // true if ESPG uses WGS84, to be used in coordinate transformations.
            // ESPG 326nn and 327nn
            if ((EPSG >= 32601) && (EPSG <= 32660))
                return true;
            else if ((EPSG >= 32701) && (EPSG <= 32760))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Looks up the node at //Messages/MSGID{id}/TranslatedMessage, e.g.
        /// //Messages/MSGID42/TranslatedMessage for id 42; a missing node throws on InnerText and
        /// the catch returns the default.
        /// </summary>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {

            if (Interface._messageDoc == null)
                return defaulString;  

            string message = "";
            try
            {
                XmlElement root;
                XmlNode mainNode;

                root = Interface._messageDoc.DocumentElement;
                mainNode = root.SelectSingleNode("//Messages/MSGID"+ messageID.ToString() +"/TranslatedMessage");

                // no strings if no language file...
                message = mainNode.InnerText; 
            }
            catch
            {
                return defaulString;
            }
            return message;
        }

        /// <summary>
        /// Builds an FTP request in passive binary mode with no proxy, using the given credentials;
        /// the caller sets the method.
        /// </summary>
        private static FtpWebRequest CreateFtpWebRequest(string ftpDirectoryPath, string userName,
            string password, bool keepAlive = false) 
        {

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ftpDirectoryPath)); 

            //Get the object used to communicate with the server. 
            request.Proxy = null;
            request.UsePassive = true;
            request.UseBinary = true;
            request.KeepAlive = keepAlive;
            request.Credentials = new NetworkCredential(userName, password);
            return request;
        }
        /// <summary>
        /// Streams the remote file into the local path in 2048-byte blocks until a read returns
        /// zero; FileMode.Create overwrites an existing local file.
        /// </summary>
        public static void DownloadFile(string userName, string password, string ftpSourceFilePath, 
            string localDestinationFilePath)
        {
            int bytesRead = 0;
            byte[] buffer = new byte[2048];
 

            FtpWebRequest request = CreateFtpWebRequest(ftpSourceFilePath, 
                userName, password, true);
            request.Method = WebRequestMethods.Ftp.DownloadFile;

            Stream reader = request.GetResponse().GetResponseStream();
            FileStream fileStream = new FileStream(localDestinationFilePath, 
                FileMode.Create);

            while (true)
            {
                bytesRead = reader.Read(buffer, 0, buffer.Length);

                if (bytesRead == 0)
                    break;

                fileStream.Write(buffer, 0, bytesRead);
            }

            fileStream.Close();
            reader.Close();
        }

        /// <summary>
        /// Splits both paths on backslashes and counts leading segments that match exactly, with
        /// case, returning empty when even the first differs.
        /// </summary>
        public static string RelativePathFromAbsPath(string absPath, string relTo)
        {
            if (string.IsNullOrEmpty(relTo))
                return "";
            string[] absDirs = absPath.Split('\\');
            string[] relDirs = relTo.Split('\\');

            int len = absDirs.Length < relDirs.Length ? absDirs.Length : relDirs.Length;

            //first get number of common dirs
            int lastCommonRoot = -1;
            int index;
            for (index = 0; index < len; index++)
            {
                if (absDirs[index] == relDirs[index])
                {
                    lastCommonRoot = index;
                }
                else break; //if we didn't continue with the last dir, stop
            }
            if (lastCommonRoot == -1)
            {
                return string.Empty;
            }

            //build up the relative path
            StringBuilder relativePath = new StringBuilder();
            //add on the ..
            for (index = lastCommonRoot + 1; index < absDirs.Length; index++)
            {
                if (absDirs[index].Length > 0)
                {
                    relativePath.Append("..\\");
                }
            }
            //add on the folders
            for (index = lastCommonRoot + 1; index < relDirs.Length - 1; index++)
            {
                relativePath.Append(relDirs[index] + "\\");
            }
            // The last segment of relTo is appended without a trailing backslash.
            relativePath.Append(relDirs[relDirs.Length - 1]);

            return relativePath.ToString();
        }

        /// <summary>
        /// Resolves a path beginning with ..\ steps against refPath, and returns empty when there
        /// are more steps than refPath has parent folders.
        /// </summary>
        public static string AbsolutePathFromRelPath(string relPath, string refPath)
        {
            string[] relDirs = relPath.Split('\\');
            string[] refDirs = refPath.Split('\\');

            int lenr = relDirs.Length;
            int lena = refDirs.Length;
            if (relPath.EndsWith("\\"))
                lenr--;
            // A trailing backslash, or a final segment containing a dot, is not counted as a
            // folder, so refPath may name a file.
            if (refPath.EndsWith("\\") || refDirs[refDirs.Length - 1].Contains("."))
                lena--;

            int numback=0;
            int index;
            // Counts consecutive ..\ prefixes in steps of three characters and stops at the first
            // other text.
            for (index = 0; index + 3 <= relPath.Length; index+=3)
            {
                if(relPath.Substring(index, 3)=="..\\")
                    numback++;
                else
                    break;
            }
            if (numback > lena - 1)
                return string.Empty;

            //build up the absolute path
            StringBuilder absPath = new StringBuilder();
            // E.g. ..\c\f.txt against C:\a\b\x.dwg gives lena 3 and one step back, so C:\a\ is
            // kept and c\f.txt is appended, giving C:\a\c\f.txt.
            for (index = 0; index < lena - numback; index++)
            {
                absPath.Append(refDirs[index] + "\\");
            }
            absPath.Append(relPath.Substring(numback*3));
            return absPath.ToString();
        }



    }
}
