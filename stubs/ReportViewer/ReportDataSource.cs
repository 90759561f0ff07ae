// Stand-in for Microsoft.Reporting.WinForms, written from this program's callers:
// a named data set handed to a LocalReport.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        // Name of the report's data set this source fills.
        public string Name { get; set; }

        // A DataTable, a BindingSource or an IEnumerable of objects (their public properties are the columns).
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        internal ReportDataSourceCollection()
        {
        }
    }
}
