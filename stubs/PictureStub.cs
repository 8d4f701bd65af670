// Stand-in for OLE's standard picture (stdole.StdPicture): COM is not available on these
// machines, so this plain object is a bitmap of a given size with a handle of its own.
using System;
using System.Threading;
using stdole;

namespace ZalsaNia.Stubs
{
    public class PictureStub : StdPicture
    {
        static int lastHandle;

        public PictureStub(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Handle { get; } = Interlocked.Increment(ref lastHandle);

        public int hPal { get; set; }

        public short Type => 1;

        public int Width { get; }

        public int Height { get; }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            throw new NotSupportedException("There is no device context to render to here.");
        }
    }
}
