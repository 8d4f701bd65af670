/*
 * Declares a COM navigation history with an indexer that returns page numbers and with Back and
 * Forward moves.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.Guid("057F8DD0-67B3-11D1-AA5F-0060081C43D9")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IHistory
    {
        /// <summary>
        /// The index is a VARIANT passed by reference, so any value the marshaller can turn into a
        /// VARIANT is accepted and the callee may replace it. The page number comes back through
        /// the out parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        void Item(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index, out int pageNumber);


        [global::System.Runtime.InteropServices.DispId(185)]
        void Back();


        [global::System.Runtime.InteropServices.DispId(186)]
        void Forward();
    }
}
