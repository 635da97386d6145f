/*
 * Shipping settings: a retention period, two invoice copy counts as ushort, and many flags for ETN
 * use, printing, upload prompts, upgrades, sender checks and the ETD, TLD and IR features.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ShippingParametersResponse : IShippingParametersResponse
    {
        public int ShippingRetentionPeriod { get; set; }
        public ushort NumberOfCopiesCommercialInvoice { get; set; }
        public ushort NumberOfCopiesIndianCommercialInvoice { get; set; }
        public bool UseETNForOpenShipments { get; set; }
        public bool PrintVisaManifestReport { get; set; }
        public bool PrintCourierReportOnUpload { get; set; }
        public bool ManuallyEnterTrackingNumbers { get; set; }
        public bool AskToUploadToFileWhenUploadFailes { get; set; }
        public bool ShowSaveToFileOptionInShipmentInProgress { get; set; }
        public bool ShowPrintDestinationSelectionOnShippingScreen { get; set; }
        public bool ShowPrintDestinationSelectionOnReturnScreen { get; set; }
        public bool DownloadSoftwareUpdateAtEndOfDay { get; set; }
        public bool ClientServerAutoUpgrade { get; set; }
        public bool OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders { get; set; }
        /// <summary>
        /// ETD and IR each have an allow flag and a separate terms-accepted flag, while TLD has
        /// only the allow flag.
        /// </summary>
        public bool AllowETD { get; set; }
        public bool ETDTermsAccepted { get; set; }
        public bool AllowTLD { get; set; }
        public bool AllowIR { get; set; }
        public bool IRTermsAccepted { get; set; }
        public bool RequireAllDimension { get; set; }

    }
}
