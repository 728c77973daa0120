/*
 * Declares the late-bound automation contract a COM client calls. It covers a default string
 * value, view positioning by UTM or latitude/longitude, KML calls that create a document, add
 * named styles, draw lines, polygons, points and images by style name and write a file, option
 * dialogs that return strings, and licensing, help and messaging calls. Each member has a fixed
 * dispatch ID from 0 through 58, and callers bind by that number.
 */
using System;
using System.Runtime.InteropServices;

namespace ZALBEZO
{
	/// <summary>
	/// The class interface for COM objects
	/// </summary>
	[System.ComponentModel.Description("GE class interface")]
	[Guid("FB745886-4ABB-4A3C-BA1F-7BF32186CA63")]
	public interface IManagedInterface
	{
		/// <summary>
		/// Hides Object.ToString with a read-only property. DispId 0 is the COM default member, so
		/// a client that reads the object's value without naming a member gets this string.
		/// </summary>
		new string ToString
		{
			[DispId(0)]get;
		}

		/// <summary>
		/// Compiled late-bound clients store these IDs, so renumbering or reusing one sends their
		/// existing calls to a different member. A new member can safely take 59.
		/// </summary>
		[DispId(1)]
		void CE_ShowGE();


		[DispId(2)]
		int CE_SetViewUTM(double xUTM, double yUTM, double wView, double hView,int waitSeconds,int displayMessage,int Hwnd);


		[DispId(3)]
		int CE_SetView(double latitude, double longitude, double degwView, double deghView, int waitSeconds, int displayMessage, int Hwnd);


		[DispId(4)]
		void CE_DefineUTM(int zoneUTM, int south, string units, int datum);


		[DispId(5)]
		void CE_CloseUTM();


		[DispId(6)]
		void CE_CloseWGS84();


		[DispId(7)]
		double CE_GetUTMGroundAltitude(double xUTM, double yUTM);


		[DispId(8)]
		string CE_UTMtoWGS84(double xUTM, double yUTM);



		[DispId(9)]
		void CE_NewKmlGEDoc(string docName);


		[DispId(10)]
		void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels);


		[DispId(11)]
		void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon);


		[DispId(12)]
		void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag, string iconLink);


		/// <summary>
		/// Coordinates are typed object so a COM caller can pass a variant such as an array. The
		/// interface fixes neither the element type nor the layout.
		/// </summary>
		[DispId(13)]
		void CE_DrawKmlLineGE(object coordinates, string polygonName, string styleName);


		[DispId(14)]
		void CE_DrawKmlPolygonGE(object coordinates, string polygonName, string styleName);


		[DispId(15)]
		void CE_WriteKmlFile(string fileName);


		[DispId(16)]
		void CE_SetKmlView(double xUTM, double yUTM, double wView, double hView);


		[DispId(17)]
		void CE_StartGEApp(string kmlFileName);


		[DispId(18)]
		string CE_SelectGEPlacemark(string kmlFile, string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcPolyElevations, int CalcPMElevations, int ElevationZero, int datum, int intHwnd);

		[DispId(19)]
		string CE_GetDefaultGEKmlFileName();
		
		[DispId(20)]
		void CE_InitKmlDoc(string docName, string description);

		/// <summary>
		/// The one DispId covers both accessors, which COM sees as a property get and put pair
		/// under the same ID.
		/// </summary>
		[DispId(21)]
		string CE_Units{get;set;}

		[DispId(22)]
		string CE_ImportObjectsFromGEOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int Hwnd);

		[DispId(23)]
		string CE_ExportObjectsToGEOptions(int Hwnd);

		[DispId(24)]
		int CE_InitGE(int intHwnd);

		[DispId(25)]
		void CE_DrawKmlPointGE(object coordinates, string pointName, string pointDescription, string styleName);


		[DispId(26)]
		string CE_ImportPolygonMeshFromGEOptions(int intHwnd);

		[DispId(27)]
		double CE_GEtUTMViewGroundAltitude(double xUTM, double yUTM);

		/// <summary>
		/// Under default marshaling the managed double array reaches COM callers as a SAFEARRAY of
		/// doubles.
		/// </summary>
		[DispId(28)]
		double[] CE_SaveDisplayedImage(string fileName, int convertToGrayScale,string imageFormat);

		[DispId(29)]
		string CE_ImportImageFromGEOptions(int intHwnd);

		[DispId(30)]
		void CE_SetTerrainLayerVisibility(int visible);

		[DispId(31)]
		void CE_DrawKmlImageGE(string imageFileName, string imageName, string description, double latNorth, double latSouth, double longEast, double longWest, int alfa);


		[DispId(32)]
		void CE_TakeScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int BackColorR, int BackColorG, int BackColorB, int newBackColorR, int newBackColorG, int newBackColorB, int makeBackGTransparent, int colorConv, int makeBackGWhite, string imageFormat, string fileName);

		[DispId(33)]
		string CE_ExportImageToGEOptions(int intHwnd);
		
		[DispId(34)]
		int CE_Confirm(string message, int intHwnd);

		[DispId(35)]
		string CE_DrawProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

		[DispId(36)]
		string CE_DrawSectionOptions(object lstLayers, object lstTextStyles,  string currentLayer, string currentStyle, int intHwnd);

		[DispId(37)]
		string CE_ContourLinesOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle,int intHwnd);

		/// <summary>
		/// Unlike the neighbouring option calls, this one takes no window handle argument.
		/// </summary>
		[DispId(38)]
		string CE_ContourLabelsOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle);

		[DispId(39)]
		string CE_SlopeAnalysisOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int intHwnd);

		[DispId(40)]
		void CE_DeInitGE();

		[DispId(41)]
		string CE_SelectPlacemarkBlock(int intHwnd);

		[DispId(42)]
		string CE_AnnotateSectionOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd);

		[DispId(43)]
		string CE_AnnotateProfileOptions(object lstLayers, object lstTextStyles, string currentLayer, string currentStyle, int unitsfeet, int intHwnd);

		[DispId(44)]
		bool CE_CheckGEPluginDLLVersion();

		[DispId(45)]
		void CE_DisplayHelpContents();

		[DispId(46)]
		void CE_GoToWebPage(string URL);

		[DispId(47)]
		void CE_ContactSupport(string cadVersion, int intHwnd);

		[DispId(48)]
		void CE_RequestNewFeature(string cadVersion, int intHwnd);

		[DispId(49)]
		void CE_About();

		[DispId(50)]
		void CE_LicenseManager(int Hwnd);

		[DispId(51)]
		int CE_IsEvaluationDemo();

		[DispId(52)]
		void CE_CheckForWebMessage(int intHwnd);
		
		/// <summary>
		/// Write-only: COM clients can assign this property, but no get accessor exists to read it
		/// back.
		/// </summary>
		[DispId(53)]
		int CE_ShowEvalForm { set; }


		[DispId(54)]
		string CE_Key64To32(string key);


		[DispId(55)]
		string CE_Key32To64(string key);


		[DispId(56)]
		void CE_InitCE(); 

		[DispId(57)]
		int CE_IsNetWorkAvailable(); 

		[DispId(58)]
		string CE_GetTranslatedMessage(int messageID, string defaulString); 
		 
	}	
	/// <summary>
	/// The members take the default values 0 and 1 in declaration order. Reordering them changes
	/// the numbers that any caller passing this enum relies on.
	/// </summary>
	public enum _EvaluationDialogPane
	{
		EvaluationInfo,
		EnterLicense
	} 
}
