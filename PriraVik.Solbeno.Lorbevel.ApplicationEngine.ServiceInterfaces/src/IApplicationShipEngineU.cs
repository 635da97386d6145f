/*
 * Declares the WCF service contract that clients call for shipping work: handling-code names,
 * service and packaging lists, shipment processing, clearance and filing checks, client
 * registration, message channels, EOD locking and several settings flags. It extends
 * IApplicationShipEngineC and IDBBackupRestore, so one endpoint serves their operations too. Every
 * operation here declares PriraVikWcfServiceFault, so a server failure reaches the caller as that
 * typed fault. A client first gets a Guid from RegisterNewClient, then passes it back to the
 * channel, unregister and EOD lock operations.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.Collections.Generic;
using System.ServiceModel;
using DecoratedShipEntities = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using DataLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// CallbackContract makes this a duplex contract. It needs a binding that supports callbacks,
    /// and it lets the server call IClientCallback methods on the client that opened the session.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IClientCallback))]
    public interface IApplicationShipEngineU : IApplicationShipEngineC, IDBBackupRestore
    {
        /// <summary>
        /// Both handling-code lookups take the language code first and the handling code second.
        /// They return the name inside a response object, not as a bare string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        GetHandlingCodeMediumNameResponse GetHandlingCodeMediumName(string languageCode, string handlingCode);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        GetHandlingCodeGroupNameResponse GetHandlingCodeGroupName(string languageCode, string handlingCode);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        GetFastPojoPortResponse GetFastPOJOPort();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PolicyResponse GetTradeDocumentsInfo(ShipEngine.Entities.PolicyRequest policyRequest);

        /// <summary>
        /// Takes the ShipmentLabelResponse from an earlier step as input and returns a new one. The
        /// two DocTab arguments are separate values, one named for the shipment, with
        /// printShipmentDocTab passed as its own switch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentLabelResponse EndMpsShipment(ShipmentLabelResponse shipmentLabelResponse, Shipment.RateChosen rateChosen, DocTab doctab, DocTab shipmentDocTab, bool printShipmentDocTab);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentLabelResponse ProcessShipment(ShipmentRequest shipmentRequest);

        /// <summary>
        /// Unlike ProcessShipment, this takes the caller's UserContext and a ShippingDataSet
        /// directly instead of a ShipmentRequest, yet returns the same ShipmentLabelResponse type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentLabelResponse ProcessMailroomLabel(DataLogic.UserContext user, ShippingDataSet shipment);

        /// <summary>
        /// The SvcList operations from here on differ mainly in their filters. Each takes
        /// cultureName, and the booleans name the inbound, unfiltered, freight or domestic subsets
        /// that the server applies.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetAllExpressServiceUKList(string cultureName, bool excludeDomesticFreight);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetExpressServiceList(string cultureName, bool inbound, bool noFilter);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetExpressServiceUKList(string cultureName, bool inbound, bool noFilter);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetDomesticExpressServiceList(string cultureName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetDomesticExpressServiceUKList(string cultureName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetAllInternationalExpressServiceUKList(string cultureName);

        /// <summary>
        /// preferenceType defaults to FieldPref.PreferenceTypes.None. C# fills that default in at
        /// the call site, so a caller that leaves it out sends None.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetServiceList(Account account, string cultureName,
            bool addIP, bool addIPD, bool inboundOnly, FieldPref.PreferenceTypes preferenceType = FieldPref.PreferenceTypes.None);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetIPDServiceListByShipment(ShippingDataSet shipDataSet, string cultureName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetAllExpressServiceList_IncludeUKDomesticNonUKDomesticAndIPD(string cultureName, bool includeUKDomestic, bool includeIPD, bool excludeNonUKDomestic);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetServicePackaging(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.RecipientDataTable recipientTable,
            DataLogic.ServiceFilter filter, DataLogic.UserContext user, bool useDefaultSender);

        /// <summary>
        /// IPD counterpart of GetServicePackaging: it takes an IPDRecipientDataTable in place of
        /// the recipient table and has no ServiceFilter argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetServicePackagingForIPD(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.IPDRecipientDataTable ipdRecipientTable, DataLogic.UserContext user, bool useDefaultSender);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetAllExpressServiceList(string cultureName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetAllInternationalExpressServiceList(string cultureName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetInternationalExpressServiceList(string cultureName, bool inbound);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        DecoratedShipEntities.SvcList GetIPDServiceList(string cultureName);

        /// <summary>
        /// The clearance, B13a and AES EEI checks all receive the shipment as a
        /// ReturnDatasetWcfTransferObject along with the user context. B13a returns a
        /// ShipmentResponse, while AES EEI returns only a bool.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse ValidateClearanceInfo(DataLogic.UserContext userContext, ReturnDatasetWcfTransferObject returnShippingDTO);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool AllPolicyGridsPresent(string defaultAccountNumber);

        /// <summary>
        /// getCRSVLoggingStatus reads the flag that UpdateCRSVLoggingSettings writes. The update
        /// returns an Error object as its result rather than void.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool getCRSVLoggingStatus();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        Error UpdateCRSVLoggingSettings(bool crsvLoggingStatus);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse ValidateCodDiaInfo(DataLogic.UserContext userContext, ShippingDataSet shipDataSet, ShippingDataSet.RecipientDataTable remittor, List<int> errorsToIgnore);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse IsB13aFilingRequired(DataLogic.UserContext userContext, ReturnDatasetWcfTransferObject returnShippingDTO);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsAesEeiFilingRequired(DataLogic.UserContext userContext, ReturnDatasetWcfTransferObject returnShippingDTO);

        /// <summary>
        /// Returns the Guid that identifies this client later. UnregisterClient, the message status
        /// channel pair and the EOD lock operations all take it back as registeredClientIdentifier.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        System.Guid RegisterNewClient(string userID, ClientType clientType);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void UnregisterClient(System.Guid registeredClientIdentifier);

        /// <summary>
        /// Paired with UnregisterFromMessageStatusChannel below; both take the registered Guid and
        /// return a bool.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool RequestMessageStatusChannel(System.Guid registeredClientIdentifier);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool UnregisterFromMessageStatusChannel(System.Guid registeredClientIdentifier);

        /// <summary>
        /// RegisterNewMeter and QueueAdminTransaction take the same AutoConfigRequest and
        /// revenueError pair but return different response types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        RegisterNewMeterResponse RegisterNewMeter(AutoConfigRequest autoConfigrequest, int revenueError);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        QueueAdminTransactionResponse QueueAdminTransaction(AutoConfigRequest autoConfigRequest, int revenueError);
        
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        HazmatCommodityResponse RequestForDGCommoditiesValidation(DataLogic.UserContext user, ShippingDataSet shipment);

        /// <summary>
        /// The EOD lock is used in order: TryEnterEODLock with the registered Guid,
        /// IsEodLockSetForClient to check it, and ExitEODLock with the same Guid to release it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TryEnterEODLockResponse TryEnterEODLock(System.Guid registeredClientIdentifier);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsEodLockSetForClient(System.Guid registeredClientIdentifier);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void ExitEODLock(System.Guid registeredClientIdentifier);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetProdTestLevel();
        
        /// <summary>
        /// Returns a PolicyGridCommonResponse rather than a bool, unlike the Is… checks that follow
        /// it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PolicyGridCommonResponse IsDimensionRequired(ShippingDataSet theDocument);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetDocNonDoc(DataLogic.UserContext user, ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsHSCodeSearchEnabled(DataLogic.UserContext user, ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsFindIntlDocRequired(DataLogic.UserContext user, ShippingDataSet shippingDataSet);
        
        /// <summary>
        /// Companion to IsFindIntlDocRequired: that call answers only yes or no, while this one
        /// returns the full CascadeFIDValidationResponse for the same user and dataset.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        CascadeFIDValidationResponse GetCascadeFindIntlDocResponse(DataLogic.UserContext user, ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsFreightService(ShippingDataSet aeShipDataSet, DataLogic.UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        CascadeHSSearchResponse GetResultsFromHsSearch(CascadeHSSearchRequest request);

        /// <summary>
        /// DownloadInProgress is read-only. The attributes sit on the get accessor because
        /// OperationContract targets methods, so the getter itself is the exposed operation and
        /// clients have no setter.
        /// </summary>
        bool DownloadInProgress
        {
            [OperationContract]
            [FaultContract(typeof(PriraVikWcfServiceFault))]
            get;
        }

        /// <summary>
        /// Follows the same write-and-read pattern as the CRSV logging pair: the update returns an
        /// Error, and GetRCSUtilityUsageFlag returns the current bool.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        Error UpdateRCSUtilityUsageFlag(bool isRCSUtilityDisabled);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetRCSUtilityUsageFlag();
    } 
} 
