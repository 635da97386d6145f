/*
 * Answers whether a meter may be deleted, with the inherited Error.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IsMeterDeletionAllowedResponse : WcfErrorResponse
    {
        public bool IsMeterDeletionAllowed { get; set; }
    }
}
