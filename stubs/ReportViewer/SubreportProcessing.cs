// Stand-in for Microsoft.Reporting.WinForms.SubreportProcessingEventHandler and
// SubreportProcessingEventArgs: raised while rendering, once for each subreport the definition
// names, so the caller supplies the subreport's data sources.
using System;

namespace Microsoft.Reporting.WinForms
{
    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : EventArgs
    {
        private readonly string reportPath;
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        internal SubreportProcessingEventArgs(string reportPath)
        {
            this.reportPath = reportPath;
        }

        public string ReportPath
        {
            get { return reportPath; }
        }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }
    }
}
