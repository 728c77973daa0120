namespace GEPlugin
{
    using System.Runtime.InteropServices;

    // Plug-in surface used by ZALBEZO/frmGE.cs and by the code that drives the plug-in. These are
    // plain interfaces (no InternalCall, no DispId) with freshly generated GUIDs, so that a managed
    // object in another assembly can implement them. Only the members that callers use are declared.

    /// <summary>
    /// The plug-in instance handed to frmGE.JSInitSuccessCallback_.
    /// </summary>
    [ComImport, Guid("B8ED32B1-D9FD-4D64-961D-D2EB33A25C0F")]
    public interface IGEPlugin
    {
        GEOptionsCoClass getOptions();

        KmlLayerRootCoClass getLayerRoot();

        IGEView getView();

        IGEGlobe getGlobe();

        IKmlLookAt createLookAt([In] string id);

        string getPluginVersion();

        int getStreamingPercent();

        double SPEED_TELEPORT { get; }

        string LAYER_TERRAIN { get; }

        int ALTITUDE_RELATIVE_TO_GROUND { get; }
    }

    [ComImport, Guid("D6ED9FA7-8546-4962-8E48-E88109D680DC")]
    public interface IGEOptions
    {
        void setFlyToSpeed([In] double flyToSpeed);
    }

    [ComImport, Guid("BE271736-6F7C-4C7C-8427-05CA47AB5D97")]
    public interface IKmlLayerRoot
    {
        void enableLayerById([In] string id, [In] int visibility);
    }

    [ComImport, Guid("BDB51716-D22B-42E2-B7ED-5AFFAA9FE888")]
    public interface IGEView
    {
        void setAbstractView([In] IKmlAbstractView abstractView);

        IKmlLookAt copyAsLookAt([In] int altitudeMode);

        IKmlLatLonBox getViewportGlobeBounds();
    }

    [ComImport, Guid("64C8CD44-BB2B-41B3-A24B-75818795A9F9")]
    public interface IGEGlobe
    {
        double getGroundAltitude([In] double lat, [In] double lon);
    }

    /// <summary>
    /// Derives from IKmlAbstractView so that a look-at can be passed to IGEView.setAbstractView;
    /// an implementer therefore also implements the IKmlAbstractView members (and those of its
    /// bases). Only the look-at's own members are declared here. KmlLookAtCoClass (returned by
    /// IKmlCamera.copyAsLookAt) derives from this interface.
    /// </summary>
    [ComImport, Guid("BC2C23FD-56C0-456B-AFD1-061FD639376A")]
    public interface IKmlLookAt : IKmlAbstractView
    {
        void set([In] double latitude, [In] double longitude, [In] double altitude, [In] int altitudeMode, [In] double heading, [In] double tilt, [In] double range);

        double getLatitude();

        double getLongitude();

        double getRange();
    }

    [ComImport, Guid("D0C2845F-B089-4DAC-B430-D652F54F316C")]
    public interface IKmlLatLonBox
    {
        double getNorth();

        double getSouth();

        double getEast();

        double getWest();
    }
}
