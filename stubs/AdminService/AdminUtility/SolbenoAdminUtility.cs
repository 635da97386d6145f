// Stand-in for the maker's PriraVik.Solbeno.AdminService.AdminUtility.SolbenoAdminUtility: the
// local side of the admin service. Its folders lie under the data root of the installation; its
// own settings are kept in ADMINSERVICE/AdminSettings.xml there.
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using PriraVik.Solbeno.Common.ConfigManager;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.AdminUtility
{
    public partial class SolbenoAdminUtility
    {
        private const string AdminFolderName = "ADMINSERVICE";
        private const string SettingsFileName = "AdminSettings.xml";
        private const string CrsvLoggingSetting = "CRSVLogging";
        private const string RcsUtilityDisabledSetting = "RCSUtilityDisabled";

        private static readonly object settingsLock = new object();

        internal static string AdminFolder
        {
            get { return Path.Combine(ConfigManager.DataFileLocation, AdminFolderName); }
        }

        /// <summary>
        /// Makes ready the folders the admin service and the message centre work in.
        /// </summary>
        public void StartTheEngine()
        {
            Directory.CreateDirectory(AdminFolder);
            Directory.CreateDirectory(new ConfigManager().DataFileLocs.SbbDirectory);
        }

        /// <summary>
        /// Deletes the files matching pattern in folder (rooted, or below the data root) and its
        /// subfolders that were last written more than days ago.
        /// </summary>
        public ServiceResponse OnDemandCleanup(string folder, string pattern, int days)
        {
            Entities.FileCleanup cleanup = new Entities.FileCleanup();
            cleanup.FilePattern = pattern;
            cleanup.AgeToRemove = days;
            if (!string.IsNullOrEmpty(folder) && Path.IsPathRooted(folder))
            {
                cleanup.AbsolutePath = folder;
                cleanup.PathTypeSelection = Entities.FileCleanup.PathType.Absolute;
            }
            else
            {
                cleanup.RelativePath = folder;
                cleanup.PathTypeSelection = Entities.FileCleanup.PathType.Relative;
            }
            AdminLogCleanUp.AdminLogCleanUp.Purge(AdminLogCleanUp.AdminLogCleanUp.GetFolder(cleanup), pattern, days);
            return new ServiceResponse();
        }

        public bool GetCRSVLoggingStatus()
        {
            return ReadFlag(CrsvLoggingSetting);
        }

        public Error UpdateCRSVLoggingSettings(bool crsvLoggingStatus)
        {
            WriteFlag(CrsvLoggingSetting, crsvLoggingStatus);
            return new Error();
        }

        public bool GetRCSUtilityUsageFlag()
        {
            return ReadFlag(RcsUtilityDisabledSetting);
        }

        public Error UpdateRCSUtilityUsageFlag(bool isRCSUtilityDisabled)
        {
            WriteFlag(RcsUtilityDisabledSetting, isRCSUtilityDisabled);
            return new Error();
        }

        private static string SettingsFile
        {
            get { return Path.Combine(AdminFolder, SettingsFileName); }
        }

        /// <summary>
        /// The stored flag; false when the settings file or the flag is missing.
        /// </summary>
        private static bool ReadFlag(string name)
        {
            lock (settingsLock)
            {
                if (!File.Exists(SettingsFile))
                {
                    return false;
                }
                XElement flag = XDocument.Load(SettingsFile).Root.Element(name);
                return flag != null && XmlConvert.ToBoolean(flag.Value.Trim());
            }
        }

        private static void WriteFlag(string name, bool value)
        {
            lock (settingsLock)
            {
                XDocument settings = File.Exists(SettingsFile) ? XDocument.Load(SettingsFile) : new XDocument(new XElement("AdminSettings"));
                settings.Root.SetElementValue(name, XmlConvert.ToString(value));
                Directory.CreateDirectory(AdminFolder);
                settings.Save(SettingsFile);
            }
        }
    }
}
