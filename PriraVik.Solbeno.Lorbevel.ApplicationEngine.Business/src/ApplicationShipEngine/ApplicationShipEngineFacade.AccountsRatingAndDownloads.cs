namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.Threading;
    using PriraVik.Solbeno.AdminService.AdminUtility;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
    using HoldAtLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.HoldAtLocation;

    using SvcList = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities.SvcList;

    /// <summary>
    /// Central Class to access backend Services and Facades.
    /// </summary>
    public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
    {
        #region Private Methods
        /// <summary>
        /// Filter the service list.
        /// </summary>
        /// <param name="svcList">Service List</param>
        /// <param name="serviceFilter">Service Filter</param>
        /// <param name="cultureName">Culture Name</param>
        /// <param name="removeUKDomestic">Remove UK Domestic Services</param>
        /// <param name="excludeNonUKDomestic">Exclude Non UK Domestic Services</param>
        /// <returns>Filtered service list.</returns>
        private SvcList filterServiceList(PriraVik.Solbeno.ShipEngine.Entities.SvcList svcList, ServiceFilter serviceFilter, string cultureName, bool removeUKDomestic, bool excludeNonUKDomestic = false)
        {
            this.setGregorianCalendar();

            SvcList filteredServiceList;
            List<Svc> filterServices = new List<Svc>();

            // Retrieving UDC from DB Instead of SE.com
            UtilityDataSet.MeterDataTable meterData = this.utilityFacade.MeterListByDefaultFlag(true);
            // GPR2 is read from the first meter flagged as default. With no default meter, or a
            // null table, GPR2 counts as off and the filter falls back to the legacy service-code
            // rules and legacy ranking.
            bool gpr2Enabled = meterData?.Count > 0 && meterData[0].IsGPR2_OFFERING_MASTERenabled;
            if (serviceFilter.Equals(ServiceFilter.By_Distribution))
            {
                // Distribution lists are sized exactly to the incoming services with no extra
                // slot. This differs from the other two branches, which reserve one more.
                filteredServiceList = new SvcList(svcList.SvcArray.Count, cultureName);
            }
            else if (!cultureName.Equals("en-US") && !gpr2Enabled)
            {
                // Outside en-US, and only when GPR2 is off, the list gets localized descriptions
                // for the "PCK" codes "01" and "OTH". The extra slot in the capacity keeps room
                // for one entry beyond the incoming services.
                filteredServiceList = new SvcList(svcList.SvcArray.Count + 1, cultureName, this.utilityFacade.CodeDescription(cultureName, "PCK", "01"), this.utilityFacade.CodeDescription(cultureName, "PCK", "OTH"));
            }
            else
            {
                filteredServiceList = new SvcList(svcList.SvcArray.Count + 1, cultureName);
            }

            // The non-short-circuit OR evaluates both flags; either one triggers a fetch of the
            // Type_4 express list. If that fetch reports an error, no UK domestic pruning happens
            // at all and the list passes through unchanged.
            if (removeUKDomestic | excludeNonUKDomestic)
            {
                SvcListResponse svcListResponseUK = this.shipEngine.GetExpressServiceList(ExpressServiceType.Type_4);
                if (!svcListResponseUK.HasError)
                {
                    if (removeUKDomestic)
                    {
                        // This mutates the caller's svcList in place. Domestic services whose code
                        // also appears as a domestic entry in the Type_4 list are dropped, and
                        // international services are never removed here.
                        svcList.SvcArray.RemoveAll(svcIter => !svcIter.IntlInd && svcListResponseUK.SvcList.SvcArray.Exists(svcUkIter => !svcUkIter.IntlInd && svcUkIter.ServiceCode.Equals(svcIter.ServiceCode)));
                    }
                    else
                    {
                        // This is the inverse of the branch above: it keeps only domestic services
                        // found in the Type_4 list. removeUKDomestic wins when both flags are set.
                        svcList.SvcArray.RemoveAll(svcIter => !svcIter.IntlInd && !svcListResponseUK.SvcList.SvcArray.Exists(svcUkIter => !svcUkIter.IntlInd && svcUkIter.ServiceCode.Equals(svcIter.ServiceCode)));
                    }
                }
            }

            // Codes must be remapped before filtering and sorting, because the sort table is keyed
            // by ServiceCode plus IntlInd. An international "03" must already read "04" to get its
            // rank.
            mapIEAmericasToRow(svcList);
            foreach (Svc svc in svcList.SvcArray)
            {
                if (gpr2Enabled)
                {
                    // Under GPR2, MedName prefers TranslatedName, then keeps any existing MedName,
                    // then falls back to PkgingDesc. A package with all three empty keeps an empty
                    // MedName.
                    foreach (Pkging pkging in svc.PkgingList)
                    {
                        if (!string.IsNullOrEmpty(pkging.TranslatedName))
                        {
                            pkging.MedName = pkging.TranslatedName;
                        }
                        else if (string.IsNullOrEmpty(pkging.MedName))
                        {
                            pkging.MedName = pkging.PkgingDesc;
                        }
                    }
                }

                bool condition;

                // In the non-GPR2 paths, condition means the service is kept. The GPR2 variants of
                // Distribution, International_Express and Domestic_Freight test the service's own
                // indicator fields instead of the code lists.
                switch (serviceFilter)
                {
                    case ServiceFilter.By_Domestic:
                    case ServiceFilter.By_International_Air:
                        condition = !Svc.IsIntlDirectDistService(svc.ServiceCode);
                        break;
                    case ServiceFilter.By_Distribution:
                        condition = gpr2Enabled ? svc.DistributionSvcInd == "Y" : Svc.IsIntlDirectDistService(svc.ServiceCode);
                        break;
                    case ServiceFilter.By_International:
                        condition = !svc.IntlInd;
                        break;
                    case ServiceFilter.By_International_Priority:
                        condition = svc.IntlInd;
                        break;
                    case ServiceFilter.By_International_Express:
                        condition = gpr2Enabled ? svc.IntlInd && svc.DistributionSvcInd != "Y" : !Svc.IsIntlDirectDistService(svc.ServiceCode);
                        break;
                    case ServiceFilter.By_Domestic_Freight:
                        // This keeps everything except domestic services whose category is exactly
                        // "freight". The comparison is case-sensitive.
                        condition = gpr2Enabled ? svc.IntlInd || svc.ServiceCategory != "freight" : !Svc.IsDomesticFreightService(svc.ServiceCode);
                        break;
                    case ServiceFilter.By_All:
                    default:
                        condition = true;
                        break;
                }

                if (condition)
                {
                    // GPR2 keeps the order the carrier returned. Legacy mode buffers the services
                    // so SortFilteredSvcList can impose the drop-down ranking.
                    if (gpr2Enabled)
                    {
                        filteredServiceList.AddSvc(svc);
                    }
                    else
                    {
                        filterServices.Add(svc);
                    }
                }
            }

            if (!gpr2Enabled)
            {
                SortFilteredSvcList(filterServices, ref filteredServiceList);
            }

            return filteredServiceList;
        }

        /// <summary>maps intl americas service to ie americas service</summary>
        /// <param name="serviceList">carrier list to be mapped with servicecode to '04'</param>
        private static void mapIEAmericasToRow(PriraVik.Solbeno.ShipEngine.Entities.SvcList serviceList)
        {
            foreach (Svc service in serviceList.SvcArray)
            {
                if (service.IntlInd && service.ServiceCode == "03")
                {
                    service.ServiceCode = "04";
                }
            }
        }

        /// <summary>Sort the filtered service list based on PriraVikServiceList drop down ranking.</summary>
        /// <param name="serviceArray">Filtered service list result from SE.com</param>
        /// <param name="svcList">Final</param>
        private static void SortFilteredSvcList(List<Svc> serviceArray, ref SvcList svcList)
        {
            // Services present in the reference table take their fixed rank. Any others are
            // appended from rank 300 upward in their arrival order. For example, two unknown
            // services become 300 and 301, after every ranked one.
            var sortReferenceList = Constants.SortedPriraVikServiceList;
            var sortedList = new SortedList<int, Svc>();

            int internalSortOrder;
            int defaultSortOrder = 300;

            foreach (Svc svc in serviceArray)
            {
                if (sortReferenceList.TryGetValue(new Constants.KeyStruct(svc.ServiceCode, svc.IntlInd), out internalSortOrder))
                {
                    // When two services map to the same rank, only the first one is kept. The
                    // later duplicate is silently dropped from the result.
                    if (!sortedList.ContainsKey(internalSortOrder))
                    {
                        sortedList.Add(internalSortOrder, svc);
                    }
                }
                else if (!sortedList.ContainsValue(svc))
                {
                      // Unranked services start at 300. This works as long as no table rank is 300
                      // or higher; a collision with a table rank would make Add throw on the
                      // duplicate key.
                      sortedList.Add(defaultSortOrder++, svc);
                }
            }

            // SortedList keeps its Values ordered by key, so this loop adds services in ascending
            // rank order.
            for (int iter = 0; iter < sortedList.Count; iter++)
            {
                 svcList.AddSvc(sortedList.Values[iter]);
            }
        }
        #endregion


        #region System Services Methods

        /// <summary>
        /// Full reset the filtered service lists - should be used for configuration changes.
        /// </summary>
        public void ResetAllowedServiceList()
        {
            this.setGregorianCalendar();

            eventNotifyAllClients(this.availableServicesChanged);
        }

        /// <summary>
        /// Retrieve account's meter settings.
        /// </summary>
        /// <param name="meterNumber">Meter Number</param>
        /// <param name="accountNumber">Account Number</param>
        /// <returns>Account data containing meter's setting such as credit card restrictions, cash only, etc or null on error.</returns>
        public Account RetrieveAccountMeterSettings(string meterNumber, string accountNumber)
        {
            this.setGregorianCalendar();

            Error err = new Error();

            // Success is judged only by err.Code, not by the returned object. Any code other than
            // INFORMATION_OK yields null, even if the engine returned an account.
            Account account = this.shipEngine.RetrieveAccountMeterSettings(meterNumber, accountNumber, err);

            if (err.Code != (int)SeErrorCode.INFORMATION_OK)
            {
                account = null;
            }

            return account;
        }

        /// <summary>
        /// Determine if the account is cash only from the service.
        /// </summary>
        /// <param name="accountNumber">Account Number</param>
        /// <returns>True if cash only account, false otherwise</returns>
        public bool IsAccountCashOnly(string accountNumber)
        {
            return FacadeTryCatch<bool>(() =>
            {
                using (UtilityDataSet.MeterDataTable meterDataTable = this.utilityFacade.MeterDetailByAccount(accountNumber))
                {
                    // The check runs only when the account maps to exactly one meter. Zero meters
                    // or several meters report the account as not cash-only.
                    if (meterDataTable.Count == 1)
                    {
                        Account account = this.RetrieveAccountMeterSettings(meterDataTable[0].METER, accountNumber);

                        if (account != null)
                        {
                            return account.IsCashOnly;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Retrieves the current bin, current node, begin and end ranges and other useful
        /// tracking number range, along with error (if occurred).
        /// </summary>
        /// <param name="accountNumber">Account Number.</param>
        /// <param name="meterNumber">Meter Number.</param>
        /// <param name="carrierType">Carrier type: express, ground, international.</param>
        /// <param name="currentCode">True to return the current range code, false to return
        /// the next code.</param>
        /// <returns>Tracking number range entity or null if fails.</returns>
        public TrackingNumberResponse RetrieveTrackingNumberRange(string accountNumber, string meterNumber, Shipment.CarrierType carrierType, bool currentCode)
        {
            this.setGregorianCalendar();
            return this.shipEngine.RetrieveTrackingNumberRange(accountNumber, meterNumber, carrierType, currentCode);
        }

        /// <summary>
        /// Validate Broker from shipengine service.
        /// </summary>
        /// <param name="broker">Broker Object</param>
        /// <returns>ServiceResponse</returns>
        public ServiceResponse ValidateBroker(Broker broker)
        {
            this.setGregorianCalendar();
            return this.shipEngine.ValidateBroker(broker);
        }

        /// <summary>
        /// Get the supported specific service list from shipengine.
        /// </summary>
        /// <returns>Specific Services Response</returns>
        public SpecialServicesResponse GetSupportedSplSvcList()
        {
            this.setGregorianCalendar();

            SpecialServicesResponse response = this.shipEngine.GetAllSpecialServiceList();
            // On error the cached special-service list is replaced with an empty list, not left
            // stale. The response still goes back to the caller with its error.
            if (response.HasError)
            {
                this.specialServiceList = new List<SplSvc>();
            }
            else if (response.SecondSpecialServices?.Count > 0)
            {
                // When a second list is present, the cache holds the first list followed by the
                // second, in that order.
                this.specialServiceList = response.SpecialServices.Concat(response.SecondSpecialServices).ToList();
            }
            else
            {
                this.specialServiceList = response.SpecialServices;
            }

            return response;
        }

        /// <summary>
        /// Do a Hold At Location store lookup based on the SourceAddress contained in the Shipment
        /// </summary>
        /// <param name="shipDataSet">Shipment with SourceAddress used for the HAL Lookup</param>
        /// <returns>Matching HAL locations</returns>
        public HALLookupResponse HoldAtLocationLookup(ShippingDataSet shipDataSet)
        {
            this.setGregorianCalendar();
            HALLookupRequest request = HoldAtLocation.LookupRequest(shipDataSet, false);

            // The country name is always looked up in en-US, whatever the UI culture.
            request.CountryName = this.utilityFacade.CodeDescription("en-US", "CTY", request.CountryCode);

            return this.shipEngine.HoldAtLocationLookup(request);
        }

        /// <summary>
        /// Do a Hold At Location store lookup based on the SourceAddress contained in the Shipment,
        /// and sort the returned locations in order of distance from the provided SourceAddress. Each
        /// location will be returned with the desired DistanceUnit as set in the halDistanceUnit variable.
        /// </summary>
        /// <param name="shipDataSet">The shipment entity</param>
        /// <param name="halDistanceUnit">The distance unit to return</param>
        /// <returns>Matching HAL locations</returns>
        public HALLookupResponse HoldAtLocationLookupByDistanceUnit(ShippingDataSet shipDataSet, DistanceUOM halDistanceUnit)
        {
            this.setGregorianCalendar();
            HALLookupRequest request = HoldAtLocation.LookupRequest(shipDataSet, halDistanceUnit);

            request.CountryName = this.utilityFacade.CodeDescription("en-US", "CTY", request.CountryCode);

            return this.shipEngine.HoldAtLocationLookup(request);
        }

        /// <summary>
        /// Get the allowed specific services list for a shipment.
        /// </summary>
        /// <param name="shipment">Shipment for which specific services are to be queried.</param>
        /// <returns>Specific services response which contains allowed specific services list for the shipment.</returns>
        public SpecialServicesResponse GetSpecialServiceList(Shipment shipment)
        {
            this.setGregorianCalendar();

            // Correcting the package weight if it is zero.
            if (shipment.ShipmentNetWeight == 0)
            {
                // A zero net weight is replaced by the first package's weight, with a floor of
                // 0.1. That value is written to both the shipment and package 0. This assumes the
                // shipment has at least one package.
                shipment.ShipmentNetWeight = shipment.ListPackage[0].ActualWeight = Math.Max(shipment.ListPackage[0].ActualWeight, 0.1);
            }

            // Get the allowed specific service list
            return this.shipEngine.GetSpecialServiceList(shipment);
        }

        /// <summary>
        /// Gets the signature options for shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <returns>signature option response contains signature options available for shipment.</returns>
        public SignatureOptionsResponse GetSignatureOptions(Shipment shipment)
        {
            this.setGregorianCalendar();

            return this.shipEngine.GetSignatureTypesList(shipment);
        }

        /// <summary>
        /// Get URSA location id from given address.
        /// </summary>
        /// <param name="address">Address to get the locationId</param>
        /// <returns>Location Id for the address. It is null if there is no coverage for the given address.</returns>
        public string LookUpLocationId(Address address)
        {
            this.setGregorianCalendar();
            string locationId = null;

            // The country number must be resolved before the request is built, because
            // PostalInformationRequest is constructed from the address.
            address.CountryNumber = this.shipEngine.GetCountryNumber(address.CountryCode);
            PostalInformationRequest request = new PostalInformationRequest(address);
            PostalInformationResponse response = this.shipEngine.ValidatePostalInformation(request);

            // An empty location id, or the "*****" placeholder, means no coverage, and the method
            // returns null. Valid ids are trimmed.
            if (!response.HasError && !string.IsNullOrEmpty(response.ValidatedAddress.URSALocID) && !response.ValidatedAddress.URSALocID.Equals("*****"))
            {
                locationId = response.ValidatedAddress.URSALocID.Trim();
            }

            return locationId;
        }

        /// <summary>
        /// Validate URSA location id.
        /// </summary>
        /// <param name="locationId">URSALocationID.</param>
        /// <param name="countryCode">Country Code.</param>
        /// <returns>ServiceResponse object to notify if the URSA Location Id is valid.</returns>
        public ServiceResponse IsValidLocation(string locationId, string countryCode)
        {
            this.setGregorianCalendar();
            return this.shipEngine.IsValidLocation(locationId, countryCode);
        }

        /// <summary>
        /// Backup all the SOLBENO database related files into a folder passed as parameter.
        /// </summary>
        /// <param name="backupPath">Backup path where the files will be copied to.</param>
        /// <param name="error">Error to get the result output.</param>
        /// <returns>True if operation is OK without any warnings, false otherwise (can be used for reporting purposes).</returns>
        public bool BackupSOLBENOAccountData(string backupPath, Error error)
        {
            this.setGregorianCalendar();
            return this.shipEngine.BackupSOLBENOAccountData(backupPath, error);
        }

        /// <summary>
        /// Restore all the SOLBENO database related files from a folder passed as parameter.
        /// </summary>
        /// <param name="backupPath">Backup path where the files will be restored from.</param>
        /// <param name="error">Error to get the result output.</param>
        /// <returns>The service response object containing the cause of the error if there was some, null otherwise.</returns>
        public ServiceResponse RestoreSOLBENOAccountData(string backupPath, Error error)
        {
            this.setGregorianCalendar();
            return this.adminUtility.RestoreSOLBENOAccountData(backupPath, ref error);
        }

        #endregion

        #region Real Time Transactions

        /// <summary>
        /// Initialize rating from shipengine.
        /// </summary>
        /// <param name="accountNumber">Account Number</param>
        /// <param name="meterNumber">Meter Number</param>
        /// <returns>Service Response</returns>
        public ServiceResponse InitializeRating(string accountNumber, string meterNumber)
        {
            this.setGregorianCalendar();

            ServiceResponse response = this.shipEngine.InitializeRating(accountNumber, meterNumber, "E");

            // An error response with code 0 carries no usable cause, so it is given the fixed code
            // 50200. This keeps callers that branch on the code from treating it as success.
            if (response.HasError && response.Error.Code == 0)
            {
                response.Error = new Error(50200);
            }

            return response;
        }

        /// <summary>
        /// Method to get the rates for the given shipment.
        /// If the service is direct distribution service then calcdimweight method needs to be
        /// invoked. Since dimension weight is not supported in SE.com for direct distribution
        /// services. Above check will not be in place once SE.com umbrella code is changed.
        /// </summary>
        /// <param name="shipment">Shipment to get the rate for.</param>
        /// <returns>Returns the service response after updating the shipment.</returns>
        public ShipmentResponse GetRate(Shipment shipment)
        {
            this.setGregorianCalendar();
            ShipmentResponse response;

            // Direct-distribution services skip the rate call entirely. Only the dimensional
            // weight is computed here, and DimUsed is set when the dim weight exceeds the actual
            // weight of package 0.
            if (Svc.IsIntlDirectDistService(shipment.ServiceCode))
            {
                // When DirectDistribution is not null then it should be 1 if not then it should send "" to SE.com for International Distribution services.
                // Sets the dimension weight for package.
                ServiceResponse serviceResponse = this.shipEngine.CalcDimWeight(shipment, 1);
                if (!serviceResponse.HasError)
                {
                    if (shipment.ListPackage[0].Rate == null)
                    {
                        shipment.ListPackage[0].Rate = new PackageRate();
                    }

                    shipment.ListPackage[0].Rate.DimUsed = shipment.ListPackage[0].DimWeight > shipment.ListPackage[0].ActualWeight;
                }

                response = new ShipmentResponse(shipment, serviceResponse.Error);
            }
            else
            {
                bool useRateZeroWeightError = false;
                bool setCurrency = false;

                // When the user doesn't set the weight on envelop the SE.com result is 0.
                if ("01".Equals(shipment.PkgType))
                {
                    if (shipment.ListPackage[0].ActualWeight.Equals(0d))
                    {
                        // Envelopes with no weight get 0.1 per package. For example, 3 packages
                        // give 0.3, which goes on package 0. The flag then turns a successful rate
                        // into a zero-weight warning.
                        shipment.ListPackage[0].ActualWeight = 0.1 * shipment.ListPackage.Count;
                        useRateZeroWeightError = true;
                    }

                    // Send the account custom currency if the package value is different to 0.
                    // This is helping on the error message for additional currency configuration.
                    if (shipment.CarriageValue > 0 && string.IsNullOrEmpty(shipment.CurrencyCode))
                    {
                        var response2 = this.GetCustomerData(shipment.Account.AccountNumber, shipment.Account.MeterNumber);

                        if (response2.IsOperationOk)
                        {
                            shipment.CurrencyCode = response2.CustomerData.TrRateCurrency;
                            setCurrency = true;
                        }
                    }
                }

                DateTime dtmStartRequest = DateTime.Now;

                // While any rate-related download is running, the engine is not called. The
                // request fails immediately with GET_RATE_TIME_OUT.
                if (!this.DownloadInProgress && !this.isRateDownloading(this.currentDownloadRequestTypeList))
                {
                    // Standard Rate || GPR2
                    response = this.shipEngine.GetRate(shipment);
                }
                else
                {
                    response = new ShipmentResponse(shipment, new Error((int)SeErrorCode.GET_RATE_TIME_OUT, string.Empty));
                }

                DateTime dtmEndReply = DateTime.Now;
                if (response.IsOperationOk)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.EventLogMsg, $"Response from Get rate request with success: {DateTime.Now}");

                    // The weight warning takes precedence over the currency notice when both
                    // apply. Each replaces the success error while keeping the returned shipment.
                    if (useRateZeroWeightError)
                    {
                        response = new ShipmentResponse(response.Shipment, new Error((int)SeErrorCode.RATE_SUCCESS_WEIGHT_ZERO_WARNING));
                    }
                    else if (setCurrency)
                    {
                        response = new ShipmentResponse(response.Shipment, new Error((int)SeErrorCode.RATE_CURRENCY_CONFIG_NA));
                    }
                }

                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.EventLogMsg, "Started Get rate request at: " + dtmStartRequest.ToString("yyyy-MM-dd_HH.mm.ss.fff"));
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.EventLogMsg, "Get rate repied at: " + dtmEndReply.ToString("yyyy-MM-dd_HH.mm.ss.fff"));
                TimeSpan dtTime = dtmEndReply - dtmStartRequest;
                // Seconds and Milliseconds are components of the span, not totals. For example,
                // 2.345 s logs as 2 sec 345 ms. The total is logged separately.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.EventLogMsg, $"Get rate process time {dtTime.Seconds} sec {dtTime.Milliseconds}  milliseconds - total milliseconds : {dtTime.TotalMilliseconds} ");
            }

            return response;
        }

        /// <summary>
        /// Get customer account/meter information.
        /// </summary>
        /// <param name="accountNumber">Account Number</param>
        /// <param name="meterNumber">Meter Number</param>
        /// <returns>Customer Data response</returns>
        private CustomerDataResponse GetCustomerData(string accountNumber, string meterNumber)
        {
            this.setGregorianCalendar();
            CustomerData customerData = new CustomerData
            {
                AccountNumber = accountNumber,
                MeterNumber = meterNumber
            };
            return this.shipEngine.GetCustData(customerData);
        }

        /// <summary>
        /// Get the common rate server version.
        /// </summary>
        /// <returns>String representing the Common Rate License version or empty string if any problem occurs.</returns>
        public string GetCommonRateServerVersion()
        {
            this.setGregorianCalendar();
            string version = string.Empty;
            // Any error from the engine clears whatever partial version it may have written, so
            // callers see an empty string.
            if (this.shipEngine.GetCommonRateServerVersion(ref version).HasError)
            {
                version = string.Empty;
            }

            return version;
        }

        #endregion

        #region Auto Config

        /// <summary>
        /// Close meter. For help on this c++ library call, please consult ASController::CloseMeter
        /// </summary>
        /// <param name="revenueServiceRequest">Revenue Service Request.</param>
        /// <returns>Service Response result.</returns>
        public RevenueServiceResponse CloseMeter(RevenueServiceRequest revenueServiceRequest)
        {
            this.setGregorianCalendar();
            // Calls that change meter or revenue state are serialized on SEComLock.
            // CheckCloseStatus and the read-only lookups are not.
            Monitor.Enter(this.SEComLock);
            try
            {
                return this.shipEngine.CloseMeter(revenueServiceRequest);
            }
            finally
            {
                Monitor.Exit(this.SEComLock);
            }
        }

        /// <summary>
        /// Check closing status. For help on this c++ library call, please consult ASController::CheckCloseStatus
        /// </summary>
        /// <param name="revenueServiceRequest">Revenue Service Request.</param>
        /// <returns>Service Response result.</returns>
        public RevenueServiceResponse CheckCloseStatus(RevenueServiceRequest revenueServiceRequest)
        {
            this.setGregorianCalendar();
            return this.shipEngine.CheckCloseStatus(revenueServiceRequest);
        }

        /// <summary>Indicates whether the country is in the given region.</summary>
        /// <param name="region">The entered region</param>
        /// <param name="country">The country.</param>
        /// <returns>True if the country is in the region</returns>
        public bool IsCountryInRegion(Country.Region region, string country)
        {
            this.setGregorianCalendar();
            return this.shipEngine.IsCountryInRegion(region, country).IsOperationOk;
        }

        /// <summary>
        /// Register a new meter with its information in the shipengine and database.
        /// </summary>
        /// <param name="accountConfig">Account and meter information.</param>
        /// <param name="revenueError">Integer error number, see ASSession::RestartRevService.</param>
        /// <returns>Wcf response indicating if the the new meter was created properly or exception.</returns>
        public RegisterNewMeterResponse RegisterNewMeter(AutoConfigRequest accountConfig, int revenueError)
        {
            this.setGregorianCalendar();
            ServiceResponse response;
            Monitor.Enter(this.SEComLock);
            try
            {
                response = this.adminUtility.RegisterNewMeter(ref accountConfig);
                if (response.IsOperationOk)
                {
                    // The revenue service is restarted only after a successful registration.
                    // Otherwise the caller's revenueError value is returned unchanged.
                    revenueError = this.shipEngine.RestartRevService(new RevenueServiceRequest()).ErrorCode;
                }
            }
            finally
            {
                Monitor.Exit(this.SEComLock);
            }

            return new RegisterNewMeterResponse { ServiceResponse = response, RevenueError = revenueError, AccountConfig = accountConfig };
        }

        /// <summary>
        /// Demand a upload manually skipping scheduler queue. For help on this c++ library call, please consult ManualUpload::DemandUpload.
        /// </summary>
        /// <param name="revenueServiceRequest">Revenue Service Request.</param>
        /// <returns>Service Response Result.</returns>
        public RevenueServiceResponse DemandUpload(RevenueServiceRequest revenueServiceRequest)
        {
            this.setGregorianCalendar();
            Monitor.Enter(this.SEComLock);
            try
            {
                return this.shipEngine.DemandUpload(revenueServiceRequest);
            }
            finally
            {
                Monitor.Exit(this.SEComLock);
            }
        }
        #endregion

        #region Tracking

        /// <summary>
        /// Retrieving the tracking data from shipengine.
        /// </summary>
        /// <param name="trackServiceRequest">Data required to request for the tracking shipment.</param>
        /// <returns>Tracking data response</returns>
        public TrackServiceResponse GetTrackingData(TrackServiceRequest trackServiceRequest)
        {
            this.setGregorianCalendar();
            Monitor.Enter(this.SEComLock);
            try
            {
                return this.shipEngine.GetTrackingData(trackServiceRequest);
            }
            finally
            {
                Monitor.Exit(this.SEComLock);
            }
        }

        #endregion

        #region Archive and Restore

        /// <summary>
        /// Copy DB and Config files from current upload directory to destination backup directory.
        /// </summary>
        /// <param name="originDirectory">Origin directory path to copy files from.</param>
        /// <returns>RevenueServiceResponse</returns>
        public RevenueServiceResponse CopyFilesToUploadDirectory(string originDirectory)
        {
            this.setGregorianCalendar();
            return this.shipEngine.CopyFilesToUploadDirectory(originDirectory);
        }

        /// <summary>
        /// Copy DB and Config files from backup directory to current upload directory.
        /// </summary>
        /// <param name="destinationDirectory">Destination directory to copy files to.</param>
        /// <returns>RevenueServiceResponse</returns>
        public RevenueServiceResponse CopyFilesFromUploadDirectory(string destinationDirectory)
        {
            this.setGregorianCalendar();
            return this.shipEngine.CopyFilesFromUploadDirectory(destinationDirectory);
        }

        #endregion

        #region Admin Downloader
        /// <summary>Indicates whether a rate download request is currently in progress.</summary>
        /// <param name="requestsList">The request information list</param>
        /// <returns>
        ///   <c>true</c> if [is rate downloading]; otherwise, <c>false</c>.
        /// </returns>
        private bool isRateDownloading(AdminDownloadRequest[] requestsList)
        {
            // Returns true if any pending request is one of the rate, route, postal or license
            // data types listed below. A null or empty list means no download is in progress.
            if (requestsList?.Length > 0)
            {
                foreach (AdminDownloadRequest request in requestsList)
                {
                    switch (request.DownloadType)
                    {
                        case AdminDownloadRequest.RequestType.GENERIC_SERVICE:
                        case AdminDownloadRequest.RequestType.RATE_SERVICE:
                        case AdminDownloadRequest.RequestType.ROUTE_SERVICE:
                        case AdminDownloadRequest.RequestType.SERVICE_CHOST_DATA:
                        case AdminDownloadRequest.RequestType.SERVICE_LICENSE:
                        case AdminDownloadRequest.RequestType.BROKER_TIERS:
                        case AdminDownloadRequest.RequestType.URSA_DATA:
                        case AdminDownloadRequest.RequestType.POSTAL_COVERAGE_DATA:
                        case AdminDownloadRequest.RequestType.POSTAL_ACCESS_DATA:
                        case AdminDownloadRequest.RequestType.POSTAL_CA_DATA:
                        case AdminDownloadRequest.RequestType.POSTAL_US_DATA:
                        case AdminDownloadRequest.RequestType.POSTAL_MX_DATA:
                        case AdminDownloadRequest.RequestType.COMMON_RATE_DATA:
                            return true;
                        default:
                            break;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Retrieve all the service properties values related with the services including some internal logic.
        /// </summary>
        /// <param name="requestList">list of requests to be processed</param>
        /// <param name="loadUrsaError">the error returned from UrsaLoad</param>
        /// <param name="reconcile">indicates whether to reconcile or not</param>
        /// <returns>returns the WCF response</returns>
        public ProcessDownloadRequestsResponse ProcessDownloadRequests(List<AdminDownloadRequest> requestList, int loadUrsaError, bool reconcile = false)
        {
            ServiceResponse ursaLoadResponse = new ServiceResponse(loadUrsaError);
            ServiceResponse serviceResponse = FacadeTryCatch<ServiceResponse>(() =>
            {
                {
                    // The requests are downloaded from the carrier first; only the first request's
                    // type drives the restart that follows a complete download.
                    ServiceResponse downloaded = ProcessDownloadRequests(requestList, reconcile);
                    return downloaded.IsOperationOk ? this.shipEngine.RestartRateAndRouteServices("/", "", "", requestList[0].DownloadType, reconcile) : downloaded;
                }
            });

            // This checks the error code passed in by the caller, not the restart result. A
            // message is attached when none exists, and loadUrsaError is set again only if
            // processing the error produces text.
            if (ursaLoadResponse.HasError)
            {
                if (string.IsNullOrEmpty(ursaLoadResponse.Error.Message))
                {
                    ursaLoadResponse.Error.Message = "RestartRateAndRouteServices failure";
                }

                if (!string.IsNullOrEmpty(Utils.ProcessSEError(ursaLoadResponse.Error, true)))
                {
                    loadUrsaError = ursaLoadResponse.ErrorCode;
                }
            }

            return new ProcessDownloadRequestsResponse
            {
                ServiceResponse = serviceResponse,
                LoadUrsaError = loadUrsaError
            };
        }

        /// <summary>
        /// Restarts the specified download type.
        /// </summary>
        /// <param name="requestType">Type of the request.</param>
        /// <returns>Service response depending on the service restarted.</returns>
        public ServiceResponse RestartRequestType(AdminDownloadRequest.RequestType requestType)
        {
            return this.shipEngine.RestartRateAndRouteServices(string.Empty, string.Empty, string.Empty, requestType);
        }

        /// <summary>
        /// Delete a shipment with tracking number and optionally a meter number.
        /// </summary>
        /// <param name="trackingNumber">Tracking Number.</param>
        /// <param name="meterNumber">Meter Number.</param>
        /// <param name="accountNumber">Account Number.</param>
        /// <returns>Service Response.</returns>
        public ServiceResponse DeleteShipment(string trackingNumber, string meterNumber, string accountNumber)
        {
            this.setGregorianCalendar();
            return this.shipEngine.DeleteShipment(trackingNumber, meterNumber, accountNumber);
        }

        /// <summary>
        /// Validate if the IOR recipient is ok with the current destination country and language code.
        /// </summary>
        /// <param name="recipient">Recipient to evaluate.</param>
        /// <returns>Service Response.</returns>
        public ServiceResponse ValidateImporterOfRecord(Recipient recipient)
        {
            this.setGregorianCalendar();
            return this.shipEngine.ValidateImporterOfRecord(recipient);
        }

        /// <summary>
        /// Lists the available downloads.
        /// </summary>
        /// <param name="accountList">The account list.</param>
        /// <param name="availableList">The available list.</param>
        /// <returns>Service response indicating the available packages to be downloaded.</returns>
        public ServiceResponse ListAvailableDownloads(List<ServiceRequest> accountList, out List<AdminDownloadRequest> availableList)
        {
            List<AdminDownloadRequest> listDownloads = null;
            ServiceResponse response = FacadeTryCatch<ServiceResponse>(() =>
            {
                ServiceResponse downloadsResponse = this.shipEngine.ListAvailableDownloads(accountList);

                if (downloadsResponse.IsOperationOk)
                {
                    // A copy of the engine's list is returned. On failure availableList stays
                    // null.
                    listDownloads = new List<AdminDownloadRequest>(downloadsResponse.RequestAvailableList.DownloadList);
                }

                return downloadsResponse;
            });

            availableList = listDownloads;
            return response;
        }

        /// <summary>
        /// Returns a list saying all the available installs.
        /// </summary>
        /// <param name="availableInstalls">the updated list of available installs.</param>
        /// <returns>Service response indicating the available packages to be installed.</returns>
        public ServiceResponse ListAvailableInstalls(ref List<AdminInstallInfo> availableInstalls)
        {
            // The incoming list goes to the admin service as input. On failure it is replaced with null,
            // so callers must check for null, not just for emptiness.
            List<AdminInstallInfo> listInstalls = availableInstalls;
            ServiceResponse response = FacadeTryCatch<ServiceResponse>(() =>
            {
                ServiceResponse installsResponse = this.adminUtility.ListAvailableInstalls(ref listInstalls);

                if (installsResponse.IsOperationOk)
                {
                    listInstalls = new List<AdminInstallInfo>(installsResponse.InstallInfoList.InstallList);
                }
                else
                {
                    listInstalls = null;
                }

                return installsResponse;
            });

            availableInstalls = listInstalls;
            return response;
        }

        /// <summary>
        /// Downloads the installs.
        /// </summary>
        /// <param name="installsToDownload">The installs to download.</param>
        /// <param name="backGround">if set to <c>true</c> [back ground].</param>
        /// <returns>Installation service response</returns>
        public ServiceResponse DownloadInstalls(List<AdminInstallInfo> installsToDownload, bool backGround)
        {
            return FacadeTryCatch<ServiceResponse>(() =>
            {
                this.setGregorianCalendar();
                bool gotLock = false;
                // Background downloads skip SEComLock so they don't block interactive calls.
                // Foreground ones hold it for the whole download. gotLock ensures the lock is
                // released only if it was actually taken.
                if (!backGround)
                {
                    Monitor.Enter(this.SEComLock, ref gotLock);
                }

                try
                {
                    ServiceResponse response = this.adminUtility.DownloadInstalls(installsToDownload);

                    // After a download with error code 295033, the service install is run before
                    // the response is returned.
                    if (response.ErrorCode == 295033)
                    {
                        this.adminUtility.InstallPriraVikService();
                    }

                    return response;
                }
                finally
                {
                    if (gotLock)
                    {
                        Monitor.Exit(this.SEComLock);
                    }
                }
            });
        }
        #endregion
    }
}
