/*
 * Subclasses the WinForms ReportViewer without adding or overriding any member.
 */
using Microsoft.Reporting.WinForms;

namespace CoreControls.Controls.AnotherControls
{
    public class ZReportViewer : ReportViewer
    {
    }
}
