using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// The install that a download brought, as written to DISTRIBUTION\Distribution.xml for the
    /// installer.
    /// </summary>
    [Serializable]
    public class InstallInfo
    {
        public InstallInfo()
        {
        }

        public InstallInfo(string installId)
        {
            InstallID = installId;
        }

        /// <summary>The identifier of the install.</summary>
        public string InstallID { get; set; }
    }
}
