/*
 * Adds two commodity queries to CommodityFacade, each run through FacadeTryCatch. One lists all
 * commodities. The other counts the rows that Detail returns for one id, and
 * LoadEntityPackageCommodityData uses that count to apply a commodity only when it is exactly 1.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity
{
    public partial class CommodityFacade
    {
        /// <summary>
        /// Lists all commodities.
        /// </summary>
        public ShippingUtilsDataSet.CommodityDataTable CommodityList()
        {
            return FacadeTryCatch(delegate()
            {
                return CommodityTableAdapter.List();
            });
        }

        /// <summary>
        /// Counts the commodities with the commodity id (0 or 1).
        /// </summary>
        public int CommodityCountByCommodityID(string commodityId)
        {
            return FacadeTryCatch(delegate()
            {
                using (ShippingUtilsDataSet.CommodityDataTable detail = CommodityTableAdapter.Detail(commodityId))
                {
                    return detail.Count;
                }
            });
        }
    }
}
