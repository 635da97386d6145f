using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils
{
    /// <summary>
    /// Base utility contract. IShippingUtils inherits it, so operations added here also appear on
    /// that endpoint.
    /// </summary>
    [ServiceContract]
    public interface IShippingUtilsC
    {
        #region Payment Option & Service Option

        /// <summary>
        /// Get List of Service Option
        /// </summary>
        /// <returns>List of Service Option</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceOptionMappingDataTable ListServiceOptionMapping();

        #endregion


        #region Shipment Queries

        /// <summary>
        /// Get Service Name for the code and geographic scope provided.
        /// </summary>
        /// <param name="serviceCode">The service code</param>
        /// <param name="international">Specifies international or domestic</param>
        /// <returns>Service names for the code</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ServiceNamesDataTable GetServiceDetails(string serviceCode, bool international);
       

        /// <summary>
        /// Get Package name & dimensions for the type code provided.
        /// </summary>
        /// <param name="packagingCode">The package code</param>
        /// <returns>package description</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.PackDescriptionDataTable GetPackageDetails(string packagingCode);

        #endregion


        #region Harmonized Code

        /// <summary>
        /// Lists all harmonized codes.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.HarmonizedCodeDataTable HarmonizedCodeList();
       
        /// <summary>
        /// Returns an int, taken here to be the number of rows updated.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int HarmonizedCodeUpdate(ShippingUtilsDataSet.HarmonizedCodeDataTable harmonizedCodeDataTable);

        /// <summary>
        /// hsCode is matched as a partial code rather than requiring an exact match.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.HarmonizedCodeDataTable HarmonizedCodeListByLikeCode(String hsCode);

        #endregion Harmonized Code


        /// <summary>
        /// Get outbound shipment details
        /// </summary>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable OutboundShipmentDetail(Guid shipmentId);


        /// <summary>
        /// Overview of a single shipment by id. OutboundShipmentDetail is the outbound-only
        /// equivalent.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentOverviewDetail(Guid shipmentId);


        /// <summary>
        /// List all Shipments that are received today at a particular site
        /// </summary>
        /// <returns>List of shipments</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.ShipmentOverviewDataTable  ShipmentsForMailroom();

        /// <summary>
        /// Takes no input, so the mapping it updates comes entirely from the server side.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int UpdateHealthCareServiceOptionsMapping();
    }
}
