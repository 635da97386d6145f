using System.Configuration;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties
{
    /// <summary>
    /// Settings of the data access layer, read from the configuration file of the running
    /// program.
    /// </summary>
    internal sealed partial class Settings
    {
        /// <summary>
        /// Name of the connection string in the connectionStrings section (or the key in
        /// appSettings) that overrides the default.
        /// </summary>
        internal const string ConnectionStringName = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.ConnectionString";

        /// <summary>
        /// The local database server through its ODBC driver.
        /// </summary>
        internal const string DefaultConnectionString = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=appenginedb;Uid=appengine;Pwd=appengine;BoolsAsChar=0;ByteaAsLongVarBinary=1";

        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The connectionStrings entry named by <see cref="ConnectionStringName"/> or "ConnectionString",
        /// else the appSettings key of either name, else the default.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                foreach (string name in new string[] { ConnectionStringName, "ConnectionString" })
                {
                    ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings[name];
                    if (entry != null && !string.IsNullOrEmpty(entry.ConnectionString))
                    {
                        return entry.ConnectionString;
                    }
                    string value = ConfigurationManager.AppSettings[name];
                    if (!string.IsNullOrEmpty(value))
                    {
                        return value;
                    }
                }
                return DefaultConnectionString;
            }
        }
    }
}
