namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report
{
    using System;
    using System.Globalization;

    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    /// <summary>
    /// Loads the date criteria of a report into the bound values and stores them back
    /// </summary>
    public class DateCriteriaController : DateCriteriaControllerBinding
    {
        /// <summary>
        /// The date criteria view
        /// </summary>
        private readonly IDateCriteriaView view;

        /// <summary>
        /// The date criteria service
        /// </summary>
        private readonly DateCriteriaService service;

        /// <summary>
        /// The report table holding the report being edited
        /// </summary>
        private ReportDataSet.ReportDataTable reportTable;

        /// <summary>
        /// Initializes a new instance of the DateCriteriaController class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="service">The service.</param>
        public DateCriteriaController(IDateCriteriaView view, DateCriteriaService service)
        {
            this.view = view;
            this.service = service;
        }

        /// <summary>
        /// Loads the date criteria of the report
        /// </summary>
        /// <param name="reportName">The report name</param>
        /// <param name="reportBase">The report base</param>
        /// <param name="userId">The user id</param>
        /// <returns>true when the report is stored; otherwise false</returns>
        public bool InitializeDialog(string reportName, string reportBase, string userId)
        {
            reportTable = service.GetReport(reportName, userId);
            if (reportTable == null || reportTable.Count == 0)
            {
                return false;
            }

            ReportDataSet.ReportRow row = reportTable[0];
            FldHead = service.GetDateFieldHeader(reportBase, reportName);

            string mode = string.Empty;
            if (!row.IsSEL_DNull() && (row.SEL_D == DAILY || row.SEL_D == WEEKLY || row.SEL_D == MONTHLY))
            {
                mode = row.SEL_D;
            }

            Load(mode,
                row.IsDAYSNull() ? string.Empty : decimal.ToInt32(row.DAYS).ToString(CultureInfo.CurrentCulture),
                row.IsFROM_DNull() ? string.Empty : row.FROM_D.ToString("d", CultureInfo.CurrentCulture),
                row.IsTO_DNull() ? string.Empty : row.TO_D.ToString("d", CultureInfo.CurrentCulture));
            return true;
        }

        /// <summary>
        /// Stores the date criteria in the report
        /// </summary>
        public void ProcessDialog()
        {
            ReportDataSet.ReportRow row = reportTable[0];

            // Without a mode the days or the dates are kept under "R", the code of a report that
            // asks for its dates when it runs, as the report options read it.
            row.SEL_D = DateMode.Length > 0 ? DateMode : "R";

            int dayCount;
            if (DateMode.Length == 0 && int.TryParse(Days, NumberStyles.Integer, CultureInfo.CurrentCulture, out dayCount))
            {
                row.DAYS = dayCount;
            }
            else
            {
                row.SetDAYSNull();
            }

            DateTime date;
            if (DateMode.Length == 0 && DateTime.TryParse(FromDate, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                row.FROM_D = date.Date;
            }
            else
            {
                row.SetFROM_DNull();
            }

            if (DateMode.Length == 0 && DateTime.TryParse(ToDate, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                row.TO_D = date.Date;
            }
            else
            {
                row.SetTO_DNull();
            }

            // No row stored means the report was changed since it was read, as the report options
            // tell the user too.
            if (service.UpdateReport(reportTable) == 0)
            {
                throw new PriraVikException(Core.Properties.Resources.ERRMSG_CONCURRENCY_ISSUE);
            }

            reportTable = service.GetReport(row.REPNAME, row.USERID);
        }
    }
}
