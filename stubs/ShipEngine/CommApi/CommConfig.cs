// Stand-in for the shipping engine's communication settings: connection type and proxy settings kept in memory.
namespace PriraVik.Solbeno.ShipEngine.CommApi
{
    public enum EnumConnectionTypes { PRODUCTION, DEMO }

    public enum EnumTCProxyModes { NO_PROXY, PROXY_IE_CONFIG, USE_AUTO_PROXY, PROXY_SPECIFIED }

    public interface ICommConfig
    {
        EnumConnectionTypes GetConnectionType();
        void SetConnectionType(EnumConnectionTypes type);
        string GetProxyInfo(ref EnumTCProxyModes mode);
        void SetProxyInfo(EnumTCProxyModes mode, string host, int port, bool bypassLocal);
        string GetTcProxyUserId();
        void SetTcProxyUserId(string userId);
        bool IsTcProxyPasswordSet();
        void SetTcProxyPassword(string password);
        void SetTcProxyNTLMDomain(string domain);
    }

    public class CommConfig : ICommConfig
    {
        private static EnumConnectionTypes connectionType = EnumConnectionTypes.PRODUCTION;
        private static EnumTCProxyModes proxyMode = EnumTCProxyModes.NO_PROXY;
        private static string proxyHost, userId, password, domain;
        private static int proxyPort;
        private static bool bypassLocal;

        public EnumConnectionTypes GetConnectionType() { return connectionType; }
        public void SetConnectionType(EnumConnectionTypes type) { connectionType = type; }

        /// <summary>Returns the proxy as host:port and gives its mode.</summary>
        public string GetProxyInfo(ref EnumTCProxyModes mode)
        {
            mode = proxyMode;
            return proxyMode == EnumTCProxyModes.PROXY_SPECIFIED ? proxyHost + ":" + proxyPort : string.Empty;
        }

        public void SetProxyInfo(EnumTCProxyModes mode, string host, int port, bool bypass) { proxyMode = mode; proxyHost = host; proxyPort = port; bypassLocal = bypass; }
        public string GetTcProxyUserId() { return userId; }
        public void SetTcProxyUserId(string value) { userId = value; }
        public bool IsTcProxyPasswordSet() { return !string.IsNullOrEmpty(password); }
        public void SetTcProxyPassword(string value) { password = value; }
        public void SetTcProxyNTLMDomain(string value) { domain = value; }
    }
}
