/*
 * Returns an integer URSA load error code with the service response.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class ProcessDownloadRequestsResponse : WcfServiceReponse
    {
        public int LoadUrsaError { get; set; }
    }
}
