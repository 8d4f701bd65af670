using Xunit;
using ZalsaNia.Stubs;

namespace ZalsaNia.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void PrintedJobsEndInJobsAndAbortedOnesDoNot()
        {
            var device = new PrinterStub("LPT1:");
            Printer printer = device;
            Canvas page = new CanvasStub();
            page.DrawLine(0, 0, 1, 1);
            printer.StartJob("Report");
            Assert.Equal(JobStatus.ddJSPrinting, device.Status);
            printer.PrintPage(page);
            printer.Escape("FF");
            printer.PrintPage(page);
            printer.EndJob();
            Assert.Equal(JobStatus.ddJSCompleted, device.Status);
            PrintJob job = Assert.Single(device.Jobs);
            Assert.Equal("Report", job.Name);
            // Each printed page opens with a Page line followed by its canvas items, and the
            // escape sits between the two pages where it was sent.
            Assert.Equal(new[] { "Page", "DrawLine 0 0 1 1", "Escape FF", "Page", "DrawLine 0 0 1 1" }, job.Lines);

            printer.StartJob("Draft");
            printer.PrintPage(page);
            printer.AbortJob();
            Assert.Equal(JobStatus.ddJSAborted, device.Status);
            // The aborted job is dropped, so only the first job stays in Jobs.
            Assert.Single(device.Jobs);
        }

        [Fact]
        public void PaperSizesAreIndexedByNumberOrNumericString()
        {
            PaperSizes sizes = new PaperSizesStub(1, 9, 5);
            // The index goes through Convert.ToInt32 and counts from zero, so boxed 1 gives 9 and
            // the string "2" gives 5.
            object byNumber = 1, byString = "2";
            Assert.Equal((short)9, sizes.Item(ref byNumber));
            Assert.Equal((short)5, sizes.Item(ref byString));
        }

        [Fact]
        public void TocEntriesNavigateTheHistory()
        {
            Pages pages = new PagesStub();
            var history = new HistoryStub();
            TOC toc = new TocStub(pages, history);
            pages.Add();
            toc.Add("Contents");
            pages.Add();
            toc.Add("Details");
            object second = 1;
            // An entry takes the page count when added, so Details, added after the second page,
            // points to page 2.
            Assert.Equal(("Details", 2), (toc.Item(ref second), toc.pageNumber(ref second)));

            IHistory shown = history;
            toc.Navigate("Details");
            toc.GotoPage(1);
            // History holds 2 then 1; Back returns to 2, a second Back stays at the first entry,
            // and two Forwards stop at the last, 1.
            shown.Back();
            Assert.Equal(2, history.CurrentPage);
            shown.Back();
            Assert.Equal(2, history.CurrentPage);
            shown.Forward();
            shown.Forward();
            Assert.Equal(1, history.CurrentPage);
            shown.Back();
            // Visiting 3 after a Back drops the forward entry 1, leaving 2, 3, so Forward has
            // nowhere to go and entry 1 reads 3.
            toc.GotoPage(3);
            shown.Forward();
            object step = 1;
            shown.Item(ref step, out int page);
            Assert.Equal((3, 3), (history.CurrentPage, page));
        }

        [Fact]
        public void ToolbarButtonsChangeOnRefresh()
        {
            var toolbar = new ToolBarStub();
            IDDTools tools = toolbar;
            IDDToolBar bar = toolbar;
            tools.Add("Print");
            tools.Add("Next");
            tools.Insert(1, "Back");
            // Buttons change only on Refresh; the Insert at 1 pushes Next to the end.
            Assert.Empty(toolbar.Buttons);
            bar.Refresh();
            Assert.Equal(new[] { "Print", "Back", "Next" }, toolbar.Buttons);
            Assert.Equal("Back", ((ToolStub)tools.Item(1)).Caption);
        }
    }
}
