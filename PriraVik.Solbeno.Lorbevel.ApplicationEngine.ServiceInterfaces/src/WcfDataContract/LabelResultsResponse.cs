/*
 * Pairs a ShipmentLabelResponse with a whole ShippingDataSet, so the full data set travels with
 * each result.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class LabelResultsResponse
	{
        public ShipmentLabelResponse LblResponseResults { get; set; }
		public ShippingDataSet ShippingDataSet { get; set; }
    }
}
