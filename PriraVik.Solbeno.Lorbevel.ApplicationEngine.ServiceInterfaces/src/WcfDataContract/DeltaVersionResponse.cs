/*
 * Reports a delta version string and a nullable full-version flag; the empty constructor leaves
 * both null, and the other sets both in one call.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class DeltaVersionResponse : WcfResponse
    {
        public DeltaVersionResponse()
        { 
        }

        public DeltaVersionResponse(string deltaVersion, bool? isFullVersion)
        {
            DeltaVersion = deltaVersion;
            IsFullVersion = isFullVersion;
        }
        public string DeltaVersion { get; set; }
        public bool? IsFullVersion { get; set; }
        
    }
}
