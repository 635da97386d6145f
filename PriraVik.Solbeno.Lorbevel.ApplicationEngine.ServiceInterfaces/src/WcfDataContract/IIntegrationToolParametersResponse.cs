/*
 * Declares integration-tool connection settings. The port and the timeout are strings, so any
 * reader has to parse them into numbers.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface IIntegrationToolParametersResponse
    {
        bool Enabled { get; set; }
        string IPAddress { get; set; }
        string PortNumber { get; set; }
        bool Reply { get; set; }
        string TimeoutMS { get; set; }
        bool KeepHistory { get; set; }
    }
}
