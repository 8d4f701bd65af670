// Stand-in for the viewer's page history (ZalsaNia.IHistory): COM and the viewer are not
// available on these machines, so the pages shown are kept in a plain list.
using System;
using System.Collections.Generic;

namespace ZalsaNia.Stubs
{
    public class HistoryStub : IHistory
    {
        readonly List<int> shown = new List<int>();
        int step = -1;

        public int CurrentPage => step < 0 ? 0 : shown[step];

        public void Visit(int page)
        {
            shown.RemoveRange(step + 1, shown.Count - step - 1);
            shown.Add(page);
            step++;
        }

        public void Back()
        {
            if (step > 0)
                step--;
        }

        public void Forward()
        {
            if (step < shown.Count - 1)
                step++;
        }

        public void Item(ref object Index, out int pageNumber) => pageNumber = shown[Convert.ToInt32(Index)];
    }
}
