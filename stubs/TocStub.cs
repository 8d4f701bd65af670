// Stand-in for the viewer's table of contents (ZalsaNia.TOC): COM and the viewer are not
// available on these machines, so entries are bound to pages here and navigate the HistoryStub.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalsaNia.Stubs
{
    public class TocStub : TOC
    {
        readonly Pages pages;
        readonly HistoryStub history;
        readonly List<(string Text, int Page)> entries = new List<(string, int)>();

        public TocStub(Pages pages, HistoryStub history)
        {
            this.pages = pages;
            this.history = history;
        }

        public string Item(ref object Index) => entries[Convert.ToInt32(Index)].Text;

        public int pageNumber(ref object Index) => entries[Convert.ToInt32(Index)].Page;

        public void Add(string text) => entries.Add((text, pages.Count()));

        public void Remove(string text) => entries.RemoveAll(entry => entry.Text == text);

        public void RemoveAll() => entries.Clear();

        public void Navigate(string tocEntry) => GotoPage(entries.First(entry => entry.Text == tocEntry).Page);

        public void GotoPage(int pageNumber) => history.Visit(pageNumber);
    }
}
