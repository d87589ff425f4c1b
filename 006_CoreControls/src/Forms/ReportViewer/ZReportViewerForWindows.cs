using System.Drawing.Printing;
using System.Windows.Forms;

namespace CoreControls.Forms.ReportViewer
{
    /// <summary>Print preview window of a document (the rich text editor's print).</summary>
    public class ZReportViewerForWindows : PrintPreviewDialog
    {
        public ZReportViewerForWindows(object document)
        {
            Document = document as PrintDocument;
            WindowState = FormWindowState.Maximized;
        }
    }
}
