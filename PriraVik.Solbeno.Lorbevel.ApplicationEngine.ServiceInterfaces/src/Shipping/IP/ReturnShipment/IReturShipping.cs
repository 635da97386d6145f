/*
 * Declares the WCF service contracts for return shipments. IReturnShippingC holds the operations
 * both service variants share: loading a return by id or tracking number, saving, counting,
 * listing and trade-document lookup. IReturnShipping and IReturnShippingU each add shipping,
 * return e-mail, service-list, special-service and signature-option operations on top of it. In
 * IReturnShippingU those added operations also take a UserContext argument. Overloads are kept
 * apart by explicit OperationContract names, because WCF needs every operation name in a contract,
 * inherited ones included, to be unique.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Model;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.ETDocumentLookup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.LicenseEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shared;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shared.Transaction;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP.ReturnShipment
{
    /// <summary>
    /// Both derived contracts inherit these operations, so their names are also operation names of
    /// each derived contract. A new overload here needs a Name that clashes with nothing in
    /// IReturnShipping or IReturnShippingU.
    /// </summary>
    [ServiceContract]
    public interface IReturnShippingC
    {
        /// <summary>
        /// Each operation declares PriraVikWcfServiceFault, so the service can send that type to
        /// clients as a typed FaultException. Faults of undeclared types do not reach the client as
        /// typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject ShipmentDetail(Guid shipmentId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject DiaOrCodInboundDetailByAssocOutbTrkNbr(string trackingNumber);

        /// <summary>
        /// The three ShipmentSave overloads share one C# name, so each carries its own Name.
        /// Clients see them as ShipmentSaveReturnShippingDataSet, ShipmentSaveShipSessionDataSet
        /// and ShipmentSaveShippingDataSet, and renaming one breaks clients already bound to it.
        /// </summary>
        [OperationContract(Name = "ShipmentSaveReturnShippingDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ShipmentSave(ReturnDatasetWcfTransferObject returnShipment);

        [OperationContract(Name="ShipmentSaveShipSessionDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ShipmentSave(ReturnDatasetWcfTransferObject returnShipment, ShipSessionDataSet shipSession);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject ShipmentDetailByMasterNbr(string trkNumber);

        [OperationContract(Name = "ShipmentSaveShippingDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ShipmentSave(ShippingDataSet theDocument, ReturnDatasetWcfTransferObject diaInboundShipmentDto);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountByReturns();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnShippingDataSet.EmailLabelDataTable DetailByShipId(Guid shipmentId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnShippingDataSet.ReturnShipmentDataTable ShipmentList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PolicyResponse GetTradeDocumentsInfo(List<ETDocument.DocumentType> requestedTypeList, PolicyRequest.PolicyGridOptions option, ReturnDatasetWcfTransferObject returnShippingDataset);
    }

    
    /// <summary>
    /// This contract variant's shipping and lookup operations take no UserContext argument, and it
    /// also declares an event.
    /// </summary>
    [ServiceContract]
    public interface IReturnShipping : IReturnShippingC
    {
        /// <summary>
        /// The event has no OperationContract attribute, so it is not part of the WCF contract.
        /// Only code that holds the implementing object directly can subscribe to it.
        /// </summary>
        event SlowOperation OnSlowOperation;

        /// <summary>
        /// This overload keeps the default operation name; the one taking ShippingDataSet carries
        /// its own Name, as WCF rejects two operations of one name in a contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ShipmentShip(ReturnDatasetWcfTransferObject theDocument, List<int> errorsToIgnore, bool thermal);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ProcessReturnEmail(ReturnDatasetWcfTransferObject theDocument, List<int> errorsToIgnore, DocumentOptions documentOptions, List<string> awbNumbers, bool showProgress);

        /// <summary>
        /// Its IReturnShippingU counterpart has the same Name but takes the inbound return as a
        /// ReturnDatasetWcfTransferObject. This overload takes it as a ReturnShippingDataSet.
        /// </summary>
        [OperationContract(Name = "ShipmentShipShippingDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ShipmentShip(ShippingDataSet theDocument, ReturnShippingDataSet diaInboundShipment, List<int> errorsToIgnore, bool thermal);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SvcListResponse GetServiceList(ReturnDatasetWcfTransferObject returnShipDataset, bool noFilter);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SpecialServicesResponse GetSpecialServiceList(ReturnDatasetWcfTransferObject returnShipDataset);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SignatureOptionsResponse GetSignatureOptions(ReturnDatasetWcfTransferObject returnShippingDataSet);
    }

    /// <summary>
    /// ReturnShipping interface unsecured service
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(DataAccess.DecoratedShipEntities.SvcList))]
    public interface IReturnShippingU : IReturnShippingC
    {
        /// <summary>
        /// This Name and ShipmentShipReturnShippingDataSet below both have to stay explicit.
        /// Without them the two overloads would collide under the operation name ShipmentShip.
        /// </summary>
        [OperationContract(Name = "ShipmentShipShippingDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ShipmentShip(ShippingDataSet theDocument, ReturnDatasetWcfTransferObject diaInboundShipmentDto, List<int> errorsToIgnore, bool thermal, UserContext UserContext);

        [OperationContract(Name = "ShipmentShipReturnShippingDataSet")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ShipmentShip(ReturnDatasetWcfTransferObject theDocument, List<int> errorsToIgnore, bool thermal, UserContext UserContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipResult ProcessReturnEmail(ReturnDatasetWcfTransferObject theDocument, List<int> errorsToIgnore, DocumentOptions documentOptions, List<string> awbNumbers, UserContext UserContext);

        /// <summary>
        /// This operation is exposed as GetServiceListShipmentDetails. ProcessReturnEmail,
        /// GetSpecialServiceList and GetSignatureOptions keep their method names, since each is
        /// declared only once in this contract.
        /// </summary>
        [OperationContract(Name = "GetServiceListShipmentDetails")]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SvcListResponse GetServiceList(ReturnDatasetWcfTransferObject returnShipDatasetDto, UserContext userContext, bool noFilter);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SpecialServicesResponse GetSpecialServiceList(ReturnDatasetWcfTransferObject returnShipDataset, UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SignatureOptionsResponse GetSignatureOptions(ReturnDatasetWcfTransferObject returnShipDataset, UserContext userContext);
    }
}
