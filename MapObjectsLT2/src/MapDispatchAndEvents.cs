/*
 * Declares the managed view of a COM map control. _DMap lists the calls a client makes into the
 * control, _DMapEvents lists the notifications the control sends back, and one delegate per event
 * repeats that notification's parameter list for .NET handlers. Both interfaces are ComImport and
 * IDispatch-only, so the runtime supplies the implementation and each call travels through
 * IDispatch::Invoke keyed by the DispId on the member, not by vtable slot. Member order therefore
 * does not matter, but every DispId must match what the control expects.
 */
namespace MapObjectsLT2
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    /// <summary>
    /// The Guid is the interface identifier the runtime uses when it queries the control for this
    /// interface. FHidden only keeps the interface out of type-library browsers and does not change
    /// how calls are made.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), DefaultMember("_Layers"), Guid("230F6F3B-5B15-11D3-9F65-00C04F796AAD"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMap
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pan();
        /// <summary>
        /// Takes two float coordinates and returns the result as the Point interface. The returned
        /// COM pointer reaches managed code wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point ToMapPoint(float X, float Y);
        /// <summary>
        /// The shape is marshalled as a plain IDispatch, so any dispatch-capable object can be
        /// passed rather than one fixed interface. The flash count is a 16-bit short.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FlashShape([MarshalAs(UnmanagedType.IDispatch)] object shape, short nTimes);
        /// <summary>
        /// -550 is the standard OLE DISPID_REFRESH, so a host that calls the stock Refresh id
        /// reaches this method.
        /// </summary>
        [DispId(-550), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawShape([MarshalAs(UnmanagedType.IDispatch)] object shape, [MarshalAs(UnmanagedType.Interface)] Symbol Symbol);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawText([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.IDispatch)] object shape, [MarshalAs(UnmanagedType.Interface)] TextSymbol Symbol);
        /// <summary>
        /// DispIds here are written partly in hex, but they still run in order from 11 to 29. For
        /// example, 0x10 is 16, 0x13 is 19, 20 is written in decimal, 0x15 is 21 and 0x1d is 29.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Ellipse TrackCircle();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Line TrackLine();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rectangle TrackRectangle();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double ToMapDistance(float distance);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Polygon TrackPolygon();
        /// <summary>
        /// The device-context handle crosses as a 32-bit int. The stdole.OLE_HANDLE alias is
        /// informational only and does not change marshalling.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OutputMap([ComAliasName("stdole.OLE_HANDLE")] int hDC);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintMap([MarshalAs(UnmanagedType.BStr)] string docName, [MarshalAs(UnmanagedType.BStr)] string outputFile, bool landscapeOrientation);
        /// <summary>
        /// The scale factor is passed as a double. The export type goes in as a value of the
        /// ExportMapConstants enum.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportMap(ExportMapConstants exportType, [MarshalAs(UnmanagedType.BStr)] string outputFile, double scaleFactor);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CopyMap(double scaleFactor);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CenterAt(double X, double Y);
        /// <summary>
        /// The optional rect is marshalled as a VARIANT. When a C# caller omits it, the compiler
        /// passes Missing.Value, which arrives as VT_ERROR with DISP_E_PARAMNOTFOUND, the usual
        /// sign of an omitted argument.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshLayer(short index, [Optional, MarshalAs(UnmanagedType.Struct)] object rect);
        /// <summary>
        /// Takes the same first three arguments as ExportMap, plus an optional VARIANT that follows
        /// the same omission rule as RefreshLayer's rect.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportMap2(ExportMapConstants exportType, [MarshalAs(UnmanagedType.BStr)] string outputFile, double scaleFactor, [Optional, MarshalAs(UnmanagedType.Struct)] object useSourceDepth);
        /// <summary>
        /// Position and size are plain ints. The trailing optional VARIANT is omitted in the same
        /// way as in the other optional-argument methods.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OutputMap2([ComAliasName("stdole.OLE_HANDLE")] int hDC, int X, int Y, int Width, int Height, [Optional, MarshalAs(UnmanagedType.Struct)] object DrawFlags);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshRect([MarshalAs(UnmanagedType.Interface)] Rectangle rect);
        /// <summary>
        /// Each Wrapper member takes no arguments and returns one typed interface. FHidden at
        /// function level hides them from browsers without affecting calls. Their DispIds start at
        /// 0x8b (139) and rise to 0xb3 (179), independent of the public range from 11 to 29.
        /// </summary>
        [DispId(0x8b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layers Wrapper5();
        [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapLayer Wrapper6();
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rectangle Wrapper7();
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recordset Wrapper8();
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point Wrapper9();
        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fields Wrapper10();
        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field Wrapper11();
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Polygon Wrapper12();
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Line Wrapper13();
        [DispId(0x94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Points Wrapper14();
        [DispId(0x95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Symbol Wrapper15();
        [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ValueMapRenderer Wrapper16();
        [DispId(0x97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Strings Wrapper17();
        [DispId(0x98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Statistics Wrapper18();
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ClassBreaksRenderer Wrapper19();
        [DispId(0x9a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DotDensityRenderer Wrapper20();
        [DispId(0x9b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelRenderer Wrapper21();
        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Ellipse Wrapper24();
        [DispId(0x9f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageLayer Wrapper25();
        [DispId(0xa1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextSymbol Wrapper27();
        [DispId(0xa2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TableDesc Wrapper28();
        [DispId(0xa5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Parts Wrapper31();
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GroupRenderer Wrapper43();
        [DispId(0xb3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelPlacer Wrapper45();
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX, the id hosts use for a control's About
        /// command.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// The control calls into a client object that implements this interface. Because it is
    /// IDispatch-only, the incoming calls arrive through Invoke and are matched to methods by
    /// DispId. Unlike _DMap, it carries no FHidden flag.
    /// </summary>
    [Guid("230F6F3A-5B15-11D3-9F65-00C04F796AAD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DMapEvents
    {
        /// <summary>
        /// -605, -607 and -606 are the standard OLE ids for MouseDown, MouseUp and MouseMove.
        /// Button and Shift are 16-bit shorts, and X and Y are pixel positions passed as ints.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// -602 and -603 are the standard OLE KeyDown and KeyPress ids. KeyPress delivers a single
        /// 16-bit character code.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(short KeyCode, short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(short KeyAscii);
        /// <summary>
        /// Only the draw and file events use the control-specific ids 1 to 6. The remaining events
        /// use stock negative ids.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawingCanceled();
        /// <summary>
        /// The layer index is a short and the device-context handle is a 32-bit int, as in _DMap's
        /// OutputMap.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeLayerDraw(short index, [ComAliasName("stdole.OLE_HANDLE")] int hDC);
        /// <summary>
        /// Carries the same index and handle as BeforeLayerDraw, plus a flag saying whether drawing
        /// of that layer was canceled.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterLayerDraw(short index, bool canceled, [ComAliasName("stdole.OLE_HANDLE")] int hDC);
        /// <summary>
        /// -600 and -601 are the standard OLE Click and DblClick ids.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        /// <summary>
        /// The file names arrive as an IDispatch object rather than a string array, so a handler
        /// reads them through that object's own interface.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropFiles([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// dropValid is passed by reference, so whatever the handler assigns is passed back to the
        /// control when the call returns. State is a 16-bit short.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DragFiles([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short state, ref bool dropValid);
        /// <summary>
        /// Carries only the index of the layer whose drawing raised the error.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawError(short index);
    }

    /// <summary>
    /// Each delegate copies the parameter list and marshalling attributes of the matching
    /// _DMapEvents method, so a handler can be held with exactly that signature. ComVisible(false)
    /// keeps the delegates out of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMapEvents_AfterLayerDrawEventHandler(short index, bool canceled, [ComAliasName("stdole.OLE_HANDLE")] int hDC);

    [ComVisible(false)]
    public delegate void _DMapEvents_BeforeLayerDrawEventHandler(short index, [ComAliasName("stdole.OLE_HANDLE")] int hDC);

    [ComVisible(false)]
    public delegate void _DMapEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DMapEvents_DblClickEventHandler();

    /// <summary>
    /// Keeps dropValid as ref, so a handler's write can travel back through the matching DragFiles
    /// method to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMapEvents_DragFilesEventHandler([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short state, ref bool dropValid);

    [ComVisible(false)]
    public delegate void _DMapEvents_DrawErrorEventHandler(short index);

    [ComVisible(false)]
    public delegate void _DMapEvents_DrawingCanceledEventHandler();

    /// <summary>
    /// Matches DropFiles, with the file names typed as an IDispatch object and the coordinates in
    /// pixels.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMapEvents_DropFilesEventHandler([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DMapEvents_KeyDownEventHandler(short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DMapEvents_KeyPressEventHandler(short KeyAscii);

    /// <summary>
    /// The three mouse delegates share one shape: button, shift state and pixel X and Y, mirroring
    /// the standard mouse events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMapEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DMapEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DMapEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
