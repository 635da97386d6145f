/*
 * Integration tool settings: an enable flag, then address, port and timeout held as strings that
 * callers must parse, plus reply and history flags.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IntegrationToolParametersResponse : IIntegrationToolParametersResponse
    {
        public bool Enabled { get; set; }
        public string IPAddress { get; set; }
        public string PortNumber { get; set; }
        public bool Reply { get; set; }
        public string TimeoutMS { get; set; }
        public bool KeepHistory { get; set; }
    }
}
