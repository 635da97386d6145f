/*
 * Declares a WCF service contract for shipping utilities that extends IShippingUtilsC. It adds
 * lookup operations returning typed DataSet tables of service option mappings and surcharge types,
 * keyed by a culture name or language code. It also adds shipment operations, which take a
 * UserContext, to list shipment overviews and to delete shipments one at a time, a whole table at
 * once, or by marking.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils
{
    [ServiceContract]
    public interface IShippingUtilsU : IShippingUtilsC
    {
        /// <summary>
        /// Each operation declares PriraVikWcfServiceFault, so clients can catch errors as
        /// FaultException&lt;PriraVikWcfServiceFault&gt;. Undeclared faults reach them only as
        /// untyped faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceOptionMappingDataTable
            ListServiceOptionMappingWithDescription(string cultureName);

        /// <summary>
        /// Uses the same ServiceOptionMappingDataTable return type as the operation above, so
        /// clients can handle both results with the same code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceOptionMappingDataTable
            ListNewServiceOptions(string cultureName);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.SurchargeTypeDataTable SurchargeType(string languageCode);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentOverviewList(bool history, UserContext userContext);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable OutboundShipmentList(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentsForPsduSelection(UserContext user);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract, so each DeleteShipment
        /// overload sets Name. Clients see DeleteShipmentAWB and DeleteShipmentGuid. Removing Name
        /// makes the contract fail to load.
        /// </summary>
        [OperationContract(Name = "DeleteShipmentAWB")]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShipmentResponse DeleteShipment(string awb, UserContext userContext);

        [OperationContract(Name = "DeleteShipmentGuid")]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShipmentResponse DeleteShipment(Guid guid, UserContext userContext);

        /// <summary>
        /// The whole overview table is serialized in the request, and the operation returns a bool
        /// instead of a ShipmentResponse.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        bool DeleteShipments(ShippingUtilsDataSet.ShipmentOverviewDataTable table, UserContext userContext);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        ShipmentResponse ShipmentMarkAsDeleted(Guid guid, UserContext userContext);
    }
}
