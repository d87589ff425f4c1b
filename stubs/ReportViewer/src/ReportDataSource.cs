// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (see stubs/ReportViewer/README.md):
// a named data source (BindingSource, list or table) handed to a LocalReport.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : System.Collections.ObjectModel.Collection<ReportDataSource>
    {
    }
}
