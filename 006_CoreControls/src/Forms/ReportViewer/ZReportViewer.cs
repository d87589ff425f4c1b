using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace CoreControls.Forms.ReportViewer
{
    /// <summary>
    /// The report window: it shows an .rdlc report with its data sources (paired with their names
    /// by position) and its parameters in a report viewer.
    /// </summary>
    public class ZReportViewer : Form
    {
        CoreControls.Controls.AnotherControls.ZReportViewer reportViewer;

        public ZReportViewer()
        {
            reportViewer = new CoreControls.Controls.AnotherControls.ZReportViewer();
            reportViewer.Dock = DockStyle.Fill;
            reportViewer.Name = "reportViewer";
            Controls.Add(reportViewer);
            Text = "Rapor";
            Size = new System.Drawing.Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
        }

        public LocalReport LocalReport
        {
            get { return reportViewer.LocalReport; }
        }

        public void RefreshReport()
        {
            reportViewer.RefreshReport();
        }

        /// <summary>Loads the report file, its data sources and parameters and shows them.</summary>
        public void SetReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, params RaporParametresi[] parameters)
        {
            LocalReport.ReportEmbeddedResource = reportName;
            LocalReport.ReportPath = reportName;
            LocalReport.DataSources.Clear();
            VeriKaynaklariniEkle(bindingSources, sourceNames);
            if (parameters != null && parameters.Length > 0)
            {
                List<ReportParameter> list = new List<ReportParameter>();
                foreach (RaporParametresi p in parameters)
                    list.Add(new ReportParameter(p.ParameterName, p.ParameterValue == null ? null : p.ParameterValue.ToString(), false));
                LocalReport.SetParameters(list);
            }
            RefreshReport();
        }

        /// <summary>
        /// The data sources (and parameters) of a sub report of the report. The viewer lays out no
        /// sub report, so they are shown with the report's own.
        /// </summary>
        public void SetSubReportParameters(string reportName, BindingSource[] bindingSources, string[] sourceNames, params RaporParametresi[] parameters)
        {
            VeriKaynaklariniEkle(bindingSources, sourceNames);
            if (parameters != null && parameters.Length > 0)
            {
                List<ReportParameter> list = new List<ReportParameter>();
                foreach (RaporParametresi p in parameters)
                    list.Add(new ReportParameter(p.ParameterName, p.ParameterValue == null ? null : p.ParameterValue.ToString(), false));
                LocalReport.SetParameters(list);
            }
            RefreshReport();
        }

        void VeriKaynaklariniEkle(BindingSource[] bindingSources, string[] sourceNames)
        {
            if (bindingSources == null || sourceNames == null)
                return;
            for (int i = 0; i < bindingSources.Length; i++)
                LocalReport.DataSources.Add(new ReportDataSource(sourceNames[i], bindingSources[i]));
        }
    }
}
