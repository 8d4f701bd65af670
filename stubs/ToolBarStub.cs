// Stand-in for the viewer's toolbar and its tools (ZalsaNia.IDDToolBar, IDDTools, DDTool): COM
// and the viewer are not available on these machines, so Buttons holds what the toolbar shows.
using System.Collections.Generic;
using System.Linq;

namespace ZalsaNia.Stubs
{
    public class ToolBarStub : IDDToolBar, IDDTools
    {
        readonly List<ToolStub> tools = new List<ToolStub>();

        public List<string> Buttons { get; private set; } = new List<string>();

        public DDTool Item(short Index) => tools[Index];

        public int Count() => tools.Count;

        public void Add(string Caption) => tools.Add(new ToolStub(Caption));

        public void Insert(short Index, string Caption) => tools.Insert(Index, new ToolStub(Caption));

        public void Refresh() => Buttons = tools.Select(tool => tool.Caption).ToList();
    }

    public class ToolStub : DDTool
    {
        public ToolStub(string caption) => Caption = caption;

        public string Caption { get; }
    }
}
