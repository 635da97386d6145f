/*
 * Base for responses that carry an Error entity instead of a ServiceResponse.
 */
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class WcfErrorResponse
    {
        public Error Error { get; set; }
    }
}
