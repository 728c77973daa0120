/*
 * Declares the COM object model that the plug-in interop code calls. A layered chain runs
 * IKmlObjectBase, IGESchemaObject, IGEEventEmitter, IKmlObject, IKmlGeometry, with side branches
 * for date-time, event, simulator and batch objects. There is also a dispatch-only event interface
 * with one delegate per event, and coclass interfaces that callers hold as concrete types. Each
 * derived interface repeats the members of its bases in the same order and then adds its own
 * higher DispId block. Event handlers receive coclass interfaces as arguments and reach members
 * through the interfaces they derive from.
 */
namespace GEPlugin
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Interop types that the other Interop.GEPlugin*.cs files use but do not declare. The members
    // and DispIds come from those files (the explicit interface implementations of the coclass
    // classes and the inherited members that the derived interfaces repeat). The GUIDs in this
    // file are freshly generated; they are not the plug-in type library's identifiers.

    /// <summary>
    /// Root object interface. Its six members are the ones that the coclass classes
    /// implement explicitly as IKmlObjectBase.*.
    /// </summary>
    [ComImport, Guid("9009A809-45D8-478F-A751-49B8C310EFD7"), TypeLibType((short)4160)]
    public interface IKmlObjectBase
    {
        /// <summary>
        /// Takes twelve arguments, four ushort and eight byte, and returns an IDispatch pointer
        /// wrapped as a plain object. The caller casts it to one of the interfaces here, and the
        /// cast makes the runtime query the native object for that interface's GUID. Every layer
        /// below redeclares this member with the same DispId and argument list, so a change here
        /// has to be made in all of them together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy,
        /// so callers never release it; a null BSTR arrives as null. The same attribute on getId,
        /// getUrl and IKmlDateTime.get behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        /// <summary>
        /// Plain int results and arguments pass unchanged as 32-bit integers and need no MarshalAs,
        /// as with getRefCount_ and getEventHandlersId below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        /// <summary>
        /// Like CastObject__, this comes back as an IDispatch wrapped in an object. A null native
        /// pointer arrives as null, so check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();
    }

    /// <summary>
    /// Adds release and getRemoteRefCount_ (DispId level 0x6003) to IKmlObjectBase.
    /// </summary>
    [ComImport, Guid("DC8E7CD4-A541-44EB-A9CF-56823FC11BC0"), TypeLibType((short)4160)]
    public interface IGESchemaObject : IKmlObjectBase
    {
        /// <summary>
        /// The runtime builds a ComImport interface's slot table only from the members that
        /// interface itself declares, not from its bases. So the six IKmlObjectBase members are
        /// repeated here first, in the same order and with the same DispIds, before this layer's
        /// two. Reordering, dropping or inserting a line in any repeated block shifts every later
        /// slot and sends calls to the wrong native method. The redeclarations hide the base
        /// members in C#, so a class implementing this interface explicitly writes each one once
        /// per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        /// <summary>
        /// release is the first slot after the six inherited ones. Its DispId restarts the low part
        /// at zero inside the new block, as every layer's first own member does (0x60040000,
        /// 0x60050000, 0x60060000 below).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();
    }

    /// <summary>
    /// Same members as IGESchemaObject; IKmlColor and IKmlDateTime derive from it and
    /// start their own members at DispId level 0x6005.
    /// </summary>
    [ComImport, Guid("ED03F2DE-67FE-4A92-92F0-E6BB98D048F5"), TypeLibType((short)4160)]
    public interface IKmlObjectPartial : IGESchemaObject
    {
        /// <summary>
        /// Lists exactly IGESchemaObject's eight members and adds none, but has a GUID of its own.
        /// A cast to it therefore queries the native object for this GUID, not IGESchemaObject's.
        /// IKmlDateTime derives from it and starts its own members right after these eight slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();
    }

    /// <summary>
    /// Adds the on*EventEnabled members (DispId level 0x6004), as IGEWindow repeats them.
    /// </summary>
    [ComImport, Guid("933893AB-B45D-4B55-982F-DA52F4AA6143"), TypeLibType((short)4160)]
    public interface IGEEventEmitter : IGESchemaObject
    {
        /// <summary>
        /// Fifteen slots in order: the six base members, the two IGESchemaObject members, then the
        /// seven event switches below. IKmlObject and IKmlGeometry repeat all fifteen before their
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();

        /// <summary>
        /// Each switch takes an int, not a bool. The seven switches fill DispIds 0x60040000 through
        /// 0x60040006 in the same order as the seven mouse events that open IGEPlugin_Events:
        /// click, dblclick, mouseover, mousedown, mouseup, mouseout, mousemove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)]
        void onClickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)]
        void onDblclickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)]
        void onMouseoverEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)]
        void onMousedownEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)]
        void onMouseupEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)]
        void onMouseoutEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)]
        void onMousemoveEventEnabled([In] int state);
    }

    /// <summary>
    /// Adds equals, getId, getUrl, getParentNode and getOwnerDocument (DispId level 0x6005),
    /// as IKmlAbstractView and IKmlBalloonStyle repeat them.
    /// </summary>
    [ComImport, Guid("C9E367BF-C852-4189-B20A-91A814BFDB77"), TypeLibType((short)4160)]
    public interface IKmlObject : IGEEventEmitter
    {
        /// <summary>
        /// Twenty slots: the fifteen of IGEEventEmitter repeated in order, then the five members of
        /// the 0x6005 block. Any interface derived from this one must repeat all twenty before
        /// adding its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)]
        void onClickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)]
        void onDblclickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)]
        void onMouseoverEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)]
        void onMousedownEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)]
        void onMouseupEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)]
        void onMouseoutEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)]
        void onMousemoveEventEnabled([In] int state);

        /// <summary>
        /// The argument is marshalled as a VARIANT whose type follows the managed value passed. A
        /// COM object wrapper goes as an interface pointer, a string as a BSTR, an int as a 32-bit
        /// integer, and null as an empty VARIANT. The result is an int rather than a bool, so
        /// callers interpret it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        int equals([In, MarshalAs(UnmanagedType.Struct)] object compareToVARIANT);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUrl();

        /// <summary>
        /// The parent comes back typed as IKmlObject, so all twenty members above can be called on
        /// it directly. A more specific interface needs a cast, which queries the native object
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IKmlObject getParentNode();

        /// <summary>
        /// MarshalAs Interface hands the pointer back typed as KmlDocumentCoClass, which declares
        /// no members. The result can only be held, compared, cast or passed back to the plug-in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KmlDocumentCoClass getOwnerDocument();
    }

    /// <summary>
    /// Adds getGeometry_stub__ (DispId level 0x6006), as IKmlAltitudeGeometry repeats it.
    /// </summary>
    [ComImport, Guid("978B594B-D01E-4879-9A26-79CB13CC3606"), TypeLibType((short)4160)]
    public interface IKmlGeometry : IKmlObject
    {
        /// <summary>
        /// Repeats all twenty IKmlObject slots in order, so getGeometry_stub__ lands in the
        /// twenty-first slot. Appending any new member after it leaves every existing slot where it
        /// is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)]
        void onClickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)]
        void onDblclickEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)]
        void onMouseoverEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)]
        void onMousedownEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)]
        void onMouseupEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)]
        void onMouseoutEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)]
        void onMousemoveEventEnabled([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        int equals([In, MarshalAs(UnmanagedType.Struct)] object compareToVARIANT);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUrl();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IKmlObject getParentNode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KmlDocumentCoClass getOwnerDocument();

        /// <summary>
        /// Slot twenty-one. An interface that repeats this block must list it after
        /// getOwnerDocument and before any member of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060000)]
        int getGeometry_stub__();
    }

    /// <summary>
    /// Members as implemented by KmlDateTimeCoClassClass.
    /// </summary>
    [ComImport, Guid("9EFF5B93-C803-47F2-936F-AC8B6122EB85"), TypeLibType((short)4160)]
    public interface IKmlDateTime : IKmlObjectPartial
    {
        /// <summary>
        /// Derives from IKmlObjectPartial, so only IGESchemaObject's eight members come before its
        /// own. It has neither the event switches nor the IKmlObject members. Its two members start
        /// at 0x60050000 even though no 0x6004 block comes before them in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void release();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        int getRemoteRefCount_();

        /// <summary>
        /// The date travels as a BSTR that the runtime builds from the managed string for the call
        /// and frees when the call returns. This declaration does not check the text's format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        void set([In, MarshalAs(UnmanagedType.BStr)] string date);

        /// <summary>
        /// Returns the stored text as a managed string, with the same BSTR handling as getType. set
        /// and get are slots nine and ten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get();
    }

    /// <summary>
    /// Members as IKmlBalloonOpeningEvent repeats them (one DispId block).
    /// </summary>
    [ComImport, Guid("B67F7E0D-F6FE-4DA4-AD7D-C1D6F183D6E6"), TypeLibType((short)4160)]
    public interface IKmlEvent
    {
        /// <summary>
        /// A root interface with no base. Its fourteen members sit in one block, 0x60020000 to
        /// 0x6002000D. The event-specific members come between CastObject__ and getType, ahead of
        /// the members whose names match IKmlObjectBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void preventDefault();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void stopPropagation();

        /// <summary>
        /// Both targets come back typed as IGEEventEmitter, so the mouse-event switches can be
        /// called on them at once. Reaching IKmlObject members needs a cast, which queries the
        /// native object for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGEEventEmitter getTarget();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGEEventEmitter getCurrentTarget();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        int getEventPhase();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        int getTimeStamp();

        /// <summary>
        /// getBubbles and getCancelable return ints, not bools, so callers interpret the value
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        int getBubbles();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        int getCancelable();

        /// <summary>
        /// DispIds are per interface. getType is 0x60020001 in IKmlObjectBase, 0x60020009 here and
        /// 0x60020002 in IGEEventSimulator_. A DispId copied from a same-named member of another
        /// interface would reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000B)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000C)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000D)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();
    }

    /// <summary>
    /// Members as implemented by GEEventSimulator_CoClassClass.
    /// </summary>
    [ComImport, Guid("4DC08419-7699-4685-A42F-AA935E67B439"), TypeLibType((short)4160)]
    public interface IGEEventSimulator_
    {
        /// <summary>
        /// Another root with a single block of its own. Its seven members share names with
        /// IKmlObjectBase but not their positions, because simulateMouseEvent takes the second
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        /// <summary>
        /// All seven arguments are plain ints. The first is an int named GEEventSimulatorMouseEnum,
        /// not an enum type, so callers pass the number themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void simulateMouseEvent([In] int GEEventSimulatorMouseEnum, [In] int x, [In] int y, [In] int ctrl, [In] int alt, [In] int shift, [In] int button);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();
    }

    /// <summary>
    /// Members as implemented explicitly by GEExecuteBatch_CoClassClass.
    /// </summary>
    [ComImport, Guid("FA8E9F92-536B-470A-B65B-08CBCE7EB962"), TypeLibType((short)4160)]
    public interface IGECallbackHelper_
    {
        /// <summary>
        /// Root of the batch branch: seven members in one 0x6002 block, with
        /// getCallbackHelper_stub__ in slot two ahead of getType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        int getCallbackHelper_stub__();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();
    }

    /// <summary>
    /// Members as implemented by GEExecuteBatch_CoClassClass (helper block 0x6002, batch block 0x6003).
    /// </summary>
    [ComImport, Guid("0E12F22A-652C-42B4-ABFF-83346D314E3E"), TypeLibType((short)4160)]
    public interface IGEExecuteBatch_ : IGECallbackHelper_
    {
        /// <summary>
        /// Repeats IGECallbackHelper_'s seven slots in order, so getBatchHelper_stub__ and
        /// onFireEventEnabled become slots eight and nine. GEExecuteBatch_CoClass adds nothing, so
        /// these nine are everything a caller can reach through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CastObject__([In] ushort iid1a, [In] ushort iid1b, [In] ushort iid2, [In] ushort iid3, [In] byte iid4, [In] byte iid5, [In] byte iid6, [In] byte iid7, [In] byte iid8, [In] byte iid9, [In] byte iid10, [In] byte iid11);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        int getCallbackHelper_stub__();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        int getPluginInstanceId_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        int getRefCount_();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        int getEventHandlersId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getRootObject();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        int getBatchHelper_stub__();

        /// <summary>
        /// Takes an int switch like IGEEventEmitter's on*EventEnabled members. This interface does
        /// not derive from IGEEventEmitter, so those seven cannot be called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void onFireEventEnabled([In] int state);
    }

    /// <summary>
    /// Only named by the other files (return type of IKmlBalloonOpeningEvent.getFeature); no member is needed.
    /// </summary>
    [ComImport, Guid("2F957E4A-9771-40E8-A3E3-1A92B5A34200"), TypeLibType((short)4160)]
    public interface IKmlFeature
    {
    }

    /// <summary>
    /// Only named by the other files (return type of getTimePrimitive); no member is needed.
    /// </summary>
    [ComImport, Guid("D8D01974-8549-4323-A684-C9AC16B60C48"), TypeLibType((short)4160)]
    public interface IKmlTimePrimitive
    {
    }

    /// <summary>
    /// Only named by the other files (getBalloon, balloon change event); no member is needed.
    /// </summary>
    [ComImport, Guid("370A4E1D-CA9E-41AD-A046-3767BF43F50C"), TypeLibType((short)4160)]
    public interface IGEAbstractBalloon
    {
    }

    /// <summary>
    /// Source (events) interface implemented by IGEPlugin_Events_SinkHelper. The DispIds 1..28 are
    /// freshly assigned in the order of the sink helper's methods.
    /// </summary>
    [ComImport, Guid("BCD1EFCE-856B-4384-A082-33E2FAEA5803"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
    public interface IGEPlugin_Events
    {
        /// <summary>
        /// Because the interface is InterfaceIsIDispatch, the native source raises each event
        /// through IDispatch::Invoke with a DispId. The runtime picks the method by that number,
        /// not by its position, so renumbering a method sends its event to a different handler.
        /// Arguments still arrive in declared order, so each method's parameter types and order
        /// have to match what the source sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void eventGEEventEmitterClick([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void eventGEEventEmitterDblclick([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void eventGEEventEmitterMouseover([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void eventGEEventEmitterMousedown([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void eventGEEventEmitterMouseup([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void eventGEEventEmitterMouseout([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void eventGEEventEmitterMousemove([In] IGEEventEmitter a, [In] int b, [In] KmlMouseEventCoClass c);

        /// <summary>
        /// From here most events carry two arguments, a coclass and an int. Load, Loggedin,
        /// Defaultfeatureclick_, Balloonchangenotify_ and Balloonopening carry more.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void eventGETimeControlControlready([In] GETimeControlCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void eventGEViewViewchangebegin([In] GEViewCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void eventGEViewViewchangeend([In] GEViewCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void eventGEViewViewchange([In] GEViewCoClass a, [In] int b);

        /// <summary>
        /// The third argument is typed IKmlObject, so a handler can call getType, getId or getUrl
        /// on it without a cast; the same holds for event 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void eventGEFetchKmlHelper_Load([In] GEFetchKmlHelper_CoClass a, [In] int b, [In] IKmlObject c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void eventGEExecuteBatch_Fire([In] GEExecuteBatch_CoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void eventGESideDatabaseHelper_Loggedin([In] GESideDatabaseHelper_CoClass a, [In] int b, [In] IKmlObject c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void eventGESideDatabaseHelper_Loginfail([In] GESideDatabaseHelper_CoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void eventGETimeHistoricalimageryready([In] GETimeCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void eventGEPluginFrameend([In] GEPluginCoClass a, [In] int b);

        /// <summary>
        /// Six arguments: the plug-in and an int, then an IKmlObject and three further ints. Its
        /// delegate below keeps exactly this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void eventGEPluginDefaultfeatureclick_([In] GEPluginCoClass a, [In] int b, [In] IKmlObject c, [In] int d, [In] int e, [In] int f);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void eventGEPluginEarthready_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void eventGEPluginRenderready_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void eventGEPluginKmlchange_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void eventGEPluginBalloonclose([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void eventGEPluginTermsofusemoved_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void eventGEPluginTermsofuseclick_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void eventGEPluginBalloonmoved_([In] GEPluginCoClass a, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void eventGEPluginBalloonchangenotify_([In] GEPluginCoClass a, [In] int b, [In] IGEAbstractBalloon c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void eventGEPluginBalloonopening([In] GEPluginCoClass a, [In] int b, [In] KmlBalloonOpeningEventCoClass c);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void eventGEPluginBalloonopened_([In] GEPluginCoClass a, [In] int b);
    }

    // Delegates for the handler fields of IGEPlugin_Events_SinkHelper, one per event method.

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterClickEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    /// <summary>
    /// ComVisible(false) keeps each delegate type out of what the assembly exposes to COM. Each
    /// delegate copies the parameter list of its event method, so a handler can be called with the
    /// event's arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterDblclickEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterMouseoverEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterMousedownEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterMouseupEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterMouseoutEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEEventEmitterMousemoveEventHandler(IGEEventEmitter a, int b, KmlMouseEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGETimeControlControlreadyEventHandler(GETimeControlCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEViewViewchangebeginEventHandler(GEViewCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEViewViewchangeendEventHandler(GEViewCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEViewViewchangeEventHandler(GEViewCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEFetchKmlHelper_LoadEventHandler(GEFetchKmlHelper_CoClass a, int b, IKmlObject c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEExecuteBatch_FireEventHandler(GEExecuteBatch_CoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGESideDatabaseHelper_LoggedinEventHandler(GESideDatabaseHelper_CoClass a, int b, IKmlObject c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGESideDatabaseHelper_LoginfailEventHandler(GESideDatabaseHelper_CoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGETimeHistoricalimageryreadyEventHandler(GETimeCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginFrameendEventHandler(GEPluginCoClass a, int b);

    /// <summary>
    /// The only six-parameter delegate: GEPluginCoClass, int, IKmlObject, int, int, int. It must
    /// stay in step with event 18 above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginDefaultfeatureclick_EventHandler(GEPluginCoClass a, int b, IKmlObject c, int d, int e, int f);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginEarthready_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginRenderready_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginKmlchange_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginBallooncloseEventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginTermsofusemoved_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginTermsofuseclick_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginBalloonmoved_EventHandler(GEPluginCoClass a, int b);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginBalloonchangenotify_EventHandler(GEPluginCoClass a, int b, IGEAbstractBalloon c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginBalloonopeningEventHandler(GEPluginCoClass a, int b, KmlBalloonOpeningEventCoClass c);

    [ComVisible(false)]
    public delegate void IGEPlugin_Events_eventGEPluginBalloonopened_EventHandler(GEPluginCoClass a, int b);

    // Coclass interfaces. Each adds no member to its default interface and, as usual for
    // imported coclass interfaces, shares that interface's GUID; those whose default interface is
    // not needed here are declared empty with a fresh GUID.

    [ComImport, Guid("933893AB-B45D-4B55-982F-DA52F4AA6143")]
    public interface GEEventEmitterCoClass : IGEEventEmitter
    {
    }

    /// <summary>
    /// With the same GUID as IGEEventSimulator_, a cast to either type queries the native object
    /// for the same interface. All members come from the base declaration.
    /// </summary>
    [ComImport, Guid("4DC08419-7699-4685-A42F-AA935E67B439")]
    public interface GEEventSimulator_CoClass : IGEEventSimulator_
    {
    }

    [ComImport, Guid("0E12F22A-652C-42B4-ABFF-83346D314E3E")]
    public interface GEExecuteBatch_CoClass : IGEExecuteBatch_
    {
    }

    /// <summary>
    /// Shares IKmlDateTime's GUID, so its ten slots are exactly those declared there.
    /// </summary>
    [ComImport, Guid("9EFF5B93-C803-47F2-936F-AC8B6122EB85")]
    public interface KmlDateTimeCoClass : IKmlDateTime
    {
    }

    [ComImport, Guid("8A2CF8A4-B7EA-484B-BF26-83771ABB3282")]
    public interface KmlColorCoClass : IKmlColor
    {
    }

    [ComImport, Guid("BF356210-DC0B-11DC-95FF-0800200C9A67")]
    public interface KmlCameraCoClass : IKmlCamera
    {
    }

    /// <summary>
    /// Arrives as the third argument of the Balloonopening event, DispId 27.
    /// </summary>
    [ComImport, Guid("765EA019-3E9F-4122-90B5-65B68362B815")]
    public interface KmlBalloonOpeningEventCoClass : IKmlBalloonOpeningEvent
    {
    }

    [ComImport, Guid("BC2C23FD-56C0-456B-AFD1-061FD639376A")]
    public interface KmlLookAtCoClass : IKmlLookAt
    {
    }

    /// <summary>
    /// Events 9 to 11 pass the view as this type, so a handler can call setAbstractView,
    /// copyAsLookAt and getViewportGlobeBounds on it directly.
    /// </summary>
    [ComImport, Guid("BDB51716-D22B-42E2-B7ED-5AFFAA9FE888")]
    public interface GEViewCoClass : IGEView
    {
    }

    /// <summary>
    /// Events 17 to 28 all pass the plug-in as this type. It adds nothing to IGEPlugin, so handlers
    /// call getView, getGlobe and the other IGEPlugin members on it directly.
    /// </summary>
    [ComImport, Guid("B8ED32B1-D9FD-4D64-961D-D2EB33A25C0F")]
    public interface GEPluginCoClass : IGEPlugin
    {
    }

    /// <summary>
    /// Returned by IGEPlugin.getOptions; setFlyToSpeed is the only member it declares.
    /// </summary>
    [ComImport, Guid("D6ED9FA7-8546-4962-8E48-E88109D680DC")]
    public interface GEOptionsCoClass : IGEOptions
    {
    }

    /// <summary>
    /// Returned by IGEPlugin.getLayerRoot. enableLayerById takes a string id and an int, not a
    /// bool.
    /// </summary>
    [ComImport, Guid("BE271736-6F7C-4C7C-8427-05CA47AB5D97")]
    public interface KmlLayerRootCoClass : IKmlLayerRoot
    {
    }

    /// <summary>
    /// Declared with no members and a GUID of its own. A mouse-event argument of this type can be
    /// held, compared or passed on, but reading anything from it needs a cast to an interface that
    /// declares members.
    /// </summary>
    [ComImport, Guid("2D7CF7AF-C0B8-42EF-852F-5C0E7A09F572")]
    public interface KmlMouseEventCoClass
    {
    }

    /// <summary>
    /// The return type of IKmlObject.getOwnerDocument. Nothing can be called on it as declared.
    /// </summary>
    [ComImport, Guid("73F0D7C6-B89F-4677-A385-B941903DCBBB")]
    public interface KmlDocumentCoClass
    {
    }

    [ComImport, Guid("5B88E107-0C14-48FE-9D08-F92E7AA79E2A")]
    public interface KmlViewerOptionsCoClass
    {
    }

    /// <summary>
    /// GETimeControlCoClass is the first argument of event 8 and GETimeCoClass of event 16, each
    /// followed only by an int.
    /// </summary>
    [ComImport, Guid("8EF442FF-363B-482F-A3CF-E4F7AF48373A")]
    public interface GETimeControlCoClass
    {
    }

    [ComImport, Guid("EEA5AA82-0185-4D5B-8352-4B8F535C481B")]
    public interface GETimeCoClass
    {
    }

    /// <summary>
    /// First argument of event 12 (eventGEFetchKmlHelper_Load), followed by an int and an
    /// IKmlObject.
    /// </summary>
    [ComImport, Guid("FE0F569D-8A98-484D-A611-CA403A8E22EB")]
    public interface GEFetchKmlHelper_CoClass
    {
    }

    /// <summary>
    /// First argument of events 14 and 15. Only event 14 adds an IKmlObject after the int.
    /// </summary>
    [ComImport, Guid("62A69473-592A-4D30-B256-1EA3B99D5641")]
    public interface GESideDatabaseHelper_CoClass
    {
    }
}
