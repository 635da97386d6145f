/*
 * Returns local and English group names plus a flag telling whether a translation was found.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetHandlingCodeGroupNameResponse
    {
        public bool HandlingCodeTranslationFound { get; set; }
        public string LocalGroupName { get; set; }
        public string EnglishGroupName { get; set; }
    }
}
