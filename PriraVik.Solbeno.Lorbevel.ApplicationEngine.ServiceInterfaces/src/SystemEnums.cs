using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Used in the client server configuration to indicate wether a client instance in a client or server.
	/// </summary>
    public enum Configuration
    {
        /// <summary>
        /// NotSet is the default value of the enum.
        /// </summary>
        NotSet,
        StandAlone,
        Client,
        ClientServer
    }

	public enum ConnectionType
	{
		NotDefined,
		Lan,
		Direct,
		DEMO,
		PRODUCTION,
		Http,
		Hybrid
	}

	/// <summary>
	/// The type of client recorded when it registers with the server.
	/// </summary>
	public enum ClientType
	{
		ClientGUI,
		BackgroundProcess,
		TransactionListener,
		BestPractices,
		ExpressShipper
	}

    /// <summary>
    /// Used to specify that we want to get only a part of what every ToString() of an
    /// AssemblyInfo object will deliver.
    /// </summary>
    [Serializable]
    public struct AssemblyInfo
    {
        public string ProductName;
        public string AssemblyVersion;
        public string FileVersion;
        public string Title;
        public string Description;
        public string Copyright;
        public string Company;
        public string TradeMark;
        public bool Loaded;
    }
}
