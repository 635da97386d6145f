namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.IPDCDReportDataSource
{
    /// <summary>
    /// The consignee of a customs detail report: the clearance location the shipment goes through.
    /// </summary>
    public class ConsigneeRecipient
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
        public string Loc_ID { get; set; }
        public string ServiceCode { get; set; }
    }
}
