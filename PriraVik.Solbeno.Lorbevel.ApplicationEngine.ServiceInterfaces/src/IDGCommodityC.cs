/*
 * WCF contract for the DG commodity operations that IDGCommodity and IDGCommodityU both inherit.
 * Update and insert take a DGCommodityDataTable and return an int. Delete, detail and count all
 * key on the commodity code.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IDGCommodityC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int DGCommodityUpdate(ShippingUtilsDataSet.DGCommodityDataTable dgCommodityDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int DGCommodityInsert(ShippingUtilsDataSet.DGCommodityDataTable dgCommodityDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void DGCommodityDelete(string dgCommodityCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityDetail(string dgCommodityCode);

        /// <summary>
        /// The parameter is a commodity code even though the name says ID.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int DGCommodityCountByDGCommodityID(string dgCommodityCode);
    }
}
