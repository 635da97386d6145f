/*
 * Reads and writes the connection settings: communication type, proxy mode with host, port and
 * browser detection, proxy credentials and NTLM domain. Each setting has its own operations, so
 * changing one value does not resend the others.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IComSettings
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ConnectionType GetCommunicationType();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetCommunicationType(ConnectionType connectionType);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ProxyModeResponse GetProxyInfo();
        
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetProxyInfo(ProxyMode proxyMode, string proxyName, int proxyPort, bool detectBrowserSettings);

        /// <summary>
        /// The proxy user and password are set one value per call, and GetProxyUser and
        /// GetProxyPassword return them as plain strings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetProxyUser(string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetProxyPassword(string password);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetProxyUser();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetProxyPassword();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetNtlmDomain(string domain);

        /// <summary>
        /// Takes a ProxyMode and a detect flag in place of a domain string, unlike SetNtlmDomain.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void SetNtlmDomainAdvanced(ProxyMode proxyMode, bool detect);
    }
}
