/*
 * Declares a COM collection of Canvas pages that can be indexed, counted, enumerated with foreach,
 * edited in place, committed, and saved to or loaded from a file. Pages are handed out and taken
 * in as Canvas interface pointers. Calls bind by vtable slot, so member order must stay as
 * declared.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("4AB670E3-96C7-11D1-8B77-3C346B000000")]
    [global::System.Reflection.DefaultMember("Item")]
    public interface IPages : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID -4 is the standard new-enum identifier. The custom marshaler wraps the
        /// IEnumVARIANT that the COM object returns as a .NET IEnumerator, and the new modifier
        /// hides the inherited IEnumerable.GetEnumerator so that foreach reaches this slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// Item takes a 32-bit index and returns the page as a Canvas interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Canvas Item(
            [global::System.Runtime.InteropServices.In()] int Index);

        [global::System.Runtime.InteropServices.DispId(1)]
        int Count();


        /// <summary>
        /// Add and InsertNew create a page without returning it, so callers fetch the new page
        /// through Item. Insert, by contrast, places an existing Canvas at the given index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        void Add();


        [global::System.Runtime.InteropServices.DispId(3)]
        void Remove([global::System.Runtime.InteropServices.In()] int Index);


        [global::System.Runtime.InteropServices.DispId(5)]
        void RemoveAll();


        [global::System.Runtime.InteropServices.DispId(6)]
        void InsertNew([global::System.Runtime.InteropServices.In()] int Index);


        /// <summary>
        /// Commit takes no arguments, so whatever it applies is state already held inside the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(232)]
        void Commit();


        [global::System.Runtime.InteropServices.DispId(233)]
        void Save([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);


        [global::System.Runtime.InteropServices.DispId(234)]
        void Load([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);


        [global::System.Runtime.InteropServices.DispId(251)]
        void Insert(
            [global::System.Runtime.InteropServices.In()] int Index, 
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Canvas Canvas);
    }
}
