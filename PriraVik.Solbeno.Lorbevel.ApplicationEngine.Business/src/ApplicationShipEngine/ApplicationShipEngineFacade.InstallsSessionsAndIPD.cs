/*
 * Business-facade methods for installs, account meter settings, revenue uploads, admin
 * transactions, EULA notification, client registration, shutdown, clearance facilities and IPD
 * shipments, mostly passed through to shipEngine, adminUtility or connectorHandler. Most entry
 * points call setGregorianCalendar before doing any work. The methods share instance state:
 * SEComLock serializes admin-utility work, a cached sorted clearance-facility table is rebuilt
 * under sortedTableLock, and systemIsShuttingDown records shutdown. RegisterNewClient and
 * UnregisterClient must be paired so that the three event subscriptions added for a client are
 * removed with the same handlers. The EOD lock is granted through connectorHandler, and only while
 * no ETD upload or download is running.
 */
using System;
using System.Runtime.InteropServices;
using PriraVik.Solbeno.AdminService.AdminUtility;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using VersionInfo = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Logon;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;

using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Reflection;
using EngineEntities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
    {
        /// <summary>
        /// Executes the given installs through adminUtility, wrapped in FacadeTryCatch; SEComLock
        /// is the same lock QueueAdminTransactionSoftwareNotification holds, so installs and queued
        /// software notifications never run at the same time.
        /// </summary>
        public EngineEntities.ServiceResponse ExecuteInstalls(List<EngineEntities.AdminInstallInfo> installsToExecute)
        {
            return FacadeTryCatch(() =>
            {
                setGregorianCalendar();
                lock (SEComLock)
                    return adminUtility.ExecuteInstalls(installsToExecute);
            });
        }

        public List<EngineEntities.Account> RetrieveAllAccountMeterSettings()
        {
            setGregorianCalendar();
            // The Error instance only fills the required argument and is never read afterwards; a
            // null result is turned into an empty list so UpdateAllAccountSettings and
            // SendEULANotification can count and iterate it without a null check.
            return shipEngine.RetrieveAllAccountMeterSettings(new EngineEntities.Error()) ?? new List<EngineEntities.Account>();
        }

        /// <summary>
        /// Applies one set of account settings to every account meter, filling unset values from
        /// the account system parameters and saving each account through ModifyAccountMeter.
        /// </summary>
        public EngineEntities.ServiceResponse UpdateAllAccountSettings(AccountSettings accountSettings)
        {
            setGregorianCalendar();
            List<EngineEntities.Account> accountsList = RetrieveAllAccountMeterSettings();
            EngineEntities.ServiceResponse response = new EngineEntities.ServiceResponse();

            // With no accounts, or no system parameter facade, nothing is modified and the newly
            // constructed response is returned unchanged.
            if (accountsList.Count > 0 && systemParameterFacade != null)
            {
                var accountSystemParametersResponse = systemParameterFacade.GetAccountSystemParameters();

                // Each value left null (or empty, for PreAlertAccount) is filled from the system
                // parameters and written back into the caller's AccountSettings object, so the
                // caller sees these defaults afterwards; the .Value reads in the loop below depend
                // on every nullable being filled here.
                if (accountSettings.HistoryDays == null)
                    accountSettings.HistoryDays = Convert.ToInt16(accountSystemParametersResponse.ShippingRetentionPeriod);
                if (accountSettings.PrintCustomsValue == null)
                    accountSettings.PrintCustomsValue = accountSystemParametersResponse.PrintCustomsValueOnLabels;
                if (accountSettings.FutureDayUpload == null)
                    accountSettings.FutureDayUpload = accountSystemParametersResponse.AllowFutureDayUpload;
                if (accountSettings.AllowETD == null)
                    accountSettings.AllowETD = accountSystemParametersResponse.AllowETD;
                if (accountSettings.AllowTLD == null)
                    accountSettings.AllowTLD = accountSystemParametersResponse.AllowTLD;
                if (accountSettings.AllowIr == null)
                    accountSettings.AllowIr = accountSystemParametersResponse.AllowIR;
                if (accountSettings.isShipTimeUpload == null)
                    accountSettings.isShipTimeUpload = !accountSystemParametersResponse.UploadBatch;
                if (string.IsNullOrEmpty(accountSettings.PreAlertAccount))
                    accountSettings.PreAlertAccount = accountSystemParametersResponse.PreAlertAccount;
                
                foreach (EngineEntities.Account account in accountsList)
                {
                    account.MinHistoryPurgeDays = accountSettings.HistoryDays.Value;
                    // The maximum purge window is always the minimum plus 15, e.g. HistoryDays 30
                    // gives 30..45; the sum is converted back to Int16, so a minimum above 32752
                    // overflows.
                    account.MaxHistoryPurgeDays = Convert.ToInt16(account.MinHistoryPurgeDays + 15);
                    // One flag drives both customs fields: printing customs value (true) leaves
                    // both mask and remove false, and not printing sets both true.
                    account.MaskCustomsValue = !accountSettings.PrintCustomsValue.Value;
                    account.RemoveCustomsValue = !accountSettings.PrintCustomsValue.Value;
                    account.AllowFutureDayUpload = accountSettings.FutureDayUpload.Value;
                    account.ETDEnabled = accountSettings.AllowETD.Value;
                    account.UploadAtShipTime = accountSettings.isShipTimeUpload.Value;
                    account.NonRevenueAccountNumber = accountSettings.PreAlertAccount;
                    account.ActivateTradeLinkInd = accountSettings.AllowTLD.Value;
                    account.ReturnShippingEnabled = accountSettings.AllowIr.Value;

                    // Accounts are saved one at a time and the loop stops at the first error, so
                    // accounts saved before it keep their new settings and the failing response is
                    // returned; if all succeed, the last account's response is returned.
                    response = ModifyAccountMeter(account);
                    if (response.HasError)
                    {
                        break;
                    }
                }
            }

            return response;
        }

        public EngineEntities.ShipmentLabelResponse GetReprintLabels(EngineEntities.ShipmentRequest shipmentRequest)
        {
            setGregorianCalendar();
            // Passes the shipment request straight to the ship engine and returns the label
            // response it produces.
            return shipEngine.GetReprintLabels(shipmentRequest);
        }

        /// <summary>
        /// Retrieve all the shipment counts
        /// </summary>
        /// <param name="account"> Account for which the shipment counts need to be retrived</param>
        /// <param name="uploadTypeVal"> Type of Shipment upload : Normal / End Of Day / Emergency </param>
        /// <returns></returns>        
        public EngineEntities.RevenueServiceResponse RetrieveShipmentCounts(EngineEntities.Account account, string uploadTypeVal)
        {
            // A null or empty upload type is treated as "A", so both missing input and unknown
            // codes end up as a Routine close; e.g. "I" gives Emergency, "D" Temporary, "X"
            // Routine.
            string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
            setGregorianCalendar();

            EngineEntities.CloseInfo.closeType closeType;
            switch (uploadType)
            {
                case "A":
                    closeType = EngineEntities.CloseInfo.closeType.Routine;
                    break;
                case "I":
                    closeType = EngineEntities.CloseInfo.closeType.Emergency;
                    break;
                case "D":
                    closeType = EngineEntities.CloseInfo.closeType.Temporary;
                    break;
                default:           // if they didn't pick a radio button, use Routine
                    closeType = EngineEntities.CloseInfo.closeType.Routine;
                    break;
            }

            // The carrier type is always PriraVik; only the close type varies with the caller's
            // input.
            return shipEngine.RetrieveShipmentCounts(account, EngineEntities.Shipment.CarrierType.PriraVik, closeType);
        }

        /// <summary>
        /// Get upload status
        /// </summary>
        /// <param name="account">account data</param>
        /// <param name="cycleNumber">cycle number</param>
        /// <returns>EngineEntities.RevenueServiceResponse;</returns>
        public EngineEntities.RevenueServiceResponse GetUploadStatus(EngineEntities.Account account, string cycleNumber)
        {
            setGregorianCalendar();
            // Passes the account and cycle number to the ship engine unchanged.
            return shipEngine.GetUploadStatus(account, cycleNumber);
        }

        /// <summary>
        /// Gets the number of files to be uploaded.
        /// </summary>
        /// <param name="revenueServiceRequest">The revenue service request.</param>
        /// <returns>RevenueServiceResponse</returns>
        public EngineEntities.RevenueServiceResponse GetTheNumberOfFilesToBeUploaded(EngineEntities.RevenueServiceRequest revenueServiceRequest)
        {
            setGregorianCalendar();
            // Passes the request through unchanged and returns the ship engine's count response.
            return shipEngine.GetTheNumberOfFilesToBeUploaded(revenueServiceRequest);
        }

        /// <summary>
        /// Check the status of the requested demand upload.
        /// </summary>
        /// <param name="revenueServiceRequest">The revenue service request.</param>
        /// <returns>RevenueServiceResponse</returns>
        public EngineEntities.RevenueServiceResponse CheckDemandUploadStatus(EngineEntities.RevenueServiceRequest revenueServiceRequest)
        {
            setGregorianCalendar();
            // Passes the request through unchanged and returns the ship engine's status response.
            return shipEngine.CheckDemandUploadStatus(revenueServiceRequest);
        }

        /// <summary>
        /// Start the software notification process
        /// </summary>
        /// <param name="softwareNotification"></param>
        /// <returns></returns>
        public EngineEntities.ServiceResponse QueueAdminTransactionSoftwareNotification(EngineEntities.SoftwareNotification softwareNotification)
        {
            setGregorianCalendar();

            EngineEntities.ServiceResponse response;
            
            // When this development parameter is true, nothing is queued and a no-error response
            // is returned instead, so callers cannot tell the notification was skipped.
            bool DisableVersioningAndTransactionSubmitToTheCorebusinessID =
                DevelopmentConfig.GetDevelopmentParam<bool>(DevelopmentParameter.DisableVersioningAndTransactionSubmitToTheCorebusinessID);

            if (!DisableVersioningAndTransactionSubmitToTheCorebusinessID) 
            {
                // Shares SEComLock with ExecuteInstalls so that the notification rewrite and
                // queuing do not overlap an install run.
                lock (SEComLock)
                {
                    if (softwareNotification.InstallSource.Equals(EngineEntities.SoftwareNotification.InstallationSource.Gbc))
                    {
                        // A Gbc-sourced notification is reclassified as ClientConnectivity only
                        // when the DELTAS parameter has exactly one row whose FLD_VAL2 equals this
                        // product name; zero or several rows leave it unchanged. The passed
                        // notification object is modified in place.
                        using (var table = ParameterAdapter.Detail("DELTAS"))
                        {
                            if (table.Count.Equals(1) 
                                && !table[0].IsFLD_VAL2Null() 
                                && table[0].FLD_VAL2.Equals(VersionInfo.AssemblyInfo.ProductName))
                            {
                                softwareNotification.InstallSource = EngineEntities.SoftwareNotification.InstallationSource.ClientConnectivity;
                                softwareNotification.Description = "Migration from FSM software";
                            }
                        }
                    }
                   
                    // Queues the notification, with its source and description possibly rewritten
                    // above, through adminUtility while the lock is still held.
                    response = adminUtility.QueueAdminTransaction(softwareNotification);
                }
            }
            else
            {
                // Builds a response carrying eNumErrorNone, which callers read as success.
                response = new EngineEntities.ServiceResponse((int)EngineEntities.Error.ErrorCode.eNumErrorNone);
            }

            return response;
        }

        /// <summary>
        /// Queue the rate lookup ssl certificate upload and restart rate service
        /// </summary>
        /// <param name="autoConfigRequest"></param>
        /// <param name="revenueError"></param>
        /// <returns></returns>
        public QueueAdminTransactionResponse QueueAdminTransaction(EngineEntities.AutoConfigRequest autoConfigRequest, int revenueError)
        {
            setGregorianCalendar();
            // Rate and route services are restarted only when queuing the auto-config transaction
            // succeeds; on failure the caller's revenueError is returned unchanged.
            var response = adminUtility.QueueAdminTransaction(autoConfigRequest);
            if (response.IsOperationOk)
            {
                if (response.IsOperationOk && !revenueError.Equals(-1))
                {
                    // A revenueError of -1 means the revenue service is not restarted; any other
                    // value is replaced by the restart's error code, e.g. 0 in becomes whatever
                    // code RestartRevService reports.
                    revenueError = ((EngineEntities.ServiceResponse)shipEngine.RestartRevService(new EngineEntities.RevenueServiceRequest())).ErrorCode;
                }
                // The SSL update is started for every successful queue, independent of the revenue
                // restart.
                shipEngine.RestartRateAndRouteServices(string.Empty, string.Empty, string.Empty, EngineEntities.AdminDownloadRequest.RequestType.StartSslUpdate);
            }
            // Returns the queue response together with the revenue error code, either the caller's
            // value or the restart's code.
            return new QueueAdminTransactionResponse() { ServiceResponse = response, RevenueError = revenueError };
        }
        
        /// <summary>
        /// Send EULA Notification to server
        /// </summary>
        /// <returns></returns>
        public EngineEntities.ServiceResponse SendEULANotification()
        {
            // The whole notification runs inside FacadeTryCatch, so failures such as an empty
            // EULA_ACCEPTANCE table are handled by that wrapper rather than reaching the caller
            // directly.
            return FacadeTryCatch(() =>
                                      {
                                          setGregorianCalendar();

                                          // Request for account list
                                          List<EngineEntities.Account> accountList =
                                              RetrieveAllAccountMeterSettings();

                                          // Error holder
                                          var error = new EngineEntities.Error((int)EngineEntities.Error.ErrorCode.eNumErrorNone);
                                          // If the EULA was already sent, this no-error response
                                          // is what is returned.
                                          var serviceResponse = new EngineEntities.ServiceResponse(error);
                                          
                                          // Retrieve the EULA info
                                          SetupDataSet.ParameterDataTable eulaDataTable = setupFacade.ParameterDetail("EULA_ACCEPTANCE");
                                          // Reads the first row only; the parameter table must
                                          // hold at least one row. FLD_VAL1 is the acceptance
                                          // date, FLD_VAL2 the consent flag, FLD_VAL3 and FLD_VAL4
                                          // the versions, and FLD_VAL5 the sent flag.
                                          SetupDataSet.ParameterRow eulaRow = eulaDataTable[0];

                                          // Check for the EULA flag. If it's already sent, go directly to the end.
                                          if (!eulaRow.IsFLD_VAL5Null() && eulaRow.FLD_VAL5.Equals("Y"))
                                          {
                                              // DO NOTHING
                                          }
                                          else
                                          {
                                              // Validate the acceptance date
                                              string acceptanceDateString = 
                                                  eulaRow.IsFLD_VAL1Null() ? "DBNull" : eulaRow.FLD_VAL1;
                                              // A null FLD_VAL1 is replaced by the text "DBNull"
                                              // above, which cannot parse as yyyyMMdd and so is
                                              // logged as invalid.
                                              DateTime acceptanceDate;
                                              // A failed parse is only logged; processing
                                              // continues and the notification is sent with
                                              // acceptanceDate left at DateTime's default value.
                                              if (!DateTime.TryParseExact(acceptanceDateString, "yyyyMMdd",
                                                  CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None,
                                                  out acceptanceDate))
                                              {
                                                  string messageError = 
                                                      string.Format("EULA info : invalid acceptance date value = {0}",
                                                                    acceptanceDateString);
                                                  Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                                                                      Logger.LogLevel.Exception,
                                                                      messageError,
                                                                      Logger.LogFolder.General);
                                              }

                                              // Set EULA Information
                                              var eulaInformation = new EngineEntities.EULAInfor
                                                                         {
                                                                             AcceptanceDate = acceptanceDate,
                                                                             DeclarationOfConsentInd =
                                                                                 !eulaRow.IsFLD_VAL2Null() &&
                                                                                 eulaRow.FLD_VAL2.Equals("Y"),
                                                                             EULAVersion = eulaRow.IsFLD_VAL3Null()
                                                                                               ? string.Empty
                                                                                               : eulaRow.FLD_VAL3,
                                                                             SoftwareVersion = eulaRow.IsFLD_VAL4Null()
                                                                                                   ? string.Empty
                                                                                                   : eulaRow.FLD_VAL4
                                                                         };
                                              string msg = string.Format(
                                                  "EULA info - AcceptDate = {0} - Declaration of Consent = {1} - Versions: EULA = {2}, Software = {3}",
                                                  eulaInformation.AcceptanceDateString, eulaInformation.DeclarationOfConsent,
                                                  eulaInformation.EULAVersion, eulaInformation.SoftwareVersion);

                                              Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                                                                      Logger.LogLevel.Trace,
                                                                      msg, Logger.LogFolder.General);

                                              // Start processing the Admin Transaction
                                              adminUtility.SendEULANotification(eulaInformation, accountList, error);
                                              // adminUtility reports its outcome by filling the
                                              // shared error object, so the response must be
                                              // rebuilt from it after the call.
                                              serviceResponse = new EngineEntities.ServiceResponse(error);

                                              // LOG the result
                                              string resultRequest = serviceResponse.IsOperationOk
                                                                         ? "succeeded"
                                                                         : serviceResponse.HasWarning
                                                                               ? "succeeded with warning"
                                                                               : "failed";
                                              // One trace line per account, all carrying the same
                                              // overall result, because a single request covers
                                              // every account.
                                              foreach (EngineEntities.Account account in accountList)
                                              {
                                                  string messageLogInfo = string.Format(
                                                      "Sent EULA info {2} for account {0} - meter {1}",
                                                      account.AccountNumber, account.MeterNumber, resultRequest);
                                                  Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                                                                      Logger.LogLevel.Trace,
                                                                      messageLogInfo, Logger.LogFolder.General);
                                              }

                                              // Update the EULA flag
                                              if (!serviceResponse.HasError)
                                              {
                                                  // Warnings do not count as errors, so a send that
                                                  // succeeds with a warning still marks the EULA as
                                                  // sent and later calls skip it; on error the flag
                                                  // stays unset and the next call retries.
                                                  eulaRow.FLD_VAL5 = "Y";
                                                  setupFacade.ParameterUpdateMany(eulaDataTable);
                                              }
                                          }
                                          return serviceResponse;
                                      });
        }

        /// <summary>
        /// Set whether future day upload is allowed for the account meter
        /// </summary>
        public bool SetFutureDayUpload(string accountNumber, string meterNumber, bool bSetAllowFutureDayUpload)
        {
            setGregorianCalendar();
            // Passes the account, meter and flag to the ship engine and returns its boolean result
            // unchanged.
            return shipEngine.SetFutureDayUpload(accountNumber, meterNumber, bSetAllowFutureDayUpload);
        }

        /// <summary>
        /// Get the File URSA information  
        /// </summary>
        /// <returns>IGetURSAFileInformationResponse</returns>
        public GetURSAFileInformationResponse GetURSAFileInformation()
        {
            GetURSAFileInformationResponse response;
            setGregorianCalendar();
            string effectiveDate;
            string expirationDate;
            string uvSdkVersion;
            string srgNumber;
            string status;
            string astraVersion;
            string postalCountries;

            // The ship engine returns the URSA details through seven out parameters; they are
            // copied into one response object together with the operation status.
            EngineEntities.ServiceResponse operationResponse = shipEngine.GetURSAFileInformation(out effectiveDate, out expirationDate, out uvSdkVersion, out srgNumber, out status, out astraVersion, out postalCountries);
            response = new GetURSAFileInformationResponse(){EffectiveDate = effectiveDate, ExpirationDate = expirationDate, UVSDKVersion = uvSdkVersion, SrgNumber = srgNumber, Status = status, AstraVersion = astraVersion, PostalCountries = postalCountries};
            response.ServiceResponse = operationResponse;
            return response;
        }

        public GetFastPojoPortResponse GetFastPOJOPort()
        {
            string port;
            // The port arrives as an out parameter and is returned with the ship engine's status.
            EngineEntities.ServiceResponse response = shipEngine.GetFastPojoPort(out port);
            var fastPojoResponse = new GetFastPojoPortResponse(){ PortNumber = port };
            fastPojoResponse.ServiceResponse = response;
            return fastPojoResponse;
        }

        /// <summary>
        /// Archive online shipment
        /// </summary>
        /// <param name="accountNumber">account number </param>
        /// <param name="meterNumber">meter number</param>
        /// <returns></returns>
        public bool ArchiveOnlineShipments(string accountNumber, string meterNumber)
        {
            setGregorianCalendar();
            // Returns true only if the ship engine reports a positive count; zero archived
            // shipments gives false.
            return shipEngine.ArchiveOnlineShipments(accountNumber, meterNumber) > 0;
        }

        /// <summary>
        /// Perform postal validation for country=USA, and else
        /// </summary>
        /// <param name="postalInformation"></param>
        /// <returns></returns>
        public EngineEntities.PostalInformationResponse ValidatePostalInformation(EngineEntities.PostalInformationRequest postalInformation)
        {
            setGregorianCalendar();
            // A null postal code is replaced by an empty string, but only when the request, its
            // address and the country code are all present; other requests pass through unchanged.
            if (postalInformation != null && postalInformation.ValidationAddress != null && postalInformation.ValidationAddress.CountryCode != null && postalInformation.ValidationAddress.PostalCode == null)
            {
                postalInformation.ValidationAddress.PostalCode = string.Empty;
            }
            return shipEngine.ValidatePostalInformation(postalInformation);
        }

        public void SubscribeSystemParametersChangedEvent(SysParamChangedEventHandler handler, bool subscribe)
        {
            // Adds or removes the handler on the shared system-parameter change event; when
            // systemParameterFacade is null this does nothing in either direction.
            FacadeTryCatch(() =>
                               {
                                   setGregorianCalendar();
                                   if (subscribe)
                                   {
                                       if (systemParameterFacade != null)
                                           systemParameterFacade.systemParamsInstance.ChangedEvent += handler;
                                   }
                                   else
                                   {
                                       if (systemParameterFacade != null)
                                           systemParameterFacade.systemParamsInstance.ChangedEvent -= handler;
                                   }
                               });
        }

        // Available Services Changed Event handling
        private void SubscribeAvailableServicesChangedEvent(EventHandler handler, bool subscribe)
        {
            setGregorianCalendar();
            // Adds or removes the handler on availableServicesChanged according to the subscribe
            // flag.
            if (subscribe)
                availableServicesChanged += handler;
            else
                availableServicesChanged -= handler;
        }

        // Ursa Changed Event handling
        private void SubscribeUrsaChangedEvent(EventHandler handler, bool subscribe)
        {
            setGregorianCalendar();
            // Adds or removes the handler on ursaChanged according to the subscribe flag.
            if (subscribe)
                ursaChanged += handler;
            else
                ursaChanged -= handler;
        }

        public bool UnregisterFromMessageStatusChannel(Guid registeredClientIdentifier)
        {
            setGregorianCalendar();
            connectorHandler.UnregisterFromMessageStatusChannel(registeredClientIdentifier);
            // Always reports true, whatever the connector handler did.
            return true;
        }

        public bool RequestMessageStatusChannel(Guid registeredClientIdentifier)
        {
            setGregorianCalendar();
            // Returns whatever the connector handler reports for the given client identifier.
            return connectorHandler.RequestMessageStatusChannel(registeredClientIdentifier);
        }

        public void SetCommStatusMessage(string codeOrText)
        {
            setGregorianCalendar();
            // Hands the code or text to the connector handler unchanged.
            connectorHandler.SetCommStatusMessage(codeOrText);
        }

        /// <summary>
        /// Retrieve the Country of Mfg list
        /// </summary>
        /// <returns></returns>
        public EngineEntities.DataTableResponse GetCountryOfMfgList()
        {
            setGregorianCalendar();
            // Rows whose ParentCountry is "A" are removed from the returned table; other rows keep
            // their order.
            var countryOfManufacture = shipEngine.GetCountryOfMfgList();

            if (countryOfManufacture.IsOperationOk)
            {
                int noRows = countryOfManufacture.DataTable.Rows.Count;
                // The loop reads rows from a copy so indexes stay stable while rows are removed
                // from the original table.
                using (DataTable dataTable = countryOfManufacture.DataTable.Copy())
                {
                    int j = 0;
                    for (int i = 0; i < noRows; i++)
                    {
                        // remove filter of "parent countries"                        
                        if (dataTable.Rows[i]["ParentCountry"].Equals("A"))
                        {
                            // j counts removals as a negative offset so index i in the copy maps
                            // to i + j in the shrinking original; e.g. rows X, A, A, Y: i=1
                            // removes index 1 (j becomes -1), i=2 removes index 2-1=1 (j becomes
                            // -2), leaving X, Y.
                            countryOfManufacture.DataTable.Rows.RemoveAt(i + j--);
                        }
                    }
                }
            }
            return countryOfManufacture;
        }

        /// <summary>
        /// Retrieve the state/province list
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public EngineEntities.DataTableResponse GetStateProvinceList(string countryCode)
        {
            setGregorianCalendar();
            // Passes the country code through unchanged.
            return shipEngine.GetStateProvinceList(countryCode);
        }

        /// <summary>
        /// Retrieve the City list
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public EngineEntities.CityListResponse GetCityList(string countryCode)
        {
            setGregorianCalendar();
            // This overload converts the ship engine's list of city names into a CityListResponse.
            return convertStringListToCityResponse(countryCode, shipEngine.GetCities(countryCode));
        }

        public EngineEntities.CityListResponse GetCityList(string countryCode, string stateCode)
        {
            setGregorianCalendar();
            // This overload returns the ship engine's city response for the country and state
            // directly.
            return shipEngine.GetCities(countryCode, stateCode);
        }

        public EngineEntities.ServiceResponse CancelSession()
        {
            setGregorianCalendar();
            // Cancels the ship engine's communication session and returns its response.
            return shipEngine.CancelCommSession();
        }

        public Guid RegisterNewClient(string userID, ClientType clientType)
        {
            setGregorianCalendar();
            // Takes the WCF callback channel of the current call, so this must run inside a
            // service operation on a duplex channel; OperationContext.Current is null otherwise.
            var client = new ClientRegistration(OperationContext.Current.GetCallbackChannel<IClientCallback>(), userID, clientType);

            connectorHandler.RegisterNewClient(client);

            // Subscribes the client's three handlers; UnregisterClient removes the same three
            // handlers from the same client, which keeps the events from calling clients that are
            // gone.
            SubscribeSystemParametersChangedEvent(client.onSystemParametersChanged, true);
            SubscribeAvailableServicesChangedEvent(client.onAvailableServicesChanged, true);
            SubscribeUrsaChangedEvent(client.onUrsaChanged, true);

            return client.ClientIdentifier;
        }

        public void UnregisterClient(Guid registeredClientIdentifier)
        {
            setGregorianCalendar();
            // The connector handler returns the removed client, whose handler methods are needed
            // to unsubscribe from the three events.
            IClient client = connectorHandler.UnregisterClient(registeredClientIdentifier);

            SubscribeSystemParametersChangedEvent(client.onSystemParametersChanged, false);
            SubscribeAvailableServicesChangedEvent(client.onAvailableServicesChanged, false);
            SubscribeUrsaChangedEvent(client.onUrsaChanged, false);
        }

        public void Shutdown()
        {
            FacadeTryCatch(() =>
                               {
                                   setGregorianCalendar();
                                   // Set first so IsSystemShuttingDown reports true while the rest
                                   // of the shutdown is still running.
                                   systemIsShuttingDown = true;

                                   if (hourlyUploadThread != null)
                                   {
                                       // The hourly upload thread is aborted only while it is
                                       // waiting, sleeping or joining; in any other state it is
                                       // left running.
                                       if (hourlyUploadThread.ThreadState.Equals(ThreadState.WaitSleepJoin))
                                       {
                                           hourlyUploadThread.Abort();
                                       }
                                   }

                                   // Counts all connected users, including both kinds the two
                                   // flags select.
                                   int numberOfConnectedUsers = connectorHandler.NumberOfConnectedUsers(true,
                                                                                                        true);

                                   // A deferred shutdown happens with two or more users, or one
                                   // user when no restore is in progress; e.g. one user during a
                                   // restore, or no users, gives an immediate shutdown.
                                   if (numberOfConnectedUsers > 1 || (numberOfConnectedUsers == 1 && !performingRestore))
                                   {
                                       // New logins are refused before clients are warned, so no
                                       // one can connect during the delay.
                                       LogonFacade.systemRefusesLoginAttempts = true;

                                       connectorHandler.NotifyAllClients("Deferred shutdown");
                                       // Joining the current thread cannot finish, so this blocks
                                       // for the configured ShutdownDelay and gives clients time
                                       // to react before they are told they are disconnected.
                                       Thread.CurrentThread.Join(Settings.Default.ShutdownDelay);
                                       connectorHandler.NotifyAllClients("Disconnected");
                                   }
                                   else
                                   {
                                       connectorHandler.NotifyAllClients("Immediate shutdown");
                                   }
                               });
        }

        public int GetNumberOfConnectedUsers(bool includeTL, bool includeBP)
        {
            setGregorianCalendar();
            // Passes both filter flags to the connector handler unchanged.
            return connectorHandler.NumberOfConnectedUsers(includeTL, includeBP);
        }

        public bool IsSystemShuttingDown()
        {
            // Reads the flag that Shutdown sets.
            return systemIsShuttingDown;
        }

        /// <summary>
        /// Get Clearance Facility List
        /// </summary>
        /// <returns></returns>
        public EngineEntities.DataTableResponse GetClearanceFacilityList()
        {
            setGregorianCalendar();
            // The ship engine's table is replaced by a copy with its columns reordered.
            var response = shipEngine.GetClearanceFacilityList();
            // The lock keeps two calls from refilling the cached sorted table at once, and the
            // copy is taken inside it so the returned table is not changed when a later call
            // clears and refills the cache.
            lock (sortedTableLock)
                response.DataTable = sortClearanceFacilityTable(response.DataTable).Copy();

            return response;
        }

        /// <summary>
        /// Static, so the lock is shared by every instance of the facade.
        /// </summary>
        private static readonly object sortedTableLock = new object();

        /// <summary>
        /// This method sorts out the columns of clearFacDataTable. 
        /// Before the sorting:  the columns have 'no order'
        /// After the sorting: the columns are sorted accordingly to the dictionary 'ClearanceColumns'
        /// </summary>
        /// <param name="responseTable">clearance facility data table</param>
        /// <returns></returns>
        private DataTable sortClearanceFacilityTable(DataTable responseTable)
        {
            DataRow tableRow;

            // The column layout is built only on the first call and reused afterwards; later calls
            // just clear the rows, so columns that appear only in later responses are not added.
            if (sortedTable == null)
            {
                // Column sorting and order
                sortedColumnNames = new SortedDictionary<int, string>();
                // Columns not named in ClearanceColumns get keys from its count upward, e.g. with
                // 3 known columns, unknown columns Foo and Bar become keys 3 and 4 and sort after
                // the known ones.
                int otherColumn = Constants.ClearanceColumns.Count;
                foreach (DataColumn column in responseTable.Columns)
                {
                    // if the column name exists in the dictionary definition, the order is use 
                    // otherwise, it's put at the end of the sorted list 
                    if (Constants.ClearanceColumns.ContainsKey(column.ColumnName))
                    {
                        // SortedDictionary.Add throws ArgumentException if two columns map to the
                        // same key.
                        sortedColumnNames.Add(Constants.ClearanceColumns[column.ColumnName], column.ColumnName);
                    }
                    else
                    {
                        sortedColumnNames.Add(otherColumn++, column.ColumnName);
                    }
                }

                // Create empty table with those columns
                sortedTable = new DataTable();
                foreach (KeyValuePair<int, string> columnName in sortedColumnNames)
                {
                    // Every column is created as string, whatever type the response column has.
                    sortedTable.Columns.Add(columnName.Value, typeof(string));
                }
            }
            else
            {
                // empty the table
                sortedTable.Clear();
            }

            // Fill the table with the Response Data
            foreach (DataRow row in responseTable.Rows)
            {
                // Rows are copied in response order; only the column order changes.
                tableRow = sortedTable.NewRow();

                // Add Resonse columns in the given order
                foreach (KeyValuePair<int, string> columnName in sortedColumnNames)
                {
                    try
                    {
                        // When a value cannot be set, e.g. a column missing from this response,
                        // the exception is swallowed and the cell stays null.
                        tableRow[columnName.Value] = row[columnName.Value];
                    }
                    catch (ArgumentException)
                    {
                        // Nothing to do if the column doesn't exist
                    }
                }
                sortedTable.Rows.Add(tableRow);
            }
            // Returns the shared cached table, which the next call clears;
            // GetClearanceFacilityList copies it for that reason.
            return sortedTable;
        }

        /// <summary>
        /// Determines if the clearance location is SPOC.
        /// </summary>
        /// <param name="ClearLocId">The clear loc id.</param>
        /// <returns>
        /// <c>true</c> if the clearance location is SPOC; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSPOC(string ClearLocId)
        {
            setGregorianCalendar();
            bool isSPOC = false;

            // Goes through GetClearanceFacilityList, so each check rebuilds the sorted table; a
            // failed response gives false.
            EngineEntities.DataTableResponse clearanceFacilityListResponse = GetClearanceFacilityList();
            if (clearanceFacilityListResponse.IsOperationOk)
            {
                DataRow selectedLocation = null;
                foreach (DataRow tableRow in clearanceFacilityListResponse.DataTable.Rows)
                {
                    // Takes the first row whose LocID equals the given id; rows with a null LocID
                    // are skipped.
                    if (!tableRow.IsNull("LocID") && tableRow["LocID"].Equals(ClearLocId))
                    {
                        selectedLocation = tableRow;
                        break;
                    }
                }

                if (selectedLocation != null)
                {
                    // object.Equals is true only when the value is the string "Y"; DBNull or any
                    // other value gives false.
                    isSPOC = Equals(selectedLocation["SPOC_Ind"], "Y");
                }
            }
            return isSPOC;
        }

        /// <summary>
        /// Method to validate the IOR.
        /// </summary>
        /// <param name="IORRequest">The IOR request object.</param>
        /// <returns>
        /// Returns IORResponse object        
        /// </returns>
        public EngineEntities.IPDIORResponse ValidateIPDIOR(EngineEntities.IPDIORRequest IORRequest)
        {
            setGregorianCalendar();
            // Passes the IOR request to the ship engine and returns its response unchanged.
            return shipEngine.ValidateIPDIOR(IORRequest);
        }

        /// <summary>
        /// Create an Ipd master shipment.
        /// </summary>
        /// <param name="IPDMasterShipment">The Ipd Master shipment object.</param>
        /// <returns>
        /// ShipmentResponse
        /// </returns>
        public EngineEntities.ShipmentResponse CreateIPDMaster(EngineEntities.Shipment IPDMasterShipment)
        {
            setGregorianCalendar();
            // Passes the master shipment to the ship engine for creation.
            return shipEngine.CreateIPDMaster(IPDMasterShipment);
        }

        /// <summary>
        /// Deletes the Ipd Master shipment.
        /// </summary>
        /// <param name="IPDMasterShipment">The Ipd master shipment to be delete.</param>
        /// <returns>
        /// ServiceResponse
        /// </returns>
        public EngineEntities.ServiceResponse DeleteIPDMaster(EngineEntities.Shipment IPDMasterShipment)
        {
            setGregorianCalendar();
            // Passes the master shipment to the ship engine for deletion.
            return shipEngine.DeleteIPDMaster(IPDMasterShipment);
        }

        /// <summary>
        /// Confirm the Ipd Master shipment.
        /// </summary>
        /// <param name="IPDMasterShipment">The Ipd Master shipment to be confirmed.</param>
        /// <returns>
        /// ShipmentLabelResponse
        /// </returns>
        public EngineEntities.ShipmentLabelResponse ConfirmIPDMaster(EngineEntities.IPDMasterShipmentRequest IPDMasterShipment)
        {
            setGregorianCalendar();
            // Passes the request to the ship engine and returns the label response.
            return shipEngine.ConfirmIPDMaster(IPDMasterShipment);
        }

        /// <summary>
        /// Modify the Ipd Master shipment.
        /// </summary>
        /// <param name="IPDMasterShipment">The Ipd Master shipment to be modified.</param>
        /// <returns>
        /// ServiceResponse
        /// </returns>
        public EngineEntities.ServiceResponse ModifyIPDMaster(EngineEntities.Shipment IPDMasterShipment)
        {
            setGregorianCalendar();
            // Passes the master shipment to the ship engine for modification.
            return shipEngine.ModifyIPDMaster(IPDMasterShipment);
        }

        /// <summary>
        /// Modifies the CRN.
        /// </summary>
        /// <param name="IPDCRNShipment">The CRN shipment to be modified.</param>
        /// <returns>
        /// ShipmentLabelResponse
        /// </returns>
        public EngineEntities.ShipmentLabelResponse ModifyCRN(EngineEntities.Shipment IPDCRNShipment)
        {
            setGregorianCalendar();
            // Passes the CRN shipment to the ship engine and returns its label response.
            return shipEngine.ModifyCRN(IPDCRNShipment);
        }

        /// <summary>
        /// Modifies the account meter.
        /// </summary>
        /// <param name="account">The object with fields containing the meter.</param>
        /// <returns>
        /// ServiceResponse
        /// </returns>
        public EngineEntities.ServiceResponse ModifyAccountMeter(EngineEntities.Account account)
        {
            setGregorianCalendar();
            // Also called once per account by UpdateAllAccountSettings.
            return shipEngine.ModifyAccountMeter(account);
        }

        /// <summary>
        /// Consolidates the IPD Master Shipments that are closable.
        /// </summary>
        /// <param name="track">The track.</param>
        /// <param name="meter">The meter.</param>
        /// <param name="account">The account.</param>
        /// <returns>
        /// ShipmentResponse
        /// </returns>
        public EngineEntities.ShipmentResponse ConsolidateIPDShipments(string track, string meter, string account)
        {
            setGregorianCalendar();
            // The arguments are passed in reverse order: this method takes track, meter, account,
            // and the ship engine receives account, meter, track.
            return shipEngine.ConsolidateIPDShipments(account, meter, track);
        }

        /// <summary>
        /// Method to get the SpecialServiceList for IPD MAWB.
        /// </summary>
        /// <param name="ipdMasterShipment">The ipd MasterShipment</param>        
        /// <returns>
        /// Returns SpecialServicesResponse containing the SpecialServiceList.
        /// </returns>
        public EngineEntities.SpecialServicesResponse GetSpecialServiceListForIPDMawb(EngineEntities.Shipment ipdMasterShipment)
        {
            setGregorianCalendar();
            // Passes the master shipment through unchanged.
            return shipEngine.GetSpecialServiceListForIPDMawb(ipdMasterShipment);
        }

        /// <summary>
        /// Method to get the Origin Countries for IPD Shipments.
        /// </summary>
        /// <param name="locID">String containing the Location ID</param>
        /// <returns>
        /// Returns StringListResponse containing the StringList of The Origin Countries.
        /// </returns>
        public EngineEntities.StringListResponse GetIPDCountries(string locID)
        {
            setGregorianCalendar();
            // Passes the location id through unchanged.
            return shipEngine.GetIPDCountries(locID);
        }

        /// <summary>
        /// GetMaxCountryWeight
        /// </summary>
        /// <param name="ctryCode">Country code string</param>
        /// <returns></returns>
        public EngineEntities.MaxCountryWeightResponse GetMaxCountryWeight(string ctryCode)
        {
            setGregorianCalendar();
            // Passes the country code through unchanged.
            return shipEngine.GetMaxCountryWeight(ctryCode);
        }

        public bool IsEodLockSetForClient(Guid registeredClientIdentifier)
        {
            // Asks the connector handler whether the given client holds the EOD lock.
            return connectorHandler.IsEodLockSetForClient(registeredClientIdentifier);
        }

        public TryEnterEODLockResponse TryEnterEODLock(Guid registeredClientIdentifier)
        {
            bool lockObtained = false;
            // The assignment sits in the first operand of the condition, so isEtdUploadRunning is
            // set on every call; the lock is attempted only when no ETD upload request is pending
            // and no download is in progress, otherwise LockObtained stays false.
            bool isEtdUploadRunning;

            // Do not lock if ETD upload is occuring 
            if (!(isEtdUploadRunning = uploadEtdRequests > 0) && !downloadInProgress)
            {
                lockObtained = connectorHandler.TryEnterEODLock(registeredClientIdentifier);
            }

            return new TryEnterEODLockResponse() {IsEtdUploadRunning = isEtdUploadRunning, LockObtained = lockObtained};
        }

        public void ExitEODLock(Guid registeredClientIdentifier)
        {
            connectorHandler.ExitEODLock();
        }

        private static void log(MethodBase methodBase, string message)
        {
            // Writes the message at Trace level to the General log folder for the given method.
            Logger.LogMethodMessage(methodBase, Logger.LogLevel.Trace,
                                    message, Logger.LogFolder.General);
        }

        /// <summary>
        /// UploadETDFiles - Initiate ETD upload processing.
        /// </summary>
        /// <param name="bUploadNow">whether to upload now or scheduled</param>
        /// <param name="shipment">shipment to upload</param>
        /// <returns>ShipmentResponse containing ServiceResponse</returns>
        public EngineEntities.ShipmentResponse UploadETDFiles(EngineEntities.Shipment shipment, bool bUploadNow)
        {
            setGregorianCalendar();
            // Passes the shipment and the upload-now flag to the ship engine.
            return shipEngine.UploadETDFiles(shipment, bUploadNow);
        }
    }
}
