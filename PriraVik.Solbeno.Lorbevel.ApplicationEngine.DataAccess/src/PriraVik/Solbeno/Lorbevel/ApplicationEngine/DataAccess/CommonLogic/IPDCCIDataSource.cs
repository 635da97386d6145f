/*
 * Plain data holders for one consolidated commercial invoice, all carried as strings: address
 * blocks for the parties, commodity lines and the invoice-wide values. The four party classes
 * share the fields of CCIAddress and differ from it only as separate types, except that the
 * exporter adds a signature and the importer a third address line. Nothing here validates,
 * converts or formats a value, so whatever the caller places in a property is exactly what a
 * consumer of the invoice reads back.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.IPDCCIDataSource
{
    /// <summary>
    /// An address block of the consolidated commercial invoice.
    /// </summary>
    public class CCIAddress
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

    /// <summary>
    /// Adds Sign to the shared address fields. Of the other party types, ConsigneeRecipient and
    /// BrokerForIPD add nothing but their own type, so code can tell those parties apart only by
    /// type.
    /// </summary>
    public class ExporterSender : CCIAddress
    {
        public string Sign { get; set; }
    }

    public class ConsigneeRecipient : CCIAddress
    {
    }

    public class BrokerForIPD : CCIAddress
    {
    }

    public class ImporterForIPD : CCIAddress
    {
        /// <summary>
        /// A third address line that only the importer block carries; CCIAddress itself offers
        /// AddressOne and AddressTwo.
        /// </summary>
        public string AddressThree { get; set; }
    }

    /// <summary>
    /// A commodity line of the consolidated commercial invoice; numbers are kept as the text
    /// printed.
    /// </summary>
    public class CommodityInIPD
    {
        public string CommodityCode { get; set; }
        public string MarksAndNumber { get; set; }
        public string PartNumber { get; set; }
        public string DescriptionOfGood { get; set; }
        public string HarmonizeCode { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// Quantity, UnitValue and TotalValue are independent strings; nothing here derives
        /// TotalValue from the other two, so the caller must keep them consistent.
        /// </summary>
        public string Quantity { get; set; }
        public string UnitValue { get; set; }
        public string UnitOfMeasure { get; set; }
        public string TotalValue { get; set; }
        public string ImportLicenseNumber { get; set; }
        public string ImportLicenseDate { get; set; }
        public string ExportLicenseNumber { get; set; }
        public string ExportLicenseDate { get; set; }
    }

    /// <summary>
    /// The invoice-wide values of the consolidated commercial invoice.
    /// </summary>
    public class GeneralDataSourceForCCI
    {
        /// <summary>
        /// Starts the nine totals and charge fields at an empty string instead of null, so a
        /// consumer can read them without a null check; every other property, such as
        /// InvoiceNumber, Currency or Logo, stays null until the caller sets it.
        /// </summary>
        public GeneralDataSourceForCCI()
        {
            TotalCommodityValue = string.Empty;
            TotalShipmentWeight = string.Empty;
            TotalWeight = string.Empty;
            TAX_AMOUNT = string.Empty;
            TOTAL_INVOICE_VALUE = string.Empty;
            OTHERS = string.Empty;
            INSURANCE = string.Empty;
            FREIGHT = string.Empty;
            Service = string.Empty;
        }

        public string BarCodeNumber { get; set; }
        public string InternationalAirWayBillNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string ShipDate { get; set; }
        public string CustomerReferences { get; set; }
        public string TotalPackages { get; set; }
        public string TotalWeight { get; set; }
        public string TotalShipmentWeight { get; set; }
        public string WeightType { get; set; }
        public string Currency { get; set; }
        public string BillTransCharges { get; set; }
        public string BillD_T_F { get; set; }
        public string Service { get; set; }
        public string TermsOfSale { get; set; }
        public string COMMENTS { get; set; }
        public string FREIGHT { get; set; }
        public string INSURANCE { get; set; }
        public string OTHERS { get; set; }
        public string TAX_AMOUNT { get; set; }
        /// <summary>
        /// TotalCommodityValue and TOTAL_INVOICE_VALUE are stored separately; nothing in this class
        /// adds FREIGHT, INSURANCE, OTHERS or TAX_AMOUNT into the invoice total.
        /// </summary>
        public string TotalCommodityValue { get; set; }
        public string TOTAL_INVOICE_VALUE { get; set; }
        public string Logo { get; set; }
        public string UseLogo { get; set; }
        public string UseHeader { get; set; }
        public string Header { get; set; }
    }
}
