/*
 * Returns the ProxyMode value and the proxy name as a string.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ProxyModeResponse : WcfResponse
    {
        public ProxyMode proxyMode { get; set; }
        public string proxyName { get; set; }
    }
}
