/*
 * Plain property holder for the master-level values of the report: airway bill, form, origin and
 * destination, ship date, service, terms, billing choices and totals. Every value, including the
 * date and the counts, is a string, so nothing here parses, validates or formats them.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource
{
    /// <summary>
    /// The master-level values of a customs detail report.
    /// </summary>
    public class GeneralDataSource
    {
        public string MasterAirwayBill { get; set; }
        public string FormID { get; set; }
        public string OriginLocID { get; set; }
        public string DestLocID { get; set; }
        public string ShipDate { get; set; }
        public string ServiceType { get; set; }
        public string CustomerReferences { get; set; }
        public string TermsOfSale { get; set; }
        public string ShipPurpose { get; set; }
        public string RelatedParties { get; set; }
        public string CurrencyCode { get; set; }
        public string BillTransCharges { get; set; }
        public string BillDTF { get; set; }
        public string TotalPackages { get; set; }
        public string WeightType { get; set; }
        public string TotalAddresses { get; set; }
    }
}
