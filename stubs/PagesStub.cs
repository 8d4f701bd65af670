// Stand-in for the control's page collection (ZalsaNia.Pages): COM is not available on these
// machines, so the pages are a plain list of stand-in canvases.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZalsaNia.Stubs
{
    public class PagesStub : Pages
    {
        readonly List<Canvas> pages = new List<Canvas>();

        public int Committed { get; private set; }

        public IEnumerator GetEnumerator() => pages.GetEnumerator();

        public Canvas Item(int Index) => pages[Index];

        public int Count() => pages.Count;

        public void Add() => pages.Add(new CanvasStub());

        public void Remove(int Index) => pages.RemoveAt(Index);

        public void RemoveAll() => pages.Clear();

        public void InsertNew(int Index) => pages.Insert(Index, new CanvasStub());

        public void Insert(int Index, Canvas Canvas) => pages.Insert(Index, Canvas);

        public void Commit() => Committed = pages.Count;

        public void Save(string FileName)
        {
            File.WriteAllLines(FileName, pages.SelectMany(page => ((CanvasStub)page).Items.Prepend("Page")));
        }

        public void Load(string FileName)
        {
            pages.Clear();
            foreach (string line in File.ReadAllLines(FileName))
            {
                if (line == "Page")
                    Add();
                else
                    ((CanvasStub)pages[pages.Count - 1]).Items.Add(line);
            }
        }
    }
}
