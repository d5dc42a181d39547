namespace MapObjectsLT2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each names the object by the interface of its class and takes that
    /// interface's Guid, and its CoClass is what "new" on it creates (for MapLayer, the stand-in in
    /// stubs/MapObjectsLT2). Those with no interface of their own only appear in declarations and
    /// have no members.
    /// </summary>
    [ComImport, Guid("230F6F3B-5B15-11D3-9F65-00C04F796AAD"), CoClass(typeof(MapClass))]
    public interface Map : _DMap
    {
    }

    /// <summary>
    /// Because of this CoClass, new MapLayer() builds a MapLayerStub, as the tests do, and the
    /// layer then reads shapefiles itself rather than through a COM object.
    /// </summary>
    [ComImport, Guid("ABC866D8-7C46-11D3-9F75-00C04F796AAD"), CoClass(typeof(MapLayerStub))]
    public interface MapLayer : IMoMapLayer
    {
    }

    [ComImport, Guid("ABC866DE-7C46-11D3-9F75-00C04F796AAD"), CoClass(typeof(PointClass))]
    public interface Point : IMoPoint
    {
    }

    [ComImport, Guid("755CF09D-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(PointsClass))]
    public interface Points : IMoPoints
    {
    }

    [ComImport, Guid("412DAF12-6244-11D3-9F69-00C04F796AAD"), CoClass(typeof(LayersClass))]
    public interface Layers : IMoLayers
    {
    }

    [ComImport, Guid("ABC866DA-7C46-11D3-9F75-00C04F796AAD"), CoClass(typeof(RectangleClass))]
    public interface Rectangle : IMoRectangle
    {
    }

    [ComImport, Guid("ABC866DC-7C46-11D3-9F75-00C04F796AAD"), CoClass(typeof(RecordsetClass))]
    public interface Recordset : IMoRecordset
    {
    }

    [ComImport, Guid("755CF095-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(FieldsClass))]
    public interface Fields : IMoFields
    {
    }

    /// <summary>
    /// There is no CoClass, so new Field() does not compile. This Guid is the same as the one on
    /// IMoField below.
    /// </summary>
    [ComImport, Guid("34623CF6-9597-4579-B93F-0554C8703955")]
    public interface Field : IMoField
    {
    }

    [ComImport, Guid("755CF099-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(PolygonClass))]
    public interface Polygon : IMoPolygon
    {
    }

    [ComImport, Guid("755CF09B-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(LineClass))]
    public interface Line : IMoLine
    {
    }

    /// <summary>
    /// This has the same Guid as IMoSymbol, and new Symbol() builds a SymbolClass, as the legend
    /// tests do.
    /// </summary>
    [ComImport, Guid("8446F3CF-CAB9-494B-8B6A-B97B6CED51A3"), CoClass(typeof(SymbolClass))]
    public interface Symbol : IMoSymbol
    {
    }

    [ComImport, Guid("755CF0A6-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(ValueMapRendererClass))]
    public interface ValueMapRenderer : IMoValueMapRenderer
    {
    }

    [ComImport, Guid("755CF0A8-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(StringsClass))]
    public interface Strings : IMoStrings
    {
    }

    [ComImport, Guid("811A44BD-DD57-41FE-94EA-5629B12C3752")]
    public interface Statistics
    {
    }

    /// <summary>
    /// ClassBreaksRenderer has members through IMoClassBreaksRenderer but no CoClass, so it cannot
    /// be created with new.
    /// </summary>
    [ComImport, Guid("755CF0AC-7CD4-11D3-9F75-00C04F796AAD")]
    public interface ClassBreaksRenderer : IMoClassBreaksRenderer
    {
    }

    [ComImport, Guid("DC4D21BA-25C6-419F-9D52-33795F776BB8")]
    public interface DotDensityRenderer
    {
    }

    [ComImport, Guid("2866E345-7B0A-427B-8EAB-2E0CF68C74A7")]
    public interface LabelRenderer
    {
    }

    [ComImport, Guid("755CF0B3-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(EllipseClass))]
    public interface Ellipse : IMoEllipse
    {
    }

    [ComImport, Guid("B99FECA7-B5B9-4839-81E2-2ACD0EE850E1")]
    public interface ImageLayer
    {
    }

    [ComImport, Guid("578A8EDE-8484-4E8F-AB1F-1C83FD7B55C6")]
    public interface TextSymbol
    {
    }

    [ComImport, Guid("755CF0B8-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(TableDescClass))]
    public interface TableDesc : IMoTableDesc
    {
    }

    [ComImport, Guid("755CF0BB-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(PartsClass))]
    public interface Parts : IMoParts
    {
    }

    [ComImport, Guid("755CF0BE-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(GroupRendererClass))]
    public interface GroupRenderer : IMoGroupRenderer
    {
    }

    [ComImport, Guid("755CF0C0-7CD4-11D3-9F75-00C04F796AAD"), CoClass(typeof(LabelPlacerClass))]
    public interface LabelPlacer : IMoLabelPlacer
    {
    }

    /// <summary>
    /// Source events of the map class, as the class declares them.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DMapEvents_Event
    {
    }

    /// <summary>
    /// The interface is dispatch-only, so calls go by DispId through IDispatch, and each DispId has
    /// to match the type library's number for that member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("34623CF6-9597-4579-B93F-0554C8703955"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMoField
    {
        [DispId(1)]
        string ValueAsString { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// How a layer or a shape is drawn. Colours are OLE_COLOR values (0x00BBGGRR, as in
    /// ColorConstants); Style is a FillStyleConstants, LineStyleConstants or MarkerStyleConstants
    /// value as SymbolType says.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8446F3CF-CAB9-494B-8B6A-B97B6CED51A3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMoSymbol
    {
        [DispId(1)]
        uint Color { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        uint OutlineColor { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        short Size { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        short Style { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        SymbolTypeConstants SymbolType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// A plain creatable value object, like PointClass and RectangleClass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FDE53480-1DA5-4AAF-A092-4BC871144263"), ClassInterface(ClassInterfaceType.None)]
    public class SymbolClass : IMoSymbol, Symbol
    {
        /// <summary>
        /// With ClassInterfaceType.None, COM clients see only the interfaces, so these DispIds must
        /// stay equal to IMoSymbol's.
        /// </summary>
        [DispId(1)]
        public virtual uint Color { get; set; }
        [DispId(2)]
        public virtual uint OutlineColor { get; set; }
        [DispId(3)]
        public virtual short Size { get; set; }
        [DispId(4)]
        public virtual short Style { get; set; }
        /// <summary>
        /// These are plain auto-properties, so nothing is checked. Changing SymbolType leaves Style
        /// as it was, and a Style meant for one kind of symbol is then read as another.
        /// </summary>
        [DispId(5)]
        public virtual SymbolTypeConstants SymbolType { get; set; }
    }
}
