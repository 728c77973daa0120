/*
 * Wraps a COM-created date-time object for managed code. The class is ComImport, so the runtime
 * creates the native object, and every extern member here forwards to it instead of running
 * managed code. The public virtual members carry DispIds, and they also satisfy IKmlDateTime and
 * KmlDateTimeCoClass implicitly. The explicit blocks bind the same operations when the object is
 * reached through IKmlObjectPartial, IGESchemaObject or IKmlObjectBase. Strings cross the boundary
 * as BSTRs and object results as IDispatch pointers.
 */
namespace GEPlugin
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach the
    /// members only through the listed interfaces. FCanCreate marks the type as creatable, and the
    /// Guid is the class id the runtime uses when managed code news up this class.
    /// </summary>
    [ComImport, Guid("88BD3DC0-C23D-11DD-AD8B-0800200C9A66"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class KmlDateTimeCoClassClass : IKmlDateTime, KmlDateTimeCoClass, IKmlObjectPartial, IGESchemaObject, IKmlObjectBase
{
		/// <summary>
		/// The twelve parameters total 16 bytes (four ushorts plus eight bytes), the size of a GUID
		/// passed field by field. The result is marshaled as an IDispatch pointer, so callers must
		/// cast it to the interface they want.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
		/// <summary>
		/// Late-bound IDispatch callers reach each member by its DispId, so these values must stay
		/// exactly as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getType();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
		public virtual extern int getPluginInstanceId_();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
		public virtual extern int getRefCount_();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
		public virtual extern int getEventHandlersId();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object getRootObject();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
		public virtual extern void release();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
		public virtual extern int getRemoteRefCount_();
		/// <summary>
		/// The managed string is converted to a BSTR for the call. Which date text is accepted is
		/// decided on the native side, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
		public virtual extern void set([In, MarshalAs(UnmanagedType.BStr)] string date);
		/// <summary>
		/// The BSTR returned by the COM object is copied into a managed string by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get();
		/// <summary>
		/// These explicit implementations carry no DispId. A call made through an IKmlObjectPartial
		/// reference binds through that interface's declaration rather than through the public
		/// members above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IKmlObjectPartial.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		extern string IKmlObjectPartial.getType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectPartial.getPluginInstanceId_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectPartial.getRefCount_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectPartial.getEventHandlersId();
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IKmlObjectPartial.getRootObject();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IKmlObjectPartial.release();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectPartial.getRemoteRefCount_();
		/// <summary>
		/// The same operations are repeated for IGESchemaObject, so a reference typed as that
		/// interface reaches the COM object too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGESchemaObject.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		extern string IGESchemaObject.getType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IGESchemaObject.getPluginInstanceId_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IGESchemaObject.getRefCount_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IGESchemaObject.getEventHandlersId();
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGESchemaObject.getRootObject();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGESchemaObject.release();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IGESchemaObject.getRemoteRefCount_();
		/// <summary>
		/// These are the bindings for IKmlObjectBase, with the same parameter layout and IDispatch
		/// return as the public CastObject__.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IKmlObjectBase.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		extern string IKmlObjectBase.getType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectBase.getPluginInstanceId_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectBase.getRefCount_();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IKmlObjectBase.getEventHandlersId();
		/// <summary>
		/// Like every explicit member here, it must match the interface's signature exactly, or the
		/// class will not compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IKmlObjectBase.getRootObject();
}
}
