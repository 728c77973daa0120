using System;
using System.Data;
using System.Text;
using System.Runtime.InteropServices;
using GEFUNCTIONS32.datumDataSet6TableAdapters;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.IO;
using System.Xml;
using System.Reflection;


namespace GEFUNCTIONS32
{
    public static class Functions
    {
        /// <summary>
        /// Version
        /// </summary>
        public static string m_Version = "4.0.2";

        /// <summary>
        /// DLL Import to set Window long value
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// DLL Import to get Window long value
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Default window style
        /// </summary>
        public static int GWL_STYLE = -16;
        /// <summary>
        /// Default window style WS_CHILD
        /// </summary>
        public static int WS_CHILD = 0x40000000; //child window

        /// <summary>
        /// Function: 361,      FunctionName: AppPath 
        /// Function Description: Get Application path
        /// </summary>
        /// <returns></returns>
        public static string GetAppPath()
        {
            string strAppPath = Assembly.GetExecutingAssembly().Location;
            int iFirstPos = strAppPath.LastIndexOf(Path.DirectorySeparatorChar);

            if (iFirstPos != -1)
            {
                iFirstPos = strAppPath.Substring(0, iFirstPos - 1).LastIndexOf(Path.DirectorySeparatorChar);
                if (iFirstPos != -1)
                {
                    return strAppPath.Substring(0, iFirstPos);
                }
                else
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Function: 396,      FunctionName: TakeScreenShot 
        /// Function Description: Captures the given screen rectangle.
        /// </summary>
        /// <returns></returns>
        public static Bitmap TakeScreenShot(Rectangle r)
        {
            Size s = new Size(r.Width, r.Height);
            Bitmap sc = new Bitmap(r.Width, r.Height, PixelFormat.Format32bppArgb);

            using (Graphics gfx = Graphics.FromImage(sc))
            {
                gfx.CopyFromScreen(r.Left,
                    r.Top,
                    0,
                    0,
                    s,
                    CopyPixelOperation.SourceCopy);
            }

            return sc;
        }

        /// <summary>
        /// Function: 400,      FunctionName: GetBitMapFromURL 
        /// Function Description: Function to get image from URL
        /// </summary>
        /// <returns></returns>
        public static Bitmap GetBitMapFromURL(string url)
        {
            MemoryStream memStream = null;
            Stream stream = null;
            Bitmap bitmap = null;
            try
            {
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();

                stream = response.GetResponseStream();

                byte[] bufStream = new byte[1024];
                memStream = new MemoryStream();

                while (true)
                {
                    int size = stream.Read(bufStream, 0, bufStream.Length);
                    if (size == 0)
                        break;

                    memStream.Write(bufStream, 0, size);
                }
                stream.Close();
                stream = null;

                bitmap = new Bitmap(memStream);
                memStream.Close();
                memStream = null;
            }
            catch (Exception)
            {
                if (stream != null)
                    stream.Close();

                if (memStream != null)
                    memStream.Close();
            }

            return bitmap;
        }

        /// <summary>
        /// Function: 401,      FunctionName: resizeImage 
        /// Function Description: Function to resize image
        /// </summary>
        /// <returns></returns>
        public static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((System.Drawing.Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        }

        /// <summary>
        /// Function: 402,      FunctionName: GetOwn 
        /// Function Description: Function to get window wrapper.
        /// </summary>
        /// <returns></returns>
        public class WindowWrapper : IWin32Window
        {
            private IntPtr _hwnd;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="handle"></param>
            public WindowWrapper(IntPtr handle)
            {
                _hwnd = handle;
            }

            /// <summary>
            /// 
            /// Call back property to get the _hwnd
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            public IntPtr Handle
            {
                get
                {
                    return _hwnd;
                }
            }
        }

        /// <summary>
        /// Function: 403,      FunctionName: SetParent 
        /// Function Description: Function to Set parents
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Function: 405,      FunctionName: GetLastError 
        /// Function Description: Function to Get last errors
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int GetLastError();

        /// <summary>
        /// Function: 408,      FunctionName: GetWindowFromHandle 
        /// Function Description: Function to Get window from the handle
        /// </summary>
        /// <returns></returns>
        public static System.Windows.Forms.IWin32Window GetWindowFromHandle(IntPtr Handle)
        {
            // return the window for this control
            return new WindowWrapper(Handle);
        }

        /// <summary>
        /// Function: 409,      FunctionName: GetFormFromHandle 
        /// Function Description: Function to Get form from the handle
        /// </summary>
        /// <returns></returns>
        public static Form GetFormFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;

            // look up handle in controls table of every open form
            return Control.FromHandle(handle) as Form;
        }

        /// <summary>
        /// Function: 410,        FunctionName: SetFocus 
        /// Function Description: Helper function to Set focus on the handle.
        /// This is a dll import function.
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd);

        /// <summary>
        /// Function: 406,        FunctionName: SetParentFrm 
        /// Function Description: Helper function to Set the parent form to the window handle
        /// </summary>
        /// <returns></returns>
        public static bool SetParentFrm(IntPtr childHandle, IntPtr parentHandle)
        {
            SetParent(childHandle, parentHandle);

            int nStatus = GetLastError();
            if (nStatus != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Function: 432,        FunctionName: IsWGS84 
        /// Function Description: Helper function to check whether the EPSG code is a WGS84 UTM zone.
        /// </summary>
        /// <returns></returns>
        public static bool IsWGS84(int EPSG)
        {
            return ((EPSG >= 32601 && EPSG <= 32660) || (EPSG >= 32701 && EPSG <= 32760));
        }

        /// <summary>
        /// Function: 434,        FunctionName: SetWGS84Data 
        /// Function Description: Fill the given reference parameters with values corresponding to the given UTM zone.
        /// </summary>
        public static void SetWGS84Data(int utmZone, bool southHemisphere, ref string gridName, ref int EPSG)
        {
            if (!IsWGS84(EPSG))
            {
                return;
            }
            EPSG = -1;
            gridName = "Unknown";
            EPSG = 32600 + utmZone;
            if (southHemisphere)
            {
                EPSG = EPSG + 100;
            }

            //Find the matching grid
            BindingSource gridBindingSrc = new BindingSource();
            datumDataSet6 gridDataSet = new datumDataSet6();
            gridBindingSrc.DataSource = gridDataSet;
            gridBindingSrc.Position = 0;

            BindingSource bindSourceGrids = new BindingSource();
            bindSourceGrids.DataMember = "qryGrids";
            bindSourceGrids.DataSource = gridBindingSrc;

            qryGridsTableAdapter tableAdapter = new qryGridsTableAdapter();
            tableAdapter.Fill(gridDataSet.qryGrids);

            int ndx = bindSourceGrids.Find("numId", EPSG);
            if (ndx != -1)
            {
                bindSourceGrids.Position = ndx;
                DataRowView gridRow = (DataRowView)bindSourceGrids.Current;
                gridName = (string)gridRow["strGrid"];
            }
        }

        /// <summary>
        /// Function: 436,        FunctionName: FilterGridData 
        /// Function Description: Filter the grid data using the filter field.
        /// </summary>
        public static string[] FilterGridData(string filter, string sort = "")
        {
            //Find the matching grid           
            BindingSource gridBindingSrc = new BindingSource();
            datumDataSet6 gridDataSet = new datumDataSet6();
            gridBindingSrc.DataSource = gridDataSet;
            gridBindingSrc.Position = 0;

            BindingSource bindSourceGrids = new BindingSource();
            bindSourceGrids.DataMember = "qryGrids";
            bindSourceGrids.DataSource = gridBindingSrc;

            qryGridsTableAdapter tableAdapter = new qryGridsTableAdapter();
            tableAdapter.Fill(gridDataSet.qryGrids);

            string[] ret_val = null;

            bindSourceGrids.Filter = filter;

            if (bindSourceGrids.Count > 0)
            {
                if (sort != "")
                    bindSourceGrids.Sort = sort;

                ret_val = new string[bindSourceGrids.Count * 3];

                bindSourceGrids.MoveFirst();

                long counter = 0;

                long newVal = 0;
                while (counter < bindSourceGrids.Count)
                {
                    DataRowView gridRow = (DataRowView)bindSourceGrids.Current;

                    ret_val[newVal] = gridRow["strCountry"].ToString();
                    ret_val[newVal + 1] = gridRow["numID"].ToString();
                    ret_val[newVal + 2] = gridRow["strGrid"].ToString();

                    bindSourceGrids.MoveNext();
                    ++counter;
                    newVal = newVal + 3;
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Function: 436,         FunctionName: GetGridCountries 
        /// Function Description: Get the grid supported countries
        /// </summary>
        public static string[] GetGridCountries()
        {
            //Find the matching grid           
            BindingSource gridBindingSrc = new BindingSource();
            datumDataSet6 gridDataSet = new datumDataSet6();
            gridBindingSrc.DataSource = gridDataSet;
            gridBindingSrc.Position = 0;

            BindingSource bindSourceGrids = new BindingSource();
            bindSourceGrids.DataMember = "qryCountries";
            bindSourceGrids.DataSource = gridBindingSrc;

            qryCountriesTableAdapter tableAdapter = new qryCountriesTableAdapter();
            tableAdapter.Fill(gridDataSet.qryCountries);

            string[] ret_val = null;

            if (bindSourceGrids.Count > 0)
            {
                ret_val = new string[bindSourceGrids.Count * 2];

                bindSourceGrids.MoveFirst();

                long counter = 0;

                long newVal = 0;
                while (counter < bindSourceGrids.Count)
                {
                    DataRowView gridRow = (DataRowView)bindSourceGrids.Current;

                    ret_val[newVal] = gridRow["strCountry"].ToString();
                    ret_val[newVal + 1] = gridRow["numCountry"].ToString();

                    bindSourceGrids.MoveNext();
                    ++counter;
                    newVal = newVal + 2;
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Function: 437,        FunctionName: GetEPSGDescription 
        /// Function Description:  Get the grid description in the format of Country, Grid given the EPSG
        /// </summary>
        public static string GetEPSGDescription(int EPSGID)
        {
            //Find the matching grid           
            BindingSource gridBindingSrc = new BindingSource();
            datumDataSet6 gridDataSet = new datumDataSet6();
            gridBindingSrc.DataSource = gridDataSet;
            gridBindingSrc.Position = 0;

            BindingSource bindSourceGrids = new BindingSource();
            bindSourceGrids.DataMember = "qryGrids";
            bindSourceGrids.DataSource = gridBindingSrc;

            qryGridsTableAdapter tableAdapter = new qryGridsTableAdapter();
            tableAdapter.Fill(gridDataSet.qryGrids);

            int ndx = bindSourceGrids.Find("numId", EPSGID);
            if (ndx == -1)
                return "";

            bindSourceGrids.Position = ndx;
            DataRowView gridRow = (DataRowView)bindSourceGrids.Current;
            return (string)(gridRow["strCountry"]) + ", " + (string)(gridRow["strGrid"]);
        }

        /// <summary>
        /// Function: 439,        FunctionName: GetTranslatedMessage 
        /// Function Description: Get specified application message.
        /// </summary>
        /// <returns></returns>
        public static string GetTranslatedMessage(int messageID, string defaulString = "")
        {
            if (Interface._messageDoc == null)
            {// fail to pass real MessageDoc; return default string
                return defaulString;
            }

            string translatedMessage = "";
            try
            {
                XmlElement root = Interface._messageDoc.DocumentElement;
                XmlNode messageNode = root.SelectSingleNode("//Messages/MSGID" + messageID + "/TranslatedMessage");
                translatedMessage = messageNode.InnerText;
            }
            catch
            {
                return defaulString;
            }
            return translatedMessage;
        }

        /// <summary>
        /// Function: 472,          FunctionName: For download grid file 
        /// Function Description: Create an ftp web request object
        /// </summary>
        private static FtpWebRequest CreateFtpWebRequest(string ftpDirectoryPath, string userName, string password, bool keepAlive = false)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ftpDirectoryPath));
            request.Proxy = null;
            request.UsePassive = true;
            request.UseBinary = true;
            request.KeepAlive = keepAlive;
            request.Credentials = new NetworkCredential(userName, password);
            return request;
        }

        /// <summary>
        /// Function: 473,          FunctionName: For download grid file 
        /// Function Description: Function that download file from server to local system.
        /// </summary>
        public static void DownloadFile(string userName, string password, string ftpSourceFilePath, string localDestinationFilePath)
        {
            int bytesRead = 0;
            byte[] buffer = new byte[2048];

            FtpWebRequest request = CreateFtpWebRequest(ftpSourceFilePath, userName, password, true);

            request.Method = WebRequestMethods.Ftp.DownloadFile;

            using (Stream reader = request.GetResponse().GetResponseStream())
            using (FileStream fileStream = new FileStream(localDestinationFilePath, System.IO.FileMode.Create))
            {
                while (true)
                {
                    bytesRead = reader.Read(buffer, 0, buffer.Length);
                    if (bytesRead == 0)
                        break;
                    fileStream.Write(buffer, 0, bytesRead);
                }
            }
        }

        /// <summary>
        /// Function: 503,          FunctionName: RelativePathFromAbsPath 
        /// Function Description: Get relative path from absolute path; relative to the second given absolute path.
        /// </summary>
        public static string RelativePathFromAbsPath(string absPath, string relTo)
        {
            string[] absParts = absPath.Split(new char[] { '\\' });
            string[] relParts = relTo.Split(new char[] { '\\' });
            int numAbsParts = absParts.Length;
            int numRelParts = relParts.Length;
            if (relTo.EndsWith("\\"))
            {// the relative path, which holds folders only, ends with a slash
                numRelParts--;
            }
            if (absPath.EndsWith("\\") || absParts[numAbsParts - 1].Contains("."))
            {// the absolute path ends with a slash or with a filename
                numAbsParts--;
            }
            int numMatchParts = Math.Min(numAbsParts, numRelParts);
            int numLastMatchPart = -1;
            for (int i = 0; i < numMatchParts; i++)
            {
                if (absParts[i] != relParts[i])
                {
                    break;
                }
                numLastMatchPart = i;
            }
            if (numLastMatchPart == -1)
            {
                return String.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = numLastMatchPart + 1; i < numAbsParts; i++)
            {
                if (absParts[i].Length > 0)
                {
                    sb.Append(@"..\");
                }
            }
            for (int i = numLastMatchPart + 1; i < (numRelParts - 1); i++)
            {
                sb.Append(relParts[i] + @"\");
            }
            sb.Append(relParts[numRelParts - 1]);

            return sb.ToString();
        }

        /// <summary>
        /// Function: 503,          FunctionName: AbsolutePathFromRelPath 
        /// Function Description: Get absolute path from relative path; based on the second given absolute path.
        /// </summary>
        public static string AbsolutePathFromRelPath(string relPath, string refPath)
        {
            string[] relParts = relPath.Split(new char[] { '\\' });
            string[] refParts = refPath.Split(new char[] { '\\' });
            int numRelParts = relParts.Length;
            int numRefParts = refParts.Length;
            if (relPath.EndsWith("\\"))
            {// the relative path, which holds folders only, ends with a slash
                numRelParts--;
            }
            if (refPath.EndsWith("\\") || refParts[refParts.Length - 1].Contains("."))
            {// the absolute path ends with a slash or with a filename
                numRefParts--;
            }
            int numDotDotSlash = 0;
            for (int i = 0; i + 3 <= relPath.Length; i += 3)
            {
                if (relPath.Substring(i, 3) != @"..\")
                {
                    break;
                }
                else
                {
                    numDotDotSlash++;
                }
            }
            if (numDotDotSlash > (numRefParts - 1))
            {
                return String.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < (numRefParts - numDotDotSlash); i++)
            {
                sb.Append(refParts[i] + @"\");
            }
            sb.Append(relPath.Substring(numDotDotSlash * 3));

            return sb.ToString();
        }
 
        /// <summary>
        /// Function: 522,      FunctionName: SavaGeoRefParams 
        /// Function Description: Gets a save file dialog.
        /// Saves the transformation params from a given buffer to the selected file.
        /// </summary>
        public static void SaveGeoRefParams(double[] geoparams)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = Functions.GetTranslatedMessage(661, "Save georeference parameters");
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = Functions.GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            saveFileDialog1.FilterIndex = 1;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string[] strarray = {
                    geoparams[0].ToString("0.00000000000000"),
                    geoparams[1].ToString("0.00000000000000"),
                    geoparams[2].ToString("0.00000000000000"),
                    geoparams[3].ToString("0.00000000000000"),
                    geoparams[4].ToString()};
                System.IO.File.WriteAllLines(saveFileDialog1.FileName, strarray);
            }
        }

        /// <summary>
        /// Function: 522,      FunctionName: LoadGeoRefParams 
        /// Function Description: Gets an open file dialog, retrieves, validates and
        ///                       returns within a buffer the transformation params. 
        /// </summary>
        public static double[] LoadGeoRefParams()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = Functions.GetTranslatedMessage(662, "Load georeference parameters");
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = Functions.GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            openFileDialog1.FilterIndex = 1;
            double[] geoparams = null;
            double paramvalue;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                geoparams = new double[5];
                string[] strarray = System.IO.File.ReadAllLines(openFileDialog1.FileName);
                if (strarray.Length < 5)
                {
                    System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                for (int i = 0; i < 5; ++i)
                {
                    if (!double.TryParse(strarray[i], out paramvalue))
                    {
                        System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    geoparams[i] = paramvalue;
                }
                return geoparams;
            }
            return null;
        }

        public static byte[,] RGBArray = {            
            {    0,    0,    0 }, 
            {  255,    0,   0 },  {  255,  255,   0 }, 
            {    0,  255,    0 }, {    0,  255,  255 }, 
            {    0,    0,  255 }, {  255,    0,  255 },
            {  255,  255,  255 }, {  128,  128,  128 }, 
            {  192,  192,  192 }, {  255,    0,    0 }, 
            {  255,  127,  127 }, {  204,    0,   0 }, 
            {  204,  102,  102 }, {  153,    0,   0 }, 
            {  153,   76,   76 }, {  127,    0,   0 }, 
            {  127,   63,   63 }, {   76,    0,   0 }, 
            {   76,   38,   38 }, {  255,   63,   0 }, 
            {  255,  159,  127 }, {  204,   51,   0 }, 
            {  204,  127,  102 }, {  153,   38,   0 }, 
            {  153,   95,   76 }, {  127,   31,   0 }, 
            {  127,   79,   63 }, { 79,   19,    0 }, 
            {   76,   47,   38 }, {  255,  127,   0 }, 
            {  255,  191,  127 }, {  204,  102,   0 }, 
            {  204,  153,  102 }, {  153,   76,   0 }, 
            {  153,  114,   76 }, {  127,   63,   0 }, 
            {  127,   95,   63 }, {   76,   38,   0 }, 
            {   76,   57,   38 }, {  255,  191,   0 }, 
            {  255,  223,  127 }, {  204,  153,   0 }, 
            {  204,  178,  102 }, {  153,  114,   0 }, 
            {  153,  133,   76 }, {  127,   95,   0 }, 
            {  127,  111,   63 }, {   76,   57,   0 }, 
            {   76,   66,   38 }, {  255,  255,   0 }, 
            {  255,  255,  127 }, {  204,  204,   0 }, 
            {  204,  204,  102 }, {  153,  153,   0 }, 
            {  153,  153,   76 }, {  127,  127,   0 }, 
            {  127,  127,   63 }, {   76,   76,   0 }, 
            {   76,   76,   38 }, {  191,  255,   0 }, 
            {  223,  255,  127 }, {  153,  204,   0 }, 
            {  178,  204,  102 }, {  114,  153,   0 }, 
            {  133,  153,   76 }, {   95,  127,   0 }, 
            {  111,  127,   63 }, {   57,   76,   0 }, 
            {   66,   76,   38 }, {  127,  255,   0 }, 
            {  191,  255,  127 }, {  102,  204,   0 }, 
            {  153,  204,  102 }, {   76,  153,   0 }, 
            {  114,  153,   76 }, {   63,  127,   0 }, 
            {   95,  127,   63 }, {   38,   76,   0 }, 
            {   57,   76,   38 }, {   63,  255,   0 }, 
            {  159,  255,  127 }, {   51,  204,   0 }, 
            {  127,  204,  102 }, {   38,  153,   0 }, 
            {   95,  153,   76 }, {   31,  127,   0 }, 
            {   79,  127,   63 }, {   19,   76,   0 }, 
            {   47,   76,   38 }, {    0,  255,   0 }, 
            {  127,  255,  127 }, {    0,  204,   0 }, 
            {  102,  204,  102 }, {    0,  153,   0 }, 
            {   75,  153,   76 }, {    0,  127,   0 }, 
            {   63,  127,   63 }, {    0,   76,   0 }, 
            {   38,   76,   38 }, {    0,  255,  63 }, 
            {  127,  255,  159 }, {    0,  204,  51 }, 
            {  102,  204,  127 }, {    0,  153,  38 }, 
            {   76,  153,   95 }, {    0,  127,  31 }, 
            {   63,  127,   79 }, {    0,   76,  19 }, 
            {   38,   76,   47 }, {    0,  255,  127 }, 
            {  127,  255,  191 }, {    0,  204,  102 }, 
            {  102,  204,  153 }, {    0,  153,   76 }, 
            {   76,  153,  114 }, {    0,  127,   63 }, 
            {   63,  127,   95 }, {    0,   76,   38 }, 
            {   38,   76,   57 }, {    0,  255,  191 }, 
            {  127,  255,  223 }, {    0,  204,  153 }, 
            {  102,  204,  178 }, {    0,  153,  114 }, 
            {   76,  153,  133 }, {    0,  127,   95 }, 
            {   63,  127,  111 }, {    0,   76,   57 }, 
            {   38,   76,   66 }, {    0,  255,  255 }, 
            {  127,  255,  255 }, {    0,  204,  204 }, 
            {  102,  204,  204 }, {    0,  153,  153 }, 
            {   76,  153,  153 }, {    0,  127,  127 }, 
            {   63,  127,  127 }, {    0,   76,   76 }, 
            {   38,   76,   76 }, {    0,  191,  255 }, 
            {  127,  223,  255 }, {    0,  153,  204 }, 
            {  102,  178,  204 }, {    0,  114,  153 }, 
            {   76,  133,  153 }, {    0,  95 ,  27 }, 
            {   63,  111,  127 }, {    0,   57,   76 }, 
            {   38,   66,   76 }, {    0,  127,  255 }, 
            {  127,  191,  255 }, {    0,  102,  204 }, 
            {  102 ,  53,  204 }, {    0,   76,  153 }, 
            {   76,  114,  153 }, {    0,   63,  127 }, 
            {   63,   95,  127 }, {    0,   38,   76 }, 
            {   38,   57,   76 }, {    0,   63,  255 }, 
            {  127,  159,  255 }, {    0,   51,  204 }, 
            {  102,  127,  204 }, {    0,   38,  153 }, 
            {   76,   95,  153 }, {    0,   31,  127 }, 
            {   63,   79,  127 }, {    0,   19,   76 }, 
            {   38,   47,   76 }, {    0,    0,  255 }, 
            {  127,  127,  255 }, {    0,    0,  204 }, 
            {  102,  102,  204 }, {    0,    0,  153 }, 
            {   76,   76,  153 }, {    0,    0,  127 }, 
            {   63,   63,  127 }, {    0,    0,   76 }, 
            {   38,   38,   76 }, {   63,    0,  255 }, 
            {  159,  127,  255 }, {   51,    0,  204 }, 
            {  127,  102,  204 }, {   38,    0,  153 }, 
            {   95,   76,  153 }, {   31,    0,  127 }, 
            {   79,   63,  127 }, {   19,    0,   76 }, 
            {   47,   38,   76 }, {  127,    0,  255 }, 
            {  191,  127,  255 }, {  102,    0,  204 }, 
            {  153,  102,  204 }, {   76,    0,  153 }, 
            {  114,   76,  153 }, {   63,    0,  127 }, 
            {   95,   63,  127 }, {   38,    0,   76 }, 
            {   57,   38,   76 }, {  191,    0,  255 }, 
            {  223,  127,  255 }, {  153,    0,  204 }, 
            {  178,  102,  204 }, {  114,    0,  153 }, 
            {  133,   76,  153 }, {   95,    0,  127 }, 
            {  111,   63,  127 }, {   57,    0,   76 }, 
            {   66,   38,   76 }, {  255,    0,  255 }, 
            {  255,  127,  255 }, {  204,    0,  204 }, 
            {  204,  102,  204 }, {  153,    0,  153 }, 
            {  153,   76,  153 }, {  127,    0,  127 }, 
            {  127,   63,  127 }, {   76,    0,   76 }, 
            {   76,   38,   76 }, {  255,    0,  191 }, 
            {  255,  127,  223 }, {  204,    0,  153 }, 
            {  204,  102,  178 }, {  153,    0,  114 }, 
            {  153,   76,  133 }, {  127,    0,   95 }, 
            {  127,   63,  111 }, {   76,    0,   57 }, 
            {   76,   38,   66 }, {  255,    0,  127 }, 
            {  255,  127,  191 }, {  204,    0,  102 }, 
            {  204,  102,  153 }, {  153,    0,   76 }, 
            {  153,   76,  114 }, {  127,    0,   63 }, 
            {  127,   63,   95 }, {   76,    0,   38 }, 
            {   76,   38,   57 }, {  255,    0,   63 }, 
            {  255,  127,  159 }, {  204,    0,   51 }, 
            {  204,  102,  207 }, {  153,    0,   38 }, 
            {  153,   76,   95 }, {  127,    0,   31 }, 
            {  127,   63,   79 }, {   76,    0,   19 }, 
            {   76,   38,   47 }, {   51,   51,   51 }, 
            {   91,   91,   91 }, {  132,  132,  132 }, 
            {  173,  173,  173 }, {  214,  214,  214 }, 
            {  255,  255,  255 }
        };
    }
}
