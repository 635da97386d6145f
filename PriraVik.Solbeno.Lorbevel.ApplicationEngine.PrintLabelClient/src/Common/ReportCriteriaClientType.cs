namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Common
{
    /// <summary>
    /// How a fixed report selects its shipments by date (the mode that Reports works out from
    /// the report's date settings).
    /// </summary>
    public enum ReportCriteriaClientType
    {
        /// <summary>
        /// The last given number of days.
        /// </summary>
        ReportCriteria_by_Date = 1,

        /// <summary>
        /// A from/to date range.
        /// </summary>
        ReportCriteria_by_From_To_Date = 2,

        /// <summary>
        /// The shipments of today's ship date.
        /// </summary>
        ReportCriteria_by_Ship_Date = 3
    }
}
