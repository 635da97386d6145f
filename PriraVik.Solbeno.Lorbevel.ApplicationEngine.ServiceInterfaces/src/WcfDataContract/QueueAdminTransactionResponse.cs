/*
 * Returns an integer revenue error code with the service response.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class QueueAdminTransactionResponse : WcfServiceReponse
    {
        public int RevenueError { get; set; }
    }
}
