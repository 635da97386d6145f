/*
 * Returns the server's IP addresses as an array and whether it is remotely accessible.
 */
using System.Net;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class IsRemotelyAccessibleResponse
    {
        public IPAddress[] ServerAddress { get; set; }
        public bool IsRemotelyAccessible { get;set;}
    }
}
