/*
 * Read-only integration-tool connection settings, plus the members of IRefreshParameters. The port
 * number and timeout are strings, so callers must parse them before use.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IIntegrationToolParameters : IRefreshParameters
    {
        bool Enabled
        {
            get;
        }

        string IPAddress
        {
            get;            
        }

        string PortNumber
        {
            get;
        }

        bool Reply
        {
            get;
        }

        string TimeoutMS
        {
            get;
        }

        bool KeepHistory
        {
            get;
        }
    }
}
