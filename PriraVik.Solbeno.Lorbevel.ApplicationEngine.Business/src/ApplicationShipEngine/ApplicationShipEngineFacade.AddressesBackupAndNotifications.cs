/*
 * Forwards client requests for address validation, dangerous-goods lookups, database backup and
 * restore, handling-code names, ETD upload status, EULA reports, message-center bulletins, client
 * notifications, Express tags, pickups, HS code and find-international-document checks, and
 * transit times to the ship engine, the backup facade, the admin utility or the connector handler.
 * Most ship-engine calls are preceded by setGregorianCalendar. The three address methods also hold
 * SEComLock for the whole call, so those ship-engine address requests run one at a time.
 * Shipment-based checks build a Shipment from the caller's ShippingDataSet with
 * ShipEngineEntityMapping.Shipment.FromDataSet, the account system parameters and
 * SupportedSpecialHandlingCodes, and several of them run inside FacadeTryCatch. State shared with
 * the rest of the class includes the performingRestore flag, the uploadEtdRequests counter, the
 * cached specialCharsList and the static appFacade and connectorHandler.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using PriraVik.Solbeno.AdminService.AdminUtility;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBBackupRestore;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using ShipEngineEntityMapping = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
using System.Reflection;
using IAddressXml = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract.IAddress;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    /// <summary>
    /// ApplicationShipEngineFacade : business logic related to communication with ShipEngine.
    /// </summary>
    public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
    {
        #region ApplicationEngine Access

        /// <summary>
        /// Static access to the active ApplicationShipEngineFacade instance.
        /// </summary>
        public static ApplicationShipEngineFacade AppEngine
        {
            // Reads and writes the static appFacade field, so every caller sees whichever facade
            // instance was assigned last.
            get { return appFacade; }
            set { appFacade = value; }
        }
        #endregion

        #region Method Implementation

        #region IServiceShipEngineFacade Members

        /// <summary>
        /// Classifies only the first recipient row and passes true as the request's second
        /// argument; the shipTime parameter is not read here.
        /// </summary>
        public ValidateAddressAndBRClassificationResponse SubmitSEAddressClassification(ShippingDataSet.RecipientDataTable recipDataTable, bool shipTime)
        {
            setGregorianCalendar();
            // Taken before the try so the finally releases only a lock that was actually acquired;
            // an empty table makes recipDataTable[0] throw inside the try, and the lock is still
            // released.
            Monitor.Enter(SEComLock);
            try
            {
                return shipEngine.ValidateAddressAndBRClassification(
                    new ValidateAddressAndBRClassificationRequest(
                        ShipEngineEntityMapping.Address.FromDataRow(recipDataTable[0])), true);

            }
            finally { Monitor.Exit(SEComLock); }
        }

        /// <summary>
        /// Maps only the first recipient row through ShareLookupAddress and holds SEComLock for the
        /// lookup, like the other two address methods.
        /// </summary>
        public SHAREAddressLookupResponse GetAddressLookupResponse(ShippingDataSet.RecipientDataTable address)
        {
            setGregorianCalendar();
            Monitor.Enter(SEComLock);
            try
            {
                return shipEngine.GetAddressLookupResponse(ShipEngineEntityMapping.Address.ShareLookupAddress(address[0]));

            }
            finally { Monitor.Exit(SEComLock); }
        }
        /// <summary>
        /// Validates every recipient row in one locked pass and returns one response per row, keyed
        /// by the row GUID; an empty table yields an empty dictionary.
        /// </summary>
        public Dictionary<Guid, ValidateAddressAndBRClassificationResponse> VerifyAddresses(ShippingDataSet.RecipientDataTable recipDataTable)
        {
            setGregorianCalendar();
            Monitor.Enter(SEComLock);
            try
            {
                // SEComLock is held for the whole loop, so other address calls wait until every
                // row has been validated.
                Dictionary<Guid, ValidateAddressAndBRClassificationResponse> responses = new Dictionary<Guid, ValidateAddressAndBRClassificationResponse>();
                foreach (ShippingDataSet.RecipientRow rr in recipDataTable)
                {
                    // Dictionary.Add throws on a repeated GUID, which discards the responses
                    // gathered so far. Unlike SubmitSEAddressClassification, the request is sent
                    // without the extra true argument.
                    responses.Add(rr.GUID,
                        shipEngine.ValidateAddressAndBRClassification(
                        new ValidateAddressAndBRClassificationRequest(
                        ShipEngineEntityMapping.Address.FromDataRow(rr))));
                }
                return responses;
            }
            finally { Monitor.Exit(SEComLock); }
        }

        /// <summary>
        /// This Method is used to validate the entered UN Number
        /// </summary>
        /// <param name="unNumber">UN Number Entered in the UN Number TextBox</param>
        /// <returns></returns>
        public HazmatLookupResponse RequestForDGCommoditiesLookup(string unNumber)
        {
            // Builds the lookup key from the UN number alone. This method takes no lock and does
            // not call setGregorianCalendar first.
            HazMatCommodity hazMatCommodity = new HazMatCommodity();
            hazMatCommodity.ID = unNumber;
            // The regulation is fixed to ADR, so only that regulation set is queried whatever the
            // shipment holds.
            hazMatCommodity.Regulation = "ADR";
            return shipEngine.DGHazmatLookup(hazMatCommodity);
        }

        /// <summary>
        /// This Method is used to validate the Shipment Information through Shipment Class
        /// and collect the Validation Information and display on the respective DG Click
        /// </summary>
        /// <param name="user">User Information</param>
        /// <param name="shipment">Shipment Dataset</param>
        /// <returns>List of commodities, On success of Validation</returns>
        public HazmatCommodityResponse RequestForDGCommoditiesValidation(UserContext user, ShippingDataSet shipment)
        {
            // The shipment is mapped with the account system parameters, the supported special
            // handling codes and the user's culture before it goes to the engine for hazmat
            // validation.
            Shipment shp = ShipEngineEntityMapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), shipment, SupportedSpecialHandlingCodes, user.CultureName);

            return shipEngine.HazmatCommodityValidation(shp);
        }

        #endregion

        #region IApplicationShipEngine methods

        /// <summary>
        /// Backup and restore calls are handed straight to dbBackupRestoreFacade, which produces
        /// the response.
        /// </summary>
        public PerformDBBackupResponse PerformDBBackup(string backupPath)
        {
            setGregorianCalendar();
            return dbBackupRestoreFacade.PerformDBBackup(backupPath);
        }



        /// <summary>
        /// Same as PerformDBBackup, but the remote credentials are passed through unchanged for a
        /// backup path on another machine.
        /// </summary>
        public PerformDBBackupRemoteResponse PerformDBBackupRemote(string backupPath, string remoteUserId, string remoteDomain, string remotePassword)
        {
            setGregorianCalendar();
            return dbBackupRestoreFacade.PerformDBBackupRemote(backupPath, remoteUserId, remoteDomain, remotePassword);
        }

        public bool isDBBackupNeeded()
        {
            return dbBackupRestoreFacade.isDBBackupNeeded();
        }
        /// <summary>
        /// errorCode is assigned by the ship engine through the out parameter alongside the boolean
        /// result.
        /// </summary>
        public bool IsCountryWayBillOnly(string origin, string destination,out int errorCode)
        {
            setGregorianCalendar();
            return shipEngine.IsCountryWayBillOnly(origin, destination, out errorCode);
        }

        public PerformDBRestoreResponse PerformDBRestore(string backupPath, bool isClientInstance, string buildVersion, string remoteUserId, string remoteDomain, string remotePassword)
        {
            // performingRestore is raised only for the duration of the restore call. There is no
            // try/finally, so an exception from the restore leaves the flag set to true.
            performingRestore = true;

            PerformDBRestoreResponse restoreResponse = dbBackupRestoreFacade.PerformDBRestore(backupPath, isClientInstance, buildVersion, remoteUserId,  remoteDomain,  remotePassword);

            performingRestore = false;

            return restoreResponse;

        }
        #endregion

        #region 
        /// <summary>
        /// Returns the configured connection string with its leading Provider entry cut off. For
        /// example, "Provider=X;Data Source=db;User ID=u" becomes "Data Source=db;User ID=u".
        /// </summary>
        public string ConnectionStringForTnt
        {
            get
            {
                String connectionString = Utils.ConnectionString;
                // The search ignores case. If no "Provider" is present, ind1 is -1 and the IndexOf
                // on the next line throws ArgumentOutOfRangeException.
                int ind1 = connectionString.IndexOf("Provider", StringComparison.InvariantCultureIgnoreCase);
                // Everything up to and including the first ';' after Provider is dropped, so any
                // keys placed before Provider are dropped too. With no later ';', ind2 becomes 0
                // and the whole string is returned.
                int ind2 = connectionString.IndexOf(";", ind1) + 1;
                connectionString = connectionString.Substring(ind2, connectionString.Length - ind2);
                return connectionString;
            }
        }
        #endregion
        #region 10.0.9 SCAN
        /// <summary>
        /// This operation obtains the localized Medium name for the given output language and given Handling code.
        /// </summary>
        /// <param name="languageCode">en-US, fr-FR</param>
        /// <param name="handlingCode">IHD, DQA</param>
        /// <returns></returns>
        public GetHandlingCodeMediumNameResponse GetHandlingCodeMediumName(string languageCode, string handlingCode)
        {
            setGregorianCalendar();
            string localMediumName = string.Empty;
            string englishMediumName = string.Empty;
            // The engine takes the handling code first and the language second, the reverse of
            // this method's parameter order.
            SplSvc splSvc = shipEngine.GetSpecialServiceForHandlingCode(handlingCode, languageCode);
            bool isTranslationFound = false;
            // A null lookup result reports HandlingCodeTranslationFound as false with both names
            // left as empty strings, not null.
            if (splSvc != null)
            {
                isTranslationFound = true;
                localMediumName = splSvc.MediumName;
                englishMediumName = splSvc.EnglishMediumName;
            }
            return new GetHandlingCodeMediumNameResponse { HandlingCodeTranslationFound = isTranslationFound, LocalName = localMediumName, EnglishMediumName = englishMediumName };

        }

        /// <summary>
        /// This operation obtains the localized group name for the given output language and given Handling code.
        /// </summary>
        /// <param name="languageCode">en-US, fr-FR</param>
        /// <param name="handlingCode">IHD, DQA</param>
        /// <returns></returns>
        public GetHandlingCodeGroupNameResponse GetHandlingCodeGroupName(string languageCode, string handlingCode)
        {
            setGregorianCalendar();
            string localgroupName = string.Empty;
            string englishgroupName = string.Empty;
            // Uses the same special-service lookup as GetHandlingCodeMediumName but returns the
            // group names instead of the medium names.
            SplSvc splSvc = shipEngine.GetSpecialServiceForHandlingCode(handlingCode, languageCode);
            bool isTranslationFound = false;
            if (splSvc != null)
            {
                isTranslationFound = true;
                localgroupName = splSvc.GroupName;
                englishgroupName = splSvc.GroupName_en;
            }
            return new GetHandlingCodeGroupNameResponse()
            {
                HandlingCodeTranslationFound = isTranslationFound,
                LocalGroupName = localgroupName,
                EnglishGroupName = englishgroupName
            };
        }

        /// <summary>
        /// This method used for Tradelink Custom Instructions
        /// Used by TradelinkPopUp.xaml.cs to populate data grid
        /// </summary>
        /// <param name="accountNumber">Logged in Account Number</param>
        /// <param name="meterNumber">Logged in Meter Number</param>
        /// <param name="masterTrackingNumber">Master Tracking Number for LinkedShipment</param>
        /// <returns></returns>
        public TradelinkCIResponse GetTradelinkCI(string accountNumber, string meterNumber, string masterTrackingNumber)
        {
            setGregorianCalendar();
            // Pass-through to the ship engine; the account, meter and master tracking numbers go
            // unchanged.
            return shipEngine.GetTradelinkCI(accountNumber, meterNumber, masterTrackingNumber);
        }
        #endregion

        public GetPendingEulaResponse GetPendingEula()
        {

            #region Variable Declaration

            UtilityDataSet.PendingEulaDataTable pendingEulaTable = null;

            #endregion

            #region Method Implementation

            // pendingEulaTable is captured by the lambda and stays null if the engine reports an
            // error or the lambda does not complete.
            ServiceResponse serviceResponse = FacadeTryCatch<DataTableResponse>(() =>
            {
                setGregorianCalendar();
                // Method call to retrieve the Pending Eula report data response
                DataTableResponse response = shipEngine.GetDataList(ListSpecification.PendingEulaReport);

                // Rows are converted only from an error-free response, so an error response
                // produces a null table rather than an empty one.
                if (!response.HasError)
                {
                    pendingEulaTable = fillPendingEulaFromResponse(response);
                }
                return response;
            });

            // The Error is built from serviceResponse.Error and its Type is then overwritten. The
            // checks run in order: an OK operation counts as None even if it also carries a
            // warning, and only a non-OK response is tested for a warning.
            Error error = new Error(serviceResponse.Error);
            if (serviceResponse.IsOperationOk)
            {
                error.Type = Error.ErrorType.None;
            }
            else if (serviceResponse.HasWarning)
            {
                error.Type = Error.ErrorType.Warning;
            }
            else
            {
                error.Type = Error.ErrorType.Error;
            }

            //Assign data table to response
            GetPendingEulaResponse getPendingEulaResponse = new GetPendingEulaResponse();

            getPendingEulaResponse.PendingEulaDataTable = pendingEulaTable;

            getPendingEulaResponse.Error = error;

            return getPendingEulaResponse;
            #endregion
        }

        /// <summary>
        /// Copies the report rows into a typed PendingEulaDataTable, reading each column by its
        /// display header. A missing header makes the row indexer throw.
        /// </summary>
        private UtilityDataSet.PendingEulaDataTable fillPendingEulaFromResponse(DataTableResponse response)
        {
            #region Variable Declaration

            string meterNumber;
            string accountNumber;
            DateTime acceptanceDate;
            string eulaVersion;
            string softwareVersion;

            #endregion
            #region Method Implementation

            UtilityDataSet.PendingEulaDataTable pendingEulaTable = new UtilityDataSet.PendingEulaDataTable();

            //Loop through the rows of the response datatable and get the values and assign it to the respective variables
            foreach (System.Data.DataRow respRow in response.DataTable.Rows)
            {
                // A DBNull value becomes an empty string through ToString, so null cells are
                // stored as "".
                meterNumber = (respRow["Meter Number"].ToString());
                accountNumber = (respRow["Account Number"].ToString());
                // When parsing fails, TryParse sets acceptanceDate to DateTime.MinValue, and that
                // value is stored without an error.
                DateTime.TryParse(respRow["Acceptance Date"].ToString(), out acceptanceDate);
                eulaVersion = respRow["EULA Version"].ToString();
                softwareVersion = respRow["Software Version"].ToString();

                // Call the AddPendingEulaRow method of the PendingEulaDataTable and pass the required parameter values
                pendingEulaTable.AddPendingEulaRow(meterNumber, accountNumber, acceptanceDate, eulaVersion, softwareVersion);
            }

            //Return the PendingEulaDataTable
            return pendingEulaTable;

            #endregion
        }

        public void OnUserPrefUpdated(string userId)
        {
            // These three change notifications forward only the identifier they are given to
            // connectorHandler, which does the rest.
            connectorHandler.OnUserPrefAltered(userId);
        }

        public void OnTransDefUpdate(string transName)
        {
            connectorHandler.OnTransDefUpdated(transName);
        }

        public void OnImportExportTemplateUpdate()
        {
            connectorHandler.OnImportExportTemplateUpdated();
        }

        /// <summary>
        /// This method Updates the ETD Upload Status 
        /// </summary>
        /// <param name="trackingNumber"></param>
        /// <param name="meterNumber"></param>
        /// <param name="accountNumber"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public ServiceResponse UpdateETDUploadStatus(string trackingNumber,
                                                          string meterNumber,
                                                          string accountNumber,
                                                          ETD_UploadStatus status)
        {
            setGregorianCalendar();
            // Pass-through to the ship engine after setGregorianCalendar; the result comes back as
            // a plain ServiceResponse.
            return shipEngine.UpdateETDUploadStatus(trackingNumber, meterNumber, accountNumber, status);
        }

        /// <summary>
        /// This method returns the backend environment level, PR when none is configured.
        /// </summary>
        /// <returns></returns>
        public string GetProdTestLevel()
        {
            // A new ConfigManager is created on every call; only a null BackendEnvironment falls
            // back to "PR", so an empty string is returned as is.
            global::PriraVik.Solbeno.Common.ConfigManager.ConfigManager configManager = new global::PriraVik.Solbeno.Common.ConfigManager.ConfigManager();
            return configManager.BackendEnvironment ?? "PR";
        }

        /// <summary>
        ///  This method is used to Get the ETD Upload Status for the given Account and tracking numbers.
        /// </summary>
        /// <param name="account"></param>
        /// <param name="trackingNumbers"></param>
        /// <returns></returns>
        public RevenueServiceResponse GetETDUploadStatus(Account account,List<string> trackingNumbers)
        {
            setGregorianCalendar();
            // Pass-through to the ship engine; the tracking numbers are queried under the single
            // account given.
            return shipEngine.GetETDUploadStatus(account, trackingNumbers);
        }

        /// <summary>
        /// This method is to update ETD Requests
        /// </summary>
        /// <param name="startRequest"></param>
        public void updateUploadEtdRequests(bool startRequest)
        {
            // Counts upload requests in progress: true increments uploadEtdRequests, false
            // decrements it but never below zero. For example, a false at 0 leaves 0, and a false
            // at 2 leaves 1.
            if (startRequest)
            {
                uploadEtdRequests += 1;
            }else
            {
                if (uploadEtdRequests > 0) uploadEtdRequests -= 1;
            }
        }
        #endregion

      

        #region Notifiers

        /// <summary>
        /// Called externally by Java notifier to notifiy all active clients that premilinary upgrade software settings are active
        /// </summary>
        public void NotifyUpgradePending()
        {
            // The fixed message is broadcast through NotifyAllClients to every client that
            // connectorHandler currently holds.
            NotifyAllClients("Software upgrade action is pending");
        }

        /// <summary>
        /// Notifies all currently-active clients with the given message.
        /// </summary>
        public void NotifyAllClients(string message)
        {
            connectorHandler.NotifyAllClients(message);
        }

        /// <summary>
        /// Called externally by Java reloadreturnpreferences notifier to notifiy the list of clients that the reload return preferences have been updated
        /// </summary>
        private static void NotifyListOfClients(List<string> userIDList, string message)
        {
            // Being static, this method can use connectorHandler only because that member is
            // static too, shared by all facade instances.
            connectorHandler.NotifyListOfClients(userIDList, message);
        }

        public void NotifyReloadReturnPreferences(List<string> userIDList)
        {
            // The fixed message goes only to the user IDs in the list, not to every connected
            // client.
            NotifyListOfClients(userIDList, "Reload Return Preferences");
        }

        #endregion

        #region AdminAccess

        public ServiceResponse PerformStandardFSMCleanup()
        {
            // Both cleanup calls are handed to adminUtility; the folder, pattern and age in days
            // are passed through to OnDemandCleanup unchanged.
            return adminUtility.PerformStandardFSMCleanup();
        }

      
          public ServiceResponse OnDemandCleanup(string folder, string pattern, int days)
          {
            return adminUtility.OnDemandCleanup(folder, pattern, days);

          }

        /// <summary>
        /// Method to process the Express Tag request
        /// </summary>
        /// <param name="shipmentRequest"></param>
        /// <returns></returns>
        public ShipmentResponse ProcessExpressTag(ShipmentRequest shipmentRequest)
        {
            // setGregorianCalendar runs inside the FacadeTryCatch lambda, so it is covered by the
            // same handling as the engine call.
            return FacadeTryCatch<ShipmentResponse>(() =>
            {
                setGregorianCalendar();
                return shipEngine.ProcessExpressTag(shipmentRequest);
            });
        }

        /// <summary>
        /// Method to delete the Express Tag request
        /// </summary>
        /// <param name="shipmentRequest"></param>
        /// <returns></returns>
        public ShipmentResponse DeleteExpressTag(ShipmentRequest shipmentRequest)
        {
            return FacadeTryCatch<ShipmentResponse>(() =>
            {
                setGregorianCalendar();
                return shipEngine.ProcessExpressDeleteTag(shipmentRequest);
            });
        }

        /// <summary>
        /// This method is to cancel all the associated and valid tracking numbers of an Ordinary Pickup
        /// </summary>
        /// <param name="pickupToDelete"></param>
        /// <returns></returns>
        public ServiceResponse DeleteOrdinaryPickup(PickupInfo pickupToDelete)
        {
            // CancelPickup records its outcome in the Error instance passed to it, and that same
            // instance is wrapped in the returned ServiceResponse.
            setGregorianCalendar();
            Error error = new Error();
            shipEngine.CancelPickup(pickupToDelete, error);
            return new ServiceResponse(error);
        }
        #endregion

        #region MessageCenter

        /// <summary>
        /// The message-center methods call setGregorianCalendar and then delegate to the matching
        /// bulletin operation on adminUtility.
        /// </summary>
        public int GetCountUnreadMessages(Account defaultAccount)
        {
            setGregorianCalendar();
            return adminUtility.GetCountUnreadBulletins(defaultAccount);
        }

        public ServiceResponse DeleteMessage(SvcBullBrd message)
        {
            setGregorianCalendar();
            return adminUtility.DeleteBulletin(message);
        }

        public ServiceResponse MarkMessageAsRead(SvcBullBrd message)
        {
            setGregorianCalendar();
            return adminUtility.MarkBulletinRead(message);
        }

        /// <summary>
        /// retentionPeriod goes to PurgeBulletins unchanged, and no result is returned to the
        /// caller.
        /// </summary>
        public void PurgeBroadcastMessages(int retentionPeriod)
        {
            setGregorianCalendar();
            adminUtility.PurgeBulletins(retentionPeriod);
        }

        public List<SvcBullBrd> ListMessages(Account defaultAccount)
        {
            setGregorianCalendar();
            return adminUtility.ListBulletins(defaultAccount);
        }
        #endregion

        #region Application Initilization Members
        /// <summary>
        /// Parses the resource files, and caches the languages.
        /// </summary>
        public void PerformInitializations()
        {
            Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogVerbose,
                "Start performing SOLBENO AE initialization");
            try
            {
                // Initialization runs only when utilityFacade is set. Otherwise nothing is cached
                // or marked, though the end message below is still logged.
                if (utilityFacade != null)
                {
                    InitializationHandler initializationHandler = new InitializationHandler(this.DBTransactionContext);
                    initializationHandler.CacheMesLangRecords(utilityFacade);
                    // The special-character list is loaded here, after the message-language
                    // records are cached. The status is marked initialized only after both steps
                    // succeed, so an exception in either leaves the status unmarked.
                    this.specialCharsList = InitializationHandler.GetSpecialCharsList();
                    // set the initialization status to true after cache MetaLanguageRecords.
                    ApplicationInitializationStatusHandler.Instance.MarkAsInitialized();
                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogVerbose,
                    "SOLBENO AE initialization succeeded");
                }
                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogVerbose,
                    "End of performing SOLBENO AE initialization");
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Callers learn of a failure only through
                // CheckInitializationStatus, which still reports the status as not initialized.
                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogError,
                    ex.ToString());
            }
        }

        /// <summary>
        /// Checks whether initialization of SOLBENO AE is successful
        /// <returns>Returns true/false whether the list of languages have been cached.</returns>
        /// </summary>
        public Constants.InitializationStatus CheckInitializationStatus()
        {
            Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogVerbose,
                string.Format("Client check for SOLBENO AE initialization status : {0}", ApplicationInitializationStatusHandler.Instance.InitializationStatus));
            // Reads the shared ApplicationInitializationStatusHandler singleton, which
            // PerformInitializations marks on success.
            return ApplicationInitializationStatusHandler.Instance.InitializationStatus;
        }
        #endregion

        #region CheckSpecialCharacter
        public Dictionary<char, char> GetSpecialCharsList()
        {
            // Loads the list on first use if PerformInitializations has not filled it yet; later
            // calls return the cached dictionary.
            if (specialCharsList == null)
            {
                specialCharsList = InitializationHandler.GetSpecialCharsList();
            }
            return specialCharsList;
        }
        #endregion

        #region IS DIM Required

        public PolicyGridCommonResponse IsDimensionRequired(ShippingDataSet theDocument)
        {
            return FacadeTryCatch<PolicyGridCommonResponse>(() =>
            {
                setGregorianCalendar();
                // Unlike the other shipment mappings here, the culture is fixed to "en-US" rather
                // than taken from a user.
                Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), theDocument, this.SupportedSpecialHandlingCodes, "en-US");
                return this.shipEngine.GetDimensionRulesFromPolicyGrid(shipment);
            });
        }
        #endregion

        #region GetShipmentInformation
        public ShipmentResponse GetShipmentInformation(string trackingNumber, string meterNumber, string accountNumber)
        {
            setGregorianCalendar();
            return shipEngine.GetShipmentInformation(trackingNumber,meterNumber,accountNumber);
        }
        #endregion

        #region DOC NON DOCS
        public string GetDocNonDoc(UserContext user, ShippingDataSet shippingDataSet) 
        {
            return this.shipEngine.GetDocNonDocFrmShipmentContentPolicy(ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), shippingDataSet, this.SupportedSpecialHandlingCodes, user.CultureName));
        }
        #endregion
        #region HS CODE SEARCH
        public bool IsHSCodeSearchEnabled(UserContext user, ShippingDataSet shippingDataSet)
        {
            Shipment shipment;
            // With a dataset, the full shipment is mapped. With null, a minimal shipment holding
            // only the user's default account and meter settings and the carrier is built, so the
            // check can run before any shipment exists.
            if (shippingDataSet != null)
            {
                shipment = ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), shippingDataSet, this.SupportedSpecialHandlingCodes, user.CultureName);
            }
            else
            {
                shipment = new Shipment();
                shipment.Account = this.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber);
                shipment.Carrier = Shipment.CarrierType.PriraVik;
            }
            // The second argument is passed as null. This call runs outside FacadeTryCatch, so
            // exceptions reach the caller.
            return this.shipEngine.IsHSCodeSearchEnabled(shipment, null);
        }

        public CascadeHSSearchResponse GetResultsFromHsSearch(CascadeHSSearchRequest request)
        {
            return FacadeTryCatch<CascadeHSSearchResponse>(() =>
            {
                setGregorianCalendar();
                return this.shipEngine.GetResultsFromHsSearch(request);
            });
        }
        #endregion
        #region FIND INTL
        public bool IsFindIntlDocRequired(UserContext user, ShippingDataSet shippingDataSet)
        {
            return FacadeTryCatch<bool>(() =>
            {
                setGregorianCalendar();
                Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), shippingDataSet, this.SupportedSpecialHandlingCodes, user.CultureName);
                // The capabilities are listed in priority order, Cascade_FID before
                // FID_Validation, and the engine receives them in that order.
                List<RegulatoryCapabilities> prioritizedList = new List<RegulatoryCapabilities>(2);
                 prioritizedList.Add(RegulatoryCapabilities.Cascade_FID);
                 prioritizedList.Add(RegulatoryCapabilities.FID_Validation);
                 return this.shipEngine.IsRequiredToCallFIDValidation(shipment, null, prioritizedList);                
            });
        }

        public CascadeFIDValidationResponse GetCascadeFindIntlDocResponse(UserContext user, ShippingDataSet shipDataset)
        {
            return FacadeTryCatch<CascadeFIDValidationResponse>(() =>
            {
                setGregorianCalendar();
                Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), shipDataset, this.SupportedSpecialHandlingCodes, user.CultureName);
                CascadeFIDValidationResponse cascadeFIDResponse = this.shipEngine.GetCascadeFIDResponse(shipment);
                // Both the request shipment and the response are written to files under the
                // relative .\Fid path, which resolves against the process's current directory. Any
                // failure while writing happens inside the FacadeTryCatch lambda, after the engine
                // call has returned.
                Serializer.SerializeObjectToFile(shipment, @".\Fid\cascadeFidShipmentRequest");
                Serializer.SerializeObjectToFile<CascadeFIDValidationResponse>(cascadeFIDResponse, @".\Fid\cascadeFidResponse");
                return cascadeFIDResponse;
            });
        }
        #endregion
        #region TRANSIT TIME INFO
        public TransitTimeAndRateResponse GetTransitTimeInformation(UserContext user, ShippingDataSet shippingDataSet)
        {
            // This initial response object is replaced by the result of FacadeTryCatch.
            TransitTimeAndRateResponse transitTimeResponse = new TransitTimeAndRateResponse();
            TransitTimeAndRateRequest request = new TransitTimeAndRateRequest();
            transitTimeResponse = FacadeTryCatch<TransitTimeAndRateResponse>(() =>
            {
                setGregorianCalendar();
                request.Shipment = ShipEngineEntityMapping.Shipment.FromDataSet(this.systemParameterFacade.GetAccountSystemParameters(), shippingDataSet, this.SupportedSpecialHandlingCodes, user.CultureName);
                // Service code and package type are cleared after mapping, so whatever the dataset
                // held for them is not sent with the rate request.
                request.Shipment.ServiceCode = null;
                request.Shipment.PkgType = null;
                var rateResponse = this.shipEngine.GetRateAndTransitTime(request);

                // In any backend environment other than "PR", the complete rate and transit time
                // call is also made; its result is discarded and only rateResponse is returned.
                if (GetProdTestLevel().Equals("PR") == false)
                {
                    this.shipEngine.GetCompleteRateAndTransitTime(request);
                }
                // On error, the message is rewritten by Utils.ProcessSEError and logged to the
                // Transmit folder. The response is returned in both branches, and only the log
                // entry differs.
                if (rateResponse.HasError)
                {

                    rateResponse.Error.Message = Utils.ProcessSEError(rateResponse.Error);
                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogError, rateResponse.Error.Message, Logger.LogFolder.Transmit);
                    return rateResponse;
                }
                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.LogMessage, "Received Transit Time Information", Logger.LogFolder.Transmit);
                return rateResponse;
            });
            return transitTimeResponse;
        }
        #endregion

        /// <summary>
        /// The RCS utility flag is read and written through adminUtility; these calls do not call
        /// setGregorianCalendar first.
        /// </summary>
        public Error UpdateRCSUtilityUsageFlag(bool isRCSUtilityDisabled)
        {
            return adminUtility.UpdateRCSUtilityUsageFlag(isRCSUtilityDisabled);
        }

        public bool GetRCSUtilityUsageFlag()
        {
            return adminUtility.GetRCSUtilityUsageFlag();
        }
    }
}
