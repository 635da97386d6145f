using System.Configuration;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Properties
{
    /// <summary>
    /// Settings of the business layer, read from the server program's configuration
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
        /// Milliseconds between the deferred-shutdown notice to the clients and their disconnection.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("30000")]
        public int ShutdownDelay
        {
            get { return (int)this["ShutdownDelay"]; }
        }

        /// <summary>
        /// Name of the scheduled task that runs the background reconciliation.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("PriraVik Background Reconcile")]
        public string BackgroundReconcileTaskName
        {
            get { return (string)this["BackgroundReconcileTaskName"]; }
        }
    }
}
