/*
 * Thin facade over the shipEngine object covering shipment verification, processing and mailroom
 * labels, filing and COD checks, tracking-number requests and validation, account meters, pickups,
 * and country and URSA lookups. Most methods call setGregorianCalendar first and then forward to
 * shipEngine. Methods that take data sets first build a Shipment through
 * Mapping.Shipment.FromDataSet or FromCachedDataset, passing the lazily built
 * SupportedSpecialHandlingCodes list. Many calls run inside FacadeTryCatch or
 * FacadeTryCatchString, while others let exceptions propagate unchanged. Shared state includes a
 * country list cached under double-checked locking, a cached special-service list, table adapters
 * rebuilt when their connection is closed, and SEComLock, which serializes pickup dispatches.
 */
using System;
using PriraVik.Solbeno.AdminService.AdminUtility;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using Mapping = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
using SvcList = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities.SvcList;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Resources;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.PickupLogic;
using System.Threading;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
    {
        /// <summary>
        /// Calls into Ship Engine's TestShipment method that verifies shipment data and gets back a reply
        /// </summary>
        public VerifyShipmentResponse VerifyShipment(Shipment shipment)
        {
            // The route lookup runs only after TestShipment reports success, so a failed test or a
            // null route returns an empty routingValues dictionary alongside the test's
            // ServiceResponse.
            try
            {
                //Gregorian culture info set.
                setGregorianCalendar();

                Dictionary<string, string> routingValues = new Dictionary<string, string>();
                // The ServiceResponse from this test is returned as-is in every non-throwing path,
                // whether or not routing succeeds.
                ServiceResponse serviceResponse = shipEngine.TestShipment(shipment);

                if (serviceResponse.IsOperationOk)
                {
                    // Routing is a second engine call on the same Shipment and only supplies label
                    // routing values; it does not change the returned ServiceResponse.
                    RouteResponse routeResponse = shipEngine.RoutePackage(shipment);
                    if (routeResponse != null)
                    {
                        // The keys are fixed and distinct, so Dictionary.Add cannot hit a
                        // duplicate key here because the dictionary starts empty on each call.
                        routingValues.Add("URSA_PREF", routeResponse.Route.URSAPrefix);
                        routingValues.Add("URSA_SUFF", routeResponse.Route.RoutingLocId);
                        routingValues.Add("ASTRACODE", routeResponse.Route.AstraString);
                        // Astra label elements are flattened into one string by the shared Utils
                        // helper so they fit the string-to-string dictionary.
                        routingValues.Add("ASTRA_ELEMENTS", Utils.ConcatenateAstraElements(routeResponse.Route.astraLabelElements));
                        // Reads the form id from the first package only, so the shipment must
                        // contain at least one package; otherwise the indexer throws and the catch
                        // below wraps the exception.
                        routingValues.Add("FORM_ID", shipment.ListPackage[0].TrackingNumber.FormID);
                    }
                }

                return new VerifyShipmentResponse() { ServiceResponse = serviceResponse, RouteRespValues = routingValues };
            }
            catch (Exception ex)
            {
                // Every failure, including engine and indexing errors, is rethrown as
                // PriraVikShipEngineException carrying the original message, the current method
                // and the inner exception.
                throw new PriraVikShipEngineException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Validates if the given country is EU
        /// </summary>
        public bool IsEUCountry(string countryCode)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // Returns only the CountryEU flag from the engine's response, and any error
            // information in that response is dropped.
            return shipEngine.IsEUCountry(countryCode).CountryEU;
        }

        /// <summary>
        /// Checks whether goods moving between sender and recipient are in free circulation
        /// </summary>
        public bool InFreeCirculation(PriraVik.Solbeno.ShipEngine.Entities.Address sender, PriraVik.Solbeno.ShipEngine.Entities.Address recipient)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // The engine answers the free-circulation question through the same CountryEU field
            // used by IsEUCountry.
            return shipEngine.InFreeCirculation(sender, recipient).CountryEU;
        }

        #region IApplicationShipEngineU Members

        /// <summary>
        /// Resolves the country from a process-wide cached country list and reports whether it
        /// supports the domestic ship screen.
        /// </summary>
        public bool IsDomesticShipScreenAllowed(string countryCode, bool outboundShipping)
        {
            // Double-checked locking means the first check skips the lock once the cache is
            // filled, and the second check inside the lock stops two racing threads from both
            // calling GetCountryList.
            if (countryList == null)
            {
                lock (syncLock)
                { //thread SAFE
                    if (countryList == null)
                    {
                        countryList = GetCountryList();
                    }
                }
            }
            // string.Equals is an ordinal, case-sensitive comparison, so for example "us" does not
            // match a "US" entry, and Find returns null when nothing matches.
            Country countryToShip = countryList.CountryList.Find(delegate (Country countryItem) { return countryItem.CountryCode.Equals(countryCode); });
            // Unknown country codes yield false rather than throwing.
            return countryToShip == null ? false : countryToShip.isDomesticSupported;
        }

        /// <summary>
        /// Only the "gpr4dot5NewMarket" flag is recognised; any other flag name, a null table, or
        /// an empty table returns false.
        /// </summary>
        public bool IsInitiativeEnabled(string initiativeFlag)
        {
            bool isFlagEnabled = false;
            // fetch the status of initiative flag from DB
            using (UtilityDataSet.MeterDataTable dt = this.utilityFacade.MeterListByDefaultFlag(true))
            {
                // With a null table, dt?.Count is null and null > 0 is false, so the branch is
                // skipped; only the first default meter row is consulted.
                if (dt?.Count > 0)
                {
                    if (initiativeFlag == "gpr4dot5NewMarket")
                    {
                        isFlagEnabled = dt[0].IsGPR4_5_NewMarketEnabled;
                    }
                }
            }

            return isFlagEnabled;
        }

        /// <summary>
        /// Dispatches on PolicyGridType to one of three engine policy-grid queries, and
        /// unrecognised grid types get an empty PolicyResponse instead of an error.
        /// </summary>
        public PolicyResponse GetTradeDocumentsInfo(PolicyRequest policyRequest)
        {
            return FacadeTryCatch<PolicyResponse>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    switch (policyRequest.PolicyGridType)
                    {
                        case PolicyRequest.PolicyGridOptions.DOCUMENT_DETERMINATION:
                            return shipEngine.GetDocumentDeterminationPolicyGridInfo(policyRequest);
                        case PolicyRequest.PolicyGridOptions.DOCUMENT_FEATURES:
                            return shipEngine.GetDocumentFeaturesPolicyGridInfo(policyRequest);
                        case PolicyRequest.PolicyGridOptions.NUMBER_OF_COPIES:
                            return shipEngine.GetNumberOfCopiesPolicyGridInfo(policyRequest);
                        default:
                            return new PolicyResponse();
                    }
                }
                );
        }

        /// <summary>
        /// The shipment is always mapped first, but whether the engine or the mapped Shipment
        /// decides depends on the sender's GPR2 offering flag.
        /// </summary>
        public bool IsFreightService(ShippingDataSet aeShipDataSet, UserContext uc)
        {
            Shipment shipment = Mapping.Shipment.FromDataSet(
                systemParameterFacade.GetAccountSystemParameters(),
                aeShipDataSet,
                this.SupportedSpecialHandlingCodes,
                uc.CultureName, true);

            // True only when the data set and Sender table exist, the table has at least one row,
            // the nullable GPR2 column on that first row is not null, and its value is true.
            bool isIpdEnable =
            (aeShipDataSet?.Sender?.Count > 0
            && !aeShipDataSet.Sender[0].IsIsGPR2_OFFERING_MASTERenabledNull()) &&
            aeShipDataSet.Sender[0].IsGPR2_OFFERING_MASTERenabled
            ;

            // When that flag is set, the engine's IsFreightService decides; otherwise the
            // Shipment's own IsFreightService check is used.
            return isIpdEnable ? shipEngine.IsFreightService(shipment) : shipment.IsFreightService();
        }

        /// <summary>
        /// Clears the nonstandard-container and dry-ice special-service flags before processing,
        /// mutating the passed Shipment and returning the same instance.
        /// </summary>
        public Shipment ApplySpecialHandlingInputLevelRules(Shipment shipment)
        {
            // Shipments without special-service options pass through unchanged.
            if (shipment.SplSvcOptions != null)
            {
                if (shipment.SplSvcOptions.HasNonstandardContainer)
                {
                    shipment.SplSvcOptions.HasNonstandardContainer = false;
                }
                if (shipment.SplSvcOptions.HasDryIce)
                {
                    shipment.SplSvcOptions.HasDryIce = false;
                }
            }
            return shipment;
        }

        /// <summary>
        /// Processes shipment and returns the label response
        /// </summary>
        /// <param name="shipmentRequest"></param>
        public ShipmentLabelResponse ProcessShipment(ShipmentRequest shipmentRequest)
        {
            // Because the input-level rules run first, the engine receives the shipment with
            // nonstandard container and dry ice switched off even if the caller set them.
            return FacadeTryCatch<ShipmentLabelResponse>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    shipmentRequest.Shipment = ApplySpecialHandlingInputLevelRules(shipmentRequest.Shipment);

                    return shipEngine.ProcessShipment(shipmentRequest);
                }
                );
        }

        /// <summary>
        /// Ends an MPS Shipment
        /// </summary>
        public ShipmentLabelResponse EndMpsShipment(ShipmentLabelResponse shipmentLabelResponse, Shipment.RateChosen rateChosen, DocTab docTab, DocTab shipmentDocTab, bool printShipmentDocTab)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // No FacadeTryCatch wrapper here, so engine exceptions reach the caller unwrapped.
            return shipEngine.EndMpsShipment(shipmentLabelResponse, rateChosen, docTab, shipmentDocTab, printShipmentDocTab);
        }

        /// <summary>
        /// Print mailroom label
        /// </summary>
        public ShipmentLabelResponse ProcessMailroomLabel(UserContext user, ShippingDataSet shipment)
        {
            // Assigns a master tracking number, maps the data set to a Shipment, and asks the
            // engine for a mailroom label, optionally dumping the request and response to files.
            return FacadeTryCatch<ShipmentLabelResponse>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    AcccountSystemParametersResponse systemParamResponse = systemParameterFacade.GetAccountSystemParameters();

                    // With the ETN option on, real tracking numbers are checked and assigned
                    // through the Shared Utils helper; otherwise a temporary master number is
                    // generated by the DataAccess Utils alias.
                    if (systemParamResponse.UseETNForOpenShipments)
                    {
                        PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.CheckAndAssignTrackingNumbers(this, shipment, false);
                    }
                    else
                    {
                        // The new master number has to be in the data set before mapping below,
                        // because mapping and the engine call both read MASTER_NBR.
                        shipment.Shipment[0].MASTER_NBR = Utils.GenerateTemporaryNumber();
                        // Runs the validation rules that react to a changed master tracking
                        // number, keeping dependent data-set fields consistent with the new value.
                        CommonValidationRules.WhenMasterTrackingNumberHasChanged(shipment);
                    }

                    Shipment ship = Mapping.Shipment.FromDataSet(systemParamResponse, shipment, this.SupportedSpecialHandlingCodes, user.CultureName, true);
                    // For group shipping the mapped recipient is replaced with
                    // Mapping.Recipient.Empty before the label request.
                    if (shipment.IsGroupShipping)
                    {
                        ship.Recipient = Mapping.Recipient.Empty;
                    }
                    // The master number is passed separately as well as inside the mapped
                    // shipment.
                    ShipmentLabelResponse mailroomLabelResponse = shipEngine.ProcessMailroomLabel(ship, shipment.Shipment[0].MASTER_NBR);

                    // A development parameter switches on serialization of both the mapped
                    // shipment and the label response, each file keyed by the master number.
                    if (DevelopmentConfig.GetDevelopmentParam<bool>(DevelopmentParameter.S_SERIALIZE_MAILROOM_LABEL_REQUEST_RESPONSE))
                    {
                        Serializer.SerializeObjectToFile(ship, "ProcessMailroomLabel.Shipment", shipment.Shipment[0].MASTER_NBR);
                        Serializer.SerializeObjectToFile(mailroomLabelResponse, "ProcessMailroomLabel.ShipmentResponse",
                            shipment.Shipment[0].MASTER_NBR);
                    }

                    return mailroomLabelResponse;
                }
                );
        }

        /// <summary>
        /// Builds the Ship Engine Entity special service list.
        /// </summary>
        public List<SplSvc> SupportedSpecialHandlingCodes
        {
            // Lazily builds and caches the special-service list that every Shipment mapping in
            // this class receives.
            get
            {
                // The list is refetched whenever it is null or empty, so an error result, which
                // stores an empty list, triggers another fetch on the next access.
                if (specialServiceList == null || specialServiceList.Count == 0)
                {
                    SpecialServicesResponse response = GetSupportedSplSvcList();
                    if (response.HasError)
                    {
                        specialServiceList = new List<SplSvc>();
                    }
                    else if (response.SecondSpecialServices != null && response.SecondSpecialServices.Count > 0)
                    {
                        // When a second service list exists, the result is a new list holding the
                        // primary services followed by the second ones, for example 4 plus 2 gives
                        // 6 entries in that order.
                        specialServiceList = response.SpecialServices.Concat(response.SecondSpecialServices).ToList();
                    }
                    else
                    {
                        // Without a second list, the response's own list object is cached
                        // directly.
                        specialServiceList = response.SpecialServices;
                    }
                }

                return specialServiceList;
            }
        }

        /// <summary>
        /// Validates clearance info
        /// </summary>
        public ServiceResponse ValidateClearanceInfo(UserContext uc, ReturnDatasetWcfTransferObject returnShippingDTO)
        {
            // Clearance validation maps from the cached DTO rather than the original data set and
            // passes true as the engine's second argument.
            return FacadeTryCatch<ServiceResponse>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    Shipment s = Mapping.Shipment.FromCachedDataset(returnShippingDTO, this.SupportedSpecialHandlingCodes, uc.CultureName);

                    return shipEngine.ValidateClearanceInfo(s, true);
                }
                );
        }

        /// <summary>
        /// Is PSDU allowed for the shipping details
        /// </summary>
        public bool IsPSDUAllowed(ShippingDataSet shipDataSet)
        {
            return FacadeTryCatch<bool>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    // Mapping uses the fixed culture "en-US" regardless of the caller's culture.
                    Shipment ship = Mapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), shipDataSet, this.SupportedSpecialHandlingCodes, "en-US", true);
                    return shipEngine.IsPSDUAllowed(ship);
                }
                );
        }

        #endregion

        /// <summary>
        /// Chooses the mapping source before asking the engine whether B13a filing applies.
        /// </summary>
        public ShipmentResponse IsB13aFilingRequired(UserContext userContext, ReturnDatasetWcfTransferObject returnShippingDTO)
        {
            return FacadeTryCatch(delegate
            {
                Shipment shipment;
                // OCS users and accounts with the cache feature map from the cached DTO; everyone
                // else maps from the DTO's original data set.
                if (userContext.IsOcsUser || systemParameterFacade.GetAccountSystemParameters().UseCacheFeature)
                {
                    shipment = Mapping.Shipment.FromCachedDataset(returnShippingDTO, this.SupportedSpecialHandlingCodes, userContext.CultureName);
                }
                else
                {
                    shipment = Mapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), returnShippingDTO.GetOriginalDataset(), this.SupportedSpecialHandlingCodes, userContext.CultureName);
                }
                // Here the Gregorian calendar is set after mapping, just before the engine call,
                // unlike most methods in this class.
                setGregorianCalendar();
                return shipEngine.IsB13aFilingRequired(shipment);
            }
            );
        }

        /// <summary>
        /// Always maps from the original data set, unlike IsB13aFilingRequired, and returns the
        /// engine's AES value-edit result as a bool.
        /// </summary>
        public bool IsAesEeiFilingRequired(UserContext userContext, ReturnDatasetWcfTransferObject returnShippingDTO)
        {
            return FacadeTryCatch(delegate
            {
                setGregorianCalendar();
                return shipEngine.ValidateAESValueEdit(Mapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), returnShippingDTO.GetOriginalDataset(), this.SupportedSpecialHandlingCodes, userContext.CultureName));
            }
            );
        }

        /// <summary>
        /// Validates the COD information of a shipment
        /// </summary>
        public ServiceResponse ValidateCodDiaInfo(UserContext userContext, ShippingDataSet shipDataSet, ShippingDataSet.RecipientDataTable remittor, List<int> errorsToIgnore)
        {
            // Builds a COD request from the shipping data set and remittor table and sends it for
            // engine validation.
            return FacadeTryCatch<ServiceResponse>(
                delegate
                {
                    setGregorianCalendar();
                    // The special-service list here comes from appFacade rather than this
                    // instance, and the culture is fixed to "en-US".
                    CODRequest codRequest = Mapping.CODRequest.FromShippingDataSet(shipDataSet,
                        appFacade.SupportedSpecialHandlingCodes,
                        "en-US",
                        remittor,
                        systemParameterFacade.GetAccountSystemParameters());

                    // Error codes listed by the caller are forwarded so the engine can ignore them
                    // during COD validation.
                    codRequest.ErrorsToIgnore = errorsToIgnore;
                    return shipEngine.ValidateCOD(codRequest);
                }
                );
        }

        /// <summary>
        /// Returns the international ETD for a shipment
        /// </summary>
        public ETDResponse GetETDInformationForOD(string senderCountryCode, string recipientCountryCode)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // Thin pass-through to the engine with the sender and recipient country codes.
            return shipEngine.GetETDInformationForOD(senderCountryCode, recipientCountryCode);
        }

        /// <summary>
        /// Requests the next tracking number, returns an empty string if one can't be fetched
        /// </summary>
        public string GetNextTrackingNumber(string accountNumber, string meterNumber)
        {
            // FacadeTryCatchString is given string.Empty as its fallback value, so when a tracking
            // number can't be fetched, the method returns an empty string instead of throwing.
            return FacadeTryCatchString(string.Empty,
                delegate
                {
                    setGregorianCalendar();
                    TrackingNumberInfoResponse trackingNumberInfoResp = shipEngine.GetNextTrackingNumber(meterNumber, accountNumber, Shipment.CarrierType.PriraVik);

                    // if there was an error, throw an AE exception so the block can process it
                    if (trackingNumberInfoResp.HasError)
                    {
                        // An engine error is turned into PriraVikNoAWBNumberException carrying the
                        // engine's message and code, so the wrapper can process it.
                        throw new PriraVikNoAWBNumberException("Business.ApplicationShipEngine.GetNextTrackingNumber",
                            trackingNumberInfoResp.ErrorMessage,
                            trackingNumberInfoResp.ErrorCode);
                    }

                    if (trackingNumberInfoResp.TrackingNumberInfo == null)
                    {
                        // A response with no error but no tracking-number info is also treated as
                        // failure, with an empty message and code 0.
                        throw new PriraVikNoAWBNumberException("Business.ApplicationShipEngine.GetNextTrackingNumber", string.Empty, 0);
                    }

                    return trackingNumberInfoResp.TrackingNumberInfo.TrackingNbr;
                });
        }

        /// <summary>
        /// Requests the next N tracking numbers
        /// </summary>
        public List<string> GetNextNTrackingNumbers(string accountNumber, string meterNumber, uint noOfTrackingRequest)
        {
            // Requests a batch of tracking numbers and returns just their number strings.
            return FacadeTryCatch<List<string>>(
                delegate
                {
                    //Gregorian culture info set.
                    setGregorianCalendar();

                    TrackingNumberInfoResponse trackingNumberInfoResp = shipEngine.GetNextNTrackingNumbers(meterNumber, accountNumber, (int)noOfTrackingRequest, Shipment.CarrierType.PriraVik);

                    // if there was an error, throw an AE exception so the block can process it
                    if (trackingNumberInfoResp.HasError)
                    {
                        throw new PriraVikNoAWBNumberException("Business.ApplicationShipEngine.GetNextTrackingNumbers",
                            trackingNumberInfoResp.ErrorMessage,
                            trackingNumberInfoResp.ErrorCode);
                    }

                    // Fewer numbers than requested is a failure, for example 3 returned for a
                    // request of 5 throws; a full batch of 5 passes and every returned number is
                    // copied.
                    if (trackingNumberInfoResp.ListOfTrackingNumbers == null || trackingNumberInfoResp.ListOfTrackingNumbers.Count < noOfTrackingRequest)
                    {
                        // The message is produced by Utils.ProcessSEError from an Error built with
                        // code 231, and the same code is attached to the exception.
                        throw new PriraVikNoAWBNumberException("Business.ApplicationShipEngine.GetNextTrackingNumbers", Utils.ProcessSEError(new Error(231)), 231);
                    }

                    List<string> result = new List<string>();
                    // Copies only TrackingNbr from each entry, preserving the engine's order.
                    foreach (TrackingNumberInfo trackingNum in trackingNumberInfoResp.ListOfTrackingNumbers)
                    {
                        result.Add(trackingNum.TrackingNbr);
                    }

                    return result;
                }
                );
        }

        #region TrackingNumberRange
        /// <summary>
        /// Reuses the cached tracking-number-in-use adapter while its connection is open, and
        /// creates a new one through CreateTableAdapter when it is missing or its connection is
        /// closed.
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkAdapter
        {
            get
            {
                if (_trkAdapter == null || IsConnectionClosed(_trkAdapter.Connection))
                {
                    this._trkAdapter = this.CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                }
                else
                {
                    // An adapter that is reused gets the current transaction applied through
                    // SetTransaction before it is handed out.
                    this.SetTransaction<TrackingNumberInUseTableAdapter>(_trkAdapter);
                }
                return _trkAdapter;
            }
        }

        /// <summary>
        /// Same lifecycle as TrkAdapter, applied to the parameter table adapter.
        /// </summary>
        private ParameterTableAdapter ParameterAdapter
        {
            get
            {
                if (_parameterAdapter == null || IsConnectionClosed(_parameterAdapter.Connection))
                {
                    this._parameterAdapter = this.CreateTableAdapter<ParameterTableAdapter>();
                }
                else
                {
                    this.SetTransaction<ParameterTableAdapter>(_parameterAdapter);
                }
                return _parameterAdapter;
            }
        }
        #endregion

        #region UPDATE TRACKING NUMBER RANGE MAINTENANCE

        /// <summary>
        /// Updates a tracking number range
        /// </summary>
        public ServiceResponse InsertTrackingNumberRange(TrackingNumber trackingNumberRange)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // Despite the Insert name, this forwards to the engine's UpdateTrackingNumberRange and
            // returns its ServiceResponse unchanged.
            return shipEngine.UpdateTrackingNumberRange(trackingNumberRange);
        }

        #endregion UPDATE TRACKING NUMBER RANGE MAINTENANCE

        /// <summary>
        /// Gets count of tracking number inuse
        /// </summary>
        public int CountTrkNumberDetail(string trackingNumber)
        {
            // The using block disposes the lookup table after counting, and a null table counts as
            // 0.
            using (ApplicationDataSet.TrackingNumberInUseDataTable dt = this.GetTrkNumberDetail(trackingNumber))
            {
                return dt == null ? 0 : dt.Count;
            }
        }

        /// <summary>
        /// Validates shipper
        /// </summary>
        public ServiceResponse ValidateSender(SenderRequest senderRequest)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            return shipEngine.ValidateSender(senderRequest);
        }

        /// <summary>
        /// Validates recipient
        /// </summary>
        public ServiceResponse ValidateRecipient(Recipient recipient, List<int> errorsToIgnore)
        {
            // Unlike most validators here, this does not set the Gregorian calendar; the request
            // sets DbAddModify to true and carries the caller's ignore list.
            RecipientRequest request = new RecipientRequest();
            request.Recipient = recipient;
            request.ErrorsToIgnore = errorsToIgnore;
            request.DbAddModify = true;

            return shipEngine.ValidateRecipient(request);
        }

        /// <summary>
        /// Used to test a manually entered number against the ship engine business rules
        /// (leading zeroes are trimmed)
        /// </summary>
        public ServiceResponse ValidateTrackingNumber(string trackingNumber)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // Leading zeroes are stripped, so "000123" becomes "123" and an all-zero input becomes
            // an empty string; the number is flagged as manually entered.
            TrackingNumberRequest request = new TrackingNumberRequest(new TrackingNumberInfo() { ManuallyEntered = true, TrackingNbr = trackingNumber.TrimStart("0".ToCharArray()) }, Shipment.CarrierType.PriraVik);
            return shipEngine.ValidateTrackingNumber(request);
        }

        /// <summary>
        /// Validates the number of a shipper account
        /// </summary>
        public ServiceResponse ValidateAccountNumber(string accountNumber)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            return shipEngine.ValidateAccountNumber(accountNumber);
        }

        #region IApplicationShipEngineC

        public bool SetupAccountMeter(Account newAccountMeter)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // Only success or failure is reported, and the engine's error details are discarded.
            return !shipEngine.SetupAccountMeter(newAccountMeter).HasError;
        }

        public ServiceResponse DeleteAccountMeter(Account accountMeterToDelete)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            return shipEngine.DeleteAccountMeter(accountMeterToDelete);
        }

        /// <summary>
        /// Checks whether the meter of the account may be deleted
        /// </summary>
        public IsMeterDeletionAllowedResponse IsMeterDeletionAllowed(string meter, string account)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            Error error;
            // The engine returns the decision and reports any error through the out parameter, and
            // both are packed into the response.
            var isAllowed = shipEngine.IsMeterDeletionAllowed(meter, account, out error);

            return new IsMeterDeletionAllowedResponse() { IsMeterDeletionAllowed = isAllowed, Error = error };
        }

        /// <summary>
        /// Submits a pickup dispatch request
        /// </summary>
        public PickupResponse SubmitPickupDispatch(PickupRequest pickupRequest)
        {
            //Gregorian culture info set.
            setGregorianCalendar();
            // Monitor.Enter is taken before the try, so the finally block exits only a lock
            // actually held; dispatches sharing SEComLock run one at a time.
            Monitor.Enter(SEComLock);
            try
            {
                return shipEngine.SubmitPickupDispatch(pickupRequest);
            }
            finally
            {
                // Releasing in finally frees the lock even when the engine call throws.
                Monitor.Exit(SEComLock);
            }
        }

        /// <summary>
        /// Gets the list of countries supported by Ship Engine
        /// </summary>
        public CountryListResponse GetCountryList()
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            // This result is also what IsDomesticShipScreenAllowed caches in countryList.
            return shipEngine.GetCountryList();
        }

        /// <summary>
        /// Gets the list of currencies supported by Ship Engine
        /// </summary>
        public CurrencyListResponse GetCurrencyList()
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            return shipEngine.GetCurrencyList();
        }

        public IsURSAValidResponse IsURSAValid()
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            String ursaFileName;
            String lastUpdatedDate;
            String expirationDate;
            String recordCount;
            String fileVersion;
            String fileStatus;
            String fileDetails;
            String postalCountries;

            // Uses the overload with eight out parameters so the URSA file name can be returned,
            // and only the file name and status feed the response.
            ServiceResponse serviceResponse = shipEngine.GetURSAFileInformation(out lastUpdatedDate, out expirationDate, out recordCount, out fileVersion, out fileStatus, out fileDetails, out postalCountries, out ursaFileName);

            // The URSA file counts as valid only when the call has no error and fileStatus is
            // exactly "0".
            return new IsURSAValidResponse() { UrsaFileName = ursaFileName, IsURSAValid = !serviceResponse.HasError && fileStatus.Equals("0") };
        }
        #endregion

        /// <summary>
        /// To check policy grids are present or not
        /// </summary>
        public bool AllPolicyGridsPresent(string accountNumber)
        {
            // Delegates to adminUtility without setting the Gregorian calendar.
            return adminUtility.AllPolicyGridsPresent(accountNumber);
        }

        /// <summary>
        /// Get CRSV Logging Status.
        /// </summary>
        public bool getCRSVLoggingStatus()
        {
            // Reads the CRSV logging status straight from adminUtility.
            return adminUtility.GetCRSVLoggingStatus();
        }

        /// <summary>
        /// Set CRSV Logging Status.
        /// </summary>
        public Error UpdateCRSVLoggingSettings(bool crsvLoggingStatus)
        {
            // Returns adminUtility's Error result for the caller to inspect.
            return adminUtility.UpdateCRSVLoggingSettings(crsvLoggingStatus);
        }

        /// <summary>
        /// returns true if input country code is URSA country
        /// </summary>
        public bool IsCountryUrsaPostal(string countryCode)
        {
            //Gregorian culture info set.
            setGregorianCalendar();
            string postalCountries;
            // The out list of postal countries is discarded here, and only the membership result
            // is returned.
            return isCountryUrsaPostal(countryCode, out postalCountries);
        }

        /// <summary>
        /// returns true if input country code is URSA country
        /// outputs the lookup list of URSA countries
        /// </summary>
        private bool isCountryUrsaPostal(string countryCode, out string postalCountries)
        {
            //Gregorian culture info set.
            setGregorianCalendar();

            String lastUpdatedDate;
            String expirationDate;
            String recordCount;
            String fileVersion;
            String fileStatus;
            String fileDetails;

            // On an engine error the method returns false, and postalCountries holds whatever the
            // engine left in it.
            if (shipEngine.GetURSAFileInformation(out lastUpdatedDate, out expirationDate, out recordCount, out fileVersion, out fileStatus, out fileDetails, out postalCountries).HasError)
            {
                return false;
            }

            // The list is read as 3-character slots: for "US CA MX", padding gives "US CA MX ",
            // "CA" padded to "CA " is found at 3, and 3 % 3 == 0 gives true; a miss gives -1 % 3
            // == -1, so false.
            return postalCountries.PadRight(postalCountries.Length + 1, ' ').IndexOf(countryCode.PadRight(3, ' ')) % 3 == 0;
        }

        /// <summary>
        /// The method converts the UrsaPostalCountryList to List of string for the client to use.
        /// </summary>
        public List<string> UrsaPostalCountryList
        {
            // Reuses isCountryUrsaPostal purely to fetch the postal-country string, splitting it
            // into codes on each access.
            get
            {
                //Gregorian culture info set.
                setGregorianCalendar();

                string postalCountries;
                // string.Empty is passed only to satisfy the signature, and the boolean result is
                // ignored.
                isCountryUrsaPostal(string.Empty, out postalCountries);
                if (!string.IsNullOrEmpty(postalCountries))
                {
                    // Capacity is estimated as one code per three characters, for example 9
                    // characters gives room for 3 entries.
                    List<string> urSACountryCodeList = new List<string>(((postalCountries.Length) / 3));
                    // TrimEnd with an empty char array trims trailing whitespace, so "US CA MX "
                    // becomes "US CA MX" and splits into "US", "CA" and "MX".
                    urSACountryCodeList.AddRange(postalCountries.TrimEnd(new char[] { }).Split(new char[] { ' ' }));
                    return urSACountryCodeList;
                }
                else
                {
                    return new List<string>();
                }
            }
        }

        public SvcList GetAllExpressServiceList(string cultureName)
        {
            // Forwards with fixed flag values false, true and false to the UK-domestic,
            // non-UK-domestic and IPD variant.
            return this.GetAllExpressServiceList_IncludeUKDomesticNonUKDomesticAndIPD(cultureName, false, true, false);
        }
    }
}
