/*
 * Declares report printing settings. Each of the five reports has a bool print flag and an int
 * copy count, and pre-alert and return-address options sit alongside them.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IIPDParametersResponse
    {
        bool VisaManifestReportPrint { get; set; }
        bool CommercialInvoicePrint { get; set; }
        bool ClearanceReportPrint { get; set; }
        bool ConsolidatedPackingListPrint { get; set; }
        bool CustomsDetailReportPrint { get; set; }
        int VisaManifestReportPrintCopies { get; set; }
        int CommercialInvoicePrintCopies { get; set; }
        int ClearanceReportPrintCopies { get; set; }
        int ConsolidatedPackingListPrintCopies { get; set; }
        int CustomsDetailReportPrintCopies { get; set; }
        bool AllowMultipleToTheSameLocation { get; set; }
        /// <summary>
        /// PreAlertAccount and NotCreatePreAlertShipment match members of the same name and type in
        /// IAccountSettingsParametersResponse.
        /// </summary>
        string PreAlertAccount { get; set; }
        string PreAlertPackaging { get; set; }
        bool AllowReturnAddressAtCRN { get; set; }
        bool NotCreatePreAlertShipment { get; set; }
    }
}
