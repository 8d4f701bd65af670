// Stand-in for the control's paper size collection (ZalsaNia.PaperSizes): COM and a printer are
// not available on these machines, so the paper codes are given when it is made.
using System;
using System.Collections;

namespace ZalsaNia.Stubs
{
    public class PaperSizesStub : PaperSizes
    {
        readonly short[] codes;

        public PaperSizesStub(params short[] codes) => this.codes = codes;

        public IEnumerator GetEnumerator() => codes.GetEnumerator();

        public short Item(ref object Index) => codes[Convert.ToInt32(Index)];

        public short Count() => (short)codes.Length;
    }
}
