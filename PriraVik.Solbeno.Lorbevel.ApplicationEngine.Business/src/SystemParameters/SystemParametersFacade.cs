/*
 * Exposes system-wide configuration over WCF by reading from and writing to one shared
 * system-parameters object, split into groups (setup, shipping, upload, labels, IPD, tracking,
 * migration, pickup, message, integration tool). Because of the ServiceBehavior setting, one
 * facade instance serves every call, so the object held in systemParamsInstance is used by all
 * clients at once. Each getter builds a fresh response from that object's current values and keeps
 * no copy of its own. Each setter, refresh or update call is passed straight to the matching
 * group, and any result it returns comes back unchanged. GetAllParameters and the account,
 * end-of-day and doc-tab getters pick fields from several groups into one response.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters
{
    [ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public partial class SystemParametersFacade : BusinessComponent,
        ISystemParametersExtension,
        ISetupParametersExtension,
        IShippingParametersExtension,
        IUploadParametersExtension,
        IIPDParametersExtension,
        IPickupParametersExtension,
        ILabelsParametersExtension,
        ITrackingParametersExtension,
        IMigrationParametersExtension,
        IIntegrationToolParametersExtension,
        IMessageParametersExtension,
        IAccountSystemParametersExtension,
        IConfiguredDocTabResponseExtension
    {
        /// <summary>
        /// Every method below reads through this field and never checks it for null, so it must be
        /// set before the first call. It is public, and with a single service instance, replacing
        /// it changes what every later caller sees.
        /// </summary>
        public ISystemParameters systemParamsInstance;

        /// <summary>
        /// Used when WCF builds the service itself: a new SetupFacade is created and no
        /// UtilityFacade is supplied, so the chain reaches the three-argument constructor with
        /// utility set to null.
        /// </summary>
        public SystemParametersFacade()
            : this(new SetupFacade())
        {
        }

        /// <summary>
        /// Lets a caller share an existing SetupFacade while leaving utility as null.
        /// </summary>
        public SystemParametersFacade(SetupFacade setup) : this(setup, null)
        {
        }

        /// <summary>
        /// The base class gets a new DBTransactionContext, and the parameter object is taken from
        /// Setup.SystemParameters.GetInstance rather than built here. Whatever GetInstance does
        /// with a null setup or utility decides whether the short constructors work.
        /// </summary>
        public SystemParametersFacade(SetupFacade setup, UtilityFacade utility)
            : base(new DBTransactionContext())
        {
            systemParamsInstance = Setup.SystemParameters.GetInstance(setup, utility);
        }

        /// <summary>
        /// Copies the six integration-tool settings into a new response. The response holds copied
        /// values, so later changes to the source are not reflected in it.
        /// </summary>
        public IntegrationToolParametersResponse IntegrationParams_GetAll()
        {
            var response = new IntegrationToolParametersResponse();
            // The group object is read once into a local, so all six values come from the same
            // instance even if the property would return another object on a later read.
            IIntegrationToolParameters source = systemParamsInstance.IntegrationToolParameter;
            response.Enabled = source.Enabled;
            response.IPAddress = source.IPAddress;
            response.PortNumber = source.PortNumber;
            response.Reply = source.Reply;
            response.TimeoutMS = source.TimeoutMS;
            response.KeepHistory = source.KeepHistory;
            return response;
        }

        /// <summary>
        /// The group must implement IRefreshParameters as well as IIntegrationToolParameters. If it
        /// does not, the cast throws InvalidCastException at runtime and nothing is refreshed.
        /// </summary>
        public void IntegrationParams_Refresh()
        {
            ((IRefreshParameters)systemParamsInstance.IntegrationToolParameter).Refresh();
        }

        /// <summary>
        /// Reads the IPDParameters property again for each of the fifteen fields rather than
        /// caching it in a local, so every field comes from whatever object that property returns
        /// at that moment.
        /// </summary>
        public IPDParametersResponse IPDParams_GetAll()
        {
            return new IPDParametersResponse
            {
                VisaManifestReportPrint = systemParamsInstance.IPDParameters.VisaManifestReportPrint,
                CommercialInvoicePrint = systemParamsInstance.IPDParameters.CommercialInvoicePrint,
                ClearanceReportPrint = systemParamsInstance.IPDParameters.ClearanceReportPrint,
                ConsolidatedPackingListPrint = systemParamsInstance.IPDParameters.ConsolidatedPackingListPrint,
                CustomsDetailReportPrint = systemParamsInstance.IPDParameters.CustomsDetailReportPrint,
                VisaManifestReportPrintCopies = systemParamsInstance.IPDParameters.VisaManifestReportPrintCopies,
                CommercialInvoicePrintCopies = systemParamsInstance.IPDParameters.CommercialInvoicePrintCopies,
                ClearanceReportPrintCopies = systemParamsInstance.IPDParameters.ClearanceReportPrintCopies,
                ConsolidatedPackingListPrintCopies = systemParamsInstance.IPDParameters.ConsolidatedPackingListPrintCopies,
                CustomsDetailReportPrintCopies = systemParamsInstance.IPDParameters.CustomsDetailReportPrintCopies,
                AllowMultipleToTheSameLocation = systemParamsInstance.IPDParameters.AllowMultipleToTheSameLocation,
                PreAlertAccount = systemParamsInstance.IPDParameters.PreAlertAccount,
                PreAlertPackaging = systemParamsInstance.IPDParameters.PreAlertPackaging,
                AllowReturnAddressAtCRN = systemParamsInstance.IPDParameters.AllowReturnAddressAtCRN,
                NotCreatePreAlertShipment = systemParamsInstance.IPDParameters.NotCreatePreAlertShipment
            };
        }

        /// <summary>
        /// Hands the doc-tab change table to the labels group and returns nothing.
        /// SystemParams_UpdateDocTab takes the same table type but goes through the root object and
        /// returns an int, so the two paths differ.
        /// </summary>
        public void LabelParams_ApplyUpdates(SetupDataSet.DocTabConfigDataTable changes)
        {
            systemParamsInstance.LabelsParameters.ApplyUpdates(changes);
        }

        /// <summary>
        /// Full labels view: copy counts, print and hide flags, the label format and the three
        /// doc-tab tables with their selections. GetLabelPrintParameters gives the print-only
        /// subset, and GetConfiguredDocTabParameters gives the doc-tab subset.
        /// </summary>
        public LabelParametersResponse LabelParams_GetAll()
        {
            var response = new LabelParametersResponse();
            ILabelsParameters source = systemParamsInstance.LabelsParameters;
            response.MasterLabelExtraAWBcopies = source.MasterLabelExtraAWBcopies;
            response.CommercialInvoiceExtraCopies = source.CommercialInvoiceExtraCopies;
            response.IndianCommercialInvoiceExtraCopies = source.IndianCommercialInvoiceExtraCopies;
            response.ExtraCopiesForReturnShipments = source.ExtraCopiesForReturnShipments;
            response.PrintLabels = source.PrintLabels;
            response.PrintCustomsValueOnLabels = source.PrintCustomsValueOnLabels;
            response.HideSenderInformationForTPCShipment = source.HideSenderInformationForTPCShipment;
            response.HideSenderInfoForUKDomesticShipment = source.HideSenderInfoForUKDomesticShipment;
            response.LabelFormat = source.LabelFormat;
            // The doc-tab tables are assigned by reference here. Whether the response gets a
            // separate copy depends on the table type and on how WCF serializes it.
            response.DefaultDocTabTable = source.DefaultDocTabTable;
            response.PackageDocTabTable = source.PackageDocTabTable;
            response.ShipmentDocTabTable = source.ShipmentDocTabTable;
            response.DefaultDocTab = source.DefaultDocTab;
            response.HideCustomsValueOnDocTabForTPC = source.HideCustomsValueOnDocTabForTPC;
            response.ShipmentDocTab = source.ShipmentDocTab;
            response.PackageDocTabForIpd = source.PackageDocTabForIpd;
            return response;
        }

        /// <summary>
        /// Reads eight fields from the same labels group as LabelParams_GetAll but leaves out the
        /// doc-tab tables and flags. This lets callers that only print get a smaller response.
        /// </summary>
        public LabelPrintParametersResponse GetLabelPrintParameters()
        {
            var response = new LabelPrintParametersResponse();
            ILabelsParameters source = systemParamsInstance.LabelsParameters;
            response.PrintLabels = source.PrintLabels;
            response.HideSenderInformationForTPCShipment = source.HideSenderInformationForTPCShipment;
            response.HideSenderInfoForUKDomesticShipment = source.HideSenderInfoForUKDomesticShipment;
            response.MasterLabelExtraAWBcopies = source.MasterLabelExtraAWBcopies;
            response.CommercialInvoiceExtraCopies = source.CommercialInvoiceExtraCopies;
            response.IndianCommercialInvoiceExtraCopies = source.IndianCommercialInvoiceExtraCopies;
            response.ExtraCopiesForReturnShipments = source.ExtraCopiesForReturnShipments;
            response.LabelFormat = source.LabelFormat;
            return response;
        }

        /// <summary>
        /// Builds the response from the message group's retention period and popup flag.
        /// MessageParams_SaveAlertPopupOption below changes that flag.
        /// </summary>
        public MessageParametersResponse MessageParams_GetAll()
        {
            return new MessageParametersResponse
            {
                MessageRetentionPeriod = systemParamsInstance.MessageParameters.MessageRetentionPeriod,
                ShowAlertPopup = systemParamsInstance.MessageParameters.ShowAlertPopup
            };
        }

        /// <summary>
        /// Writes the popup choice through the message group. The next MessageParams_GetAll reads
        /// it back from the same shared object.
        /// </summary>
        public void MessageParams_SaveAlertPopupOption(bool show)
        {
            systemParamsInstance.MessageParameters.SaveAlertPopupOption(show);
        }

        /// <summary>
        /// Reads both migration values through one local reference to the migration group.
        /// </summary>
        public MigrationParametersResponse MigrationParams_GetAll()
        {
            var response = new MigrationParametersResponse();
            IMigrationParameters source = systemParamsInstance.MigrationParameter;
            response.MigrateOldVersion = source.MigrateOldVersion;
            response.CurrentVersion = source.CurrentVersion;
            return response;
        }

        /// <summary>
        /// Both arguments are nullable and are passed on as they are, so a null reaches Update
        /// unchanged. What a null means, and what the returned int reports, is decided by Update.
        /// </summary>
        public int MigrationParams_Update(bool? migrateOldVersion, int? currentVersion)
        {
            return systemParamsInstance.MigrationParameter.Update(migrateOldVersion, currentVersion);
        }

        /// <summary>
        /// The pickup group exposes one field here, its history retention period.
        /// </summary>
        public PickupParametersResponse PickupParams_GetAll()
        {
            return new PickupParametersResponse
            {
                PickupHistoryRetentionPeriod = systemParamsInstance.PickupParameters.PickupHistoryRetentionPeriod
            };
        }

        /// <summary>
        /// Passes the warning code to the setup group and returns its int result.
        /// SetupParams_ShowPopupForCode is the matching query for a code.
        /// </summary>
        public int SetupParams_DisableCustomsWarning(string warningCode)
        {
            return systemParamsInstance.SetupParameters.DisableCustomsWarning(warningCode);
        }

        /// <summary>
        /// Copies nineteen setup fields, including the stored backup account's user id, domain and
        /// password. It rereads SetupParameters for each field, so values that change while the
        /// response is built can come from different moments.
        /// </summary>
        public SetupParametersResponse SetupParams_GetAll()
        {
            return new SetupParametersResponse
            {
                AllowTemporarySenders = systemParamsInstance.SetupParameters.AllowTemporarySenders,
                CountryOfInstallation = systemParamsInstance.SetupParameters.CountryOfInstallation,
                LocationId = systemParamsInstance.SetupParameters.LocationId,
                CurrentUrsaFileName = systemParamsInstance.SetupParameters.CurrentUrsaFileName,
                TransactionLogRetentionPeriod = systemParamsInstance.SetupParameters.TransactionLogRetentionPeriod,
                LastDbPurgeDate = systemParamsInstance.SetupParameters.LastDbPurgeDate,
                LastDbBackupDate = systemParamsInstance.SetupParameters.LastDbBackupDate,
                LastReconcileDate = systemParamsInstance.SetupParameters.LastReconcileDate,
                IsReconcileDateSameDay = systemParamsInstance.SetupParameters.IsReconcileDateSameDay,
                IsDbPurgeDateSameDay = systemParamsInstance.SetupParameters.IsDbPurgeDateSameDay,
                BackGroundHistoryPeriod = systemParamsInstance.SetupParameters.BackGroundHistoryPeriod,
                DatabaseBackupPath = systemParamsInstance.SetupParameters.DatabaseBackupPath,
                EnableShareLookup = systemParamsInstance.SetupParameters.EnableShareLookup,
                RemoveMinusOneFromFirstOcc = systemParamsInstance.SetupParameters.RemoveMinusOneFromFirstOcc,
                AutomaticDBBackupDays = systemParamsInstance.SetupParameters.AutomaticDBBackupDays,
                BackupRemoteUserId = systemParamsInstance.SetupParameters.BackupRemoteUserId,
                BackupRemoteDomain = systemParamsInstance.SetupParameters.BackupRemoteDomain,
                BackupRemotePassword = systemParamsInstance.SetupParameters.BackupRemotePassword,
                CreateDefaultExportTemplate = systemParamsInstance.SetupParameters.CreateDefaultExportTemplate
            };
        }

        /// <summary>
        /// Returns only the installation country from the setup group. This is the same value
        /// SetupParams_GetAll puts in CountryOfInstallation.
        /// </summary>
        public string GetCountryOfInstallation()
        {
            return systemParamsInstance.SetupParameters.CountryOfInstallation;
        }

        /// <summary>
        /// Both integers go to MenuAllowed unchanged. The facade does no range check, so the setup
        /// group decides how an unknown level or field number is handled.
        /// </summary>
        public bool SetupParams_MenuAllowed(int level, int paramFieldNumber)
        {
            return systemParamsInstance.SetupParameters.MenuAllowed(level, paramFieldNumber);
        }

        /// <summary>
        /// All three backup-account values go to the setup group in one call. SetupParams_GetAll
        /// returns them afterwards as BackupRemoteUserId, BackupRemoteDomain and
        /// BackupRemotePassword.
        /// </summary>
        public int SetupParams_SetBackupRemoteSettings(string remoteUserId, string remoteDomain, string remotePassword)
        {
            return systemParamsInstance.SetupParameters.SetBackupRemoteSettings(remoteUserId, remoteDomain, remotePassword);
        }

        /// <summary>
        /// Forwards to the lower-case setCreateDefaultExportTemplateValue on the setup group. The
        /// value is read back through CreateDefaultExportTemplate.
        /// </summary>
        public void SetupParams_SetCreateDefaultExportTemplateValue(bool createDefaultExportTemplate)
        {
            systemParamsInstance.SetupParameters.setCreateDefaultExportTemplateValue(createDefaultExportTemplate);
        }

        /// <summary>
        /// The path string is not checked here, and the setup group's int result is returned
        /// unchanged.
        /// </summary>
        public int SetupParams_SetDatabaseBackupPath(string backupPath)
        {
            return systemParamsInstance.SetupParameters.SetDatabaseBackupPath(backupPath);
        }

        /// <summary>
        /// Takes no date argument, so the date written is chosen inside the setup group. The same
        /// is true of the purge and reconcile setters below.
        /// </summary>
        public int SetupParams_SetLastDbBackupDate()
        {
            return systemParamsInstance.SetupParameters.SetLastDbBackupDate();
        }

        public int SetupParams_SetLastDbPurgeDate()
        {
            return systemParamsInstance.SetupParameters.SetLastDbPurgeDate();
        }

        public int SetupParams_SetLastReconcileDate()
        {
            return systemParamsInstance.SetupParameters.SetLastReconcileDate();
        }

        /// <summary>
        /// A separate reconcile-date setter called after a clean install. It is kept apart from
        /// SetupParams_SetLastReconcileDate so the setup group can treat that case in its own way.
        /// </summary>
        public int SetupParams_SetLastReconcileDateForCleanInstall()
        {
            return systemParamsInstance.SetupParameters.SetLastReconcileDateForCleanInstall();
        }

        public int SetupParams_SetLocationId(string locationId)
        {
            return systemParamsInstance.SetupParameters.SetLocationId(locationId);
        }

        public bool SetupParams_ShowPopupForCode(string warningCode)
        {
            return systemParamsInstance.SetupParameters.ShowPopupForCode(warningCode);
        }

        /// <summary>
        /// Records the current file name and returns nothing. The value shows up later as
        /// CurrentUrsaFileName in SetupParams_GetAll.
        /// </summary>
        public void SetupParams_UpdateCurrentUrsaFileName(string ursaFileName)
        {
            systemParamsInstance.SetupParameters.UpdateCurrentUrsaFileName(ursaFileName);
        }

        /// <summary>
        /// Passes the flag to the shipping group and returns nothing, so the caller gets no sign of
        /// whether the change was stored.
        /// </summary>
        public void ShippingParams_EnableTradeLink(bool enable)
        {
            systemParamsInstance.ShippingParameters.EnableTradeLink(enable);
        }

        /// <summary>
        /// Copies twenty shipping fields, including the ETD and IR terms flags that
        /// ShippingParams_SaveETDTerms and ShippingParams_SaveIRTerms change.
        /// </summary>
        public ShippingParametersResponse ShippingParams_GetAll()
        {
            return new ShippingParametersResponse
            {
                ShippingRetentionPeriod = systemParamsInstance.ShippingParameters.ShippingRetentionPeriod,
                NumberOfCopiesCommercialInvoice = systemParamsInstance.ShippingParameters.NumberOfCopiesCommercialInvoice,
                NumberOfCopiesIndianCommercialInvoice = systemParamsInstance.ShippingParameters.NumberOfCopiesIndianCommercialInvoice,

                UseETNForOpenShipments = systemParamsInstance.ShippingParameters.UseETNForOpenShipments,
                PrintVisaManifestReport = systemParamsInstance.ShippingParameters.PrintVisaManifestReport,
                PrintCourierReportOnUpload = systemParamsInstance.ShippingParameters.PrintCourierReportOnUpload,
                ManuallyEnterTrackingNumbers = systemParamsInstance.ShippingParameters.ManuallyEnterTrackingNumbers,
                AskToUploadToFileWhenUploadFailes = systemParamsInstance.ShippingParameters.AskToUploadToFileWhenUploadFailes,
                ShowSaveToFileOptionInShipmentInProgress = systemParamsInstance.ShippingParameters.ShowSaveToFileOptionInShipmentInProgress,
                ShowPrintDestinationSelectionOnShippingScreen = systemParamsInstance.ShippingParameters.ShowPrintDestinationSelectionOnShippingScreen,
                ShowPrintDestinationSelectionOnReturnScreen = systemParamsInstance.ShippingParameters.ShowPrintDestinationSelectionOnReturnScreen,
                DownloadSoftwareUpdateAtEndOfDay = systemParamsInstance.ShippingParameters.DownloadSoftwareUpdateAtEndOfDay,
                ClientServerAutoUpgrade = systemParamsInstance.ShippingParameters.ClientServerAutoUpgrade,
                OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders = systemParamsInstance.ShippingParameters.OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders,
                AllowETD = systemParamsInstance.ShippingParameters.AllowETD,
                ETDTermsAccepted = systemParamsInstance.ShippingParameters.ETDTermsAccepted,
                AllowTLD = systemParamsInstance.ShippingParameters.AllowTLD,
                AllowIR = systemParamsInstance.ShippingParameters.AllowIR,
                IRTermsAccepted = systemParamsInstance.ShippingParameters.IRTermsAccepted,
                RequireAllDimension = systemParamsInstance.ShippingParameters.RequireAllDimension
            };
        }
        /// <summary>
        /// Single-value reads for callers that need just one permission flag. Each returns the same
        /// shipping-group value that ShippingParams_GetAll copies.
        /// </summary>
        public bool GetAllowETD()
        {
            return systemParamsInstance.ShippingParameters.AllowETD;
        }
        public bool GetAllowTLD()
        {
            return systemParamsInstance.ShippingParameters.AllowTLD;

        }
        public bool GetAllowIR()
        {
            return systemParamsInstance.ShippingParameters.AllowIR;

        }
        /// <summary>
        /// Stores whether the ETD terms were accepted. The value is read back as ETDTermsAccepted
        /// in ShippingParams_GetAll.
        /// </summary>
        public void ShippingParams_SaveETDTerms(bool termsValue)
        {
            systemParamsInstance.ShippingParameters.SaveETDTerms(termsValue);
        }

        public void ShippingParams_SaveIRTerms(bool termsValue)
        {
            systemParamsInstance.ShippingParameters.SaveIRTerms(termsValue);
        }

        /// <summary>
        /// Takes no arguments, so the values it sets are worked out inside the shipping group.
        /// </summary>
        public void ShippingParams_SetETDValues()
        {
            systemParamsInstance.ShippingParameters.SetETDValues();
        }

        /// <summary>
        /// Goes to the root parameter object, not to a single group, because a country change can
        /// affect more than one group. The migration flag is passed through for that object to act
        /// on.
        /// </summary>
        public int SystemParams_ChangeCountry(string countryCode, bool migration)
        {
            return systemParamsInstance.ChangeCountry(countryCode, migration);
        }

        /// <summary>
        /// Runs the root object's Initialize. Because the facade is a single shared instance, every
        /// client sees the effect.
        /// </summary>
        public void SystemParams_Initialize()
        {
            systemParamsInstance.Initialize();
        }

        /// <summary>
        /// Unlike IntegrationParams_Refresh, this casts the root object rather than one group. The
        /// root must implement IRefreshParameters, or the call throws InvalidCastException.
        /// </summary>
        public void SystemParams_Refresh()
        {
            ((IRefreshParameters)systemParamsInstance).Refresh();
        }

        public void SystemParams_RefreshShipDoc()
        {
            systemParamsInstance.RefreshShipDoc();
        }

        /// <summary>
        /// Runs ten group getters one after another, so the combined response is not an atomic
        /// snapshot. A change made by another call between two getters can show up in some groups
        /// and not in others.
        /// </summary>
        public GetAllParametersResponse GetAllParameters()
        {
            return new GetAllParametersResponse
            {
                IntegrationParameters = IntegrationParams_GetAll(),
                IPDParameters = IPDParams_GetAll(),
                LabelParameters = LabelParams_GetAll(),
                MessageParameters = MessageParams_GetAll(),
                MigrationParameters = MigrationParams_GetAll(),
                PickupParameters = PickupParams_GetAll(),
                SetupParameters = SetupParams_GetAll(),
                ShippingParameters = ShippingParams_GetAll(),
                TrackingParameters = TrackingParams_GetAll(),
                UploadParameters = UploadParams_GetAll()
            };
        }

        /// <summary>
        /// The isApac flag goes to the root object, which decides the stored value. That value then
        /// appears as AllowFutureDayUpload in UploadParams_GetAll and in the account responses.
        /// </summary>
        public bool SystemParams_SetAllowFutureDayUpload(bool isApac)
        {
            return systemParamsInstance.SetAllowFutureDayUpload(isApac);
        }

        public int SystemParams_UpdateDocTab(SetupDataSet.DocTabConfigDataTable changes)
        {
            return systemParamsInstance.UpdateDocTab(changes);
        }

        /// <summary>
        /// Copies the tracking group's two values through one local reference.
        /// </summary>
        public TrackingParametersResponse TrackingParams_GetAll()
        {
            var response = new TrackingParametersResponse();
            ITrackingParameters source = systemParamsInstance.TrackingParameters;
            response.RetentionPeriodForPackagesManuallyEnteredForTracking = source.RetentionPeriodForPackagesManuallyEnteredForTracking;
            response.IncludeAssociatedReturnShipments = source.IncludeAssociatedReturnShipments;
            return response;
        }

        /// <summary>
        /// Copies five upload fields. UploadToFileFullPath reflects what
        /// UploadParams_SetUploadFromToFileName last stored.
        /// </summary>
        public UploadParametersResponse UploadParams_GetAll()
        {
            return new UploadParametersResponse
            {
                AllowFutureDayUpload = systemParamsInstance.UploadParameters.AllowFutureDayUpload,
                UploadToFileFullPath = systemParamsInstance.UploadParameters.UploadToFileFullPath,
                UploadBatch = systemParamsInstance.UploadParameters.UploadBatch,
                EODType = systemParamsInstance.UploadParameters.EODType,
                PrintManifestReport = systemParamsInstance.UploadParameters.PrintManifestReport
            };
        }

        /// <summary>
        /// The path is passed on without checks, and the upload group's int result is returned
        /// unchanged.
        /// </summary>
        public int UploadParams_SetUploadFromToFileName(string path)
        {
            return systemParamsInstance.UploadParameters.SetUploadFromToFileName(path);
        }

        /// <summary>
        /// Takes ten fields from the shipping, upload, labels and IPD groups into one response, so
        /// a caller needs one call instead of four group queries.
        /// </summary>
        public AcccountSystemParametersResponse GetAccountSystemParameters()
        {
            return new AcccountSystemParametersResponse
            {
                AllowETD = systemParamsInstance.ShippingParameters.AllowETD,
                AllowTLD = systemParamsInstance.ShippingParameters.AllowTLD,
                AllowIR = systemParamsInstance.ShippingParameters.AllowIR,
                UseETNForOpenShipments = systemParamsInstance.ShippingParameters.UseETNForOpenShipments,
                ShippingRetentionPeriod = systemParamsInstance.ShippingParameters.ShippingRetentionPeriod,
                AllowFutureDayUpload = systemParamsInstance.UploadParameters.AllowFutureDayUpload,
                PrintCustomsValueOnLabels = systemParamsInstance.LabelsParameters.PrintCustomsValueOnLabels,
                PreAlertAccount = systemParamsInstance.IPDParameters.PreAlertAccount,
                LabelFormat = systemParamsInstance.LabelsParameters.LabelFormat,
                UploadBatch = systemParamsInstance.UploadParameters.UploadBatch
            };
        }

        /// <summary>
        /// Groups are read into locals first, so each group property is read only once while the
        /// response is built.
        /// </summary>
        public AccountSettingsParametersResponse GetAccountSettingsParameters()
        {
            IUploadParameters uploadParameter = systemParamsInstance.UploadParameters;
            IShippingParameters shippingParameter = systemParamsInstance.ShippingParameters;
            IIPDParameters ipdParameter = systemParamsInstance.IPDParameters;
            ILabelsParameters labelsParameter = systemParamsInstance.LabelsParameters;

            return new AccountSettingsParametersResponse
            {
                ShippingRetentionPeriod = shippingParameter.ShippingRetentionPeriod,
                AllowFutureDayUpload = uploadParameter.AllowFutureDayUpload,
                PrintCustomsValueOnLabels = labelsParameter.PrintCustomsValueOnLabels,
                PreAlertAccount = ipdParameter.PreAlertAccount,
                NotCreatePreAlertShipment = ipdParameter.NotCreatePreAlertShipment,
                AllowTLD = shippingParameter.AllowTLD,
                AllowETD = shippingParameter.AllowETD,
                AllowIR = shippingParameter.AllowIR,
            };
        }
        
        /// <summary>
        /// Takes end-of-day fields from the upload, setup and shipping groups into one response for
        /// the end-of-day process.
        /// </summary>
        public EndOfDayParametersResponse GetEndOfDayParameters()
        {
            IUploadParameters uploadParameter = systemParamsInstance.UploadParameters;
            IShippingParameters shippingParameter = systemParamsInstance.ShippingParameters;
            ISetupParameters setupParameter = systemParamsInstance.SetupParameters;
            ILabelsParameters labelsParameter = systemParamsInstance.LabelsParameters;
            EndOfDayParametersResponse response = new EndOfDayParametersResponse();
            response.EODType = uploadParameter.EODType;
            response.IsReconcileDateSameDay = setupParameter.IsReconcileDateSameDay;
            response.IsDbPurgeDateSameDay = setupParameter.IsDbPurgeDateSameDay;
            response.IsReconcileDateSameDay = setupParameter.IsReconcileDateSameDay;
            response.AskToUploadToFileWhenUploadFailes = shippingParameter.AskToUploadToFileWhenUploadFailes;
            response.DownloadSoftwareUpdateAtEndOfDay = shippingParameter.DownloadSoftwareUpdateAtEndOfDay;
            response.ClientServerAutoUpgrade = shippingParameter.ClientServerAutoUpgrade;
            return response;
        }


        /// <summary>
        /// Combines two IPD fields with two shipping fields that an IPD master shipment needs.
        /// </summary>
        public IPDShippingMasterParametersResponse GetIPDShippingMasterParameters()
        {
            IIPDParameters ipdParameter = systemParamsInstance.IPDParameters;
            IShippingParameters shippingParameter = systemParamsInstance.ShippingParameters;
            return new IPDShippingMasterParametersResponse 
            {
                UseETNForOpenShipments = shippingParameter.UseETNForOpenShipments,
                CustomsDetailReportPrint = ipdParameter.CustomsDetailReportPrint,
                AllowMultipleToTheSameLocation = ipdParameter.AllowMultipleToTheSameLocation,
                ManuallyEnterTrackingNumbers = shippingParameter.ManuallyEnterTrackingNumbers
            };
        }

        /// <summary>
        /// Returns the three doc-tab tables with their flags and selections. These are the same
        /// values LabelParams_GetAll includes, without the print and copy settings.
        /// </summary>
        public ConfiguredDocTabResponse GetConfiguredDocTabParameters()
        {
            return new ConfiguredDocTabResponse
            {
                PackageDocTabTable = systemParamsInstance.LabelsParameters.PackageDocTabTable,
                DefaultDocTabTable = systemParamsInstance.LabelsParameters.DefaultDocTabTable,
                ShipmentDocTabTable = systemParamsInstance.LabelsParameters.ShipmentDocTabTable,
                HideCustomsValueOnDocTabForTPC = systemParamsInstance.LabelsParameters.HideCustomsValueOnDocTabForTPC,
                DefaultDocTab = systemParamsInstance.LabelsParameters.DefaultDocTab,
                ShipmentDocTab = systemParamsInstance.LabelsParameters.ShipmentDocTab
            };
        }
    }
}
