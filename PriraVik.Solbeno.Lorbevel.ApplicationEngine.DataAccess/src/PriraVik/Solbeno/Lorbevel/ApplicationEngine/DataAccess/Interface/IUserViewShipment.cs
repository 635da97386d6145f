using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// The shipment as the client sees it.
    /// </summary>
    public interface IUserViewShipment
    {
        ShippingDataSet ShipmentDetails { get; set; }
    }
}
