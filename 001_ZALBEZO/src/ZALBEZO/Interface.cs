/*
 * Acts as the COM entry point that the CAD host creates, and runs one set-up step in its
 * constructor. That step fills static fields shared by every instance: the en-US culture, two XML
 * message files, the licence and a GEFUNCTIONS32 object. The licence and the GEFUNCTIONS32 object
 * are built only once per process. Each option method turns the host's COM arrays of layers and
 * text styles into string arrays and shows a modal form owned by the host window. It then returns
 * the form's LISP string, or "" when the dialog is cancelled. The remaining methods cover licence
 * checks, base64/base32 key conversion, help, web pages and support requests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LogicNP.CryptoLicensing;

namespace ZALBEZO
{
    /// <summary>
    /// Result of the Earth interface steps, as CE_InitGE returns it.
    /// </summary>
    public enum InterfaceState { Suceed, Canceled, Suspended };

    /// <summary>
    /// COM visible interface of the application: the class the CAD program creates.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C52880E8-9A91-4804-B9FE-C09349F86CD8")]
    [ComVisible(true)]
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// ToStrings formats array elements with this culture, and RangeBar formats its labels with
        /// it, so numbers always use a dot as the decimal separator.
        /// </summary>
        public static System.Globalization.CultureInfo _cInfoEnUS = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// Set by CE_InitCE; it stays null when application.lng is missing or is not well-formed
        /// XML.
        /// </summary>
        public static XmlDocument _messageDoc = null;
        /// <summary>
        /// When this is null, CE_GetTranslatedMessage throws inside its try block and returns its
        /// default string.
        /// </summary>
        public static XmlDocument _appMessageDoc = null;
        /// <summary>
        /// Created and loaded by the first Interface built in the process; later instances reuse
        /// the same licence object.
        /// </summary>
        public static CryptoLicense _license = null;
        /// <summary>
        /// The GEFUNCTIONS32 object, reached by name through InvokeGEMethod.
        /// </summary>
        public static object m_geObj = null;

        /// <summary>
        /// These three names are read from the assembly's resources on each access.
        /// </summary>
        public static string MAINPRODUCTNAME { get { return Properties.Resources.MAINPRODUCTNAME; } }
        public static string MAINPRODUCTLNAME { get { return Properties.Resources.MAINPRODUCTLNAME; } }
        public static string HELPFILENAME { get { return Properties.Resources.HELPFILENAME; } }

        /// <summary>
        /// Holds whatever text the host assigns through CE_Units; nothing here checks it.
        /// </summary>
        private string _units = "m";

        /// <summary>
        /// Interface Constructor class.
        /// </summary>
        public Interface()
        {
            // Each construction reloads both language files, but the licence and GEFUNCTIONS32
            // object keep their null checks and are not rebuilt.
            CE_InitCE();
        }

        /// <summary>
        /// Anything short of a valid licence without a run limit is the evaluation version.
        /// </summary>
        public static bool IsEvaluationLicense(CryptoLicense license)
        {
            // For example, a valid licence with MaxExecutions 10 counts as evaluation, and a valid
            // one with MaxExecutions 0 does not.
            return license.Status != LicenseStatus.Valid || license.MaxExecutions > 0;
        }

        /// <summary>
        /// Calls a GEFUNCTIONS32 member by name; null when there is no GEFUNCTIONS32 object.
        /// </summary>
        public static object InvokeGEMethod(string methodName, object[] args)
        {
            // A member that returns void also gives null through InvokeMember, so a null result
            // does not by itself mean the object is missing.
            if (m_geObj == null)
                return null;
            // The member is bound late, by name. An exception thrown inside the called member
            // reaches the caller wrapped in a TargetInvocationException.
            return m_geObj.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod, null, m_geObj, args);
        }

        /// <summary>
        /// Layers and text styles arrive from the CAD program as a COM array.
        /// </summary>
        private static string[] ToStrings(object list)
        {
            // A null list becomes an empty array, so the forms always receive an array.
            if (list == null)
                return new string[0];
            // Any non-null argument must be an array (a COM SAFEARRAY arrives as one), or the cast
            // throws. Each element is turned into text, so numeric entries also become strings.
            return Array.ConvertAll(((Array)list).Cast<object>().ToArray(), o => Convert.ToString(o, _cInfoEnUS));
        }

        private static IWin32Window Owner(int hwnd)
        {
            // The host passes its window as an int, which is widened to an IntPtr here.
            return Functions.GetWindowFromHandle(new IntPtr(hwnd));
        }

        /// <summary>
        /// Shows an option dialog owned by the host window; its LISP string, or "" when cancelled.
        /// </summary>
        private static string ShowOptions(Form form, int hwnd, Func<string> lispString)
        {
            // The lambda runs inside the using block, so it reads the form's properties after
            // ShowDialog returns but before the form is disposed.
            using (form)
            {
                form.ShowDialog(Owner(hwnd));
                // A null LISP string becomes "", so the host always gets a string back.
                return lispString() ?? "";
            }
        }

        private static XmlDocument LoadLanguageFile(string fileName)
        {
            // The file is expected next to the application, in the folder Functions.GetAppPath
            // gives.
            string path = Functions.GetAppPath() + "\\" + fileName;
            // A missing file returns null rather than throwing.
            if (!File.Exists(path))
                return null;
            // A file that exists but fails to parse also returns null. Callers then fall back to
            // their default texts.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                return doc;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Function: 204,      FunctionName: ToString 
        /// Function Description: Returns the description of the interface application.
        /// </summary>
        [ComVisible(true)]
        public string ToString
        {
            get
            {
                // Exposed to COM as a read-only property rather than a method.
                return MAINPRODUCTNAME + " interface application.";
            }
        }

        public void CE_InitCE()
        {
            // Only the UI culture of the calling thread is set, so resources and forms use
            // English. CurrentCulture is left unchanged.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            _messageDoc = LoadLanguageFile("application.lng");
            _appMessageDoc = LoadLanguageFile("appmessages.lng");
            // Called before any help is shown; CE_DisplayHelpContents calls it again.
            Functions.InitHelp();
            // The licence is loaded only when no earlier instance has loaded it.
            if (_license == null)
            {
                _license = new CryptoLicense();
                _license.Load();
            }
            if (m_geObj == null)
                m_geObj = new GEFUNCTIONS32.Interface();
        }

        /// <summary>
        /// FunctionName: CE_GetTranslatedMessage 
        /// Function Description: Returns the translated application message,
        ///                       or the default string when it is not available.
        /// </summary>          
        [ComVisible(true)]
        public string CE_GetTranslatedMessage(int messageID, string defaultString)
        {
            try
            {
                // The XPath is built from the ID, e.g. ID 12 gives
                // //Messages/MSGID12/TranslatedMessage. A missing node yields null, and reading
                // InnerText on it throws.
                XmlNode messageNode = _appMessageDoc.DocumentElement.SelectSingleNode("//Messages/MSGID" + messageID + "/TranslatedMessage");
                return messageNode.InnerText;
            }
            catch
            {
                // Any failure returns the caller's text: no file, no document, or no node.
                return defaultString;
            }
        }

        public string CE_Units
        {
            get { return _units; }
            set { _units = value; }
        }

        #region Option dialogs

        public string CE_ImportObjectsFromGEOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int Hwnd)
        {
            // This form alone also receives this Interface instance.
            frmImportObjectsFromGEOptions frm = new frmImportObjectsFromGEOptions(this, ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            // Every option dialog below follows the same pattern: build the form, show it owned by
            // the host window, and read its LISP string afterwards.
            return ShowOptions(frm, Hwnd, () => frm.LispString);
        }

        public string CE_ExportObjectsToGEOptions(int Hwnd)
        {
            frmExportObjectsToGEOptions frm = new frmExportObjectsToGEOptions();
            return ShowOptions(frm, Hwnd, () => frm.LispString);
        }

        public string CE_ImportImageFromGEOptions(int intHwnd)
        {
            frmImportImageGEOptions frm = new frmImportImageGEOptions();
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_ExportImageToGEOptions(int intHwnd)
        {
            frmExportImageGEOptions frm = new frmExportImageGEOptions();
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_ContourLinesOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmContourLinesOptions frm = new frmContourLinesOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        /// <summary>
        /// The labels are the second tab of the contour lines dialog.
        /// </summary>
        public string CE_ContourLabelsOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle)
        {
            // The lookup assumes a control named tabControl1 sits directly on the form; otherwise
            // the cast yields null and setting its index throws.
            frmContourLinesOptions frm = new frmContourLinesOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            ((TabControl)frm.Controls["tabControl1"]).SelectedIndex = 1;
            // The host supplies no window handle for this call, so the dialog is shown with handle
            // 0.
            return ShowOptions(frm, 0, () => frm.LispString);
        }

        public string CE_SlopeAnalysisOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmSlopeAnalysisOptions frm = new frmSlopeAnalysisOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_AnnotateSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmCrossSectionAnnotationOptions frm = new frmCrossSectionAnnotationOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_AnnotateProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd)
        {
            frmProfileAnnotationOptions frm = new frmProfileAnnotationOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle, unitsfeet);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_DrawProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmProfile frm = new frmProfile(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_DrawSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd)
        {
            frmCrossSectionOptions frm = new frmCrossSectionOptions(ToStrings(lstLayers), ToStrings(lstTextStyles), currentLayer, currentStyle);
            return ShowOptions(frm, intHwnd, () => frm.LispString);
        }

        public string CE_SelectGEPlacemark(string kmlFile, string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcPolyElevations, int CalcPMElevations, int ElevationZero, int datum, int intHwnd)
        {
            // Only the value 1 turns a flag on; 0, 2 or -1 all count as off.
            frmKmlTree frm = new frmKmlTree(kmlFile, Poly == 1, OpenPoly == 1, ReadPoint == 1, CalcPolyElevations == 1, CalcPMElevations == 1, ElevationZero == 1, this, datum);
            frm.FormTitle = frmTitle;
            // The LISP string is read only when the dialog closed with OK; any other result gives
            // "".
            return ShowOptions(frm, intHwnd, () => frm.DialogResult == DialogResult.OK ? frm.LispString : "");
        }

        public string CE_SelectPlacemarkBlock(int intHwnd)
        {
            frmSelectPlacemarkBlock frm = new frmSelectPlacemarkBlock();
            // Returns the chosen block name on OK, otherwise "".
            return ShowOptions(frm, intHwnd, () => frm.DialogResult == DialogResult.OK ? frm.BlockName : "");
        }

        /// <summary>
        /// Shows a message; 1 when the user asks not to see it again.
        /// </summary>
        public int CE_Confirm(string message, int intHwnd)
        {
            // The button the user pressed is ignored; only the "do not show again" check box
            // decides the result.
            using (frmConfirm frm = new frmConfirm())
            {
                frm.Title = MAINPRODUCTNAME;
                frm.Message = message;
                frm.ShowDialog(Owner(intHwnd));
                return frm.DoNotShowAgain ? 1 : 0;
            }
        }

        /// <summary>
        /// The mesh's vertices are placed in the drawing by the coordinate system and the
        /// georeference parameters chosen in the grid dialog: "(x y rot scale epsg )".
        /// </summary>
        public string CE_ImportPolygonMeshFromGEOptions(int intHwnd)
        {
            frmSelectGridDatum frm = new frmSelectGridDatum();
            // The georeference string is built only when the dialog closed with OK.
            return ShowOptions(frm, intHwnd, () => frm.DialogResult == DialogResult.OK ? frm.GetGeoparams() : "");
        }

        #endregion

        #region Licence, help and web

        public void CE_LicenseManager(int Hwnd)
        {
            // The licence form is given the host window as its parent.
            LicForm.cmd_licForm(Functions.GetFormFromHandle(new IntPtr(Hwnd)));
        }

        public int CE_IsEvaluationDemo()
        {
            // Returns 1 for the evaluation version and 0 for a full licence.
            return IsEvaluationLicense(_license) ? 1 : 0;
        }

        /// <summary>
        /// Both panes, the evaluation information and the licence entry, are the licence manager's.
        /// </summary>
        public int CE_ShowEvalForm
        {
            // The assigned value is ignored; any assignment opens the licence manager with no
            // owner window.
            set { LicForm.cmd_licForm(null); }
        }

        /// <summary>
        /// Converts a key from its base64 text to base32 (RFC 4648); "" when it isn't base64.
        /// </summary>
        public string CE_Key64To32(string key)
        {
            byte[] data;
            try
            {
                // Text that is not valid base64 throws FormatException, which is turned into "".
                data = Convert.FromBase64String(key);
            }
            catch (FormatException)
            {
                return "";
            }
            StringBuilder text = new StringBuilder();
            // Reads five bits per output character, giving ceil(bits/5) characters; one byte (8
            // bits) gives two.
            for (int bit = 0; bit < data.Length * 8; bit += 5)
            {
                int value = 0;
                for (int i = bit; i < bit + 5; i++)
                    value = (value << 1) | (i < data.Length * 8 ? (data[i / 8] >> (7 - i % 8)) & 1 : 0);
                text.Append(Base32Alphabet[value]);
            }
            // Pads to a multiple of eight characters, so the example becomes "MY======".
            while (text.Length % 8 != 0)
                text.Append('=');
            return text.ToString();
        }

        /// <summary>
        /// Converts a key from its base32 text (RFC 4648) to base64; "" when it isn't base32.
        /// </summary>
        public string CE_Key32To64(string key)
        {
            // Padding is stripped for decoding, but the length check below uses the padded key.
            string digits = key.TrimEnd('=');
            // IndexOf is case-sensitive, so lower-case letters are rejected, as is any '=' that is
            // not trailing.
            if (key.Length % 8 != 0 || digits.Any(c => Base32Alphabet.IndexOf(c) < 0))
                return "";
            // Leftover bits are dropped: "MY======" has 2 digits, and 10 bits / 8 gives 1 byte.
            byte[] data = new byte[digits.Length * 5 / 8];
            // Each output bit comes from digit bit/5 at position bit%5, most significant first. In
            // the example, M's 01100 and Y's top bits 110 rebuild 0x66.
            for (int bit = 0; bit < data.Length * 8; bit++)
            {
                int value = Base32Alphabet.IndexOf(digits[bit / 5]);
                if (((value >> (4 - bit % 5)) & 1) == 1)
                    data[bit / 8] |= (byte)(0x80 >> (bit % 8));
            }
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// The RFC 4648 base32 alphabet, shared by both conversions; a character's index is its
        /// 5-bit value.
        /// </summary>
        private const string Base32Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public void CE_CheckForWebMessage(int intHwnd)
        {
            // The notification form is told whether the evaluation version is running.
            using (frmNotification frm = new frmNotification(IsEvaluationLicense(_license)))
            {
                frm.ShowDialog(Owner(intHwnd));
            }
        }

        public int CE_IsNetWorkAvailable()
        {
            // Reports only that some network connection is up, not that any given server can be
            // reached.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? 1 : 0;
        }

        public void CE_GoToWebPage(string URL)
        {
            LicForm.openWeb(URL);
        }

        /// <summary>
        /// The error report form carries the request to support, with the system information.
        /// </summary>
        public void CE_ContactSupport(string cadVersion, int intHwnd)
        {
            // The support request goes through the error report form with a fixed subject, and the
            // host's CAD version as its text.
            Functions.ShowErrorMessage("Support request", "CAD version: " + cadVersion, Functions.GetFormFromHandle(new IntPtr(intHwnd)));
        }

        public void CE_RequestNewFeature(string cadVersion, int intHwnd)
        {
            Functions.ShowErrorMessage("New feature request", "CAD version: " + cadVersion, Functions.GetFormFromHandle(new IntPtr(intHwnd)));
        }

        public void CE_About()
        {
            // The assembly version comes from the executing assembly, with the system information
            // below it.
            MessageBox.Show(MAINPRODUCTNAME + " " + Assembly.GetExecutingAssembly().GetName().Version + "\r\n\r\n" + Functions.GetSystemInformation(), MAINPRODUCTNAME);
        }

        public void CE_DisplayHelpContents()
        {
            // Runs before the help provider's namespace is read on the next line.
            Functions.InitHelp();
            Help.ShowHelp(null, Functions._helpProv.HelpNamespace, HelpNavigator.TableOfContents);
        }

        #endregion
    }
}
