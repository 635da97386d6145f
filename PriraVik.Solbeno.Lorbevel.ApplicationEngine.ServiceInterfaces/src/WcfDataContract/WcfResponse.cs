/*
 * Empty base class for responses; its constructor sets no state.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class WcfResponse
    {
        #region CTOR
        public WcfResponse()
        {

        }
        #endregion
    }
}
