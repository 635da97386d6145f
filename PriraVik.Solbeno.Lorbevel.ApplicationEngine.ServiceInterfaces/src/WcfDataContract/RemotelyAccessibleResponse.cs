/*
 * Returns the server's IP addresses and a remote access flag, deriving from WcfResponse.
 */
using System.Net;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class RemotelyAccessibleResponse : WcfResponse
    {
        public IPAddress[] ServerAddress { get; set; }
        public bool RemoteAccess { get; set; }
    }
}
