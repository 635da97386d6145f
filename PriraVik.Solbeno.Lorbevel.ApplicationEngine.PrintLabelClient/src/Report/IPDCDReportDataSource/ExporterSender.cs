/*
 * Plain property holder for the exporter's contact, company, address, phone and IRS_EIN, all as
 * unchecked text. It has the same address fields as CRNInfo, without the Crn prefix.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource
{
    /// <summary>
    /// The exporter (sender) of a customs detail report.
    /// </summary>
    public class ExporterSender
    {
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string StateProvince { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string Phone { get; set; }
        public string IRS_EIN { get; set; }
    }
}
