/*
 * Declares three COM coclass wrappers whose members have no managed bodies; the runtime forwards
 * each call to the native object behind the instance. GEEventEmitterCoClassClass exposes object
 * queries plus seven mouse-event toggles, GEEventSimulator_CoClassClass adds a mouse-event
 * injector, and GEExecuteBatch_CoClassClass adds batch and callback stubs with one fire-event
 * toggle. Each class repeats some shared members as explicit interface implementations, so a
 * caller holding the instance through any listed interface reaches the same native object.
 */
namespace GEPlugin
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime create the native object by that CLSID when the
    /// class is constructed, and FCanCreate marks it as creatable. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach the members through the implemented
    /// interfaces. CastObject__ takes an interface identifier as twelve values: two ushort halves,
    /// two ushort fields and eight bytes, which together cover the sixteen bytes of a GUID. It
    /// returns the result as an IDispatch-backed object.
    /// </summary>
    [ComImport, Guid("26EA376A-51E6-11DC-8314-0800200C9A66"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GEEventEmitterCoClassClass : IGEEventEmitter, GEEventEmitterCoClass, IGESchemaObject, IKmlObjectBase
    {
        // Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        /// <summary>
        /// The native side returns a BSTR, and the BStr marshaling turns it into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getType();
        /// <summary>
        /// getPluginInstanceId_, getRefCount_ and getEventHandlersId return plain ints straight
        /// from the native object, and nothing here checks or converts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern int getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern int getEventHandlersId();
        /// <summary>
        /// The IDispatch marshaling returns a runtime-callable wrapper, so callers cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getRootObject();
        /// <summary>
        /// DispIds move from the 0x6002 range to 0x6003 here, and to 0x6004 at the event toggles.
        /// Late-bound callers locate each member by these numbers, so they must stay as they are in
        /// the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void release();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern int getRemoteRefCount_();
        /// <summary>
        /// Seven toggles follow with consecutive DispIds 0x60040000 to 0x60040006, one per mouse
        /// event. Each passes its state as a 32-bit int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040000)]
        public virtual extern void onClickEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040001)]
        public virtual extern void onDblclickEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040002)]
        public virtual extern void onMouseoverEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040003)]
        public virtual extern void onMousedownEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040004)]
        public virtual extern void onMouseupEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040005)]
        public virtual extern void onMouseoutEventEnabled([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040006)]
        public virtual extern void onMousemoveEventEnabled([In] int state);
        /// <summary>
        /// Calls made through an IGESchemaObject reference bind to these explicit implementations
        /// rather than the public virtual ones. They carry no DispId and reach the same native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IGESchemaObject.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGESchemaObject.getType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGESchemaObject.getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGESchemaObject.getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGESchemaObject.getEventHandlersId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IGESchemaObject.getRootObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGESchemaObject.release();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGESchemaObject.getRemoteRefCount_();
        /// <summary>
        /// The IKmlObjectBase set covers only the first six shared members. Unlike the
        /// IGESchemaObject set, it has no release or getRemoteRefCount_.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IKmlObjectBase.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IKmlObjectBase.getType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IKmlObjectBase.getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IKmlObjectBase.getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IKmlObjectBase.getEventHandlersId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IKmlObjectBase.getRootObject();
    }

    /// <summary>
    /// This coclass implements only IGEEventSimulator_ and its coclass interface, with no explicit
    /// implementations. Its public virtual members therefore serve those interfaces directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("733F6140-BF61-11DE-8A39-0800200C9A66")]
    public class GEEventSimulator_CoClassClass : IGEEventSimulator_, GEEventSimulator_CoClass
    {
        // Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        /// <summary>
        /// Every argument is an int: the event kind, the x and y position, the three modifier keys
        /// and the button. Because the signature carries no enum type, the caller must pass a valid
        /// event-kind value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void simulateMouseEvent([In] int GEEventSimulatorMouseEnum, [In] int x, [In] int y, [In] int ctrl, [In] int alt, [In] int shift, [In] int button);
        /// <summary>
        /// Because simulateMouseEvent takes 0x60020001, getType and the members after it sit one
        /// DispId higher than in the emitter class. DispIds are local to each class, so copying
        /// them between classes would misroute calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern int getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern int getEventHandlersId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getRootObject();
    }

    /// <summary>
    /// This coclass implements IGEExecuteBatch_, its coclass interface and IGECallbackHelper_. The
    /// last of these is served by the explicit implementations at the end of the class.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("2C64651A-7B7F-4CED-A051-16AD65AF57F5")]
    public class GEExecuteBatch_CoClassClass : IGEExecuteBatch_, GEExecuteBatch_CoClass, IGECallbackHelper_
    {
        // Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        /// <summary>
        /// The stub returns an int from the native object. The same member is reachable through
        /// IGECallbackHelper_ via the explicit implementation below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern int getCallbackHelper_stub__();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern int getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern int getEventHandlersId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getRootObject();
        /// <summary>
        /// The 0x6003 DispId range starts here with the batch-helper stub and the fire-event
        /// toggle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern int getBatchHelper_stub__();
        /// <summary>
        /// As with the emitter toggles, the state is passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void onFireEventEnabled([In] int state);
        /// <summary>
        /// Calls through an IGECallbackHelper_ reference bind to this group. It mirrors the first
        /// seven public members but lacks getBatchHelper_stub__ and onFireEventEnabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IGECallbackHelper_.CastObject__([In] ushort iid1a, [In] ushort iid1b, [In, MarshalAs(UnmanagedType.U2)] ushort iid2, [In, MarshalAs(UnmanagedType.U2)] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGECallbackHelper_.getCallbackHelper_stub__();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IGECallbackHelper_.getType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGECallbackHelper_.getPluginInstanceId_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGECallbackHelper_.getRefCount_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGECallbackHelper_.getEventHandlersId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IGECallbackHelper_.getRootObject();
    }
}
