// Stand-in for the control's printer device (ZalsaNia.Printer): COM and a printer are not
// available on these machines, so the documents printed are kept in Jobs instead.
using System.Collections.Generic;

namespace ZalsaNia.Stubs
{
    public class PrinterStub : Printer
    {
        readonly string[] ports;
        PrintJob job;

        public PrinterStub(params string[] ports) => this.ports = ports;

        public JobStatus Status { get; private set; } = JobStatus.ddJSIdle;

        public List<PrintJob> Jobs { get; } = new List<PrintJob>();

        public string get_Ports(int Index) => ports[Index];

        public void StartJob(string documentName)
        {
            job = new PrintJob(documentName);
            Status = JobStatus.ddJSPrinting;
        }

        public void PrintPage(Canvas Canvas)
        {
            job.Lines.Add("Page");
            job.Lines.AddRange(((CanvasStub)Canvas).Items);
        }

        public void Escape(string code) => job.Lines.Add("Escape " + code);

        public void EndJob()
        {
            Jobs.Add(job);
            job = null;
            Status = JobStatus.ddJSCompleted;
        }

        public void AbortJob()
        {
            job = null;
            Status = JobStatus.ddJSAborted;
        }

        // There is nobody to ask here: the dialogs answer as if confirmed.
        public bool PrintDialog(object ParentWindowHandle) => true;

        public bool SetupDialog(object ParentWindowHandle) => true;

        public void _PrintDialog(object ParentWindowHandle) { }

        public void _SetupDialog(object ParentWindowHandle) { }
    }

    /// <summary>
    /// A document printed: its name and its pages, each page's items under a line <c>Page</c>
    /// as PagesStub saves them, with the job's escapes where they were sent.
    /// </summary>
    public class PrintJob
    {
        public PrintJob(string name) => Name = name;

        public string Name { get; }

        public List<string> Lines { get; } = new List<string>();
    }
}
