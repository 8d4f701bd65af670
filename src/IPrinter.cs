/*
 * Declares a COM printer object with job control through StartJob, PrintPage, EndJob and AbortJob,
 * raw escape strings, indexed port names, and two pairs of setup and print dialog methods. Pages
 * reach the printer as Canvas interface pointers. Calls bind by vtable slot, so the hidden dialog
 * methods must keep their places even though managed code would normally use the visible pair.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("5C210E00-F309-11D0-A8E9-00A0C90F29FC")]
    public interface IPrinter
    {
        /// <summary>
        /// Ports is an indexed property exposed as a get_ method, so C# calls it as a method with
        /// an int index and receives a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Ports(
            [global::System.Runtime.InteropServices.In()] int Index);


        /// <summary>
        /// StartJob passes the document name as a BSTR and, like the other job methods, reports
        /// failure only by throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(194)]
        void StartJob([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string documentName);


        [global::System.Runtime.InteropServices.DispId(195)]
        void EndJob();


        [global::System.Runtime.InteropServices.DispId(196)]
        void PrintPage([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Canvas Canvas);


        /// <summary>
        /// Escape passes its code string through unchanged as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(197)]
        void Escape([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string code);


        /// <summary>
        /// _SetupDialog and _PrintDialog are hidden with TypeLibFunc 64 and return nothing. Their
        /// optional parent window handle is marshalled as a VARIANT, so callers may omit it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(237)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void _SetupDialog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ParentWindowHandle);


        [global::System.Runtime.InteropServices.DispId(240)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void _PrintDialog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ParentWindowHandle);


        [global::System.Runtime.InteropServices.DispId(246)]
        void AbortJob();


        /// <summary>
        /// PrintDialog and SetupDialog return a bool and take the same optional VARIANT parent
        /// handle. Their place after AbortJob is their vtable slot, and moving them would send
        /// calls to a different COM method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(339)]
        bool PrintDialog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ParentWindowHandle);


        [global::System.Runtime.InteropServices.DispId(340)]
        bool SetupDialog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ParentWindowHandle);
    }
}
