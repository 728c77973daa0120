/*
 * Declares three COM interop interfaces through which managed code calls into native KML objects:
 * a balloon style, a camera and a color. Each interface is a ComImport interface whose methods
 * carry InternalCall and a DispId, so the runtime forwards every call to the native object.
 * Strings are marshaled as BSTR, and objects as IDispatch, VARIANT or typed interface pointers.
 * None of the interfaces keeps managed state, so each getter or setter is one call across the
 * boundary and reads whatever the native side holds at that moment. Each interface redeclares the
 * members of the interface it extends, in the same order and with the same dispatch ids, because a
 * COM import interface gets its method slots only from its own declaration list.
 */
namespace GEPlugin
{
	/// <summary>
	/// Balloon style interface. It lists the shared object members first, then the event switches
	/// and identity members, then its own color, text and display-mode accessors. Calls go through
	/// slots in declaration order, so inserting, removing or reordering any method shifts every
	/// later slot and sends calls to the wrong native method.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("5DEC30F0-8361-4403-8D65-496A0F1E43CD")]
	public interface IKmlBalloonStyle : GEPlugin.IKmlObject
	{
		
		/// <summary>
		/// Passes twelve values to the native object and returns what it hands back as an IDispatch
		/// pointer, seen here as a plain object, so it must be cast to a specific interface before
		/// use. The parameters add up to 16 bytes: four 16-bit values and eight single bytes. That
		/// is the size of a GUID whose leading 32-bit field is carried as two 16-bit halves. With
		/// this interface's own GUID, the first field 0x5DEC30F0 would become the halves 0x5DEC and
		/// 0x30F0, followed by 0x8361, 0x4403 and the bytes 8D 65 49 6A 0F 1E 43 CD.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		object CastObject__(
				[System.Runtime.InteropServices.InAttribute()] ushort iid1a, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid1b, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid2, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid3, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid4, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid5, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid6, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid7, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid8, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid9, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid10, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid11);

		/// <summary>
		/// The BSTR result becomes a managed string. This member and the other shared members keep
		/// the same dispatch ids in all three interfaces shown here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string getType();

		/// <summary>
		/// Returns a bare int read from the native side on every call, and nothing here caches it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		int getPluginInstanceId_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		int getRefCount_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		int getEventHandlersId();

		/// <summary>
		/// The result crosses as an IDispatch pointer and surfaces as a plain object, so its type
		/// is only known after a cast or a late-bound call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		object getRootObject();

		/// <summary>
		/// Its dispatch id opens a new block 65536 above the previous one (1610809344 against
		/// 1610743808). It is an ordinary dispatched call and does not by itself release the
		/// runtime callable wrapper, which is governed by Marshal.ReleaseComObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
		void release();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		int getRemoteRefCount_();

		/// <summary>
		/// The seven event switches share the block 1610874880 to 1610874886, one id each, in the
		/// order click, dblclick, mouseover, mousedown, mouseup, mouseout, mousemove. Each takes an
		/// int passed by value, and the declaration puts no range on state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874880)]
		void onClickEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874881)]
		void onDblclickEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874882)]
		void onMouseoverEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874883)]
		void onMousedownEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874884)]
		void onMouseupEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874885)]
		void onMouseoutEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874886)]
		void onMousemoveEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		/// <summary>
		/// The other object crosses as a VARIANT, so any value the marshaler can wrap may be
		/// passed. A null reference goes across as an empty VARIANT. The result is an int rather
		/// than a bool, and the code here gives no meaning to particular values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940416)]
		int equals(
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object compareToVARIANT);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940417)]
		string getId();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940418)]
		string getUrl();

		/// <summary>
		/// The parent arrives typed as the general IKmlObject. Reaching a more specific interface
		/// needs a cast, which on a COM wrapper performs a QueryInterface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940419)]
		GEPlugin.IKmlObject getParentNode();

		/// <summary>
		/// Returned through a typed interface pointer but exposed as the coclass type, so callers
		/// see that coclass's members directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940420)]
		GEPlugin.KmlDocumentCoClass getOwnerDocument();

		/// <summary>
		/// Background and text colors come back as color objects rather than values. This interface
		/// declares no setter for either color, so changes have to go through the returned object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005952)]
		GEPlugin.KmlColorCoClass getBgColor();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005953)]
		GEPlugin.KmlColorCoClass getTextColor();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005954)]
		string getText();

		/// <summary>
		/// The text crosses as a BSTR in both directions, and a null managed string is sent as a
		/// null BSTR. A later getText reads the text back from the native side, because no managed
		/// copy is kept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005955)]
		void setText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

		/// <summary>
		/// Display mode is a bare int in both directions, and this interface attaches no names to
		/// its values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005956)]
		int getDisplayMode();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		void setDisplayMode([System.Runtime.InteropServices.InAttribute()] int displayMode);
	}

	/// <summary>
	/// Camera interface. It repeats the shared object, event and identity members with the same
	/// dispatch ids as the balloon style. It then adds the view block starting at 1611005952,
	/// followed by its own position and orientation accessors in the block starting at 1611071488.
	/// The declaration order here is the slot order used to call the native object.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("BF356210-DC0B-11DC-95FF-0800200C9A67")]
	public interface IKmlCamera : GEPlugin.IKmlAbstractView
	{
		
		/// <summary>
		/// Same signature and dispatch id as on the balloon style. It stays duplicated because this
		/// interface's slots come only from its own list. With this interface's GUID, the first
		/// field 0xBF356210 would split into 0xBF35 and 0x6210, followed by 0xDC0B, 0x11DC and the
		/// bytes 95 FF 08 00 20 0C 9A 67.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		object CastObject__(
				[System.Runtime.InteropServices.InAttribute()] ushort iid1a, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid1b, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid2, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid3, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid4, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid5, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid6, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid7, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid8, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid9, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid10, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid11);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string getType();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		int getPluginInstanceId_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		int getRefCount_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		int getEventHandlersId();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		object getRootObject();

		/// <summary>
		/// The same plain dispatched call as on the balloon style, with the same dispatch id. It
		/// has no effect on the managed wrapper's lifetime.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
		void release();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		int getRemoteRefCount_();

		/// <summary>
		/// The event switches keep the same ids as on the balloon style, so late-bound callers can
		/// use one id for either object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874880)]
		void onClickEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874881)]
		void onDblclickEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874882)]
		void onMouseoverEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874883)]
		void onMousedownEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874884)]
		void onMouseupEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874885)]
		void onMouseoutEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610874886)]
		void onMousemoveEventEnabled([System.Runtime.InteropServices.InAttribute()] int state);

		/// <summary>
		/// The comparison object goes across as a VARIANT, and the int result is returned
		/// unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940416)]
		int equals(
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object compareToVARIANT);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940417)]
		string getId();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940418)]
		string getUrl();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940419)]
		GEPlugin.IKmlObject getParentNode();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940420)]
		GEPlugin.KmlDocumentCoClass getOwnerDocument();

		/// <summary>
		/// Both conversions return objects typed as coclasses rather than interfaces, each fetched
		/// through its own slot and dispatch id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005952)]
		GEPlugin.KmlLookAtCoClass copyAsLookAt();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005953)]
		GEPlugin.KmlCameraCoClass copyAsCamera();

		/// <summary>
		/// It takes no arguments and returns a bare int. It still occupies a slot and a dispatch
		/// id, so it must stay in place even if nothing calls it, or every later method would
		/// shift.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005954)]
		int getAbstractview_stub__();

		/// <summary>
		/// The getter returns a typed interface, but the setter below takes an object marshaled as
		/// a VARIANT. The value passed in therefore need not be statically typed as
		/// IKmlTimePrimitive, and a null reference crosses as an empty VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005955)]
		GEPlugin.IKmlTimePrimitive getTimePrimitive();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005956)]
		void setTimePrimitive([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object timePrimitiveVARIANT);

		/// <summary>
		/// Viewer options follow the same asymmetry: the getter returns a coclass-typed object and
		/// the setter accepts any object as a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		GEPlugin.KmlViewerOptionsCoClass getViewerOptions();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611005958)]
		void setViewerOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object viewerOptionsVARIANT);

		/// <summary>
		/// Sets seven values in one call, in the order latitude, longitude, altitude, altitudeMode,
		/// heading, tilt, roll. The int altitude mode sits between altitude and heading. The other
		/// six are all doubles, so swapping any two of them compiles and is sent without complaint.
		/// For example, set(37.0, -122.0, 500.0, mode, 90.0, 45.0, 0.0) delivers 37.0 as latitude,
		/// 500.0 as altitude and 90.0 as heading.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071488)]
		void set(
				[System.Runtime.InteropServices.InAttribute()] double latitude, 
				[System.Runtime.InteropServices.InAttribute()] double longitude, 
				[System.Runtime.InteropServices.InAttribute()] double altitude, 
				[System.Runtime.InteropServices.InAttribute()] int altitudeMode, 
				[System.Runtime.InteropServices.InAttribute()] double heading, 
				[System.Runtime.InteropServices.InAttribute()] double tilt, 
				[System.Runtime.InteropServices.InAttribute()] double roll);

		/// <summary>
		/// Each getter and setter pair below is named after one of set's parameters. The dispatch
		/// ids run in the order latitude, longitude, altitude, heading, tilt, roll, from 1611071489
		/// to 1611071500, with the getter always one below its setter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071489)]
		double getLatitude();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071490)]
		void setLatitude([System.Runtime.InteropServices.InAttribute()] double latitude);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071491)]
		double getLongitude();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071492)]
		void setLongitude([System.Runtime.InteropServices.InAttribute()] double longitude);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071493)]
		double getAltitude();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071494)]
		void setAltitude([System.Runtime.InteropServices.InAttribute()] double altitude);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071495)]
		double getHeading();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071496)]
		void setHeading([System.Runtime.InteropServices.InAttribute()] double heading);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071497)]
		double getTilt();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071498)]
		void setTilt([System.Runtime.InteropServices.InAttribute()] double tilt);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071499)]
		double getRoll();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071500)]
		void setRoll([System.Runtime.InteropServices.InAttribute()] double roll);

		/// <summary>
		/// Unlike in set, altitude mode comes last in this block, at 1611071501 and 1611071502. It
		/// is an int, and the declaration puts no range on it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071501)]
		int getAltitudeMode();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1611071502)]
		void setAltitudeMode([System.Runtime.InteropServices.InAttribute()] int altitudeMode);
	}
	
	/// <summary>
	/// Color interface. It extends IKmlObjectPartial and repeats only the shared object and release
	/// members, without the event switches or identity members the other two carry. Its own
	/// accessors therefore start at 1610940416, the id that equals has in the other two interfaces.
	/// Dispatch ids are resolved per interface, so this overlap does not clash.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[System.Runtime.InteropServices.GuidAttribute("8A2CF8A4-B7EA-484B-BF26-83771ABB3282")]
	public interface IKmlColor : GEPlugin.IKmlObjectPartial
	{
		
		/// <summary>
		/// Identical in shape and dispatch id to the same member on the other two interfaces. Its
		/// result must still be cast before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		object CastObject__(
				[System.Runtime.InteropServices.InAttribute()] ushort iid1a, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid1b, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid2, 
				[System.Runtime.InteropServices.InAttribute()] ushort iid3, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid4, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid5, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid6, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid7, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid8, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid9, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid10, 
				[System.Runtime.InteropServices.InAttribute()] System.Byte iid11);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string getType();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		int getPluginInstanceId_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		int getRefCount_();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		int getEventHandlersId();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		object getRootObject();

		/// <summary>
		/// Kept at the same slot position and dispatch id as elsewhere, even though the event block
		/// is absent from this interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809344)]
		void release();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		int getRemoteRefCount_();

		/// <summary>
		/// Sets the whole color from one BSTR. The declaration does not state the format the native
		/// side expects. The matching get returns a BSTR through the next dispatch id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940416)]
		void set([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string color);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940417)]
		string get();

		/// <summary>
		/// The R, G, B and A channels are separate int slots with consecutive dispatch ids from
		/// 1610940418 to 1610940425, getter before setter. The declaration bounds none of them, so
		/// any range check takes place on the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940418)]
		int getR();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940419)]
		void setR([System.Runtime.InteropServices.InAttribute()] int r);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940420)]
		int getG();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940421)]
		void setG([System.Runtime.InteropServices.InAttribute()] int g);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940422)]
		int getB();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940423)]
		void setB([System.Runtime.InteropServices.InAttribute()] int b);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940424)]
		int getA();

		/// <summary>
		/// The alpha setter is the last slot. Adding a member after it is the only change that
		/// leaves every existing slot where it was.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610940425)]
		void setA([System.Runtime.InteropServices.InAttribute()] int a);
	}
}
