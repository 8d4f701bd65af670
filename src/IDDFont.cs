/*
 * Declares a COM font object with named properties for face, size, style, weight and character
 * set, followed by methods for the font handle, cloning, comparison, scaling, metrics and device
 * context. Calls bind by vtable slot, so members and their accessors must stay in the declared
 * order. The properties use DISPIDs 0 through 8 and the methods use 8192 upward, with two hidden
 * members at the end.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    /// <summary>
    /// DefaultMember names Name as the default member, matching its DISPID 0, so late-bound callers
    /// who use the object without naming a member reach Name.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Reflection.DefaultMember("Name")]
    [global::System.Runtime.InteropServices.ComConversionLoss()]
    [global::System.Runtime.InteropServices.Guid("428C6910-241F-11D2-AB74-00C04FA372BC")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDDFont
    {
        
        [global::System.Runtime.InteropServices.DispId(0)]
        string Name
        {
            [global::System.Runtime.InteropServices.DispId(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.InteropServices.DispId(0)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }


        /// <summary>
        /// Size travels as a COM CURRENCY, a 64-bit integer scaled by 10,000, so only four decimal
        /// places survive. For example, 10.5 is sent as 105000, and any digits past the fourth
        /// decimal place are lost.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        decimal Size
        {
            [global::System.Runtime.InteropServices.DispId(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            get;
            [global::System.Runtime.InteropServices.DispId(2)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            set;
        }


        /// <summary>
        /// Bold, Italic, Underline and Strikethrough are plain ints, not bools, so the setters pass
        /// any integer through unchanged and the getters return whatever integer the COM object
        /// holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        int Bold
        {
            [global::System.Runtime.InteropServices.DispId(3)]
            get;
            [global::System.Runtime.InteropServices.DispId(3)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }


        [global::System.Runtime.InteropServices.DispId(4)]
        int Italic
        {
            [global::System.Runtime.InteropServices.DispId(4)]
            get;
            [global::System.Runtime.InteropServices.DispId(4)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }


        [global::System.Runtime.InteropServices.DispId(5)]
        int Underline
        {
            [global::System.Runtime.InteropServices.DispId(5)]
            get;
            [global::System.Runtime.InteropServices.DispId(5)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }


        [global::System.Runtime.InteropServices.DispId(6)]
        int Strikethrough
        {
            [global::System.Runtime.InteropServices.DispId(6)]
            get;
            [global::System.Runtime.InteropServices.DispId(6)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Weight is a 16-bit short, so values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        short Weight
        {
            [global::System.Runtime.InteropServices.DispId(7)]
            get;
            [global::System.Runtime.InteropServices.DispId(7)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Charset is also a 16-bit short, passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        short Charset
        {
            [global::System.Runtime.InteropServices.DispId(8)]
            get;
            [global::System.Runtime.InteropServices.DispId(8)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        
        /// <summary>
        /// hFont has only a getter, so the handle can be read but not assigned here. It comes back
        /// as an IntPtr whose width follows the process bitness.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8192)]
        [global::System.Runtime.InteropServices.ComAliasName("ZalsaNia.wireHFONT")]
        System.IntPtr hFont
        {
            [global::System.Runtime.InteropServices.DispId(8192)]
            [return: global::System.Runtime.InteropServices.ComAliasName("ZalsaNia.wireHFONT")]
            get;
        }


        /// <summary>
        /// Clone returns the copy as a stdole.IFont, not as this interface. Reaching the members
        /// above on it requires a cast, which does a QueryInterface for this GUID and throws if the
        /// clone does not support it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8193)]
        void Clone([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out stdole.IFont ppFont);


        /// <summary>
        /// IsEqual returns nothing here, so only a failing HRESULT reaches the caller, as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8194)]
        void IsEqual(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IFont pFontOther);


        /// <summary>
        /// SetRatio takes two 32-bit ints by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8195)]
        void SetRatio(
            [global::System.Runtime.InteropServices.In()] int cyLogical, 
            [global::System.Runtime.InteropServices.In()] int cyHimetric);


        /// <summary>
        /// QueryTextMetrics fills a TEXTMETRICW through an out parameter, so that struct's managed
        /// layout must match the unmanaged one byte for byte.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8196)]
        void QueryTextMetrics(out ZalsaNia.TEXTMETRICW pTM);


        /// <summary>
        /// AddRefHfont and ReleaseHfont pass the handle by reference as a RemotableHandle, the wire
        /// form of an HFONT, not as the IntPtr that hFont returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8197)]
        void AddRefHfont(
            [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("ZalsaNia.wireHFONT")] ref ZalsaNia.RemotableHandle hFont);


        [global::System.Runtime.InteropServices.DispId(8198)]
        void ReleaseHfont([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("ZalsaNia.wireHFONT")] ref ZalsaNia.RemotableHandle hFont);


        /// <summary>
        /// SetHdc likewise takes the device context by reference as a RemotableHandle under the
        /// wireHDC alias.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8199)]
        void SetHdc([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("ZalsaNia.wireHDC")] ref RemotableHandle hDC);

        
        /// <summary>
        /// Both Angle accessors are marked hidden with TypeLibFunc 64 but remain callable through
        /// their slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8200)]
        short Angle
        {
            [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [global::System.Runtime.InteropServices.DispId(8200)]
            get;
            [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [global::System.Runtime.InteropServices.DispId(8200)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }


        /// <summary>
        /// DeviceHeight is hidden and returns its value through an out int instead of a return
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8201)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void DeviceHeight(out int pDevHeight);
    }
}
