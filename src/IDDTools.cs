/*
 * Declares an indexed COM collection of DDTool objects. Item is its default member, so late-bound
 * index access reaches Item.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("FA0BFF20-8D3D-11D1-8B5E-9AD7CD000000")]
    [global::System.Reflection.DefaultMember("Item")]
    public interface IDDTools
    {
        /// <summary>
        /// The index is a 16-bit short, so no position above 32767 can be requested, even though
        /// Count returns a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        DDTool Item(
            [global::System.Runtime.InteropServices.In()] short Index);

        [global::System.Runtime.InteropServices.DispId(1)]
        int Count();


        /// <summary>
        /// Add and Insert take only a caption and return nothing, so the DDTool they create inside
        /// the COM object has to be fetched afterwards through Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        void Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);


        [global::System.Runtime.InteropServices.DispId(3)]
        void Insert(
            [global::System.Runtime.InteropServices.In()] short Index, 
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
    }
}
