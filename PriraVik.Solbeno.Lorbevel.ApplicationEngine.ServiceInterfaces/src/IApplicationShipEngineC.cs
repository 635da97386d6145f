/*
 * Declares the WCF service contract for the ship engine, which remote clients call through a
 * proxy. Each call's arguments and return value are serialized across the channel. No parameter
 * here is ref or out, so changes the service makes to an argument never reach the caller, and only
 * the returned value carries data back. Every operation and property getter shown declares a
 * FaultContract for PriraVikWcfServiceFault, so a failure the service raises as that typed fault
 * reaches the client as a FaultException of that type rather than an untyped one. The interface
 * also inherits IDBBackupRestore, and the local IApplicationShipEngine extends this contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using FEDXException = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.PriraVikWcfServiceFault;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using ShipmentResponse = PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// WCF service contract. Only members marked OperationContract are exposed to remote clients,
    /// and each may report failure as a PriraVikWcfServiceFault, which is aliased here as
    /// FEDXException.
    /// </summary>
    [ServiceContract]
    public interface IApplicationShipEngineC : IDBBackupRestore
    {
        /// <summary>
        /// For properties, the OperationContract attribute goes on the getter. There is no setter,
        /// so clients can read this value but never assign it.
        /// </summary>
        string ConnectionStringForTnt
        {
            // WCF accepts the attribute on a property accessor and names the operation after the
            // accessor, get_ConnectionStringForTnt, so that is the name a client proxy sees.
            [OperationContract]
            [FaultContract(typeof(FEDXException))]
            get;
        }

        /// <summary>
        /// The argument is an enum nested in AdminDownloadRequest. Enums are serialized by member
        /// name, so client and service must define the same members, and a value that is not
        /// defined fails serialization instead of reaching the service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse RestartRequestType(AdminDownloadRequest.RequestType requestType);

        /// <summary>
        /// A void operation without IsOneWay is still request-reply, so the caller waits for it to
        /// finish. The delegate and subscribe flag follow the same shape as
        /// SubscribeUrsaChangedEvent on the local interface.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void SubscribeSystemParametersChangedEvent(SysParamChangedEventHandler handler, bool subscribe);

        /// <summary>
        /// The whole AccountSettings object is serialized on each call, and only the
        /// ServiceResponse comes back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse UpdateAllAccountSettings(AccountSettings accountSettings);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool CheckARIConfig();

        /// <summary>
        /// Void and request-reply, so the caller blocks until the setting is applied, and a fault
        /// from it still reaches the caller. CheckARIConfig reads a bool through a separate call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void SetARIConfig(bool allowHourlyUpload);

        /// <summary>
        /// Takes the ShipEngine Shipment entity, while the transit, PSDU, clearance and
        /// hold-at-location calls take a ShippingDataSet. A caller holding one form must build the
        /// other.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        VerifyShipmentResponse VerifyShipment(Shipment shipment);

        /// <summary>
        /// UserContext is written with its full CommonLogic namespace, which keeps the reference
        /// unambiguous among the several imported namespaces.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        TransitTimeAndRateResponse GetTransitTimeInformation(Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.UserContext user, ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsEUCountry(string countryCode);

        /// <summary>
        /// Both arguments are the same Address type, so swapping sender and recipient still
        /// compiles. Order has to be checked by eye.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool InFreeCirculation(Address sender, Address recipient);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsDomesticShipScreenAllowed(string countryCode, bool outboundShipping);

        /// <summary>
        /// The flag is a free string, so the compiler cannot check it against any known set of
        /// initiative names.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsInitiativeEnabled(string initiativeFlag);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsPSDUAllowed(ShippingDataSet shipDataSet);

        /// <summary>
        /// This overload is bound to one account and meter pair. The number of the same name on
        /// IApplicationShipEngine lets the engine choose the pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        string GetNextTrackingNumber(string accountNumber, string meterNumber);

        /// <summary>
        /// The count is unsigned, so a negative count cannot be sent. A count of zero is not
        /// rejected here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        List<string> GetNextNTrackingNumbers(string accountNumber, string meterNumber, uint noOfTrackingRequest);

        /// <summary>
        /// The current flag chooses between the range in use and another stored range for the same
        /// account, meter and carrier.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        TrackingNumberResponse RetrieveTrackingNumberRange(string accountNumber, string meterNumber, Shipment.CarrierType carrierType, bool current);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateTrackingNumber(string trackingNumber);

        /// <summary>
        /// Takes a TrackingNumber entity. RetrieveTrackingNumberRange returns a
        /// TrackingNumberResponse instead, so the read and write sides use different types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse InsertTrackingNumberRange(TrackingNumber trackingNumberRange);

        /// <summary>
        /// Has no list of errors to ignore, unlike ValidateRecipient, so every check the service
        /// runs for a sender is reported.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateSender(SenderRequest senderRequest);

        /// <summary>
        /// Error codes in errorsToIgnore are not reported as failures. Passing an empty list means
        /// every check applies.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateRecipient(Recipient recipient, List<int> errorsToIgnore);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateAccountNumber(string accountNumber);

        /// <summary>
        /// Returns one Account for a single meter and account. RetrieveAllAccountMeterSettings
        /// returns all of them as a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        Account RetrieveAccountMeterSettings(string meterNumber, string accountNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsAccountCashOnly(string accountNumber);

        /// <summary>
        /// Returns only a bool, while ModifyAccountMeter and DeleteAccountMeter return a
        /// ServiceResponse. Failure detail from setup comes back only as false or as a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool SetupAccountMeter(Account newAccountMeter);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse DeleteAccountMeter(Account accountMeterToDelete);

        /// <summary>
        /// Call this before DeleteAccountMeter. Note that the parameter order here is meter then
        /// account, which is the same as RetrieveAccountMeterSettings but unlike most other calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        IsMeterDeletionAllowedResponse IsMeterDeletionAllowed(string meter, string account);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        PickupResponse SubmitPickupDispatch(PickupRequest pickupRequest);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        CountryListResponse GetCountryList();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        IsURSAValidResponse IsURSAValid();

        /// <summary>
        /// Void and request-reply: the call returns only after the service has finished, and a
        /// fault still reaches the caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void ResetAllowedServiceList();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateBroker(Broker broker);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        string LookUpLocationId(Address address);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse IsValidLocation(string locationId, string countryCode);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse InitializeRating(string accountNumber, string meterNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ShipmentResponse GetRate(Shipment shipment);

        /// <summary>
        /// Read-only property exposed through its getter, as with ConnectionStringForTnt.
        /// </summary>
        List<SplSvc> SupportedSpecialHandlingCodes
        {
            [OperationContract]
            [FaultContract(typeof(FEDXException))]
            get;
        }

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        string GetCommonRateServerVersion();
        
        /// <summary>
        /// CloseMeter, CheckCloseStatus, DemandUpload, CheckDemandUploadStatus and
        /// GetTheNumberOfFilesToBeUploaded all share RevenueServiceRequest and
        /// RevenueServiceResponse. The contract does not show which fields each one reads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse CloseMeter(RevenueServiceRequest revenueServiceRequest);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse CheckCloseStatus(RevenueServiceRequest revenueServiceRequest);

        /// <summary>
        /// The region comes first and the country code second, which is the reverse of
        /// IsDomesticShipScreenAllowed, where the country code leads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsCountryInRegion(Country.Region region, string country);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse DemandUpload(RevenueServiceRequest revenueServiceRequest);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        TrackServiceResponse GetTrackingData(TrackServiceRequest trackServiceRequest);

        /// <summary>
        /// The directory is a plain string, and the implementation runs in the service process, so
        /// the path is resolved on the service host's file system and not on the client's.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse CopyFilesToUploadDirectory(string originDirectory);

        /// <summary>
        /// As with CopyFilesToUploadDirectory, the destination path is resolved where the service
        /// runs.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse CopyFilesFromUploadDirectory(string destinationDirectory);

        /// <summary>
        /// The URSA load error is passed in by the caller. Leaving out the reconcile argument gives
        /// false. Because of the default value, existing callers stay valid if the flag is dropped,
        /// but only if its default still means no reconcile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ProcessDownloadRequestsResponse ProcessDownloadRequests(List<AdminDownloadRequest> requestList,
                                                                int loadUrsaError, bool reconcile = false);

        /// <summary>
        /// Like ValidateRecipient, it takes a Recipient, but it has no ignore list, so it cannot
        /// suppress any error code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ValidateImporterOfRecord(Recipient recipient);

        /// <summary>
        /// The whole list is sent in one call and a single ServiceResponse covers all entries, so
        /// per-install outcomes are not returned separately.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ExecuteInstalls(List<AdminInstallInfo> installsToExecute);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        List<Account> RetrieveAllAccountMeterSettings();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse GetTheNumberOfFilesToBeUploaded(RevenueServiceRequest revenueServiceRequest);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        RevenueServiceResponse CheckDemandUploadStatus(RevenueServiceRequest revenueServiceRequest);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse QueueAdminTransactionSoftwareNotification(SoftwareNotification softwareNotification);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse SendEULANotification();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        GetURSAFileInformationResponse GetURSAFileInformation();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsCountryUrsaPostal(string countryCode);

        /// <summary>
        /// Read-only list of countries. IsCountryUrsaPostal answers the same question for a single
        /// country.
        /// </summary>
        List<string> UrsaPostalCountryList
        {
            [OperationContract]
            [FaultContract(typeof(FEDXException))]
            get;
        }

        /// <summary>
        /// Returns a DataTableResponse, and GetClearanceFacilityList uses the same type. DataTables
        /// cross the channel with their schema, so the client needs no separate row definition.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        DataTableResponse GetCountryOfMfgList();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse CancelSession();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsSystemShuttingDown();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        DataTableResponse GetClearanceFacilityList();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        bool IsSPOC(string ClearLocId);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse ModifyAccountMeter(Account account);

        /// <summary>
        /// Wraps the country list in a StringListResponse, while UrsaPostalCountryList returns a
        /// bare List of strings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        StringListResponse GetIPDCountries(string locID);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        MaxCountryWeightResponse GetMaxCountryWeight(string ctryCode);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        PostalInformationResponse ValidatePostalInformation(PostalInformationRequest postalInformation);

        /// <summary>
        /// The recipient DataTable is serialized as a whole. The shipTime flag travels with it, so
        /// the table and the flag go to the service in one request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ValidateAddressAndBRClassificationResponse SubmitSEAddressClassification(ShippingDataSet.RecipientDataTable recipDataTable, bool shipTime);

        /// <summary>
        /// Uses the same RecipientDataTable type as the classification calls, but here it serves as
        /// the lookup filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        SHAREAddressLookupResponse GetAddressLookupResponse(ShippingDataSet.RecipientDataTable requestFilter);

        /// <summary>
        /// Results are keyed by Guid, one entry for each address checked, so callers match results
        /// by key rather than by row order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        Dictionary<Guid, ValidateAddressAndBRClassificationResponse> VerifyAddresses(ShippingDataSet.RecipientDataTable recipDataTable);

        /// <summary>
        /// Request-reply even though it returns nothing, so the caller waits for the call and a
        /// fault from it is still reported. IsSystemShuttingDown is a separate call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void Shutdown();

        /// <summary>
        /// The order is account, then meter, then master tracking number, which is the same
        /// account-first order as the tracking number calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        TradelinkCIResponse GetTradelinkCI(string accountNumber, string meterNumber, string masterTrackingNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void NotifyUpgradePending();

        /// <summary>
        /// A single string is passed, and the void request-reply call returns only after the
        /// service has handled it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        void NotifyAllClients(string message);

        /// <summary>
        /// Returns a typed DataTable from ApplicationDataSet. CountTrkNumberDetail takes the same
        /// tracking number but returns only an int, so it sends no rows back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ApplicationDataSet.TrackingNumberInUseDataTable GetTrkNumberDetail(string trackingNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        int CountTrkNumberDetail(string trackingNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        CityListResponse GetCityList(string countryCode);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        HazmatLookupResponse RequestForDGCommoditiesLookup(string unNumber);

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        ServiceResponse DeleteOrdinaryPickup(PickupInfo pickupToDelete);

        /// <summary>
        /// The result is an enum, which is serialized by member name, so client and service must
        /// share its definition.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        Constants.InitializationStatus CheckInitializationStatus();

        /// <summary>
        /// Map of characters, each key to its paired value. Use the dictionary as it is returned
        /// rather than assuming its contents.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        Dictionary<char, char> GetSpecialCharsList();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        GetPendingEulaResponse GetPendingEula();

        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        SpecialServicesResponse GetSupportedSplSvcList();

        /// <summary>
        /// The overload below adds a DistanceUOM. This one leaves the distance unit to the service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        HALLookupResponse HoldAtLocationLookup(ShippingDataSet shipDataSet);

        /// <summary>
        /// Same ShippingDataSet input as HoldAtLocationLookup, plus an explicit unit. Both return
        /// HALLookupResponse, so callers handle the two results the same way.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FEDXException))]
        HALLookupResponse HoldAtLocationLookupByDistanceUnit(ShippingDataSet shipDataSet, DistanceUOM halDistanceUnit);
    }
}
