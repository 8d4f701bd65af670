// Stand-in for the control's font object and OLE's standard font (stdole.StdFont, stdole.IFont):
// COM is not available on these machines, so this plain object keeps the font's settings itself.
using System;
using System.Threading;
using stdole;

namespace ZalsaNia.Stubs
{
    public class FontStub : StdFont, IFont, IDDFont
    {
        static int lastHandle;

        int cyLogical = 96;
        int cyHimetric = 2540;

        public string Name { get; set; } = "Arial";

        public decimal Size { get; set; } = 10;

        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public bool Underline { get; set; }

        public bool Strikethrough { get; set; }

        public short Weight { get; set; } = 400;

        public short Charset { get; set; }

        public short Angle { get; set; }

        public int hFont { get; } = Interlocked.Increment(ref lastHandle);

        public int HfontReferences { get; private set; }

        public RemotableHandle Hdc { get; private set; }

        ulong IFont.Size { get => (ulong)(Size * 10000); set => Size = value / 10000m; }

        int IDDFont.Bold { get => Bold ? 1 : 0; set => Bold = value != 0; }

        int IDDFont.Italic { get => Italic ? 1 : 0; set => Italic = value != 0; }

        int IDDFont.Underline { get => Underline ? 1 : 0; set => Underline = value != 0; }

        int IDDFont.Strikethrough { get => Strikethrough ? 1 : 0; set => Strikethrough = value != 0; }

        IntPtr IDDFont.hFont => hFont;

        // Nobody here changes a font behind its holder's back, so there is no change to report.
        event FontEvents_FontChangedEventHandler FontEvents_Event.FontChanged { add { } remove { } }

        public void Clone(out IFont ppFont)
        {
            var copy = new FontStub();
            CopySettings(this, copy);
            ppFont = copy;
        }

        internal static void CopySettings(Font from, Font to)
        {
            to.Name = from.Name;
            to.Size = from.Size;
            to.Bold = from.Bold;
            to.Italic = from.Italic;
            to.Underline = from.Underline;
            to.Strikethrough = from.Strikethrough;
            to.Weight = from.Weight;
            to.Charset = from.Charset;
        }

        // The managed form has no result to give (S_FALSE is a success code), so there is nothing to do.
        public void IsEqual(IFont pFontOther) { }

        public void SetRatio(int cyLogical, int cyHimetric)
        {
            this.cyLogical = cyLogical;
            this.cyHimetric = cyHimetric;
        }

        public void DeviceHeight(out int pDevHeight)
        {
            pDevHeight = (int)Math.Round(Size * 2540 / 72 * cyLogical / cyHimetric);
        }

        /// <summary>
        /// Metrics come from the point size alone, with ascent four fifths and average width half
        /// the height, where OLE's font reports those of the GDI font it realizes.
        /// </summary>
        public void QueryTextMetrics(out TEXTMETRICW pTM)
        {
            DeviceHeight(out int height);
            pTM = new TEXTMETRICW
            {
                tmHeight = height,
                tmAscent = height * 4 / 5,
                tmDescent = height - height * 4 / 5,
                tmAveCharWidth = height / 2,
                tmWeight = Weight,
                tmItalic = (byte)(Italic ? 1 : 0),
                tmUnderlined = (byte)(Underline ? 1 : 0),
                tmStruckOut = (byte)(Strikethrough ? 1 : 0),
                tmCharSet = (byte)Charset,
            };
        }

        public void AddRefHfont(int hFont) => HfontReferences++;

        public void ReleaseHfont(int hFont) => HfontReferences--;

        public void AddRefHfont(ref RemotableHandle hFont) => HfontReferences++;

        public void ReleaseHfont(ref RemotableHandle hFont) => HfontReferences--;

        public void SetHdc(ref RemotableHandle hDC) => Hdc = hDC;
    }
}
