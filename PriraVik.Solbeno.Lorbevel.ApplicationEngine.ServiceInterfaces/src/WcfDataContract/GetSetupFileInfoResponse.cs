/*
 * Tells whether the setup file exists and gives its length as a nullable value.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetSetupFileInfoResponse : WcfResponse
    {
        public bool IsFileExists { get; set; }
        public long? FileLength { get; set; }
    }
}
