/*
 * Holds IPD print and pre-alert settings in two shapes. The first is the full parameter response.
 * The second is a smaller shipping-master set that shares two property names with the first and
 * two with ShippingParametersResponse.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IPDParametersResponse : IIPDParametersResponse
    {
        #region IIPDParametersResponse Members

        public bool VisaManifestReportPrint { get; set; }
        public bool CommercialInvoicePrint { get; set; }
        public bool ClearanceReportPrint { get; set; }
        public bool ConsolidatedPackingListPrint { get; set; }
        public bool CustomsDetailReportPrint { get; set; }
        /// <summary>
        /// Each report has a print flag and a copy count, and the counts are plain ints stored as
        /// given, so the caller decides what zero or a negative number means.
        /// </summary>
        public int VisaManifestReportPrintCopies { get; set; }
        public int CommercialInvoicePrintCopies { get; set; }
        public int ClearanceReportPrintCopies { get; set; }
        public int ConsolidatedPackingListPrintCopies { get; set; }
        public int CustomsDetailReportPrintCopies { get; set; }
        public bool AllowMultipleToTheSameLocation { get; set; }
        public string PreAlertAccount { get; set; }
        public string PreAlertPackaging { get; set; }
        public bool AllowReturnAddressAtCRN { get; set; }
        public bool NotCreatePreAlertShipment { get; set; }

        #endregion
    }

    public class IPDShippingMasterParametersResponse
    {
        public bool UseETNForOpenShipments { get; set; }
        public bool CustomsDetailReportPrint { get; set; }
        public bool ManuallyEnterTrackingNumbers { get; set; }
        public bool AllowMultipleToTheSameLocation { get; set; }
    }
}
