/*
 * Runs admin downloads and validates return-shipment clearance data for the ship engine facade.
 * ProcessDownloadRequests holds SEComLock for the whole download and sets the shared
 * download-in-progress fields, which its finally block clears. It hands the requests to the admin
 * utility, then reads the response to decide which rate and route services to restart and which
 * meters get their account settings pushed through the utility facade. ValidateClearanceInfo and
 * ValidateB13AValueEdit map a return shipping dataset into ship engine entities and return the
 * ship engine's verdict as a service response. Each public method calls setGregorianCalendar
 * before any other work.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade.RequestResponse_SEJSONv1_9;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CacheManagerLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    /// <summary>
    /// Class inherits from BusinessComponent, implements respective Interfaces 
    /// </summary>
    public partial class ApplicationShipEngineFacade : BusinessComponent,
                                                IApplicationShipEngineU,
                                                IApplicationShipEngineC,
                                                IDBBackupRestore
    {
        /// <summary>
        /// Processes the download requests. During the downloads any meter settings can be changed, so the affected
        /// meters are restarted and their settings are refreshed afterwards.
        /// The reconcile parameter is used for import download detail processing/handling.
        /// </summary>
        /// <param name="requestList"></param>
        /// <param name="reconcile"></param>
        /// <returns></returns>
        public ServiceResponse ProcessDownloadRequests(List<AdminDownloadRequest> requestList, bool reconcile)
        {
            setGregorianCalendar();

            // The lock is held across the admin download, every service restart and every meter
            // update, so another caller taking SEComLock waits until the whole sequence ends.
            lock (SEComLock)
            {
                try
                {
                    // Both fields are set inside the try, so the finally block resets them even
                    // when the download or a restart throws. A null requestList throws on the next
                    // line and still reaches the finally.
                    downloadInProgress = true;
                    currentDownloadRequestTypeList = requestList.ToArray();
                    // Passed as the transaction definition type to each per-meter restart below.
                    // It stays "D" unless a Zone entry is reported, which switches it to "E" for
                    // every meter.
                    string transDefType = "D"; //this is for the finally code.

                    // The third argument is passed as null. The response's ErrorCode and the
                    // entries of its AdditonalErrorList decide which restarts and meter refreshes
                    // follow.
                    ServiceResponse serviceResponse = adminUtility.ProcessDownloadRequests(requestList, reconcile, null);

                    //If Express Installer is not installed, try to get it from host
                    if (serviceResponse.ErrorCode == 295033)
                    {
                        // Only the install is attempted. serviceResponse is not re-read, so the
                        // rest of the method still works from the same response.
                        adminUtility.InstallPriraVikService();
                    }

                    // Keyed by meter number with the account number as value, so a meter named by
                    // several requests is restarted only once.
                    Dictionary<string, string> shipAccountMeters = new Dictionary<string, string>();
                    // Per meter, whether its account settings must be re-read and pushed after the
                    // restart. True wins over false, because only the settings-type branch
                    // overwrites an existing entry.
                    Dictionary<string, bool> shipAccountSettings = new Dictionary<string, bool>();
                    // Starts as All and is overwritten by each parsed message. It matters only
                    // inside the switch below.
                    AdminDownloadRequest.RequestType restartShippingRequestType = AdminDownloadRequest.RequestType.All;
                    // A clean result, ErrorCode 1 with an empty additional list, marks every
                    // distinct meter in the request list for both a restart and a settings
                    // refresh. A null Error or a null list fails this test and falls to the else
                    // branch.
                    if (serviceResponse?.Error?.AdditonalErrorList?.Count == 0 && serviceResponse?.ErrorCode == 1)
                    {
                        foreach (AdminDownloadRequest currentRequest in requestList)
                        {
                            if (!shipAccountMeters.ContainsKey(currentRequest.Account.MeterNumber))
                            {
                                shipAccountMeters.Add(currentRequest.Account.MeterNumber, currentRequest.Account.AccountNumber);
                                shipAccountSettings.Add(currentRequest.Account.MeterNumber, true);
                            }
                        }
                    }
                    else
                    {
                        // Restart Shipping normally only needed for certain types of downloads
                        foreach (AdditionalErrors detErrors in serviceResponse.Error.AdditonalErrorList ?? new List<AdditionalErrors>())
                        {
                            // Each entry with Code 1 carries a RequestType name in its Message,
                            // and entries with other codes are ignored. Several entries can apply
                            // in one pass. Take meters M1 and M2 with Zone then Meter: Zone adds
                            // both with false and sets transDefType to "E", then Meter flips both
                            // to true. In the reverse order Meter adds them as true and Zone
                            // leaves them unchanged, so both orders end with a refresh.
                            switch (detErrors.Code)
                            {
                                case 1:

                                    // Parsed with the ignore-case flag set.
                                    restartShippingRequestType = Utils.ParseEnum<AdminDownloadRequest.RequestType>(detErrors.Message, true);

                                    switch (restartShippingRequestType)
                                    {
                                        // For settings-type downloads, every meter is queued for a
                                        // restart and a settings refresh, overriding a false set
                                        // by an earlier entry.
                                        case AdminDownloadRequest.RequestType.Account:
                                        case AdminDownloadRequest.RequestType.RegisterInstall:
                                        case AdminDownloadRequest.RequestType.MasterParameters:
                                        case AdminDownloadRequest.RequestType.Meter:
                                            foreach (AdminDownloadRequest currentRequest in requestList)
                                            {
                                                if (!shipAccountMeters.ContainsKey(currentRequest.Account.MeterNumber))
                                                {
                                                    shipAccountMeters.Add(currentRequest.Account.MeterNumber, currentRequest.Account.AccountNumber);
                                                    shipAccountSettings.Add(currentRequest.Account.MeterNumber, true);
                                                }
                                                else
                                                {
                                                    shipAccountSettings[currentRequest.Account.MeterNumber] = true;
                                                }
                                            }
                                            break;
                                        // For Zone downloads, the restart type becomes "E" for all
                                        // meters, and only meters not already listed are added,
                                        // without a settings refresh.
                                        case AdminDownloadRequest.RequestType.Zone:
                                            transDefType = "E";
                                            foreach (AdminDownloadRequest currentRequest in requestList)
                                            {
                                                if (!shipAccountMeters.ContainsKey(currentRequest.Account.MeterNumber))
                                                {
                                                    shipAccountMeters.Add(currentRequest.Account.MeterNumber, currentRequest.Account.AccountNumber);
                                                    shipAccountSettings.Add(currentRequest.Account.MeterNumber, false);
                                                }
                                            }
                                            break;
                                        case AdminDownloadRequest.RequestType.RateAndRouteData:
                                        case AdminDownloadRequest.RequestType.TariffRateUpdate:
                                        case AdminDownloadRequest.RequestType.FullRateAndRouteData:
                                            /*
                                             * When downloading Rate and Route data, restart the Rate and Route components 
                                             * so that the new data can be loaded into memory
                                             */
                                            ursaLoadResponse = shipEngine.RestartRateAndRouteServices(string.Empty, string.Empty, string.Empty, AdminDownloadRequest.RequestType.RateAndRouteData);
                                            // The engine-wide restart just above passes
                                            // RateAndRouteData whichever of the three types was
                                            // parsed. The meters are then queued for a per-meter
                                            // restart without a settings refresh.
                                            foreach (AdminDownloadRequest currentRequest in requestList)
                                            {
                                                if (!shipAccountMeters.ContainsKey(currentRequest.Account.MeterNumber))
                                                {
                                                    shipAccountMeters.Add(currentRequest.Account.MeterNumber, currentRequest.Account.AccountNumber);
                                                    shipAccountSettings.Add(currentRequest.Account.MeterNumber, false);
                                                }
                                            }
                                            break;
                                        // These table downloads need only the per-meter restart,
                                        // with no engine-wide restart and no settings refresh.
                                        case AdminDownloadRequest.RequestType.Rates:
                                        case AdminDownloadRequest.RequestType.Discounts:
                                        case AdminDownloadRequest.RequestType.Surcharges:
                                        case AdminDownloadRequest.RequestType.CurrencyConversion:
                                        case AdminDownloadRequest.RequestType.Holidays:
                                            foreach (AdminDownloadRequest currentRequest in requestList)
                                            {
                                                if (!shipAccountMeters.ContainsKey(currentRequest.Account.MeterNumber))
                                                {
                                                    shipAccountMeters.Add(currentRequest.Account.MeterNumber, currentRequest.Account.AccountNumber);
                                                    shipAccountSettings.Add(currentRequest.Account.MeterNumber, false);
                                                }
                                            }
                                            break;
                                        // For Ursa, the services restart engine-wide with the
                                        // parsed type and every connected client is notified with
                                        // ursaChanged. No meter is queued, so when this is the
                                        // only entry the per-meter loop below does nothing.
                                        case AdminDownloadRequest.RequestType.Ursa:
                                            ursaLoadResponse = shipEngine.RestartRateAndRouteServices(String.Empty, String.Empty, String.Empty, restartShippingRequestType);
                                            eventNotifyAllClients(ursaChanged);
                                            break;
                                        // These tables restart the services engine-wide without
                                        // notifying clients or queuing meters.
                                        case AdminDownloadRequest.RequestType.AirportServiceTable:
                                        case AdminDownloadRequest.RequestType.SpecialHandlingNotAvailableExcludedServices:
                                        case AdminDownloadRequest.RequestType.ServiceExceptions:
                                            ursaLoadResponse = shipEngine.RestartRateAndRouteServices(String.Empty, String.Empty, String.Empty, restartShippingRequestType);
                                            break;
                                    } // switch for detErrors.Message
                                    break;
                            }
                        }
                    }

                    // Each queued meter is restarted with its account number, meter number and
                    // transDefType. Only meters flagged true then have their account settings read
                    // back and pushed to the utility facade.
                    if (shipAccountMeters.Count > 0)
                    {
                        Account account = null;
                        bool firstTime = true;
                        foreach (KeyValuePair<string, string> itemShip in shipAccountMeters)
                        {
                            shipEngine.RestartRateAndRouteServices(itemShip.Value, itemShip.Key, transDefType, AdminDownloadRequest.RequestType.Account);
                            if (shipAccountSettings[itemShip.Key])
                            {
                                // A null account skips the update for this meter without stopping
                                // the loop.
                                account = RetrieveAccountMeterSettings(itemShip.Key, itemShip.Value);
                                if (account != null)
                                {
                                    // IntraUK_DGIndicatorType is sent as "N" when null or empty.
                                    // The account number follows the flags, and firstTime is true
                                    // only for the first meter whose settings are actually
                                    // written.
                                    utilityFacade.MeterUpdateShipEngineFields(
                                        account.IsAppointmentDeliveryAllowed,
                                        account.IsPieceCountVerificationAllowed,
                                        account.IsThirdPartyConsigneeAvailable,
                                        account.is_GPR4_5_NEW_MARKET_EXPANSION_Initiative_Enabled,     //NME
                                        account.IntraUK_DomShipping_Enabled,
                                        account.IntraUK_Freight_Enabled,
                                        account.IntraUK_FranchiseeCustomerInd,
                                        string.IsNullOrEmpty(account.IntraUK_DGIndicatorType) ? "N" : account.IntraUK_DGIndicatorType,
                                        account.ADRReferenceNbr,                                //NME
                                        account.CommPurpose_CAPTURE_Initiative_Enabled,
                                        account.IsSignatureRequiredAllowed,
                                        account.RatingCurrency,
                                        account.DELIVER_PTO_Initiative_Enabled,                 // DELIVER_PTO_Initiative_Enabled
                                        account.SECIIBATTERY__Initiative_Enabled,                       // SECIIBATTERY__Initiative_Enabled
                                        account.ETD_ENHANCE_POSTSHIP_UPLOAD_Initiative_Enabled,
                                        account.GPR1_PRODUCT_BRAND_CTL_Initiative_Enabled,
                                        account.GPR1_CENTRAL_EDITS_EXCEPTIONS_Initiative_Enabled,
                                        account.GPR1_CLEARANCE_LOCATIONS_CTL_Initiative_Enabled,
                                        account.is_GPR2_OFFERING_MASTER_Initiative_Enabled,
                                        account.is_GPR3_SVCOPTION_OFFERING_Initiative_Enabled,
                                        account.is_GPR3_SVCOPTION_HAL_Initiative_Enabled,
                                        account.is_CASCADE_CLEARANCE_PROHIBITS_Enabled,
                                        account.is_CASCADE2_COMMODITY_CLASSIFICATION_Initiative_Enabled,
                                        account.is_CASCADE2_DOC_AND_COMMODITY_Initiative_Enabled,
                                        account.is_CASCADE2_HS_SEARCH_Initiative_Enabled,				// CASCADE2_HS_SEARCH_Initiative_Enabled
                                        account.is_CASCADE2_FIND_INTERNATIONAL_DOCUMENTS_INIT,
                                        account.is_FREIGHT_BOOKING_CHANGES_INIT,
                                        itemShip.Value,
                                        firstTime);
                                    // Cleared only after a successful update, so if the first
                                    // meter's lookup returns null, the next meter that succeeds
                                    // still gets firstTime true.
                                    firstTime = false;
                                }
                            }
                        }
                    }

                    // The admin utility's response is returned as is. Per-meter restart results
                    // are discarded, and engine-wide restart results are kept only in
                    // ursaLoadResponse.
                    return serviceResponse;
                }
                finally
                {
                    // Runs on return and on any exception, so a failed download does not leave
                    // downloadInProgress true or the request list set.
                    downloadInProgress = false;
                    currentDownloadRequestTypeList = null;
                }
            }
        }//end of ProcessDownloadRequests

        /// <summary>
        /// Validates the clearance information of a shipment, or its B13A filing option when the sender is outside the US.
        /// </summary>
        /// <param name="returnShippingDTO"></param>
        /// <param name="uc"></param>
        /// <returns></returns>
        public ServiceResponse ValidateClearanceInfo(ReturnDatasetWcfTransferObject returnShippingDTO, UserContext uc)
        {
            setGregorianCalendar();

            // Row 0 of Sender is always read, and the non-US path also reads row 0 of Shipment and
            // Recipient, so an empty table throws.
            ReturnShippingDataSet returnShippingDatasetcl = returnShippingDTO.GetOriginalDataset();

            ServiceResponse returnResponse;

            // The comparison is exact and case-sensitive, so only "US" takes the full clearance
            // check. Every other sender country, including "us", gets the B13A check instead.
            if (returnShippingDatasetcl.ShipmentDetails.Sender[0].CNTY_CODE.Equals("US"))
            {
                Shipment shipmentToValidate = ShipEngineEntityMapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), returnShippingDatasetcl, SupportedSpecialHandlingCodes, uc.CultureName);
                returnResponse = shipEngine.ValidateClearanceInfo(shipmentToValidate);
            }
            else
            {
                decimal shipmentValue = returnShippingDatasetcl.ShipmentDetails.Shipment[0].IsCUST_VALNull() ? decimal.Zero : returnShippingDatasetcl.ShipmentDetails.Shipment[0].CUST_VAL;
                decimal commodityValue = returnShippingDatasetcl.ShipmentDetails.PackageCommodity.TotalCustomsValue;
                // The larger value is validated. A null CUST_VAL with commodities totalling 250
                // gives 250, and CUST_VAL 300 with commodities totalling 250 gives 300.
                decimal customsValue = Math.Max(shipmentValue, commodityValue);

                Shipment.B13aFilingOption b13aFilingOption = ShipEngineEntityMapping.Shipment.B13aFilingFromShipmentRow(returnShippingDatasetcl.ShipmentDetails.Shipment[0]);
                // The filing option is passed by ref, so the engine can change it. A null
                // B13A_INFO is sent as null, and the decimal customs value is converted to double
                // for the call.
                returnResponse = shipEngine.ValidateB13A(ref b13aFilingOption, returnShippingDatasetcl.ShipmentDetails.Shipment[0].IsB13A_INFONull() ? null : returnShippingDatasetcl.ShipmentDetails.Shipment[0].B13A_INFO.ToString(),
                        returnShippingDatasetcl.ShipmentDetails.Shipment[0].DOC_FLAG, Convert.ToDouble(customsValue),
                        returnShippingDatasetcl.ShipmentDetails.Recipient[0].CNTY_CODE, returnShippingDatasetcl.ShipmentDetails.Shipment[0].CUR);
            }

            return returnResponse;
        }//end of ValidateClearanceInfo

        /// <summary>
        /// Validates the B13A filing option of a shipment being edited.
        /// </summary>
        /// <param name="returnShippingDTO"></param>
        /// <returns></returns>
        public ShipmentResponse ValidateB13AValueEdit(ReturnDatasetWcfTransferObject returnShippingDTO, UserContext userContext)
        {
            setGregorianCalendar();

            // The shipment is built from the dataset with the account system parameters, the
            // supported special handling codes and the user's culture, as in the US path of
            // ValidateClearanceInfo.
            Shipment shipmentToEdit = ShipEngineEntityMapping.Shipment.FromDataSet(systemParameterFacade.GetAccountSystemParameters(), returnShippingDTO.GetOriginalDataset(), SupportedSpecialHandlingCodes, userContext.CultureName);
            // Passed by ref, so the shipment returned below is whatever the engine left in
            // shipmentToEdit.
            bool retBoolApproved = shipEngine.ValidateB13AValueEdit(ref shipmentToEdit);

            // The approval becomes the error code: 1 when approved, 0 when not. The cast below
            // succeeds because the object is created as an Error.
            ServiceResponse returnResponse = new Error(retBoolApproved ? 1 : 0);

            return new ShipmentResponse(shipmentToEdit, (Error) returnResponse);
        }//end of ValidateB13AValueEdit
    }//end of ApplicationShipEngineFacade
}//end of namespace
