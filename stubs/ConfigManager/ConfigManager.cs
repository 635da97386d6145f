// Stand-in for the maker's PriraVik.Solbeno.Common.ConfigManager.ConfigManager: the shared settings
// of the program, read from the appSettings of the running program's .config file, with the
// defaults of a standard installation where a key is missing.
using System;
using System.Configuration;
using System.IO;
using System.Runtime.CompilerServices;
using PriraVik.Solbeno.Common.ConfigManager.Tracing;

[assembly: InternalsVisibleTo("PriraVik.Solbeno.AdminService")]

namespace PriraVik.Solbeno.Common.ConfigManager
{
    public class ConfigManager
    {
        internal const string BackendEnvironmentKey = "BackendEnvironment";
        internal const string DataFileLocationKey = "DataFileLocation";

        private readonly DataFileLocs dataFileLocs;

        public ConfigManager()
        {
            dataFileLocs = new DataFileLocs(DataFileLocation);
        }

        /// <summary>
        /// The data folders of the installation.
        /// </summary>
        public DataFileLocs DataFileLocs
        {
            get { return dataFileLocs; }
        }

        /// <summary>
        /// The back-end level the program talks to (for example "PR" or "TEST"); null when the
        /// configuration names none.
        /// </summary>
        public string BackendEnvironment
        {
            get { return GetSetting(BackendEnvironmentKey); }
        }

        /// <summary>
        /// The root of the data folders: the DataFileLocation setting, else the machine-wide
        /// application-data folder of the installation.
        /// </summary>
        internal static string DataFileLocation
        {
            get
            {
                return GetSetting(DataFileLocationKey) ??
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "GSMW");
            }
        }

        /// <summary>
        /// The trimmed appSettings value of the key; null when it is missing or empty.
        /// </summary>
        internal static string GetSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            value = string.IsNullOrWhiteSpace(value) ? null : value.Trim();
            ConfigTrace.Read(key, value);
            return value;
        }
    }
}
