/*
 * Returns a port number as text alongside the inherited service response.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetFastPojoPortResponse : WcfServiceReponse
    {
        public string PortNumber { get; set; }
    }
}
