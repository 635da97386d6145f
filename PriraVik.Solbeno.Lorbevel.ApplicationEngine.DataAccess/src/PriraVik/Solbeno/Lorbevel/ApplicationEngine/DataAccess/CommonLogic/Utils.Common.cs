using System;
using System.Configuration;
using System.IO;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    public static partial class Utils
    {
        /// <summary>
        /// The text logged and shown when a key is not found in a table.
        /// </summary>
        public const string KeyNotFoundMessage = "The requested entry was not found; it may have been deleted by another user.";

        private static readonly object TemporaryNumberLock = new object();
        private static long lastTemporaryNumber;

        /// <summary>
        /// Folder of the application's data (configuration, logs, label files), ending with a
        /// directory separator. The appSettings key "ApplicationDataPath" overrides the default,
        /// the PriraVik/ApplicationEngine folder of the common application data.
        /// </summary>
        public static string ApplicationDataPath
        {
            get
            {
                string path = ConfigurationManager.AppSettings["ApplicationDataPath"];
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "ApplicationEngine");
                }
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()) && !path.EndsWith("\\"))
                {
                    path += Path.DirectorySeparatorChar;
                }
                return path;
            }
        }

        /// <summary>
        /// Folder where reports are saved: the given folder when it is set, else the Reports folder
        /// of the application data path; the folder is created when missing. Ends with a directory
        /// separator.
        /// </summary>
        public static string SetReportPath(string reportPath)
        {
            string path = string.IsNullOrEmpty(reportPath) ? Path.Combine(ApplicationDataPath, "Reports") : reportPath;
            Directory.CreateDirectory(path);
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()) && !path.EndsWith("\\"))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }

        /// <summary>
        /// A number that stands for a key not yet given: "T" followed by 14 digits, unique within
        /// the process and rising with time (15 characters, the width of the master number).
        /// </summary>
        public static string GenerateTemporaryNumber()
        {
            lock (TemporaryNumberLock)
            {
                long candidate = (DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond) % 100000000000000L;
                lastTemporaryNumber = candidate > lastTemporaryNumber ? candidate : lastTemporaryNumber + 1;
                return "T" + lastTemporaryNumber.ToString("D14");
            }
        }

        public static T ParseEnum<T>(string value) where T : struct
        {
            return ParseEnum<T>(value, false);
        }

        public static T ParseEnum<T>(string value, bool ignoreCase) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }

        /// <summary>
        /// The member of the enumeration whose number is the value.
        /// </summary>
        public static T ParseEnum<T>(ushort value) where T : struct
        {
            return (T)Enum.ToObject(typeof(T), value);
        }

        /// <summary>
        /// Parses a name or number of the enumeration, ignoring case; false for null, empty or
        /// unknown text.
        /// </summary>
        public static bool TryParseEnum<T>(string value, out T result) where T : struct
        {
            result = default(T);
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            T parsed;
            if (Enum.TryParse(value.Trim(), true, out parsed) && Enum.IsDefined(typeof(T), parsed))
            {
                result = parsed;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rounds up (towards positive infinity) to the given number of decimals.
        /// </summary>
        public static decimal CeilingOnDecimal(decimal value, int decimals)
        {
            decimal factor = 1m;
            for (int i = 0; i < decimals; i++)
            {
                factor *= 10m;
            }
            return Math.Ceiling(value * factor) / factor;
        }

        /// <summary>
        /// Whether a file can be created in the folder: null when the folder does not exist.
        /// </summary>
        public static bool? HasFolderWriteAccess(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return null;
            }
            string probe = Path.Combine(folder, "." + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                using (File.Create(probe, 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Stored passwords are kept encrypted by the original product with a key that is not part
        /// of this code base; they cannot be decoded here. Callers pass the password explicitly.
        /// No stored text (null or empty) stays as it is.
        /// </summary>
        public static string DecryptTextWithTripleDES(string encryptedText)
        {
            if (string.IsNullOrEmpty(encryptedText))
            {
                return encryptedText;
            }
            throw new NotSupportedException("The stored encrypted password cannot be decoded on this installation; enter the password explicitly.");
        }
    }
}
