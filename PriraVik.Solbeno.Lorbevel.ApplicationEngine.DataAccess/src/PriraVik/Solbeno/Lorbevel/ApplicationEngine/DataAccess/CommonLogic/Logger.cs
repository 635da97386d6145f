/*
 * Filters log messages by severity and appends each one that passes as a text line to a file
 * chosen by its folder. Every public entry point funnels into Write, which drops the message when
 * the folder is Silent or the level ranks below the threshold, then formats one line and appends
 * it under a lock. The threshold is read from configuration once, when the class is first used, so
 * a changed setting takes effect only in a new process.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Writes the application's log: one file per log folder under the Logs folder of the
    /// application data path, one line per message.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Many members are synonyms; Rank collapses them into six severities, so filtering never
        /// compares the enum's declared order or numeric values.
        /// </summary>
        public enum LogLevel
        {
            Trace, DIAGNOSTIC, Verbose, VERBOSE, LogVerbose, Debug, DEBUG, Info, INFO, LogMessage, EventLogMsg,
            RELEASE, Medium, Level, High, Warn, WARN, Warning, WARNING, Bug, Error, ERROR, ERR, LogError, MessageError,
            Exception, Level06Error, Critical, CRITICAL, CriticalError, Fatal, FATAL
        }

        public enum LogFolder
        {
            DEFAULT, General, Application, APPLICATION, ApplicationEngine, APPEGNINE, WPROAPPENGINE, ApplicationLog,
            ApplicationLogs, Business, ADMIN, DATAMGMT, EVENTS, EnterpriseLog, ExceptionLog, TraceLog, PrintStackTrace,
            Settings, Shipping, Silent, Tools, Transmit, UploadClientNotification, Usage, UserInformation
        }

        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Messages below this level are not written; set by the appSettings key "LogLevel"
        /// (default Info).
        /// </summary>
        private static readonly LogLevel Threshold = ReadThreshold();

        /// <summary>
        /// Logged at Trace, rank 0, so entry lines are written only when the configured threshold
        /// itself ranks 0.
        /// </summary>
        public static void LogMethodEntry(MethodBase method)
        {
            LogMethodMessage(method, LogLevel.Trace, "Entered", LogFolder.General);
        }

        public static void LogMethodMessage(MethodBase method, LogLevel level, string message)
        {
            LogMethodMessage(method, level, message, LogFolder.General);
        }

        public static void LogMethodMessage(MethodBase method, LogLevel level, string message, LogFolder folder)
        {
            // Source becomes the declaring type's full name, a dot and the method name, for
            // example Ns.Shipper.Rate for a method Rate on Ns.Shipper; a method with no declaring
            // type gives just its name, and a null method an empty source.
            string source = method == null ? string.Empty
                : (method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name);
            Write(level, source, message, folder);
        }

        public static void LogMessage(LogLevel level, string source, string message)
        {
            Write(level, source, message, LogFolder.General);
        }

        public static void LogMessage(LogLevel level, string source, string message, LogFolder folder)
        {
            Write(level, source, message, folder);
        }

        private static void Write(LogLevel level, string source, string message, LogFolder folder)
        {
            // Example with the default threshold Info, rank 2: Warn ranks 3 and is written, Debug
            // ranks 1 and is dropped. The Silent folder discards a message whatever its level.
            if (folder == LogFolder.Silent || Rank(level) < Rank(Threshold))
            {
                return;
            }
            // The line is built before the lock is taken, so its timestamp is local time at the
            // call, not at the write; the fields are time with milliseconds, the managed thread id
            // in brackets, the level name, the source and the message.
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}: {4}",
                DateTime.Now, System.Threading.Thread.CurrentThread.ManagedThreadId, level, source, message);
            try
            {
                // The lock orders appends only among threads of this process. Each call creates
                // the Logs folder when it is absent and reopens the file, which is named after the
                // folder, so LogFolder.Shipping goes to Shipping.log.
                lock (SyncRoot)
                {
                    string directory = Path.Combine(Utils.ApplicationDataPath, "Logs");
                    Directory.CreateDirectory(directory);
                    File.AppendAllText(Path.Combine(directory, folder + ".log"), line + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // When the file cannot be written the line goes to standard error instead, so I/O
                // and permission failures never reach the caller; exceptions of other types still
                // propagate.
                Console.Error.WriteLine(line);
            }
            catch (UnauthorizedAccessException)
            {
                Console.Error.WriteLine(line);
            }
        }

        /// <summary>
        /// Severity of a level: 0 trace, 1 debug, 2 information (Medium), 3 warning (High), 4 error, 5 critical.
        /// </summary>
        private static int Rank(LogLevel level)
        {
            // Levels not listed, such as Info, INFO, LogMessage, EventLogMsg, RELEASE, Medium and
            // Level, fall to the default rank 2.
            switch (level)
            {
                case LogLevel.Trace:
                case LogLevel.DIAGNOSTIC:
                case LogLevel.Verbose:
                case LogLevel.VERBOSE:
                case LogLevel.LogVerbose:
                    return 0;
                case LogLevel.Debug:
                case LogLevel.DEBUG:
                    return 1;
                case LogLevel.High:
                case LogLevel.Warn:
                case LogLevel.WARN:
                case LogLevel.Warning:
                case LogLevel.WARNING:
                case LogLevel.Bug:
                    return 3;
                case LogLevel.Error:
                case LogLevel.ERROR:
                case LogLevel.ERR:
                case LogLevel.LogError:
                case LogLevel.MessageError:
                case LogLevel.Exception:
                case LogLevel.Level06Error:
                    return 4;
                case LogLevel.Critical:
                case LogLevel.CRITICAL:
                case LogLevel.CriticalError:
                case LogLevel.Fatal:
                case LogLevel.FATAL:
                    return 5;
                default:
                    return 2;
            }
        }

        private static LogLevel ReadThreshold()
        {
            LogLevel level;
            string configured = ConfigurationManager.AppSettings["LogLevel"];
            // A missing or unrecognised setting falls back to Info. The match ignores case, so
            // "warn" selects Warn; Enum.TryParse also accepts a number, which selects the member
            // with that value, counting from 0 in declaration order.
            return Enum.TryParse(configured, true, out level) ? level : LogLevel.Info;
        }
    }
}
