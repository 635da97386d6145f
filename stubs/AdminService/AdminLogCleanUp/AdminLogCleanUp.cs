// Stand-in for the maker's PriraVik.Solbeno.AdminService.AdminLogCleanUp.AdminLogCleanUp: deletes the
// files of the given folders (and their subfolders) that match a pattern and were last written
// more than the given number of days ago.
using System;
using System.Collections.Generic;
using System.IO;
using PriraVik.Solbeno.AdminService.Entities;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.AdminLogCleanUp
{
    public class AdminLogCleanUp
    {
        /// <summary>
        /// Purges every entry in turn; a folder that does not exist is passed over. File-system
        /// errors are thrown to the caller.
        /// </summary>
        public ServiceResponse OnDemandCleanupList(List<FileCleanup> cleanupList)
        {
            if (cleanupList == null)
            {
                throw new ArgumentNullException("cleanupList");
            }
            foreach (FileCleanup cleanup in cleanupList)
            {
                if (cleanup != null)
                {
                    Purge(GetFolder(cleanup), cleanup.FilePattern, cleanup.AgeToRemove);
                }
            }
            return new ServiceResponse();
        }

        internal static string GetFolder(FileCleanup cleanup)
        {
            if (cleanup.PathTypeSelection == FileCleanup.PathType.Absolute)
            {
                return cleanup.AbsolutePath;
            }
            string relative = (cleanup.RelativePath ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            return Path.Combine(global::PriraVik.Solbeno.Common.ConfigManager.ConfigManager.DataFileLocation, relative);
        }

        /// <summary>
        /// Deletes the matching files of folder and its subfolders last written before now minus
        /// days; returns how many went.
        /// </summary>
        internal static int Purge(string folder, string pattern, int days)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return 0;
            }
            DateTime limit = DateTime.Now.AddDays(-Math.Max(days, 0));
            int deleted = 0;
            foreach (string file in Directory.GetFiles(folder, string.IsNullOrEmpty(pattern) ? "*" : pattern, SearchOption.AllDirectories))
            {
                if (File.GetLastWriteTime(file) < limit)
                {
                    File.Delete(file);
                    deleted++;
                }
            }
            return deleted;
        }
    }
}
