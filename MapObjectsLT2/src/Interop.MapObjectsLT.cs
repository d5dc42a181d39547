/*
 * Declares managed wrappers for a COM mapping library: classes whose extern methods the runtime
 * routes to the underlying COM object, plus enumerations whose numbers cross the interop boundary.
 * Each class implements both an IMo-prefixed interface and a same-named interface, so callers can
 * hold either type. DispId attributes fix the automation member numbers used by late-bound calls.
 * MarshalAs attributes fix how strings (BSTR), variants and interface pointers are converted on
 * each call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MapObjectsLT2
{
	/// <summary>
	/// Renderer exposing only an indexed Symbol lookup; the class declares no managed state, so the
	/// call goes to the COM object.
	/// </summary>
	[Guid("755CF0A7-7CD4-11D3-9F75-00C04F796AAD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ValueMapRendererClass : IMoValueMapRenderer, ValueMapRenderer
	{
		#region IMoValueMapRenderer Members

		/// <summary>
		/// SpecialName with the get_ prefix marks this as the getter of an indexed Symbol property,
		/// which C# cannot declare with a parameter, so it surfaces as a method taking a 16-bit
		/// index.
		/// </summary>
		[SpecialName]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Symbol get_Symbol(short index);
		#endregion
	}

	/// <summary>
	/// String collection whose default member is the hidden _Item, so default access goes through
	/// DispId 0 rather than through Item.
	/// </summary>
	[Guid("755CF0A9-7CD4-11D3-9F75-00C04F796AAD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("_Item")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class StringsClass : IMoStrings, Strings
	{
		#region IMoStrings Members

		/// <summary>
		/// The index is marshalled as a VARIANT (UnmanagedType.Struct), so the runtime type of the
		/// object passed decides what the library receives; the result comes back as a BSTR
		/// converted to a managed string.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Item([MarshalAs(UnmanagedType.Struct)] object Item);

		/// <summary>
		/// The string crosses as a BSTR, and the bool result is whatever the library reports for
		/// the add.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual bool Add([MarshalAs(UnmanagedType.BStr)] string @string);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Clear();

		/// <summary>
		/// startPos is optional and, like Item's index, travels as a VARIANT, while itemName
		/// crosses as a BSTR.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual int Find([MarshalAs(UnmanagedType.BStr)] string itemName, [Optional, MarshalAs(UnmanagedType.Struct)] object startPos);

		/// <summary>
		/// DispId 0 is the automation default member, which is why this hidden twin of Item backs
		/// the class's DefaultMember; both take and return the same types.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string _Item([MarshalAs(UnmanagedType.Struct)] object Item);
		#endregion
	}

	[Guid("ABC866DB-7C46-11D3-9F75-00C04F796AAD")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RectangleClass : IMoRectangle, Rectangle
	{
		#region Bounds

		/// <summary>
		/// The four bounds are auto-properties held in the managed instance, numbered 1 to 4 for
		/// automation.
		/// </summary>
		[DispId(1)]
		public virtual double Left { get; set; }

		[DispId(2)]
		public virtual double Top { get; set; }

		[DispId(3)]
		public virtual double Right { get; set; }

		[DispId(4)]
		public virtual double Bottom { get; set; }
		#endregion

		#region IMoRectangle Members

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void ScaleRectangle(double scaleFactor);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Offset(double deltaX, double deltaY);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Inset(double deltaX, double deltaY);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual bool Intersects([MarshalAs(UnmanagedType.Interface)] Rectangle Rectangle);

		/// <summary>
		/// shape is marshalled as IDispatch, so any automation object can be passed, not only a
		/// type declared here; GetCrossings takes its argument the same way.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
		#endregion
	}

	[Guid("755CF09A-7CD4-11D3-9F75-00C04F796AAD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("_Parts")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PolygonClass : IMoPolygon, Polygon
	{
		#region IMoPolygon Members

		/// <summary>
		/// IsPointIn takes a Point interface pointer, while DistanceTo and GetCrossings below
		/// accept any IDispatch shape.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Offset(double deltaX, double deltaY);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);
		#endregion
	}

	/// <summary>
	/// Read-only schema description: FieldCount gives the number of fields, and each get_ method
	/// reads one attribute of a field chosen by a 16-bit index.
	/// </summary>
	[Guid("755CF0B9-7CD4-11D3-9F75-00C04F796AAD")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TableDescClass : IMoTableDesc, TableDesc
	{
		#region IMoTableDesc Properties

		[DispId(1)]
		public virtual extern short FieldCount
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual string get_FieldName(short index);
		#endregion

		#region IMoTableDesc Members

		/// <summary>
		/// Returns the field's kind as FieldTypeConstants; the precision, length and scale getters
		/// that follow take the same kind of index.
		/// </summary>
		[SpecialName]
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual FieldTypeConstants get_FieldType(short index);

		[SpecialName]
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual short get_FieldPrecision(short index);

		[SpecialName]
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual short get_FieldLength(short index);

		[SpecialName]
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual short get_FieldScale(short index);
		#endregion
	}

	/// <summary>
	/// The default member is Fields, so default access on a recordset goes to its field
	/// collection, not to a row value.
	/// </summary>
	[Guid("ABC866DD-7C46-11D3-9F75-00C04F796AAD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Fields")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RecordsetClass : IMoRecordset, Recordset
	{
		#region IMoRecordset Properties

		/// <summary>
		/// Count has no setter, so a caller can read the row total but not change it from managed
		/// code.
		/// </summary>
		[DispId(1)]
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// EOF is get-only here, yet it can change between reads because the Move methods below act
		/// on the same COM object.
		/// </summary>
		[DispId(2)]
		public virtual extern bool EOF
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(3)]
		public virtual extern Fields Fields
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4)]
		public virtual extern TableDesc TableDesc
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}
		#endregion

		#region IMoRecordset Members

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void MoveFirst();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void MoveNext();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void MovePrevious();

		/// <summary>
		/// The field is named by a BSTR string rather than an index, and the result is a Statistics
		/// interface pointer from the COM side.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Statistics CalculateStatistics([MarshalAs(UnmanagedType.BStr)] string FieldName);
		#endregion
	}

	/// <summary>
	/// Values are sparse and must stay as written, because the enum carries a COM Guid and its
	/// numbers are exchanged with the library as plain integers.
	/// </summary>
	[Guid("ABC866D4-7C46-11D3-9F75-00C04F796AAD")]
	public enum SearchMethodConstants
	{
		moExtentOverlap = 0,
		moLineCross = 2,
		moAreaIntersect = 6,
		moContainedBy = 8,
		moContaining = 9,
		moPointInPolygon = 12,
	}

	[Guid("ABC866D6-7C46-11D3-9F75-00C04F796AAD")]
	public enum ShapeTypeConstants
	{
		/// <summary>
		/// Consecutive codes from 21 through 26; a shape type is identified by these exact numbers,
		/// so none may be reordered or renumbered.
		/// </summary>
		moShapeTypePoint = 21,
		moShapeTypeLine = 22,
		moShapeTypePolygon = 23,
		moShapeTypeMultipoint = 24,
		moShapeTypeRectangle = 25,
		moShapeTypeEllipse = 26,
	}

	[Guid("755CF0A2-7CD4-11D3-9F75-00C04F796AAD")]
	public enum SymbolTypeConstants
	{
		/// <summary>
		/// Unlike the shape codes, symbol kinds start at 0, so a zero-initialized
		/// SymbolTypeConstants value reads as moPointSymbol.
		/// </summary>
		moPointSymbol = 0,
		moLineSymbol = 1,
		moFillSymbol = 2,
	}
}
