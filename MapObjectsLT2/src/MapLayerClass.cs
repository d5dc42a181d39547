/*
 * Wraps one COM map layer. Its properties read or change layer settings, and three search methods
 * each return a Recordset built on the COM side. Every member is extern, so no value is stored in
 * the managed object and each get, set or search is a call into COM. File, Name and Visible can be
 * written, while Valid, ShapeType, Symbol and Extent are read-only here.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;

	[ComImport,
		Guid("ABC866D9-7C46-11D3-9F75-00C04F796AAD"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface (ClassInterfaceType.None)
	]
	public class MapLayerClass :
 IMoMapLayer, MapLayer {

		/// <summary>
		/// The string has no MarshalAs, so default COM interop marshaling sends it as a BSTR, the
		/// same as the explicit BStr parameters below.
		/// </summary>
		[DispId(1)]
		public virtual extern string File
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		[DispId(2)]
		public virtual extern string Name
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		[DispId(3)]
		public virtual extern bool Valid
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(4)]
		public virtual extern ShapeTypeConstants ShapeType
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Symbol and Extent have only getters and return interfaces, so no replacement object can
		/// be assigned through this class.
		/// </summary>
		[DispId(5)]
		public virtual extern Symbol Symbol
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(6)]
		public virtual extern bool Visible
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}

		[DispId(7)]
		public virtual extern Rectangle Extent
		{
			[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		// methods
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Recordset SearchExpression(
			[MarshalAs(UnmanagedType.BStr)] string expression);
		/// <summary>
		/// The shape is untyped IDispatch, so the compiler does not restrict which object is
		/// passed. The expression string crosses as a BSTR, as in SearchExpression.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Recordset SearchByDistance(
			[MarshalAs(UnmanagedType.IDispatch)] object shape, 
			double distance, 
			[MarshalAs(UnmanagedType.BStr)] string expression);
		/// <summary>
		/// searchMethod crosses as the enum's integer value. The other arguments match
		/// SearchByDistance, with the enum taking the place of the distance.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Recordset SearchShape(
			[MarshalAs(UnmanagedType.IDispatch)] object shape, 
			SearchMethodConstants searchMethod, 
			[MarshalAs(UnmanagedType.BStr)] string expression);
	}
}
