/*
 * Declares the in-process shipping parameters: read-only flags, counts and a retention period,
 * plus four methods for ETD, IR and trade link values. It has no WCF attributes. ISystemParameters
 * exposes it through ShippingParameters, and IShippingParametersExtension offers the four methods
 * as ShippingParams_ operations.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IShippingParameters
    {
        #region Property Declarations

        int ShippingRetentionPeriod { get; }

        /// <summary>
        /// Copy counts are ushort, so they can never be negative and cannot exceed 65535.
        /// </summary>
        ushort NumberOfCopiesCommercialInvoice { get; }

        ushort NumberOfCopiesIndianCommercialInvoice { get; }

        bool UseETNForOpenShipments { get; }

        bool PrintVisaManifestReport { get; }

        bool PrintCourierReportOnUpload { get; }

        bool ManuallyEnterTrackingNumbers { get; }

        bool AskToUploadToFileWhenUploadFailes { get; }

        bool ShowSaveToFileOptionInShipmentInProgress { get; }

        bool ShowPrintDestinationSelectionOnShippingScreen { get; }

        bool ShowPrintDestinationSelectionOnReturnScreen { get; }

        bool DownloadSoftwareUpdateAtEndOfDay { get; }

        bool ClientServerAutoUpgrade { get; }

        bool OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders { get; }

        //ETD/IR flags
        bool AllowETD { get; }

        /// <summary>
        /// ETDTermsAccepted and IRTermsAccepted have no setter. SaveETDTerms and SaveIRTerms are
        /// the methods here that take a terms bool.
        /// </summary>
        bool ETDTermsAccepted { get; }

        bool AllowTLD { get; }

        bool AllowIR { get; }

        bool IRTermsAccepted { get; }

        bool RequireAllDimension { get; }

        #endregion

        #region Methods

        void SetETDValues();

        void SaveETDTerms(bool termsValue);

        void SaveIRTerms(bool termsValue);

        void EnableTradeLink(bool enable);

        #endregion
    }
}
