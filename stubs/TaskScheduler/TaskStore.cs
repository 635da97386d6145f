// Stand-in for the task store of Windows' Task Scheduler, which Linux lacks: each registered task is
// kept as its task XML (the Task Scheduler schema) in one file per task under the user's
// application-data folder.
using System;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    internal static class TaskStore
    {
        internal static readonly XNamespace TaskNamespace = "http://schemas.microsoft.com/windows/2004/02/mit/task";

        internal static string Folder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "Microsoft.Win32.TaskScheduler", "Tasks");
            }
        }

        /// <summary>
        /// The task name without the root folder's leading backslash; null for an empty name.
        /// </summary>
        internal static string NormalizeName(string path)
        {
            string name = path == null ? null : path.Trim().TrimStart('\\');
            return string.IsNullOrEmpty(name) ? null : name;
        }

        internal static string GetFileName(string name)
        {
            return Path.Combine(Folder, Uri.EscapeDataString(name) + ".xml");
        }

        internal static XDocument Read(string name)
        {
            string fileName = GetFileName(name);
            return File.Exists(fileName) ? XDocument.Load(fileName) : null;
        }

        internal static void Write(string name, XDocument definition)
        {
            Directory.CreateDirectory(Folder);
            string fileName = GetFileName(name);
            string temporary = fileName + ".tmp";
            definition.Save(temporary);
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            File.Move(temporary, fileName);
        }

        internal static bool Delete(string name)
        {
            string fileName = GetFileName(name);
            if (!File.Exists(fileName))
            {
                return false;
            }
            File.Delete(fileName);
            return true;
        }
    }
}
