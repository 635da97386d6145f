/*
 * Declares shipping behaviour settings: retention, invoice copy counts, report printing, upload
 * fallbacks, screen options, upgrade behaviour, and the ETD, TLD and IR switches with their terms
 * flags.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IShippingParametersResponse
    {
        int ShippingRetentionPeriod { get; set; }
        /// <summary>
        /// These copy counts are ushort (0 to 65535), like the copy counts in the label interfaces
        /// and unlike the int counts in IIPDParametersResponse.
        /// </summary>
        ushort NumberOfCopiesCommercialInvoice { get; set; }
        ushort NumberOfCopiesIndianCommercialInvoice { get; set; }
        bool UseETNForOpenShipments { get; set; }
        bool PrintVisaManifestReport { get; set; }
        bool PrintCourierReportOnUpload { get; set; }
        bool ManuallyEnterTrackingNumbers { get; set; }
        bool AskToUploadToFileWhenUploadFailes { get; set; }
        bool ShowSaveToFileOptionInShipmentInProgress { get; set; }
        bool ShowPrintDestinationSelectionOnShippingScreen { get; set; }
        bool ShowPrintDestinationSelectionOnReturnScreen { get; set; }
        bool DownloadSoftwareUpdateAtEndOfDay { get; set; }
        bool ClientServerAutoUpgrade { get; set; }
        bool OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders { get; set; }
        /// <summary>
        /// AllowETD, AllowTLD and AllowIR, together with ShippingRetentionPeriod and
        /// UseETNForOpenShipments above, share name and type with IAccountSystemParametersResponse.
        /// </summary>
        bool AllowETD { get; set; }
        bool ETDTermsAccepted { get; set; }
        bool AllowTLD { get; set; }
        bool AllowIR { get; set; }
        bool IRTermsAccepted { get; set; }
        bool RequireAllDimension { get; set; }
    }
}
