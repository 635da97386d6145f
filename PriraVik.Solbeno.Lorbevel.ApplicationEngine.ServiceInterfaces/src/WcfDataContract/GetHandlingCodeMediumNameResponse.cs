/*
 * Returns local and English medium names and whether a translation was found.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetHandlingCodeMediumNameResponse
    {
        public bool HandlingCodeTranslationFound { get; set; }
        public string LocalName { get; set; }
        public string EnglishMediumName { get; set; }
    }
}
