/*
 * Read-only settings for IPD document printing and pre-alert shipments, with getters only and no
 * setters. Nothing here carries WCF attributes, so the interface is used in-process, and callers
 * can read the values but not change them through it.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IIPDParameters
    {
        bool VisaManifestReportPrint
        {
            get;
        }

        bool CommercialInvoicePrint
        {
            get;
        }

        bool ClearanceReportPrint
        {
            get;
        }

        bool ConsolidatedPackingListPrint
        {
            get;
        }

        bool CustomsDetailReportPrint
        {
            get;
        }

        /// <summary>
        /// Each copy count pairs with the print flag of the same name above. The interface does not
        /// link the two, so a count can be read whether or not its flag is set.
        /// </summary>
        int VisaManifestReportPrintCopies
        {
            get;
        }

        int CommercialInvoicePrintCopies
        {
            get;
        }

        int ClearanceReportPrintCopies
        {
            get;
        }

        int ConsolidatedPackingListPrintCopies
        {
            get;
        }

        int CustomsDetailReportPrintCopies
        {
            get;
        }

        bool AllowMultipleToTheSameLocation
        {
            get;
        }

        string PreAlertAccount
        {
            get;
        }

        string PreAlertPackaging
        {
            get;
        }

        bool AllowReturnAddressAtCRN
        {
            get;
        }

        bool NotCreatePreAlertShipment
        {
            get;
        }
    }
}
