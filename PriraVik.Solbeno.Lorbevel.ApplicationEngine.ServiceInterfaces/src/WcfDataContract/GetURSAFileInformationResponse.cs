/*
 * Returns URSA file details as plain strings, including the effective and expiration dates, so
 * callers parse dates themselves; error state comes from the inherited HasError.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetURSAFileInformationResponse : WcfServiceReponse
    {
        public string EffectiveDate { get; set; }
        public string ExpirationDate { get; set; }
        public string UVSDKVersion { get; set; }
        public string SrgNumber { get; set; }
        public string Status { get; set; }
        public string AstraVersion { get; set; }
        public string PostalCountries { get; set; }
    }
}
