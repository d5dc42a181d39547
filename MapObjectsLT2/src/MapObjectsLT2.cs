/*
 * Declares managed COM interop definitions for a map-drawing component: enumerations of constant
 * values, dispatch interfaces whose members are identified by DispId, and creatable coclass types.
 * No member has a managed body. Each extern method is marked InternalCall with runtime code type,
 * so the CLR forwards the call to the underlying COM object, and for IDispatch interfaces it goes
 * through IDispatch::Invoke with the member's DispId. Coclasses carry ComImport and a Guid, so
 * constructing one asks COM to create the object, and their methods must keep the DispIds of the
 * interfaces they implement. Collections pair an Item method with a hidden _Item at DispId 0, the
 * dispatch default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Expando;
using stdole;
#pragma warning disable 1591

namespace MapObjectsLT2
{
	#region Enums

	/// <summary>
	/// Values follow the Windows COLORREF/OLE_COLOR layout 0x00BBGGRR, with red in the low byte, so
	/// they read reversed from HTML-style hex; for example moOrange 0x0080ff is red 0xff, green
	/// 0x80, blue 0.
	/// </summary>
	[Guid("755CF0A3-7CD4-11D3-9F75-00C04F796AAD")]
	public enum ColorConstants
	{
		moBlack = 0,
		/// <summary>
		/// Red occupies the low byte, so 0xff alone is full red while moBlue needs 0xff0000.
		/// </summary>
		moRed = 0xff,
		moGreen = 0xff00,
		moBlue = 0xff0000,
		moMagenta = 0xff00ff,
		moCyan = 0xffff00,
		moWhite = 0xffffff,
		moLightGray = 0xc0c0c0,
		moDarkGray = 0x404040,
		moGray = 0x808080,
		/// <summary>
		/// The low two bytes set red and green to 0xff, and blue is 0xd0, which lightens the
		/// yellow.
		/// </summary>
		moPaleYellow = 0xd0ffff,
		moLightYellow = 0x80ffff,
		/// <summary>
		/// Red 0xff plus green 0xff with no blue gives yellow; compare moCyan 0xffff00, which is
		/// green plus blue.
		/// </summary>
		moYellow = 0xffff,
		moLimeGreen = 0xc0dcc0,
		moTeal = 0x808040,
		moDarkGreen = 0x8000,
		moMaroon = 0x80,
		moPurple = 0x800080,
		moOrange = 0x0080ff,
		moKhaki = 0x6b97a7,
		moOlive = 0x008080,
		moBrown = 0x404080,
		moNavy = 0x804000
	}
	/// <summary>
	/// No values are written, so the members get 0, 1 and 2 in order, and
	/// default(DragStateConstants) is moDragEnter.
	/// </summary>
	[Guid("ABC866D1-7C46-11D3-9F75-00C04F796AAD")]
	public enum DragStateConstants
	{
		moDragEnter,
		moDragLeave,
		moDragOver
	}

	/// <summary>
	/// The two values are separate bits, so moNoBackground | moClipToExtent gives 3 and carries
	/// both. Without a Flags attribute, ToString on 3 prints the number rather than the names.
	/// </summary>
	[Guid("ABC866CF-7C46-11D3-9F75-00C04F796AAD")]
	public enum DrawFlags
	{
		moNoBackground = 1,
		moClipToExtent = 2
	}

	/// <summary>
	/// The numbers pair up so that bit 0 separates EMF from BMP and bit 1 separates the clipboard
	/// variants. For example, moExportClipboardBMP is 3, with both bits set.
	/// </summary>
	[Guid("ABC866D5-7C46-11D3-9F75-00C04F796AAD")]
	public enum ExportMapConstants
	{
		moExportEMF = 0,
		moExportBMP = 1,
		moExportClipboardEMF = 2,
		moExportClipboardBMP = 3
	}

	/// <summary>
	/// The scalar codes equal the VARENUM values VT_I4 (3), VT_R8 (5), VT_DATE (7), VT_BSTR (8) and
	/// VT_BOOL (11), so moLong is a 32-bit integer.
	/// </summary>
	[Guid("ABC866D7-7C46-11D3-9F75-00C04F796AAD")]
	public enum FieldTypeConstants
	{
		moNone = 0,
		moLong = 3,
		moDouble = 5,
		moDate = 7,
		moString = 8,
		moBoolean = 11,
		/// <summary>
		/// The shape types use 21 through 24, consecutive values above every scalar code in this
		/// enum.
		/// </summary>
		moPoint = 21,
		moLine = 22,
		moPolygon = 23,
		moPoints = 24
	}

	/// <summary>
	/// The members are numbered implicitly from 0 to 10, so default(FillStyleConstants) is
	/// moSolidFill.
	/// </summary>
	[Guid("755CF09F-7CD4-11D3-9F75-00C04F796AAD")]
	public enum FillStyleConstants
	{
		moSolidFill,
		moTransparentFill,
		moHorizontalFill,
		moVerticalFill,
		moUpwardDiagonalFill,
		moDownwardDiagonalFill,
		moCrossFill,
		moDiagonalCrossFill,
		moLightGrayFill,
		moGrayFill,
		moDarkGrayFill
	}

	#endregion

	#region Class Ellipse

	/// <summary>
	/// Because of ComImport and the class Guid, new EllipseClass() has COM create the object.
	/// ClassInterfaceType.None generates no class interface, so callers reach the object through
	/// the interfaces it lists.
	/// </summary>
	[Guid("755CF0B4-7CD4-11D3-9F75-00C04F796AAD"),
	    ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class EllipseClass : IMoEllipse, Ellipse
	{
		/// <summary>
		/// Point is marshaled as an interface pointer. DispId 10 must match IMoEllipse.IsPointIn,
		/// or calls through the class would invoke a different member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		public virtual extern bool IsPointIn([MarshalAs(UnmanagedType.Interface), In]Point Point);

		/// <summary>
		/// DispId 11 matches IMoEllipse.Offset. Both deltas are passed by value as doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		public virtual extern void Offset([In]double deltaX, [In]double deltaY);
		/// <summary>
		/// DispId 12 matches IMoEllipse.Inset and takes the same two doubles as Offset, so only the
		/// DispId tells the calls apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		public virtual extern void Inset([In]double deltaX, [In]double deltaY);
	}

	#endregion

	#region Class Fields

	/// <summary>
	/// DefaultMember names _Item, so late-bound indexing of the managed object resolves to _Item
	/// rather than Item.
	/// </summary>
	[Guid("755CF096-7CD4-11D3-9F75-00C04F796AAD"),
	    ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	[DefaultMember("_Item")]
	public class FieldsClass : IMoFields, Fields
	{
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the boxed key
		/// reaches COM with its type intact. How a number or a string is interpreted is up to the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Field Item([MarshalAs(UnmanagedType.Struct), In]object Item);

		/// <summary>
		/// DispId 0 is the dispatch default member, so an index applied to the object with no
		/// member name lands here. FHidden keeps it out of type library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Field _Item([MarshalAs(UnmanagedType.Struct), In]object Item);
	}

	#endregion

	#region Class GroupRenderer

	/// <summary>
	/// The class is creatable through its Guid. Its Add and Remove must keep DispIds 3 and 4 from
	/// IMoGroupRenderer.
	/// </summary>
	[Guid("755CF0BF-7CD4-11D3-9F75-00C04F796AAD"),
	    ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GroupRendererClass : IMoGroupRenderer, GroupRenderer
	{
		/// <summary>
		/// The renderer is passed as a bare IDispatch, so any dispatch object compiles here and the
		/// COM side decides what it accepts. The returned short is a 16-bit COM SHORT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern short Add([MarshalAs(UnmanagedType.IDispatch), In]object Renderer);

		/// <summary>
		/// The index is a 16-bit short, so values above 32767 cannot be expressed from managed
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Remove([In]short index);
	}

	#endregion

	#region Interface IMoClassBreaksRenderer

	/// <summary>
	/// Every member is reached through IDispatch, so a wrong DispId here fails only at run time.
	/// </summary>
	[Guid("755CF0AC-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoClassBreaksRenderer
	{
		/// <summary>
		/// C# cannot declare a named indexed property, so the getter is a SpecialName method. It
		/// shares DispId 8 with set_Symbol, and the two calls differ only in being dispatched as
		/// property get or property put.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Symbol get_Symbol([In]short index);
		/// <summary>
		/// The index comes first and the new value last as p1, matching the argument order COM uses
		/// for an indexed property put.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(8)]
		void set_Symbol([In]short index, [MarshalAs(UnmanagedType.Interface), In]Symbol p1);

		/// <summary>
		/// Both colors use the OLE_COLOR layout of ColorConstants, so a constant needs a cast. For
		/// example, (uint)ColorConstants.moRed passes 255 and (uint)ColorConstants.moBlue passes
		/// 16711680.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void RampColors([ComAliasName("stdole.OLE_COLOR"), In]uint startColor, [ComAliasName("stdole.OLE_COLOR"), In]uint endColor);
		/// <summary>
		/// Sizes are 16-bit shorts, so each must lie between -32768 and 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		void SizeSymbols([In]short startSize, [In]short endSize);
	}

	#endregion

	#region Interface IMoEllipse

	/// <summary>
	/// EllipseClass repeats these DispIds, so any change here must be mirrored there.
	/// </summary>
	[Guid("755CF0B3-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoEllipse
	{
		/// <summary>
		/// The argument is marshaled as a typed interface pointer, unlike the IDispatch shape
		/// arguments elsewhere in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		bool IsPointIn([MarshalAs(UnmanagedType.Interface), In]Point Point);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		void Offset([In]double deltaX, [In]double deltaY);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		void Inset([In]double deltaX, [In]double deltaY);
	}

	#endregion

	#region Interface IMoFields

	/// <summary>
	/// FieldsClass implements this interface and repeats its DispIds 2 and 0.
	/// </summary>
	[Guid("755CF095-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	[DefaultMember("_Item")]
	public interface IMoFields
	{
		/// <summary>
		/// Item is the visible accessor at DispId 2. It takes the same VARIANT key as the hidden
		/// default _Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Field Item([MarshalAs(UnmanagedType.Struct), In]object Item);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Field _Item([MarshalAs(UnmanagedType.Struct), In]object Item);
	}

	#endregion

	#region Interface IMoGroupRenderer

	/// <summary>
	/// Add and Remove both use short values, so the returned index and the index passed back share
	/// the 16-bit range.
	/// </summary>
	[Guid("755CF0BE-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoGroupRenderer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		short Add([MarshalAs(UnmanagedType.IDispatch), In]object Renderer);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void Remove([In]short index);
	}

	#endregion

	#region Interface IMoLabelPlacer

	/// <summary>
	/// Value is an indexed string property split into two SpecialName methods that share DispId 17.
	/// </summary>
	[Guid("755CF0C0-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoLabelPlacer
	{
		/// <summary>
		/// The returned BSTR is converted to a managed string, and the index is a 16-bit short.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Value([In]short index);
		/// <summary>
		/// The new text is passed last as p1 and marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(17)]
		void set_Value([In]short index, [MarshalAs(UnmanagedType.BStr), In]string p1);
	}

	#endregion

	#region Interface IMoLayers

	/// <summary>
	/// Count is a short while Item and _Item take VARIANT keys, so the number of layers is limited
	/// to the 16-bit range.
	/// </summary>
	[Guid("412DAF12-6244-11D3-9F69-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	[DefaultMember("_Item")]
	public interface IMoLayers
	{
		/// <summary>
		/// The property is read-only and dispatched as a property get with DispId 1.
		/// </summary>
		[DispId(1)]
		short Count
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The result is typed only as an IDispatch object, so callers must cast it to a specific
		/// interface or use late binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([MarshalAs(UnmanagedType.Struct), In]object index);

		/// <summary>
		/// The layer is passed as IDispatch, and the bool result is the only success signal this
		/// signature exposes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		bool Add([MarshalAs(UnmanagedType.IDispatch), In]object layer);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void Remove([In]short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void Clear();

		/// <summary>
		/// Both positions are 16-bit shorts. The source index comes first and the destination
		/// second.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		void MoveTo([In]short fromIndex, [In]short toIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		void MoveToTop([In]short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void MoveToBottom([In]short index);

		/// <summary>
		/// DispId 0 makes this the default member named by DefaultMember, so indexing the object
		/// reaches here. It returns the same IDispatch type as Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object _Item([MarshalAs(UnmanagedType.Struct), In]object Item);
	}

	#endregion

	#region Interface IMoLine

	/// <summary>
	/// DistanceTo and GetCrossings take a shape as IDispatch, so any dispatch object can be passed
	/// through.
	/// </summary>
	[Guid("755CF09B-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[DefaultMember("_Parts")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoLine
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void Offset([In]double deltaX, [In]double deltaY);

		/// <summary>
		/// The distance is returned as a double. The other shape is passed untyped as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch), In]object shape);

		/// <summary>
		/// The crossings come back as a Points collection, which IMoPoints can index.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch), In]object shape);
	}

	#endregion

	#region Interface IMoMapLayer

	/// <summary>
	/// Property accessors and search methods all dispatch by DispId; the three search methods use
	/// 12 to 14.
	/// </summary>
	[Guid("ABC866D8-7C46-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoMapLayer
	{
		/// <summary>
		/// No MarshalAs is given, so the string uses the default COM interop marshaling as a BSTR.
		/// </summary>
		[DispId(1)]
		string File
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(2)]
		string Name
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// This property has no setter, so managed code can only read the flag.
		/// </summary>
		[DispId(3)]
		bool Valid
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(4)]
		ShapeTypeConstants ShapeType
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Only a getter is declared, so callers can read the Symbol reference but not replace it
		/// through this interface.
		/// </summary>
		[DispId(5)]
		Symbol Symbol
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(6)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Extent is read-only and returned as a Rectangle interface.
		/// </summary>
		[DispId(7)]
		Rectangle Extent
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The expression crosses as a BSTR, and the matching records come back as a Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Recordset SearchExpression([MarshalAs(UnmanagedType.BStr), In]string expression);

		/// <summary>
		/// The shape is IDispatch and the distance a double. The expression is a BSTR applied with
		/// the distance search.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Recordset SearchByDistance([MarshalAs(UnmanagedType.IDispatch), In]object shape, [In]double distance, [MarshalAs(UnmanagedType.BStr), In]string expression);

		/// <summary>
		/// The searchMethod enum is marshaled as its integer value alongside the shape and the
		/// expression.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Recordset SearchShape([MarshalAs(UnmanagedType.IDispatch), In]object shape, [In]SearchMethodConstants searchMethod, [MarshalAs(UnmanagedType.BStr), In]string expression);
	}

	#endregion

	#region Interface IMoParts

	/// <summary>
	/// Parts follows the same Item and _Item pattern as Fields, but returns untyped IDispatch
	/// objects.
	/// </summary>
	[Guid("755CF0BB-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[DefaultMember("_Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoParts
	{
		/// <summary>
		/// Each part comes back as an IDispatch object and needs a cast or late binding before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([MarshalAs(UnmanagedType.Struct), In]object Item);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object _Item([MarshalAs(UnmanagedType.Struct), In]object Item);
	}

	#endregion

	#region Interface IMoPoint

	/// <summary>
	/// X and Y are read-write properties whose get and put share DispIds 1 and 2.
	/// </summary>
	[Guid("ABC866DE-7C46-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoPoint
	{
		/// <summary>
		/// Setting X dispatches a property put with DispId 1. Reading it dispatches a property get
		/// with the same DispId.
		/// </summary>
		[DispId(1)]
		double X
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(2)]
		double Y
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// DistanceTo uses DispId 6 here but 9 on IMoPolygon and 11 on IMoPoints, so each interface
		/// must keep its own numbering.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch), In]object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch), In]object shape);
	}

	#endregion

	#region Interface IMoPoints

	/// <summary>
	/// Item is at DispId 4 here, not 2 as in the other collections, while the hidden _Item stays at
	/// DispId 0.
	/// </summary>
	[Guid("755CF09D-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("_Item")]
	[ComImport()]
	public interface IMoPoints
	{
		/// <summary>
		/// The VARIANT key returns a typed Point interface, so no cast is needed, unlike in
		/// IMoLayers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point Item([MarshalAs(UnmanagedType.Struct), In]object Item);

		/// <summary>
		/// Reverse takes no arguments and returns nothing, so its only effect is on the collection
		/// it is called on.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		void Reverse();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		void Offset([In]double deltaX, [In]double deltaY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch), In]object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch), In]object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point _Item([MarshalAs(UnmanagedType.Struct), In]object Item);
	}

	#endregion

	#region Interface IMoPolygon

	/// <summary>
	/// IsPointIn uses DispId 7 here and 10 on IMoEllipse, so the two declarations cannot share
	/// numbering.
	/// </summary>
	[Guid("755CF099-7CD4-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[DefaultMember("_Parts")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IMoPolygon
	{
		/// <summary>
		/// The point is passed as an interface pointer, and the bool result crosses as a dispatch
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		bool IsPointIn([MarshalAs(UnmanagedType.Interface), In]Point Point);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void Offset([In]double deltaX, [In]double deltaY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch), In]object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch), In]object shape);
	}

	#endregion

	#region Interface IMoRecordset

	/// <summary>
	/// DefaultMember names Fields, so managed late binding that asks for the default member reaches
	/// the Fields property at DispId 3.
	/// </summary>
	[Guid("ABC866DC-7C46-11D3-9F75-00C04F796AAD"),
	    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Fields")]
	[ComImport()]
	public interface IMoRecordset
	{
		/// <summary>
		/// Unlike the short Count on IMoLayers, this count is a 32-bit int.
		/// </summary>
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// A forward scan through these members calls MoveFirst, then reads Fields while EOF is
		/// false and calls MoveNext after each record.
		/// </summary>
		[DispId(2)]
		bool EOF
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Fields holds the values for the current cursor position, so its contents depend on the
		/// last Move call.
		/// </summary>
		[DispId(3)]
		Fields Fields
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(4)]
		TableDesc TableDesc
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The cursor members take no arguments, so the position lives only in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void MoveFirst();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		void MoveNext();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		void MovePrevious();

		/// <summary>
		/// The field name crosses as a BSTR, and the result is a Statistics interface for that one
		/// field.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Statistics CalculateStatistics([MarshalAs(UnmanagedType.BStr), In]string FieldName);
	}

	#endregion

}
