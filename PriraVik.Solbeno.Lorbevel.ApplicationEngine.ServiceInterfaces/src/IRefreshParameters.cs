/*
 * Plain contract, not a WCF service contract, with one parameterless Refresh operation that
 * returns nothing.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IRefreshParameters
    {
        void Refresh();
    }
}
