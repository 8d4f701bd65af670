/*
 * Declares a COM toolbar interface whose single member, Refresh, binds to the first slot after the
 * inherited IDispatch methods.
 */
#pragma warning disable 1591

namespace ZalsaNia
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [global::System.Runtime.InteropServices.Guid("3CB5B0C3-8CF9-11D1-8B5E-9AD7CD000000")]
    public interface IDDToolBar
    {


        [global::System.Runtime.InteropServices.DispId(4)]
        void Refresh();
    }
}
