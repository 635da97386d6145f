/*
 * Answers whether a sender exists, with an error message text.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class SenderExistsResponse : WcfResponse
    {
        public string ErrorMessage { get; set; }
        public bool SenderExists { get; set; }
    }
}
