/*
 * Returns the AutoConfigRequest account configuration and an integer revenue error alongside the
 * service response.
 */
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class RegisterNewMeterResponse : WcfServiceReponse
    {
        public AutoConfigRequest AccountConfig { get; set; }
        public int RevenueError { get; set; }
    }
}
