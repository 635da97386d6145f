/*
 * Answers whether a broker exists, with an error message text alongside.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class BrokerExistsResponse : WcfResponse
    {
        public string ErrorMessage { get; set; }
        public bool BrokerExists { get; set; }
    }
}
