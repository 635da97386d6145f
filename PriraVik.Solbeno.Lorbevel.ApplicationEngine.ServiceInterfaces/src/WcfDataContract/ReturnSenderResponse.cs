/*
 * Returns the ServiceResponse and whether the recipient exists, deriving from WcfResponse.
 */
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ReturnSenderResponse : WcfResponse
    {
        public ServiceResponse ServiceResponse { get; set; }
        public bool RecepientExists { get; set; }
    }
}
