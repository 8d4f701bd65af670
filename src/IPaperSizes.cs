/*
 * Declares a read-only COM collection of paper sizes, each returned as a 16-bit short and
 * enumerable with foreach through the same enumerator marshaler as the page collection.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("1731C330-651D-11D1-AA58-0060081C43D9")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Reflection.DefaultMember("Item")]
    public interface IPaperSizes : System.Collections.IEnumerable
    {
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// Item takes its index as a VARIANT by reference, so the callee may replace the passed
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        short Item(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// Count is a short, so the collection can report at most 32767 entries.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        short Count();
    }
}
