// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource and ReportDataSourceCollection: a named
// data source (DataTable, DataView, BindingSource or any enumerable of objects) handed to a report.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (ReportDataSource dataSource in this)
                {
                    if (string.Equals(dataSource.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return dataSource;
                    }
                }
                return null;
            }
        }
    }
}
