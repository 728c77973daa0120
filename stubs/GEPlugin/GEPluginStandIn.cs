// Plain stand-in of the Earth browser plug-in (a renderer that can't be had here), written from the
// project's callers (frmGE and ZALBEZO.Interface). It draws nothing and loads no imagery: it keeps
// the view it was given, the layers' visibility and the fly-to speed, and answers from a flat
// terrain. What a page's script would hand to frmGE.JSInitSuccessCallback_ is a GEPluginStandIn.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GEPlugin;

namespace GEPluginStandIn
{
    /// <summary>
    /// The plug-in object. Its view covers, at the look-at's range, a stretch of ground as high
    /// (north to south) as the range and as wide as the range times the window's aspect; the
    /// window is the control given to the constructor (4:3 without one).
    /// </summary>
    public class GEPluginStandIn : GEPluginCoClass
    {
        /// <summary>Metres in a degree of latitude, on a sphere of the Earth's mean radius.</summary>
        public const double MetresPerDegree = Math.PI * 6371000.0 / 180.0;

        /// <summary>The stand-in's version text, as getPluginVersion gives it.</summary>
        public const string Version = "0.0.0.0 (stand-in)";

        private readonly Control _window;
        private readonly Options _options = new Options();
        private readonly LayerRoot _layers = new LayerRoot();
        private readonly View _view;
        private readonly Globe _globe = new Globe();

        public GEPluginStandIn() : this(null)
        {
        }

        /// <param name="window">the control the plug-in would draw into (its width and height
        /// give the view's aspect), or null</param>
        public GEPluginStandIn(Control window)
        {
            _window = window;
            _view = new View(this);
        }

        /// <summary>The speed set through getOptions().setFlyToSpeed (views always jump here).</summary>
        public double FlyToSpeed { get { return _options.Speed; } }

        /// <summary>Whether the layer was enabled through enableLayerById (all start disabled).</summary>
        public bool IsLayerEnabled(string id)
        {
            int visibility;
            return _layers.Visibility.TryGetValue(id, out visibility) && visibility != 0;
        }

        /// <summary>The height of the flat terrain, in metres (0 unless set).</summary>
        public double GroundAltitude { get { return _globe.Altitude; } set { _globe.Altitude = value; } }

        /// <summary>Width over height of the window, 4:3 without a window or with an empty one.</summary>
        public double Aspect
        {
            get
            {
                if (_window == null || _window.Width <= 0 || _window.Height <= 0)
                    return 4.0 / 3.0;
                return (double)_window.Width / _window.Height;
            }
        }

        public GEOptionsCoClass getOptions() { return _options; }
        public KmlLayerRootCoClass getLayerRoot() { return _layers; }
        public IGEView getView() { return _view; }
        public IGEGlobe getGlobe() { return _globe; }
        public IKmlLookAt createLookAt(string id) { return new LookAt(id); }
        public string getPluginVersion() { return Version; }

        /// <summary>Nothing is ever left to load.</summary>
        public int getStreamingPercent() { return 100; }

        // The stand-in's own constants: any speed is instant, and the terrain layer's id is a name.
        public double SPEED_TELEPORT { get { return 1000.0; } }
        public string LAYER_TERRAIN { get { return "terrain"; } }
        public int ALTITUDE_RELATIVE_TO_GROUND { get { return 1; } }

        private class Options : GEOptionsCoClass
        {
            public double Speed;
            public void setFlyToSpeed(double flyToSpeed) { Speed = flyToSpeed; }
        }

        private class LayerRoot : KmlLayerRootCoClass
        {
            public readonly Dictionary<string, int> Visibility = new Dictionary<string, int>();
            public void enableLayerById(string id, int visibility) { Visibility[id] = visibility; }
        }

        private class Globe : IGEGlobe
        {
            public double Altitude;
            public double getGroundAltitude(double lat, double lon) { return Altitude; }
        }

        /// <summary>
        /// Keeps a copy of the last look-at set (none: over 0, 0 from 10 000 km); other views are
        /// refused.
        /// </summary>
        private class View : GEViewCoClass
        {
            private readonly GEPluginStandIn _plugin;
            private readonly LookAt _current = new LookAt("");

            public View(GEPluginStandIn plugin)
            {
                _plugin = plugin;
                _current.set(0, 0, 0, plugin.ALTITUDE_RELATIVE_TO_GROUND, 0, 0, 10000000);
            }

            public void setAbstractView(IKmlAbstractView abstractView)
            {
                IKmlLookAt lookAt = abstractView as IKmlLookAt;
                if (lookAt == null)
                    throw new ArgumentException("The stand-in takes look-at views only.", "abstractView");
                _current.CopyFrom(lookAt);
            }

            public IKmlLookAt copyAsLookAt(int altitudeMode)
            {
                LookAt copy = new LookAt("");
                copy.CopyFrom(_current);
                copy.AltitudeMode = altitudeMode;
                return copy;
            }

            public IKmlLatLonBox getViewportGlobeBounds()
            {
                double halfHeight = _current.getRange() / 2 / MetresPerDegree;
                double halfWidth = halfHeight * _plugin.Aspect / Math.Max(Math.Cos(_current.getLatitude() * Math.PI / 180), 1e-6);
                return new LatLonBox(
                    Math.Min(_current.getLatitude() + halfHeight, 90),
                    Math.Max(_current.getLatitude() - halfHeight, -90),
                    _current.getLongitude() + halfWidth,
                    _current.getLongitude() - halfWidth);
            }
        }

        private class LatLonBox : IKmlLatLonBox
        {
            private readonly double _north, _south, _east, _west;
            public LatLonBox(double north, double south, double east, double west)
            {
                _north = north; _south = south; _east = east; _west = west;
            }
            public double getNorth() { return _north; }
            public double getSouth() { return _south; }
            public double getEast() { return _east; }
            public double getWest() { return _west; }
        }

        /// <summary>
        /// A look-at: where the view looks and from how far. The members it has as a KML object
        /// and an abstract view do nothing or give nothing; it has no camera, time or options.
        /// </summary>
        private class LookAt : KmlLookAtCoClass
        {
            private readonly string _id;
            public double Latitude, Longitude, Altitude, Heading, Tilt, Range;
            public int AltitudeMode;

            public LookAt(string id) { _id = id ?? ""; }

            public void set(double latitude, double longitude, double altitude, int altitudeMode, double heading, double tilt, double range)
            {
                Latitude = latitude; Longitude = longitude; Altitude = altitude; AltitudeMode = altitudeMode;
                Heading = heading; Tilt = tilt; Range = range;
            }

            public void CopyFrom(IKmlLookAt other)
            {
                LookAt look = other as LookAt;
                if (look != null)
                    set(look.Latitude, look.Longitude, look.Altitude, look.AltitudeMode, look.Heading, look.Tilt, look.Range);
                else
                    set(other.getLatitude(), other.getLongitude(), 0, 0, 0, 0, other.getRange());
            }

            public double getLatitude() { return Latitude; }
            public double getLongitude() { return Longitude; }
            public double getRange() { return Range; }

            public object CastObject__(ushort iid1a, ushort iid1b, ushort iid2, ushort iid3, byte iid4, byte iid5, byte iid6, byte iid7, byte iid8, byte iid9, byte iid10, byte iid11) { return this; }
            public string getType() { return "KmlLookAt"; }
            public int getPluginInstanceId_() { return 0; }
            public int getRefCount_() { return 1; }
            public int getEventHandlersId() { return 0; }
            public object getRootObject() { return null; }
            public void release() { }
            public int getRemoteRefCount_() { return 0; }
            public void onClickEventEnabled(int state) { }
            public void onDblclickEventEnabled(int state) { }
            public void onMouseoverEventEnabled(int state) { }
            public void onMousedownEventEnabled(int state) { }
            public void onMouseupEventEnabled(int state) { }
            public void onMouseoutEventEnabled(int state) { }
            public void onMousemoveEventEnabled(int state) { }
            public int equals(object compareToVARIANT) { return ReferenceEquals(this, compareToVARIANT) ? 1 : 0; }
            public string getId() { return _id; }
            public string getUrl() { return ""; }
            public IKmlObject getParentNode() { return null; }
            public KmlDocumentCoClass getOwnerDocument() { return null; }
            public KmlLookAtCoClass copyAsLookAt() { LookAt copy = new LookAt(""); copy.CopyFrom(this); return copy; }
            public KmlCameraCoClass copyAsCamera() { return null; }
            public int getAbstractview_stub__() { return 0; }
            public IKmlTimePrimitive getTimePrimitive() { return null; }
            public void setTimePrimitive(object timePrimitiveVARIANT) { }
            public KmlViewerOptionsCoClass getViewerOptions() { return null; }
            public void setViewerOptions(object viewerOptionsVARIANT) { }
        }
    }
}
