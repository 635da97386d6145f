/*
 * Returns an integer session id, or an Error from the base.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class InitializeAddressSearchResponse : WcfErrorResponse
    {
        public int SessionID { get; set; }
    }
}
