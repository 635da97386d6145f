/*
 * Extends IDGCommodityC with three lookups returning DGCommodityDataTable results. Unlike
 * IDGCommodityU's versions, they take no UserContext and carry no contract attributes of their
 * own.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IDGCommodity : IDGCommodityC
    {
        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByVisibility();

        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByLikeCommodityId(string dgCommodityId);

        ShippingUtilsDataSet.DGCommodityDataTable DGCommodityDetailByCode(string dgCommodityCode);
    }
}
