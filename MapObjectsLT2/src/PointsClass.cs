/*
 * Wraps a COM collection of points. Item and _Item fetch a Point by a VARIANT index, Reverse and
 * Offset change the collection and return nothing, and DistanceTo and GetCrossings measure against
 * another shape in the same way PointClass does. All members are extern calls into COM, so no
 * point data is held in the managed object.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// DefaultMember names _Item, which carries DispId 0, so default indexing from late-bound or
	/// reflective callers reaches the same lookup as Item.
	/// </summary>
	[ComImport,
		DefaultMember ("_Item"),
		Guid("755CF09E-7CD4-11D3-9F75-00C04F796AAD"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface (ClassInterfaceType.None)
	]
	public class PointsClass :
 IMoPoints, Points {

		// methods
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Point Item(
			[MarshalAs(UnmanagedType.Struct)] object Item);
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (9)]
		public extern virtual void Reverse();
		/// <summary>
		/// Takes one double shift per axis and returns nothing, so the change is seen only when
		/// points are read back from this collection.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (10)]
		public extern virtual void Offset(
			double deltaX, 
			double deltaY);
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (11)]
		public extern virtual double DistanceTo(
			[MarshalAs(UnmanagedType.IDispatch)] object shape);
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Points GetCrossings(
			[MarshalAs(UnmanagedType.IDispatch)] object shape);
		/// <summary>
		/// Unlike PartsClass._Item, the result is typed as Point, so callers get a typed interface
		/// without casting from object.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Point _Item(
			[MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
