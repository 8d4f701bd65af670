using System;
using System.IO;
using System.Linq;
using ZalsaNia;
using ZalsaNia.Stubs;

// On Windows, new Pages(), new Printer(), new PaperSizes(), new TOC() and the control give these
// objects through COM; here the stand-ins in stubs/ are made in their place.
var history = new HistoryStub();
var device = new PrinterStub("LPT1:", "FILE:");
var toolbar = new ToolBarStub();
Pages pages = new PagesStub();
Printer printer = device;
PaperSizes paperSizes = new PaperSizesStub(1, 9, 5);
TOC toc = new TocStub(pages, history);
IHistory shown = history;
IDDTools tools = toolbar;
IDDToolBar bar = toolbar;

pages.Add();
Canvas page = pages.Item(0);
stdole.StdFont titleFont = new FontStub { Size = 14 };
page.let_Font(titleFont);
// A 14-point font measures 14 × 20 = 280 high and 140 per character, so the 16 characters give
// 2240; the frame and rule below are placed from these.
page.MeasureText("Quarterly report", out int width, out int height);
Console.WriteLine($"Title: {width} x {height}");
page.TextOut("Quarterly report", 100, 100);
page.DrawRect(80, 80, width + 40, height + 40);
page.DrawLine(80, height + 140, width + 120, height + 140);
toc.Add("Contents");

pages.Add();
page = pages.Item(1);
string paragraph = "Sales grew in every region this quarter, led by the north and the east.";
// With the page's default 10-point font and width 3000, the words wrap into three lines of 200, so
// paragraphHeight is 600.
int paragraphHeight = page.MeasureParagraphHeight(paragraph, 3000);
page.DrawText(paragraph, 100, 100, 3000, paragraphHeight);
page.DrawEllipse(100, paragraphHeight + 200, 1000, 500);
page.PushClipRect();
page.IntersectClipRect(100, paragraphHeight + 800, 500, 500);
page.FillRect(0, paragraphHeight + 700, 1000, 1000);
page.PopClipRect();
toc.Add("Details");
pages.Commit();
Console.WriteLine($"Pages: {pages.Count()}");
foreach (CanvasStub each in pages)
    Console.WriteLine("  " + string.Join("; ", each.Items));

string file = Path.Combine(Path.GetTempPath(), "example-report.pages");
pages.Save(file);
Pages loaded = new PagesStub();
loaded.Load(file);
File.Delete(file);
Console.WriteLine($"Loaded pages: {loaded.Count()}");

int After(Action move) { move(); return history.CurrentPage; }
// Contents entries keep the page count at the time they were added, so Details is page 2: the
// moves give 2, 1, then back to 2 and forward to 1.
Console.WriteLine($"Current page: {After(() => toc.Navigate("Details"))}, {After(() => toc.GotoPage(1))}, {After(shown.Back)}, {After(shown.Forward)}");

Console.WriteLine($"Paper sizes: {string.Join(", ", paperSizes.Cast<short>())}");
Console.WriteLine($"Ports: {printer.get_Ports(0)}, {printer.get_Ports(1)}");
printer.StartJob("Quarterly report");
foreach (Canvas each in pages)
    printer.PrintPage(each);
printer.EndJob();
PrintJob printed = device.Jobs[0];
Console.WriteLine($"Printer: {device.Status}; printed \"{printed.Name}\", {printed.Lines.Count(line => line == "Page")} pages");

tools.Add("Print");
tools.Add("Next");
tools.Insert(1, "Back");
bar.Refresh();
Console.WriteLine($"Toolbar: {string.Join(", ", toolbar.Buttons)}");

IDDFont font = new FontStub();
font.Name = "Times New Roman";
font.Size = 12;
font.Bold = 1;
font.QueryTextMetrics(out TEXTMETRICW metrics);
font.Clone(out stdole.IFont clone);
Console.WriteLine($"Font height: {metrics.tmHeight}; clone: {clone.Name} {((stdole.StdFont)clone).Size}");
