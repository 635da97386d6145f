/*
 * Returns the number of affected rows and an integer ship engine error code.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class SystemParameterUpdateReponse : WcfResponse
    {
        public int AffectedRows { get; set; }
        public int shipEngineError { get; set; }
    }
}
