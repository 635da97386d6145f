/*
 * Declares the commodity record contracts in three layers over
 * ShippingUtilsDataSet.CommodityDataTable, with commodities keyed by string id. ICommodityC holds
 * the shared insert, update, delete, list, copy, count and validate operations. ICommodityU adds
 * WCF lookups that take a UserContext, and ICommodity declares the same three lookups without one
 * and is not a WCF contract.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.ServiceModel;
using DataLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ICommodityC
    {
        /// <summary>
        /// CommodityUpdate and CommodityUpdateMany both take a CommodityDataTable and return an
        /// int.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CommodityUpdate(ShippingUtilsDataSet.CommodityDataTable commodityDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CommodityUpdateMany(ShippingUtilsDataSet.CommodityDataTable CommodityDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CommodityInsert(ShippingUtilsDataSet.CommodityDataTable commodityTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void CommodityDelete(string commodityId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CommodityDeleteAll();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityDetail(string commodityId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityCopy(string commodityId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CommodityCountByCommodityID(string CommodityID);

        /// <summary>
        /// Returns its validation result as a string, not as a bool or a response object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string ValidateCommodity(ShippingUtilsDataSet.CommodityDataTable dtCommodity);

    }
    /// <summary>
    /// Each lookup here takes the caller's UserContext. ICommodity declares the same names without
    /// it, so a class implementing both interfaces carries two overloads of each name.
    /// </summary>
    [ServiceContract]
    public interface ICommodityU : ICommodityC
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityListByLikeCommodityId(DataLogic.UserContext userContext, string commodityId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityListByVisibility(DataLogic.UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.CommodityDataTable CommodityDetailByCode(string code, DataLogic.UserContext userContext);
    }


    /// <summary>
    /// Has no ServiceContract, and its members have no OperationContract, so it is a plain
    /// interface and is not exposed over WCF.
    /// </summary>
    public interface ICommodity : ICommodityC
    {
        ShippingUtilsDataSet.CommodityDataTable CommodityListByLikeCommodityId(string commodityId);
        ShippingUtilsDataSet.CommodityDataTable CommodityListByVisibility();
        ShippingUtilsDataSet.CommodityDataTable CommodityDetailByCode(string code);
    }
}
