/*
 * Looks up parts in a COM collection and returns each item as an untyped IDispatch object.
 */
namespace MapObjectsLT2 {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;

	[ComImport,
		Guid("755CF0BC-7CD4-11D3-9F75-00C04F796AAD"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface (ClassInterfaceType.None),
		DefaultMember ("_Item")
	]
	public class PartsClass :
 IMoParts, Parts {

		// methods
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Item(
			[MarshalAs(UnmanagedType.Struct)] object Item);
		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member, so late-bound indexing and the
		/// DefaultMember attribute both reach this method. It takes the same VARIANT index as Item
		/// and returns the same untyped object.
		/// </summary>
		[MethodImpl (MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId (0)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object _Item(
			[MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
