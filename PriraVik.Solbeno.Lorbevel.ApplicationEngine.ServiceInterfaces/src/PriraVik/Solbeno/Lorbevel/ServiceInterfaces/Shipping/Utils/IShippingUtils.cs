using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils
{
    /// <summary>
    /// Extends IShippingUtilsC, so operation names must stay unique across both interfaces.
    /// </summary>
    [ServiceContract]
    public interface IShippingUtils : IShippingUtilsC
    {   
        #region Payment Option & Service Option

        /// <summary>
        /// The same mapping as ListServiceOptionMapping, but with description text added.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceOptionMappingDataTable ListServiceOptionMappingWithDescription();


        /// <summary>
        /// Get List of New Service Options
        /// </summary>
        /// <returns>List of new Service Options</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceOptionMappingDataTable ListNewServiceOptions();

        /// <summary>
        /// Lists the surcharge types.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.SurchargeTypeDataTable SurchargeType();

        #endregion


        #region Shipment Queries

        /// <summary>
        /// List Outgoing Shipment in progress for user
        /// </summary>
        /// <returns>List of shipment</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable OutboundShipmentList();


        /// <summary>
        /// List all Shipment in progress for user
        /// </summary>
        /// <returns>List of shipment</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentInProgressList();


        /// <summary>
        /// Shows shipment history - all not expired outbound or IPD (manifested) or IPD (stand alone)
        /// </summary>
        /// <returns>List of previous shipment</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentHistory();

        /// <summary>
        /// Lists shipments suitable for the PSDU (Phone and change shipment details) process - is other phase then open for outbound, or manifested for ipd
        /// plus workstation or mail room status
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentsForPsduSelection();

        #endregion


        #region Shipment Delete

        /// <summary>
        /// Marks shipment as deleted.
        /// </summary>
        /// <param name="awb">via Tracking Number</param>
        /// <returns>result code identifing whether the deleted was successful or the nature of failure</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>  
        [OperationContract(Name = "DeleteShipmentAWB"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse DeleteShipment(String awb);


        /// <summary>
        /// Marks shipment as deleted.
        /// </summary>
        /// <param name="guid">via Shipment Id</param>
        /// <returns>result code identifing whether the deleted was successful or the nature of failure</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "DeleteShipmentGuid"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse DeleteShipment(Guid guid);


        /// <summary>
        /// Marks multiple shipment as deleted.
        /// </summary>
        /// <param name="table">data table containing shipment id</param>
        /// <returns>true on success, false on failure</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool DeleteShipments(ShippingUtilsDataSet.ShipmentOverviewDataTable table);

        /// <summary>
        /// Uses an operation name distinct from the "DeleteShipmentGuid" overload while taking the
        /// same Guid argument.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse ShipmentMarkAsDeleted(Guid guid);
        #endregion
        
    }
}
