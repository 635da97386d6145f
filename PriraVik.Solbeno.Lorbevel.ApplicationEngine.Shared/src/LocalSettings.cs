using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// The settings of this installation kept in CONFIG\LocalSettings.xml.
    /// </summary>
    [Serializable]
    public class LocalSettings
    {
        /// <summary>The product version whose upgrade steps the settings files have been through.</summary>
        public int Version;
    }
}
