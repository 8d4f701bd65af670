/*
 * Declares the managed COM interop surface of the ZalsaNia component. Each [ComImport] class is
 * backed by a COM object, and its extern InternalCall methods are dispatched by the runtime to
 * that object, with marshalling given by the MarshalAs attributes. The interfaces Pages,
 * PaperSizes, Printer and TOC carry CoClass attributes, so `new Pages()` and the like create the
 * matching ...Class object. Canvas connects the types: Pages.Item returns it, and Pages.Insert and
 * Printer.PrintPage take it. The enums and structs mirror the numeric values and memory layouts
 * that the COM side expects.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZalsaNia
{
	/// <summary>
	/// Canvas has no CoClass attribute, so `new Canvas()` does not compile; callers get instances
	/// from Pages.Item instead.
	/// </summary>
	[Guid("92182371-0531-11D1-A92F-0060081C43D9")]
	[ComImport]
	public interface Canvas : ICanvas
	{
	}

	/// <summary>
	/// The tool's own interface and GUID are not in these files, so DDTool is a plain interface.
	/// </summary>
	public interface DDTool
	{
	}

	/// <summary>
	/// IToc has the same GUID as the TOC interface below, so both name one COM interface, and
	/// TOCClass implements each.
	/// </summary>
	[Guid("D02701A1-67B1-11D1-AA5F-0060081C43D9")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IToc
	{
		/// <summary>
		/// DispId 0 is the COM default member, which is why DefaultMember names Item; Index is
		/// passed by reference as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Item([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(179)]
		void Add([MarshalAs(UnmanagedType.BStr)][In] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(180)]
		void Remove([MarshalAs(UnmanagedType.BStr)][In] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(181)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(182)]
		void Navigate([MarshalAs(UnmanagedType.BStr)][In] string tocEntry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(183)]
		void GotoPage([In] int pageNumber);

		/// <summary>
		/// pageNumber takes the same VARIANT index as Item and returns an int instead of the entry
		/// text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(312)]
		int pageNumber([MarshalAs(UnmanagedType.Struct)][In] ref object Index);
	}

	/// <summary>
	/// With no explicit values, the members run from 0 (ddJSIdle) to 3 (ddJSAborted) in declaration
	/// order.
	/// </summary>
	[Guid("EA214BD0-A7D2-11D1-8BCA-00A0C98CD92B")]
	public enum JobStatus
	{
		ddJSIdle,
		ddJSPrinting,
		ddJSCompleted,
		ddJSAborted
	}

	[Guid("58EBF1F4-EFCC-11D0-A8E0-00A0C90F29FC")]
	public enum LineStyle
	{
		ddLSTransparent,
		ddLSSolid,
		ddLSDash,
		ddLSDot,
		ddLSDashDot,
		ddLSDashDotDot
	}

	/// <summary>
	/// The CoClass attribute lets `new Pages()` compile, and it creates a PagesClass COM object.
	/// </summary>
	[Guid("4AB670E3-96C7-11D1-8B77-3C346B000000")]
	[CoClass(typeof(PagesClass))]
	[ComImport]
	public interface Pages : IPages
	{
	}

	[Guid("4AB670E2-96C7-11D1-8B77-3C346B000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	[ComImport]
	public class PagesClass : IPages, Pages, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM new-enumerator slot, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which makes foreach over the collection work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Item returns each page as a Canvas, the same type that Insert and Printer.PrintPage
		/// accept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Canvas Item([In] int Index);

		/// <summary>
		/// Count is a method here, not a property, so callers must write Count().
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void InsertNew([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(232)]
		public virtual extern void Commit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(233)]
		public virtual extern void Save([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(234)]
		public virtual extern void Load([MarshalAs(UnmanagedType.BStr)][In] string FileName);

		/// <summary>
		/// Insert takes an existing Canvas at a position, while InsertNew takes only the position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(251)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface)][In] Canvas Canvas);
	}

	[Guid("1731C330-651D-11D1-AA58-0060081C43D9")]
	[CoClass(typeof(PaperSizesClass))]
	[ComImport]
	public interface PaperSizes : IPaperSizes
	{
	}

	[Guid("B31B60C2-64FC-11D1-AA58-0060081C43D9")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	[ComImport]
	public class PaperSizesClass : IPaperSizes, PaperSizes, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Unlike Pages, both Item and Count return 16-bit shorts, and Item takes its index as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		public virtual extern short Item([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern short Count();
	}

	[Guid("5C210E00-F309-11D0-A8E9-00A0C90F29FC")]
	[CoClass(typeof(PrinterClass))]
	[ComImport]
	public interface Printer : IPrinter
	{
	}

	[Guid("5C210E01-F309-11D0-A8E9-00A0C90F29FC")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PrinterClass : IPrinter, Printer
	{
		/// <summary>
		/// SpecialName marks get_Ports as the getter of an indexed Ports property that takes an int
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Ports([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(194)]
		public virtual extern void StartJob([MarshalAs(UnmanagedType.BStr)][In] string documentName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(195)]
		public virtual extern void EndJob();

		/// <summary>
		/// PrintPage takes a Canvas, for example one read from Pages.Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(196)]
		public virtual extern void PrintPage([MarshalAs(UnmanagedType.Interface)][In] Canvas Canvas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(197)]
		public virtual extern void Escape([MarshalAs(UnmanagedType.BStr)][In] string code);

		/// <summary>
		/// The underscore variants return nothing, whereas PrintDialog and SetupDialog below return
		/// a bool. ParentWindowHandle is optional in every variant and is marshalled as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(237)]
		[TypeLibFunc(64)]
		public virtual extern void _SetupDialog([MarshalAs(UnmanagedType.Struct)][Optional][In] object ParentWindowHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(240)]
		public virtual extern void _PrintDialog([MarshalAs(UnmanagedType.Struct)][Optional][In] object ParentWindowHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(246)]
		public virtual extern void AbortJob();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(339)]
		public virtual extern bool PrintDialog([MarshalAs(UnmanagedType.Struct)][Optional][In] object ParentWindowHandle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(340)]
		public virtual extern bool SetupDialog([MarshalAs(UnmanagedType.Struct)][Optional][In] object ParentWindowHandle);
	}

	[Guid("DA2627C2-6CCA-11D1-8AE3-00A0C98CD92B")]
	public enum PrtCollate
	{
		COLLATE_FALSE,
		COLLATE_TRUE
	}

	/// <summary>
	/// Numbering starts at 1, so default(PrtDuplex), which is 0, is not a named member;
	/// ddDXVertical is 3.
	/// </summary>
	[Guid("EE34C432-547D-11D1-AA2F-0060081C43D9")]
	public enum PrtDuplex
	{
		ddDXSimplex = 1,
		ddDXHorizontal,
		ddDXVertical
	}

	/// <summary>
	/// ddOPortrait is 1 and ddOLandscape 2, and ddODefault is set explicitly to -1.
	/// </summary>
	[Guid("EE34C431-547D-11D1-AA2F-0060081C43D9")]
	public enum PrtOrientation
	{
		ddOPortrait = 1,
		ddOLandscape,
		ddODefault = -1
	}

	/// <summary>
	/// Every member is negative, running from -1 down to -4, so 0 or any positive cast gives an
	/// unnamed value.
	/// </summary>
	[Guid("DA2627C1-6CCA-11D1-8AE3-00A0C98CD92B")]
	public enum PrtQuality
	{
		ddPQDraft = -1,
		ddPQLow = -2,
		ddPQMedium = -3,
		ddPQHigh = -4
	}

	/// <summary>
	/// Pack = 4 keeps fContext and the union in adjacent 4-byte slots, matching the unmanaged
	/// layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct RemotableHandle
	{
		public int fContext;

		public __MIDL_IWinTypes_0009 u;
	}

	/// <summary>
	/// The field order and widths follow the Win32 TEXTMETRICW layout. Eleven ints (44 bytes), four
	/// shorts (8) and five bytes (5) make 57 bytes, and 4-byte packing rounds the size to 60.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TEXTMETRICW
	{
		public int tmHeight;

		public int tmAscent;

		public int tmDescent;

		public int tmInternalLeading;

		public int tmExternalLeading;

		public int tmAveCharWidth;

		public int tmMaxCharWidth;

		public int tmWeight;

		public int tmOverhang;

		public int tmDigitizedAspectX;

		public int tmDigitizedAspectY;

		/// <summary>
		/// The four character fields are 16-bit shorts, so they must be cast to char to be read as
		/// UTF-16 characters.
		/// </summary>
		public short tmFirstChar;

		public short tmLastChar;

		public short tmDefaultChar;

		public short tmBreakChar;

		public byte tmItalic;

		public byte tmUnderlined;

		public byte tmStruckOut;

		public byte tmPitchAndFamily;

		public byte tmCharSet;
	}

	/// <summary>
	/// The CoClass attribute lets `new TOC()` create a TOCClass.
	/// </summary>
	[Guid("D02701A1-67B1-11D1-AA5F-0060081C43D9")]
	[CoClass(typeof(TOCClass))]
	[ComImport]
	public interface TOC : IToc
	{
	}

	[Guid("D02701A0-67B1-11D1-AA5F-0060081C43D9")]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TOCClass : IToc, TOC
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Item([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(179)]
		public virtual extern void Add([MarshalAs(UnmanagedType.BStr)][In] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(180)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.BStr)][In] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(181)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(182)]
		public virtual extern void Navigate([MarshalAs(UnmanagedType.BStr)][In] string tocEntry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(183)]
		public virtual extern void GotoPage([In] int pageNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(312)]
		public virtual extern int pageNumber([MarshalAs(UnmanagedType.Struct)][In] ref object Index);
	}

	[Guid("13215C00-B9D9-11D1-8C01-00A0C98CD92B")]
	public enum ViewerStatus
	{
		ddVStatusIdle,
		ddVStatusReadingData
	}

	/// <summary>
	/// Both fields sit at offset 0 and overlap as a union, so writing hInproc also changes hRemote.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 4)]
	public struct __MIDL_IWinTypes_0009
	{
		[FieldOffset(0)]
		public int hInproc;

		[FieldOffset(0)]
		public int hRemote;
	}
}
