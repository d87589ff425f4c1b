// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (see stubs/ReportViewer/README.md):
// a control that shows the report's name and parameters, and each data source's rows in a grid
// under the source's name. It lays out no .rdlc; RefreshReport shows the current content again.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly LocalReport localReport = new LocalReport();
        readonly Panel page = new Panel();

        public ReportViewer()
        {
            page.Dock = DockStyle.Fill;
            page.AutoScroll = true;
            page.BackColor = Color.White;
            Controls.Add(page);
            localReport.Refreshed += delegate { RefreshReport(); };
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>
        /// Builds the page at once on the calling thread, unlike the library's RefreshReport, which
        /// processes the report in the background and then raises RenderingComplete; this stub has
        /// no such event.
        /// </summary>
        public void RefreshReport()
        {
            page.SuspendLayout();
            page.Controls.Clear();
            // Docked at the top in reverse order, so the report's name comes first.
            for (int i = localReport.DataSources.Count - 1; i >= 0; i--)
            {
                ReportDataSource source = localReport.DataSources[i];
                DataGridView grid = new DataGridView();
                grid.Name = source.Name;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoGenerateColumns = true;
                grid.Dock = DockStyle.Top;
                grid.Height = 250;
                grid.DataSource = source.Value;
                page.Controls.Add(grid);
                page.Controls.Add(TextLabel(source.Name, FontStyle.Bold));
            }
            StringBuilder header = new StringBuilder();
            foreach (ReportParameter p in localReport.Parameters)
                header.AppendLine(p.Name + ": " + string.Join(", ", ToArray(p)));
            if (header.Length > 0)
                page.Controls.Add(TextLabel(header.ToString().TrimEnd(), FontStyle.Regular));
            page.Controls.Add(TextLabel(localReport.Name, FontStyle.Bold));
            page.ResumeLayout();
        }

        static string[] ToArray(ReportParameter p)
        {
            string[] values = new string[p.Values.Count];
            p.Values.CopyTo(values, 0);
            return values;
        }

        Label TextLabel(string text, FontStyle style)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Padding = new Padding(4);
            label.Font = new Font(Font, style);
            label.Dock = DockStyle.Top;
            return label;
        }
    }
}
