namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    /// <summary>
    /// Reads and stores the date criteria of a report through the report service
    /// </summary>
    public class DateCriteriaService
    {
        /// <summary>
        /// The controller that holds the service adapters
        /// </summary>
        private readonly IController controller;

        /// <summary>
        /// Initializes a new instance of the DateCriteriaService class.
        /// </summary>
        /// <param name="controller">The Controller.</param>
        public DateCriteriaService(IController controller)
        {
            this.controller = controller;
        }

        /// <summary>
        /// Gets the stored definition of the report
        /// </summary>
        /// <param name="reportName">The report name</param>
        /// <param name="userId">The user id</param>
        /// <returns>The report table, empty when the report is not stored</returns>
        public ReportDataSet.ReportDataTable GetReport(string reportName, string userId)
        {
            return controller.ReportAdapter.ReportDetail(reportName, userId);
        }

        /// <summary>
        /// Gets the header of the date field that the date criteria of the report apply to
        /// </summary>
        /// <param name="reportBase">The report base</param>
        /// <param name="reportName">The report name</param>
        /// <returns>The field header, or an empty string when the report base has no date field</returns>
        public string GetDateFieldHeader(string reportBase, string reportName)
        {
            ReportDataSet.RepFieldDataTable fields = controller.ReportAdapter.RepFieldDetailDateCriteriabyRpt(reportBase, reportName);
            foreach (ReportDataSet.RepFieldRow field in fields)
            {
                if (!field.IsFLD_HEADNull() && !string.IsNullOrEmpty(field.FLD_HEAD))
                {
                    return field.FLD_HEAD;
                }

                if (!field.IsDESCRIP_LABELNull())
                {
                    return field.DESCRIP_LABEL;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Stores the report definition
        /// </summary>
        /// <param name="report">The report table holding the one report row</param>
        /// <returns>The number of rows stored</returns>
        public int UpdateReport(ReportDataSet.ReportDataTable report)
        {
            return controller.ReportAdapter.ReportUpdate(report);
        }
    }
}
