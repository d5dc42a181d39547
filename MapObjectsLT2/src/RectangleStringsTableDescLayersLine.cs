/*
 * Declares managed bindings that let .NET code call a set of COM map objects. They cover dispatch
 * interfaces for rectangles, string lists, table field descriptions and value-map renderer
 * symbols, plus creatable classes for label placers, layer collections and lines, and two enums of
 * layer-type and line-style codes. No member has a managed body: the runtime forwards each call to
 * the COM object by its DispId. Arguments are marshalled as the MarshalAs attributes direct, so
 * strings travel as BSTR, object indices as VARIANT, and shapes as IDispatch or interface
 * pointers. The types keep no state on the managed side.
 */
namespace MapObjectsLT2
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is bound through IDispatch, so each call is sent by its DispId. Those numbers,
    /// not the member order or names here, must agree with the COM object's type library, and the
    /// gap between 4 and 12 does not matter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("ABC866DA-7C46-11D3-9F75-00C04F796AAD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMoRectangle
    {
        /// <summary>
        /// The bounds in map units; Top is the larger Y, as the map's Y grows upwards.
        /// </summary>
        [DispId(1)]
        double Left { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        double Top { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        double Right { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        double Bottom { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void ScaleRectangle(double scaleFactor);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Offset(double deltaX, double deltaY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void Inset(double deltaX, double deltaY);
        /// <summary>
        /// IsPointIn and Intersects take typed interface pointers, while DistanceTo and
        /// GetCrossings accept any shape as a plain IDispatch object and leave the shape kind for
        /// the COM side to resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        bool Intersects([MarshalAs(UnmanagedType.Interface)] Rectangle Rectangle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);
        /// <summary>
        /// The result comes back as an interface pointer to a Points collection, which the runtime
        /// wraps for managed use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
    }

    /// <summary>
    /// DefaultMember names _Item, and _Item carries DispId 0, the COM default value member, so
    /// indexing the object in a late-bound language reaches it. It is hidden from type-library
    /// browsers and has the same signature as Item.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("755CF0A8-7CD4-11D3-9F75-00C04F796AAD")]
    public interface IMoStrings
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0)]
        string _Item([MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// The index travels as a VARIANT, so its type is not fixed here, and the BSTR result is
        /// converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string Item([MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        bool Add([MarshalAs(UnmanagedType.BStr)] string @string);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void Clear();
        /// <summary>
        /// Because startPos is marked Optional, C# callers may leave it out on this COM interface,
        /// and the COM object then picks the starting position.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Find([MarshalAs(UnmanagedType.BStr)] string itemName, [Optional, MarshalAs(UnmanagedType.Struct)] object startPos);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("755CF0B8-7CD4-11D3-9F75-00C04F796AAD")]
    public interface IMoTableDesc
    {
        [DispId(1)]
        short FieldCount { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// C# cannot declare properties that take arguments, so each indexed field property appears
        /// as a SpecialName get_ method keyed by a short field index. FieldCount and these indices
        /// are therefore limited to the Int16 range.
        /// </summary>
        [SpecialName, DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string get_FieldName(short index);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        FieldTypeConstants get_FieldType(short index);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        short get_FieldPrecision(short index);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        short get_FieldLength(short index);
        [SpecialName, DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_FieldScale(short index);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("755CF0A6-7CD4-11D3-9F75-00C04F796AAD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMoValueMapRenderer
    {
        /// <summary>
        /// Symbol is an indexed property exposed as its get_ accessor and returns an interface
        /// pointer to a Symbol.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(10)]
        Symbol get_Symbol(short index);
    }

    /// <summary>
    /// Because the class is ComImport and FCanCreate, constructing it with new asks COM to create
    /// the object whose class id is the Guid.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("755CF0C1-7CD4-11D3-9F75-00C04F796AAD"), ClassInterface(ClassInterfaceType.None)]
    public class LabelPlacerClass : IMoLabelPlacer, LabelPlacer
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x11), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string get_Value(short index);
        /// <summary>
        /// get_Value and set_Value share DispId 0x11, so together they form one read/write Value
        /// property indexed by a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11), SpecialName]
        public virtual extern void set_Value(short index, [MarshalAs(UnmanagedType.BStr)] string p1);
    }

    [Guid("412DAF14-6244-11D3-9F69-00C04F796AAD")]
    public enum LayerTypeConstants
    {
        /// <summary>
        /// The enum crosses into COM as its integer value, so these numbers must stay as they are.
        /// </summary>
        moMapLayer = 0,
        moImageLayer = 1
    }

    /// <summary>
    /// Count and the indices taken by Remove, MoveTo, MoveToTop and MoveToBottom are shorts,
    /// whereas Item and _Item take a VARIANT index.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("412DAF13-6244-11D3-9F69-00C04F796AAD"), DefaultMember("_Item"), ClassInterface(ClassInterfaceType.None)]
    public class LayersClass : IMoLayers, Layers
    {
        [DispId(1)]
        public virtual extern short Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The layer is returned as a plain IDispatch object, so callers must cast it to the layer
        /// interface they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool Add([MarshalAs(UnmanagedType.IDispatch)] object layer);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove(short index);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo(short fromIndex, short toIndex);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveToTop(short index);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveToBottom(short index);
        /// <summary>
        /// DispId 0 and the class's DefaultMember make _Item the default member used when
        /// late-bound code indexes the collection directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern object _Item([MarshalAs(UnmanagedType.Struct)] object Item);
    }

    /// <summary>
    /// Offset, DistanceTo and GetCrossings here use DispIds 5 to 7, not the 13, 0x11 and 0x12 the
    /// rectangle uses. The same method name therefore maps to a different id on each type, and
    /// every call must go through the type that declares it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Parts"), ClassInterface(ClassInterfaceType.None), Guid("755CF09C-7CD4-11D3-9F75-00C04F796AAD")]
    public class LineClass : IMoLine, Line
    {
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Offset(double deltaX, double deltaY);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
    }

    [Guid("755CF0A1-7CD4-11D3-9F75-00C04F796AAD")]
    public enum LineStyleConstants
    {
        /// <summary>
        /// The values run from 0 to 4 with no gaps. An integer outside that range received from COM
        /// still casts to this enum but matches no named member.
        /// </summary>
        moSolidLine = 0,
        moDashLine = 1,
        moDotLine = 2,
        moDashDotLine = 3,
        moDashDotDotLine = 4
    }
}
