using System;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;
using GPS = GEFUNCTIONS32;

namespace GEFUNCTIONS32
{
    /// <summary>
    /// COM visible interface of the application.
    /// </summary>  
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("362AFF83-4377-419E-A106-FDCE70A72885")]
    [ComVisible(true)]
    public class Interface : IManagedInterface
    {
        public const string validationKey = "YOUR_VALIDATION_KEY";

        public static System.Globalization.CultureInfo _cInfoEnUS = new System.Globalization.CultureInfo("en-US");
        public static GpsToolkit.GpsProjection m_gpsProjection = null;
        public static GpsToolkit.GpsGridParameters m_gpsGEGridParameters = null;
        public static GpsToolkit.GpsGridParameters m_gpsGridParameters = null;
        public static XmlDocument _messageDoc = null;
        public static XmlDocument _appMessageDoc = null;

        /// <summary>
        /// Interface Constructor class.
        /// </summary>
        public Interface()
        {   
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

            if (File.Exists(GPS.Functions.GetAppPath() + "\\application.lng") == true)
            {
                try
                {
                    _messageDoc = new XmlDocument();
                    _messageDoc.Load(GPS.Functions.GetAppPath() + "\\application.lng");                      
                }
                catch
                {                   
                    _messageDoc = null;
                }
            }

            if (File.Exists(GPS.Functions.GetAppPath() + "\\appmessages.lng") == true)
            {
                try
                {
                    _appMessageDoc = new XmlDocument();
                    _appMessageDoc.Load(GPS.Functions.GetAppPath() + "\\appmessages.lng");                      
                }
                catch
                {
                    _appMessageDoc = null;                 
                }
            }
        }

        /// <summary>
        /// Function: 204,      FunctionName: ToString 
        /// Function Description: Returns the description of the interface application.
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        public string ToString
        {
            get
            {
                return "CAD-Earth interface application.";
            }
        }

        /// <summary>
        /// Function: 784,      FunctionName: CE_FilterGridData 
        /// Function Description: Returns grid information, in an array of strings, that corresponds to the given fields.
        ///                       Numerical fields are strings too.
        /// </summary>  
        public string[] CE_FilterGridData(string filter, string sort)
        {
            return GPS.Functions.FilterGridData(filter, sort);
        }

        /// <summary>
        /// Function: 784,      FunctionName: CE_GetGridCountries 
        /// Function Description: Returns the countries that support grids, in an array of strings, where countries and corresponding IDs alternate
        ///                       Numerical fields are strings too.
        /// </summary>  
        public string[] CE_GetGridCountries()
        {
            return GPS.Functions.GetGridCountries();
        }

        /// <summary>
        /// Function: 784,      FunctionName: CE_GetEPSGDescription 
        /// Function Description: Returns the country and grid description, based on an EPSG value.
        /// </summary>  
        public string CE_GetEPSGDescription(int EPSGID)
        {
            return GPS.Functions.GetEPSGDescription(EPSGID);
        }

        /// <summary>
        /// FunctionName: CE_GetTranslatedMessage 
        /// Function Description: Returns the translated application message,
        ///                       or the default string when it is not available.
        /// </summary>          
        [ComVisible(true)]
        public string CE_GetTranslatedMessage(int messageID, string defaultString)
        {
            string translatedMessage = "";
            try
            {
                if (_appMessageDoc != null)
                {
                    XmlElement root = _appMessageDoc.DocumentElement;
                    XmlNode messageNode = root.SelectSingleNode("//Messages/MSGID" + messageID + "/TranslatedMessage");
                    translatedMessage = messageNode.InnerText;
                }
                else
                    translatedMessage = defaultString;
            }
            catch
            {
                translatedMessage = defaultString;
            }
            return translatedMessage;
        }

        public bool _initialized;
        private bool _cancel;

        private object m_objGpsGEGrid;  // not yet in use...

        private object m_objGpsGrid;    // not yet in use...

        private CVectorXY m_offsetVect;
        private CPointXY m_origin;

        private double m_scale;
        private double m_rotation;
        private int m_EPSG;
    }
}
