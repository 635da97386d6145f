using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    internal partial class Reports
    {
        /// <summary>
        /// The header text stored for the report and user; empty when none is stored.
        /// </summary>
        private string getReportHeader(string reportName, string userId)
        {
            using (ReportDataSet.RepHeaderDataTable headerTable = controller.ReportAdapter.getReportHeaderDataTable(reportName, userId))
            {
                if (headerTable == null || headerTable.Count == 0 || headerTable[0].IsF_HEADERNull())
                {
                    return string.Empty;
                }
                return headerTable[0].F_HEADER;
            }
        }

        /// <summary>
        /// The footer text stored for the report and user; empty when none is stored.
        /// </summary>
        private string getReportFooter(string reportName, string userId)
        {
            using (ReportDataSet.RepFooterDataTable footerTable = controller.ReportAdapter.getReportFooterDataTable(reportName, userId))
            {
                if (footerTable == null || footerTable.Count == 0 || footerTable[0].IsF_FOOTERNull())
                {
                    return string.Empty;
                }
                return footerTable[0].F_FOOTER;
            }
        }

        /// <summary>
        /// Builds the fixed commodity report: the commodities that the report's criteria select,
        /// in its sort order.
        /// </summary>
        private void setCommodityReport(ReportDataSet.ReportRow reportRow, LocalReport lr)
        {
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.CommodityRpt.rdlc";
            ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new[] { title, fmtDate });
            lr.DisplayName = "CommodityRpt";

            ReportDataSet.CommodityDataTable dt = controller.ReportAdapter.GetCommodityDataTable(
                formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID));
            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_CommodityDataTable", dt.DefaultView));
        }
    }
}
