/*
 * Declares the managed view of a COM drawing surface. The runtime forwards each call to the COM
 * implementation, turning .NET strings into BSTRs and interface references into COM pointers on
 * the way. The interface is imported and not marked IDispatch-only, so calls bind by vtable slot,
 * and the declaration order must match the COM interface exactly: inserting, removing or
 * reordering a member shifts every later slot. No member preserves its HRESULT, so a failing call
 * reaches the caller as an exception, not as a return code.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    /// <summary>
    /// The GUID is the interface identifier the runtime asks for in QueryInterface when a COM
    /// object is cast to this type, so changing it breaks every cast. TypeLibType 4160 is the dual
    /// flag (64) plus the dispatchable flag (4096).
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("92182371-0531-11D1-A92F-0060081C43D9")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface ICanvas
    {
        
        /// <summary>
        /// The three Font accessors share DISPID -512, the standard stock font property. The type
        /// library tells them apart by invoke kind, while managed code reaches them as three
        /// separate vtable methods in this get, let, set order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdFont get_Font();


        /// <summary>
        /// let_Font passes the font by value, as a property put.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        void let_Font([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont retval);


        /// <summary>
        /// set_Font passes the font by reference, as a property put-by-reference; like let_Font, it
        /// marshals the StdFont as a COM interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        void set_Font([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdFont retval);


        /// <summary>
        /// Coordinates and sizes in the drawing methods are 32-bit ints passed by value, and no
        /// range checks are declared, so any limits come from the COM implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68)]
        void DrawLine(
            [global::System.Runtime.InteropServices.In()] int x1, 
            [global::System.Runtime.InteropServices.In()] int y1, 
            [global::System.Runtime.InteropServices.In()] int x2, 
            [global::System.Runtime.InteropServices.In()] int y2);


        [global::System.Runtime.InteropServices.DispId(69)]
        void DrawRect(
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        /// <summary>
        /// TypeLibFunc 64 hides XRST from type-library browsers, but it stays callable and still
        /// takes up its vtable slot, so it cannot be dropped from the declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(189)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void XRST();


        /// <summary>
        /// The text goes across as a BSTR, and a null string becomes a null BSTR pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(74)]
        void TextOut(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, 
            [global::System.Runtime.InteropServices.In()] int x, 
            [global::System.Runtime.InteropServices.In()] int y);


        [global::System.Runtime.InteropServices.DispId(75)]
        void DrawText(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, 
            [global::System.Runtime.InteropServices.In()] int x, 
            [global::System.Runtime.InteropServices.In()] int y, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        /// <summary>
        /// The metafile handle is declared as a 32-bit int aliased to OLE_HANDLE, so only 32 bits
        /// of a handle can be passed. TypeLibFunc 64 also hides this method from type-library
        /// browsing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void DrawEnhMeta(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int handle, 
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        [global::System.Runtime.InteropServices.DispId(146)]
        void DrawEllipse(
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        [global::System.Runtime.InteropServices.DispId(147)]
        void DrawRoundRect(
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height, 
            [global::System.Runtime.InteropServices.In()] int w, 
            [global::System.Runtime.InteropServices.In()] int h);


        [global::System.Runtime.InteropServices.DispId(148)]
        void FillRect(
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        /// <summary>
        /// MeasureText hands back both dimensions through out parameters instead of a return value.
        /// If the call fails, an exception is thrown and the outputs are not assigned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(190)]
        void MeasureText(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string text, 
            out int width, 
            out int height);


        /// <summary>
        /// IntersectClipRect names its size parameters w and h, unlike the width and height used by
        /// the drawing methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(212)]
        void IntersectClipRect(
            [global::System.Runtime.InteropServices.In()] int x, 
            [global::System.Runtime.InteropServices.In()] int y, 
            [global::System.Runtime.InteropServices.In()] int w, 
            [global::System.Runtime.InteropServices.In()] int h);


        /// <summary>
        /// PushClipRect and PopClipRect take no arguments, so whatever clipping state they act on
        /// lives inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(213)]
        void PushClipRect();


        [global::System.Runtime.InteropServices.DispId(214)]
        void PopClipRect();


        /// <summary>
        /// Save and Load take only a file name, passed as a BSTR, and report failure only by
        /// throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(224)]
        void Save([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);


        [global::System.Runtime.InteropServices.DispId(225)]
        void Load([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);


        /// <summary>
        /// Overlay takes another Canvas, marshalled as a COM interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(226)]
        void Overlay([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Canvas Canvas);


        /// <summary>
        /// DISPID -554 is the standard stock identifier for a Clear method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-554)]
        void Clear();


        /// <summary>
        /// DrawPicture passes the StdPicture as an interface pointer, followed by the same left,
        /// top, width, height quartet the other drawing methods use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(310)]
        void DrawPicture(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture Picture, 
            [global::System.Runtime.InteropServices.In()] int left, 
            [global::System.Runtime.InteropServices.In()] int top, 
            [global::System.Runtime.InteropServices.In()] int width, 
            [global::System.Runtime.InteropServices.In()] int height);


        /// <summary>
        /// Unlike MeasureText, this method returns its single result directly, as the retval of the
        /// underlying HRESULT-returning call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(371)]
        int MeasureParagraphHeight(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, 
            [global::System.Runtime.InteropServices.In()] int width);
    }
}
