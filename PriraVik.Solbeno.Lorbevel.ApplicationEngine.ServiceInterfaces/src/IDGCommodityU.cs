/*
 * WCF extension of IDGCommodityC whose three lookups mirror IDGCommodity but take a UserContext.
 * The context comes first in two methods and last in DGCommodityDetailByCode, so argument order
 * differs.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IDGCommodityU : IDGCommodityC
     {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByVisibility(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByLikeCommodityId(UserContext userContext,string dgCommodityId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityDetailByCode(string dgCommodityCode, UserContext requester);
    }
}
