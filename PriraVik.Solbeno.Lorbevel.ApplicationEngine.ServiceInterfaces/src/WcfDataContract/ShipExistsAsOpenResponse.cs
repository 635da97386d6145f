/*
 * Returns a ShipmenExistError code, referenced by its full namespace, plus the master number and
 * an open shipment index as text.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ShipExistsAsOpenResponse
    {
        public PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP.ShipmenExistError RC { get; set; }
        public string MasterNumber { get; set; }
        public string Openshipindex { get; set; }
    }
}
