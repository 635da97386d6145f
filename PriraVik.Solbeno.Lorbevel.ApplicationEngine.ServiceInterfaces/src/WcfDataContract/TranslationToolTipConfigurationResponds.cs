/*
 * Returns whether tooltips are enabled, a list of languages and the controls to apply them to.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class TranslationToolTipConfigurationResponds : WcfResponse
    {
        public bool IsToolTipEnabled { get; set; }
        public string[] LanguageList { get; set; }
        public string[] ToolTipApplyToControl { get; set; }
    }
}
