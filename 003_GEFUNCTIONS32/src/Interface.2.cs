/**
 * @file Interface.cs
 * @brief Pseudo interface for GEFunctions
 **/

using System;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

namespace GEFUNCTIONS32
{
    /// <summary>
    /// Log results
    /// </summary>
    enum GEResult { Error = 0, Success = 1, Canceled = -1 };

    /// <summary>
    /// COM interface with the Google Earth functions
    /// </summary>
    [Guid("F0B87101-3CB9-491F-8DBB-834F56A3B838")]
    [Description("Google Earth interface functions")]
    public interface IManagedInterface
    {
        /// <summary>
        /// Text representation of the object
        /// </summary>
        [DispId(0)]
        string ToString { get; }

        /// <summary>
        /// Method to filter and sort an XML with performance data
        /// </summary>
        /// <param name="filter">XPath to filter out countries</param>
        /// <param name="sort">XPath for sorting</param>
        /// <returns>Array with data about country, dense country, grid country, and grid cities</returns>
        [DispId(1)]
        string[] CE_FilterGridData(string filter, string sort);

        /// <summary>
        /// Returns the description of an EPSG coordinate system
        /// </summary>
        /// <param name="EPSGID">EPSG identifier</param>
        /// <returns>Description for EPSG system</returns>
        [DispId(2)]
        string CE_GetEPSGDescription(int EPSGID);

        /// <summary>
        /// Method to translate a message to the language of the Google Earth client
        /// </summary>
        /// <param name="messageID">ID of the message</param>
        /// <param name="defaulString">default (English) string</param>
        /// <returns>language specific tring</returns>
        [DispId(3)]
        string CE_GetTranslatedMessage(int messageID, string defaulString);

        /// <summary>
        /// Method to get the first three defined grid countries for backward compatibility
        /// </summary>
        /// <returns>array with grid countries for backwardcompliance</returns>
        [DispId(4)]
        string[] CE_GetGridCountries();
    }
}
