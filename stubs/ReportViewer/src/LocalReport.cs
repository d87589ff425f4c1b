// Stand-in for Microsoft.Reporting.WinForms.LocalReport (see stubs/ReportViewer/README.md):
// holds the report's name, data sources and parameters; it lays out no .rdlc. Refresh tells the
// viewer that shows it to show its content again.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>A parameter set again replaces the value it had.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                this.parameters.RemoveAll(x => x.Name == p.Name);
                this.parameters.Add(p);
            }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        /// <summary>The report's name: DisplayName, else the file name of the path or embedded resource.</summary>
        internal string Name
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayName))
                    return DisplayName;
                string path = !string.IsNullOrEmpty(ReportPath) ? ReportPath : ReportEmbeddedResource;
                if (string.IsNullOrEmpty(path))
                    return "";
                return Path.GetFileNameWithoutExtension(path.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        internal event EventHandler Refreshed;

        public void Refresh()
        {
            if (Refreshed != null)
                Refreshed(this, EventArgs.Empty);
        }
    }
}
