using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// The shipment as the server sees it: the shipment and the rates computed for it.
    /// </summary>
    public interface IServerViewShipment
    {
        ShippingDataSet ShipmentDetails { get; set; }

        RatesDataSet RatesDetails { get; set; }
    }
}
