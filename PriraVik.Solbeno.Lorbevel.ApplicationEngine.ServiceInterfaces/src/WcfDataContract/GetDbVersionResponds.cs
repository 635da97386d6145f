/*
 * Returns the product version and a version info text as two strings.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetDbVersionResponds : WcfResponse
    {
        public string ProductVersion { get; set; }
        public string VersionInfo { get; set; }
    }
}
