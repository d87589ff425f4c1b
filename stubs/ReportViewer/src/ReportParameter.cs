// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (see stubs/ReportViewer/README.md):
// a report parameter's name, its values and whether the viewer shows it to the user.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        readonly StringCollection values = new StringCollection();

        public ReportParameter() { Visible = true; }

        public ReportParameter(string name) : this() { Name = name; }

        public ReportParameter(string name, string value) : this(name) { values.Add(value); }

        public ReportParameter(string name, string value, bool visible) : this(name, value) { Visible = visible; }

        public string Name { get; set; }
        public StringCollection Values { get { return values; } }
        public bool Visible { get; set; }
    }
}
