/*
 * Gives .NET code a typed handle on a COM map control. Every member is an extern stub whose body
 * the runtime supplies, so each call goes to the COM object behind the instance, and its DispId
 * names it for late-bound callers. The calls draw and refresh, turn float inputs into map points
 * and distances, return geometry objects, and send the map to a device context, printer or file. A
 * block of hidden calls does nothing but return one of the library's interface types. No map state
 * is held on the managed side.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;

	/// <summary>
	/// ComImport with the Guid makes the runtime create the COM object from that class id when this
	/// class is constructed. ClassInterfaceType.None means no extra class interface is generated,
	/// so callers reach members through _DMap, Map or the event interface. FControl flags the type
	/// as a control. The ComSourceInterfaces string lists the outgoing event interface in the
	/// null-separated, double-null-terminated form the attribute expects, and _DMapEvents_Event is
	/// where .NET handlers attach. DefaultMember names _Layers for late-bound default access.
	/// </summary>
	[
 		ComImport(),
		TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl),
		Guid("230F6F39-5B15-11D3-9F65-00C04F796AAD"),
		ComSourceInterfaces("MapObjectsLT2._DMapEvents\0\0"),
		ClassInterface (ClassInterfaceType.None),
		DefaultMember ("_Layers")
	]
	public class MapClass :
 _DMap, Map , 
		_DMapEvents_Event {

		// methods
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (11)]
		public extern virtual void Pan();
		/// <summary>
		/// Turns two single-precision values into a Point. The result is marshaled as an interface
		/// pointer and reaches the caller as the Point interface.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Point ToMapPoint(
			float X, 
			float Y);
		/// <summary>
		/// The shape is marshaled as IDispatch, so the compiler accepts any object and no shape
		/// type is enforced here. nTimes is a 16-bit short, so counts above 32767 cannot be passed.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (13)]
		public extern virtual void FlashShape(
			[MarshalAs(UnmanagedType.IDispatch)] object shape, 
			short nTimes);
		/// <summary>
		/// DispId -550 is the standard OLE stock id for Refresh, which lets containers that know
		/// stock members call it without a name lookup.
		/// </summary>
		[DispId (-550)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Refresh();
		/// <summary>
		/// Takes an untyped IDispatch shape like FlashShape, but the style argument is typed as the
		/// Symbol interface, so it must be an object implementing it.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (14)]
		public extern virtual void DrawShape(
			[MarshalAs(UnmanagedType.IDispatch)] object shape, 
			[MarshalAs(UnmanagedType.Interface)]  Symbol Symbol);
		/// <summary>
		/// The text goes across as a BSTR. As in DrawShape, the shape is untyped IDispatch while
		/// the style is typed, here as TextSymbol, and the text comes first.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (15)]
		public extern virtual void DrawText(
			[MarshalAs(UnmanagedType.BStr)] string text, 
			[MarshalAs(UnmanagedType.IDispatch)] object shape, 
			[MarshalAs(UnmanagedType.Interface)]  TextSymbol Symbol);
		/// <summary>
		/// TrackCircle, TrackLine, TrackRectangle and TrackPolygon take no arguments, and each
		/// returns a different geometry interface marshaled as an interface pointer.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Ellipse TrackCircle();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Line TrackLine();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Rectangle TrackRectangle();
		/// <summary>
		/// Widens a float input into a double result. This and ToMapPoint are the only members here
		/// that take float arguments.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (19)]
		public extern virtual double ToMapDistance(float distance);
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Polygon TrackPolygon();
		/// <summary>
		/// hDC is an OLE_HANDLE carried as a 32-bit int, so the handle passed must fit in 32 bits.
		/// OutputMap2 takes the same handle plus a target rectangle.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (21)]
		public extern virtual void OutputMap(
			[ComAliasName("stdole.OLE_HANDLE")] int hDC);
		/// <summary>
		/// Both strings marshal as BSTR, and under default COM interop marshaling the bool goes
		/// across as a VARIANT_BOOL, so true arrives as -1 rather than 1.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(22)]
		public extern virtual void PrintMap(
			[MarshalAs(UnmanagedType.BStr)] string docName, 
			[MarshalAs(UnmanagedType.BStr)] string outputFile, 
			bool landscapeOrientation);
		/// <summary>
		/// exportType crosses as the enum's underlying integer. ExportMap2 takes the same three
		/// leading arguments in the same order, plus an optional fourth.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (23)]
		public extern virtual void ExportMap(
			ExportMapConstants exportType, 
			[MarshalAs(UnmanagedType.BStr)] string outputFile, 
			double scaleFactor);
		/// <summary>
		/// Takes only a scale factor and no destination, unlike ExportMap and PrintMap, which both
		/// take an output file.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (24)]
		public extern virtual void CopyMap(double scaleFactor);
		/// <summary>
		/// Takes double coordinates, the same type as PointClass.X and Y, unlike the float inputs
		/// of ToMapPoint.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (25)]
		public extern virtual void CenterAt(
			double X, 
			double Y);
		/// <summary>
		/// index is a 16-bit short, so it runs from -32768 to 32767. rect is an optional VARIANT,
		/// so it can be omitted. Unlike RefreshRect's parameter it is not typed as Rectangle, so
		/// the compiler accepts any value.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (26)]
		public extern virtual void RefreshLayer(
			short index, 
			[Optional, MarshalAs(UnmanagedType.Struct)] object rect);
		/// <summary>
		/// useSourceDepth is an optional VARIANT. Leaving it out gives the same argument list as
		/// ExportMap, and any value supplied is read by the COM side.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (27)]
		public extern virtual void ExportMap2(
			ExportMapConstants exportType, 
			[MarshalAs(UnmanagedType.BStr)] string outputFile, 
			double scaleFactor, 
			[Optional, MarshalAs(UnmanagedType.Struct)] object useSourceDepth);
		/// <summary>
		/// Adds 32-bit X, Y, Width and Height values to OutputMap's device context handle, plus an
		/// optional DrawFlags VARIANT that may be omitted.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (28)]
		public extern virtual void OutputMap2(
			[ComAliasName("stdole.OLE_HANDLE")] int hDC, 
			int X, 
			int Y, 
			int Width, 
			int Height, 
			[Optional, MarshalAs(UnmanagedType.Struct)] object DrawFlags);
		/// <summary>
		/// Unlike RefreshLayer's VARIANT rect, this rect is typed as the Rectangle interface, so an
		/// argument of another type fails at compile time.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(29)]
		public extern virtual void RefreshRect(
			[MarshalAs(UnmanagedType.Interface)]  Rectangle rect);
		/// <summary>
		/// This and the hidden members after it take no arguments and each returns one library
		/// interface type. FHidden keeps them out of type browsers. Their DispIds run from 139 to
		/// 179 with gaps, and any added member needs an id not already taken in this class.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (139)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Layers Wrapper5();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (140)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual MapLayer Wrapper6();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (141)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Rectangle Wrapper7();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (142)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Recordset Wrapper8();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (143)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Point Wrapper9();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (144)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Fields Wrapper10();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (145)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Field Wrapper11();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (146)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Polygon Wrapper12();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (147)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Line Wrapper13();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (148)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Points Wrapper14();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (149)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Symbol Wrapper15();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (150)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ValueMapRenderer Wrapper16();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (151)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Strings Wrapper17();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (152)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Statistics Wrapper18();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (153)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ClassBreaksRenderer Wrapper19();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (154)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual DotDensityRenderer Wrapper20();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (155)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual LabelRenderer Wrapper21();
		/// <summary>
		/// The Wrapper number equals DispId minus 134 throughout this block, so names and ids stay
		/// in step. For example, Wrapper5 is 139, Wrapper21 is 155, and here Wrapper24 is 158 after
		/// the jump from 155.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (158)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Ellipse Wrapper24();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (159)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ImageLayer Wrapper25();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (161)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual TextSymbol Wrapper27();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (162)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual TableDesc Wrapper28();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (165)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Parts Wrapper31();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (177)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GroupRenderer Wrapper43();
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId (179)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual LabelPlacer Wrapper45();
		/// <summary>
		/// DispId -552 is the standard OLE stock id for AboutBox, the same kind of stock id Refresh
		/// uses.
		/// </summary>
		[DispId (-552)]
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void AboutBox();
	}
}
