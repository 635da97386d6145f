/*
 * Returns an Address together with the Error slot inherited from WcfErrorResponse.
 */
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetFinalAddressResponse : WcfErrorResponse
    {
        public Address Address { get; set; }
    }
}
