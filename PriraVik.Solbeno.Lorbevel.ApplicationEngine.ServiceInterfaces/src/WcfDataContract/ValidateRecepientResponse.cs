/*
 * Answers whether a recipient exists, with an error message text, deriving from WcfResponse.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ValidateRecepientResponse : WcfResponse
    {
        public string ErrorMessage { get; set; }
        public bool RecepientExists { get; set; }
    }
}
