using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// The hourly upload settings kept in CONFIG\ARISettings.xml.
    /// </summary>
    [Serializable]
    public class ARISettings
    {
        /// <summary>True when shipments are uploaded every hour in the background.</summary>
        public bool allowHourlyUpload;
    }
}
