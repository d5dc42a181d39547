/*
 * Holds a point's X and Y and measures it against other shapes through COM calls.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		Guid("ABC866DF-7C46-11D3-9F75-00C04F796AAD"),
		ClassInterface (ClassInterfaceType.None)
	]
	public class PointClass :
 IMoPoint, Point {

		// plain values
		[DispId(1)]
		public virtual double X { get; set; }
		/// <summary>
		/// X and Y are auto-implemented properties, so, unlike the extern methods, their values
		/// live in this object's own fields. DispIds 1 and 2 still name them for late-bound
		/// callers.
		/// </summary>
		[DispId(2)]
		public virtual double Y { get; set; }

		// methods
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		public extern virtual double DistanceTo(
			[MarshalAs(UnmanagedType.IDispatch)] object shape);
		/// <summary>
		/// Returns a Points collection rather than a single Point. The shape is marshaled as
		/// IDispatch, as in DistanceTo.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Points GetCrossings(
			[MarshalAs(UnmanagedType.IDispatch)] object shape);
	}
}
