using System.Configuration;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties
{
    /// <summary>
    /// Settings shared by server and client, read from the program's configuration
    /// (applicationSettings section), with these defaults.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// DSSystem value of the installs that the central master data system delivers.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("CAMDM")]
        public string DeltaSourceCAMDM
        {
            get { return (string)this["DeltaSourceCAMDM"]; }
        }

        /// <summary>
        /// DSSystem value of the installs that the software distribution system delivers.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("DSMS")]
        public string DeltaSourceDSMS
        {
            get { return (string)this["DeltaSourceDSMS"]; }
        }

        /// <summary>
        /// PackageType value of a full release install.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("FULL")]
        public string DeltaPackageFullRelease
        {
            get { return (string)this["DeltaPackageFullRelease"]; }
        }

        /// <summary>
        /// PackageType value of a patch install.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("PATCH")]
        public string DeltaPackagePatch
        {
            get { return (string)this["DeltaPackagePatch"]; }
        }
    }
}
