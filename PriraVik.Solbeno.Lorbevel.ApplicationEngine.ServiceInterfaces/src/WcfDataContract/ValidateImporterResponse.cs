/*
 * Answers whether an importer exists, with an error message text.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ValidateImporterResponse
    {
        public string ErrorMessage { get; set; }
        public bool ImporterExists { get; set; }
    }
}
