// Stand-in for the maker's PriraVik.Solbeno.Common.ConfigManager.DataFileLocs: the folders the
// program keeps its data files in, each an appSettings key of the running program's .config file
// or, when missing, a folder under the data root.
using System.IO;

namespace PriraVik.Solbeno.Common.ConfigManager
{
    public class DataFileLocs
    {
        internal const string SbbDirectoryKey = "SbbDirectory";

        private readonly string root;

        internal DataFileLocs(string root)
        {
            this.root = root;
        }

        /// <summary>
        /// The folder of the service bulletin board: the message files shown in the message
        /// centre.
        /// </summary>
        public string SbbDirectory
        {
            get { return ConfigManager.GetSetting(SbbDirectoryKey) ?? Path.Combine(root, "SBB"); }
        }
    }
}
