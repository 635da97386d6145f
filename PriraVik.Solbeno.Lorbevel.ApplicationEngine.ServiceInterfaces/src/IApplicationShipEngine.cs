/*
 * Declares the service contract that callers use to reach the ship engine. It covers service-list
 * queries, tracking-number allocation, shipment and clearance checks, meter registration, an
 * end-of-day lock and a message status channel. Because it also extends IApplicationShipEngineC,
 * IDBBackupRestore and IDisposable, any implementation must provide those members too, and holders
 * of an instance are expected to dispose it.
 */
using System;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using FEDXException = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.PriraVikWcfServiceFault;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using SvcList = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities.SvcList;
using ShipmentResponse = PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IApplicationShipEngine : IApplicationShipEngineC, IDBBackupRestore, IDisposable
    {
        /// <summary>
        /// One member takes both the handler and a flag, so the flag, not a separate method,
        /// chooses what happens to the handler.
        /// </summary>
        void SubscribeUrsaChangedEvent(EventHandler handler, bool subscribe);
        string GetFastPojoPort();
        ShipmentLabelResponse CreateErrorLabel(ShipmentRequest shipmentRequest);
        ShipmentLabelResponse ProcessMailroomLabel(ShippingDataSet shipment);
        SvcList GetAllExpressServiceUKList(bool excludeDomesticFreight);
        SvcList GetExpressServiceList(bool inbound, bool noFilter);
        SvcList GetExpressServiceUKList(bool inbound, bool noFilter);
        SvcList GetDomesticExpressServiceList();
        SvcList GetDomesticExpressServiceUKList();
        SvcList GetAllInternationalExpressServiceUKList();
        /// <summary>
        /// C# copies an optional parameter's default into each call site at compile time, so
        /// changing None here has no effect on existing callers until they are recompiled.
        /// </summary>
        SvcList GetServiceList(Account account, bool addIP, bool addIPD, bool inboundOnly, FieldPref.PreferenceTypes preferenceType = FieldPref.PreferenceTypes.None);
        SvcList GetIPDServiceList(ShippingDataSet shipDataSet);
        SvcList GetAllExpressServiceList();
        /// <summary>
        /// The default of false for the last argument is also fixed into callers at compile time,
        /// so callers written with two arguments keep passing false.
        /// </summary>
        SvcList GetAllExpressServiceList(bool includeUKDomestic, bool includeIPD, bool excludeNonUKDomestic = false);
        SvcList GetServicePackaging(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.RecipientDataTable recipientTable, ServiceFilter filter, bool useDefaultSender);
        /// <summary>
        /// This overload takes an IPD recipient table and no ServiceFilter, so its filtering is
        /// left to the implementation.
        /// </summary>
        SvcList GetServicePackaging(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.IPDRecipientDataTable ipdRecipientTable, bool useDefaultSender);

        SvcList GetAllInternationalExpressServiceList();
        SvcList GetInternationalExpressServiceList(bool inbound);
        SvcList GetIPDServiceList();

        string GetNextTrackingNumber();
        /// <summary>
        /// The count is a uint, so a caller cannot pass a negative number of tracking requests.
        /// </summary>
        List<string> GetNextNTrackingNumbers(uint noOfTrackingRequest);

        ServiceResponse ValidateClearanceInfo(ReturnDatasetWcfTransferObject returnShippingDTO);

        bool AllPolicyGridsPresent();
        bool getCRSVLoggingStatus();
        Error UpdateCRSVLoggingSettings(bool crsvLoggingStatus);
        
        /// <summary>
        /// Error codes in errorsToIgnore are passed as plain ints, so the caller and the
        /// implementation must use the same numbering.
        /// </summary>
        ServiceResponse ValidateCodDiaInfo(ShippingDataSet shipDataSet, ShippingDataSet.RecipientDataTable remittor,List<int> errorsToIgnore);
        ShipmentResponse IsB13aFilingRequired(ReturnDatasetWcfTransferObject returnShippingDTO);
        bool IsAesEeiFilingRequired(ReturnDatasetWcfTransferObject returnShippingDTO);
        bool RequestMessageStatusChannel(IAECallable uiRequester);
        bool UnregisterFromMessageStatusChannel();
        void SetServerNotificationDelegate(ServerNotificationDelegate operation);
        bool PerformLogout();
        /// <summary>
        /// Because revenueError is passed by ref, the caller must initialize it, and the
        /// implementation may overwrite it.
        /// </summary>
        ServiceResponse QueueAdminTransaction(AutoConfigRequest autoConfigRequest, bool clientInstance, ref int revenueError);

        /// <summary>
        /// Both parameters are ref, so the implementation can replace the caller's request object
        /// as well as set revenueError.
        /// </summary>
        ServiceResponse RegisterNewMeter(ref AutoConfigRequest autoConfigrequest, bool clientInstance, ref int revenueError);

        void ExitEODLock();

        /// <summary>
        /// C# requires the out flag to be assigned before return, so callers can read
        /// etdUploadRunning whether or not the lock was entered.
        /// </summary>
        bool TryEnterEODLock(out bool etdUploadRunning);

        bool IsEodLockSetForClient();

        HazmatCommodityResponse RequestForDGCommoditiesValidation(ShippingDataSet shipment);
        string GetProdTestLevel();
        /// <summary>
        /// The nullable result has a third state, null, which callers must handle apart from true
        /// and false.
        /// </summary>
        bool? IsDimensionRequired(ShippingDataSet theDocument);
        /// <summary>
        /// Both out names are assigned on every return, as C# requires, even when the method
        /// returns false.
        /// </summary>
        bool GetHandlingCodeMediumName(string handlingCode, out string localMediumName, out string englishName);
        bool GetHandlingCodeGroupName(string handlingCode, out string localGroupName, out string englishGroupName);
        string GetDocNonDoc(ShippingDataSet shippingDataSet);
        bool IsHSCodeSearchEnabled(ShippingDataSet shippingDataSet);
        /// <summary>
        /// The contract exposes only a getter, so callers cannot set this flag through the
        /// interface.
        /// </summary>
        bool DownloadInProgress { get; }
        Error UpdateRCSUtilityUsageFlag(bool isRCSUtilityDisabled);
        bool GetRCSUtilityUsageFlag();

        bool IsFindIntlDocRequired(ShippingDataSet shippingDataSet);
        CascadeFIDValidationResponse GetCascadeFindIntlDocResponse(ShippingDataSet shippingDataSet);
        CascadeHSSearchResponse GetHSSearchResponse(CascadeHSSearchRequest request);
        bool IsFreightService(ShippingDataSet aeShipDataSet);
    }
}
