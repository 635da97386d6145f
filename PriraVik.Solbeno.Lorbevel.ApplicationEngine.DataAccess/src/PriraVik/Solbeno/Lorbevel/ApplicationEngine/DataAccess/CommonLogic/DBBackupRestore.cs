using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Backup and restore of the application database on its PostgreSQL server. A backup is the
    /// pair of files AppEngineDb.db (a pg_dump archive of the database) and AppEngineDb.log (the
    /// report of the dump). A backup is read by loading it into a database of its own beside the
    /// application database; <see cref="GetDBVersion"/> loads it that way and
    /// <see cref="StopDBEngine"/> puts the loaded copy in place of the application database.
    /// </summary>
    public static class DBBackupRestore
    {
        public const string DBFileName = "AppEngineDb.db";

        public const string DBLogFileName = "AppEngineDb.log";

        /// <summary>
        /// Shipment states of shipments still being prepared (open, temporarily saved).
        /// </summary>
        private static readonly string[] InProgressStates = new string[] { "O", "T" };

        private const string RestoreSuffix = "_restore";

        private const string BackupSuffix = "_backup";

        private const string ReplacedSuffix = "_replaced";

        /// <summary>
        /// Time allowed to each run of pg_dump or pg_restore.
        /// </summary>
        private const int ToolTimeoutMilliseconds = 30 * 60 * 1000;

        /// <summary>
        /// Appends the line to the log file and to the list.
        /// </summary>
        public static void Log(string logFile, string str, ref List<string> loggingList)
        {
            if (loggingList == null)
            {
                loggingList = new List<string>();
            }
            loggingList.Add(str);
            if (!String.IsNullOrEmpty(logFile))
            {
                File.AppendAllText(logFile, str + Environment.NewLine);
            }
        }

        /// <summary>
        /// The files that hold the application database: the copy of its last restored backup in
        /// the DATABASE folder of the application data.
        /// </summary>
        public static bool GetDBFileNames(ref string dbFile, ref string dbLogFile)
        {
            try
            {
                string folder = Utils.ApplicationDataPath + "DATABASE";
                dbFile = folder + "\\" + DBFileName;
                dbLogFile = folder + "\\" + DBLogFileName;
                return true;
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
                return false;
            }
        }

        /// <summary>
        /// Dumps the application database into the backup files in backupDir.
        /// </summary>
        public static bool DoBackup(string backupDir)
        {
            try
            {
                return Dump(LiveDatabase, backupDir, false);
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
                return false;
            }
        }

        /// <summary>
        /// Removes the shipments in progress from the backup in backupDir: the backup is loaded
        /// into a database of its own, the open and temporarily saved shipments and IPD masters are
        /// deleted there with the rows that belong to them, and the backup files are written again
        /// from that database.
        /// </summary>
        public static bool CleanShipmentsInProgress(string backupDir, string logFile, ref List<string> loggingList)
        {
            string database = LiveDatabase + BackupSuffix;
            try
            {
                if (!Load(backupDir, database))
                {
                    Log(logFile, "Unable to load the backup database files from " + backupDir, ref loggingList);
                    return false;
                }

                int masters;
                int shipments;
                using (OleDbConnection connection = new OleDbConnection(ConnectionStringFor(database)))
                {
                    connection.Open();
                    using (OleDbTransaction transaction = connection.BeginTransaction())
                    {
                        shipments = DeleteInProgress(connection, transaction, "SHIPMEN", "SHIPMEN_ID", "SHIP_STAT IN (?, ?) OR IPD_MAWB_ID IN (SELECT MAWB_ID FROM DBA.IPDMASTER WHERE SHIP_STAT IN (?, ?))");
                        masters = DeleteInProgress(connection, transaction, "IPDMASTER", "MAWB_ID", "SHIP_STAT IN (?, ?)");
                        transaction.Commit();
                    }
                }
                Log(logFile, "Shipments in progress removed = " + shipments, ref loggingList);
                Log(logFile, "IPD masters in progress removed = " + masters, ref loggingList);

                if (!Dump(database, backupDir, true))
                {
                    Log(logFile, "Unable to write the cleaned backup database files to " + backupDir, ref loggingList);
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
                if (!String.IsNullOrEmpty(logFile))
                {
                    Log(logFile, exception.Message, ref loggingList);
                }
                return false;
            }
            finally
            {
                DropDatabase(database);
            }
        }

        /// <summary>
        /// Whether the file exists in the folder, with its size in bytes (0 when it does not).
        /// </summary>
        public static bool CheckFileExistsOnDBServer(string directory, string fileName, out long fileSize)
        {
            fileSize = 0;
            string path = directory + "\\" + fileName;
            if (!File.Exists(path))
            {
                return false;
            }
            fileSize = new FileInfo(path).Length;
            return true;
        }

        /// <summary>
        /// Loads the backup in backupDir into a database of its own and returns the software
        /// version recorded in it (the SOFT_VERSION of the MIGRATION table), or null when the
        /// backup cannot be loaded or records no version. The loaded database stays for
        /// <see cref="StopDBEngine"/>.
        /// </summary>
        public static string GetDBVersion(string backupDir)
        {
            string database = LiveDatabase + RestoreSuffix;
            try
            {
                if (!Load(backupDir, database))
                {
                    return null;
                }
                using (OleDbConnection connection = new OleDbConnection(ConnectionStringFor(database)))
                using (OleDbCommand command = new OleDbCommand("SELECT SOFT_VERSION FROM DBA.MIGRATION ORDER BY MIGRATION_ID", connection))
                {
                    connection.Open();
                    object version = command.ExecuteScalar();
                    if (version == null || version == DBNull.Value)
                    {
                        return null;
                    }
                    return Convert.ToString(version, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
                return null;
            }
        }

        /// <summary>
        /// Stops the application database: its connections are closed and no new ones are let in.
        /// When a backup has been loaded by <see cref="GetDBVersion"/>, the loaded database then
        /// takes the place (and name) of the application database, and the one it replaces is
        /// dropped. Without a loaded backup the application database is opened again.
        /// </summary>
        public static bool StopDBEngine()
        {
            string live = LiveDatabase;
            string restore = live + RestoreSuffix;
            string replaced = live + ReplacedSuffix;
            try
            {
                OdbcConnection.ReleaseObjectPool();
                using (OleDbConnection connection = new OleDbConnection(ConnectionStringFor("postgres")))
                {
                    connection.Open();
                    bool restoreLoaded = DatabaseExists(connection, restore);
                    Execute(connection, "DROP DATABASE IF EXISTS " + QuoteIdentifier(replaced));
                    Execute(connection, "ALTER DATABASE " + QuoteIdentifier(live) + " ALLOW_CONNECTIONS false");
                    EndConnections(connection, live);
                    if (!restoreLoaded)
                    {
                        Execute(connection, "ALTER DATABASE " + QuoteIdentifier(live) + " ALLOW_CONNECTIONS true");
                        return true;
                    }
                    Execute(connection, "ALTER DATABASE " + QuoteIdentifier(live) + " RENAME TO " + QuoteIdentifier(replaced));
                    try
                    {
                        EndConnections(connection, restore);
                        Execute(connection, "ALTER DATABASE " + QuoteIdentifier(restore) + " RENAME TO " + QuoteIdentifier(live));
                    }
                    catch
                    {
                        Execute(connection, "ALTER DATABASE " + QuoteIdentifier(replaced) + " RENAME TO " + QuoteIdentifier(live));
                        Execute(connection, "ALTER DATABASE " + QuoteIdentifier(live) + " ALLOW_CONNECTIONS true");
                        throw;
                    }
                    Execute(connection, "DROP DATABASE " + QuoteIdentifier(replaced));
                    return true;
                }
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
                return false;
            }
        }

        #region Private Methods

        /// <summary>
        /// The name of the application database in the connection settings.
        /// </summary>
        private static string LiveDatabase
        {
            get { return (string)ConnectionSettings()["Database"]; }
        }

        private static DbConnectionStringBuilder ConnectionSettings()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder(true);
            builder.ConnectionString = Properties.Settings.Default.ConnectionString;
            return builder;
        }

        private static string ConnectionStringFor(string database)
        {
            DbConnectionStringBuilder builder = ConnectionSettings();
            builder["Database"] = database;
            return builder.ConnectionString;
        }

        private static string QuoteIdentifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// A path as the database tools take it (they see no Windows separators).
        /// </summary>
        private static string ToolPath(string path)
        {
            return (Path.DirectorySeparatorChar == '/') ? path.Replace('\\', '/') : path;
        }

        private static void Execute(OleDbConnection connection, string sql)
        {
            using (OleDbCommand command = new OleDbCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        private static bool DatabaseExists(OleDbConnection connection, string database)
        {
            using (OleDbCommand command = new OleDbCommand("SELECT COUNT(*) FROM pg_database WHERE datname = ?", connection))
            {
                AddParameter(command, "datname", database);
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Ends the other sessions on the database and waits (up to 30 seconds) until they are gone.
        /// </summary>
        private static void EndConnections(OleDbConnection connection, string database)
        {
            using (OleDbCommand command = new OleDbCommand("SELECT COUNT(pg_terminate_backend(pid)) FROM pg_stat_activity WHERE datname = ? AND pid <> pg_backend_pid()", connection))
            {
                AddParameter(command, "datname", database);
                for (int i = 0; (i < 60) && (Convert.ToInt64(command.ExecuteScalar()) > 0); i++)
                {
                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        private static void DropDatabase(string database)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(ConnectionStringFor("postgres")))
                {
                    connection.Open();
                    Execute(connection, "DROP DATABASE IF EXISTS " + QuoteIdentifier(database) + " WITH (FORCE)");
                }
            }
            catch (Exception exception)
            {
                LogError(MethodBase.GetCurrentMethod(), exception);
            }
        }

        /// <summary>
        /// Creates the database anew (search path dba as the application database) and restores
        /// the backup of backupDir into it.
        /// </summary>
        private static bool Load(string backupDir, string database)
        {
            long size;
            if (!CheckFileExistsOnDBServer(backupDir, DBFileName, out size))
            {
                return false;
            }
            OdbcConnection.ReleaseObjectPool();
            using (OleDbConnection connection = new OleDbConnection(ConnectionStringFor("postgres")))
            {
                connection.Open();
                Execute(connection, "DROP DATABASE IF EXISTS " + QuoteIdentifier(database) + " WITH (FORCE)");
                Execute(connection, "CREATE DATABASE " + QuoteIdentifier(database) + " TEMPLATE template0 ENCODING 'UTF8'");
                Execute(connection, "ALTER DATABASE " + QuoteIdentifier(database) + " SET search_path = dba, public");
            }
            string output;
            bool loaded = RunTool("pg_restore", database, new string[] { "--no-owner", "--no-privileges", "--exit-on-error", "--dbname=" + database, ToolPath(backupDir + "\\" + DBFileName) }, out output);
            if (!loaded)
            {
                Logger.LogMessage(Logger.LogLevel.Error, "DBBackupRestore.Load", output);
            }
            return loaded;
        }

        /// <summary>
        /// Writes the database into the backup files of backupDir: the archive, and the report of
        /// the dump into the log file (appended to it when <paramref name="appendLog"/>).
        /// </summary>
        private static bool Dump(string database, string backupDir, bool appendLog)
        {
            string output;
            bool dumped = RunTool("pg_dump", database, new string[] { "--format=custom", "--verbose", "--file=" + ToolPath(backupDir + "\\" + DBFileName), database }, out output);
            string logPath = backupDir + "\\" + DBLogFileName;
            string report = String.Format("{0:yyyy-MM-dd HH:mm:ss} pg_dump {1}{2}{3}", DateTime.Now, database, Environment.NewLine, output);
            if (appendLog)
            {
                File.AppendAllText(logPath, report);
            }
            else
            {
                File.WriteAllText(logPath, report);
            }
            if (!dumped)
            {
                Logger.LogMessage(Logger.LogLevel.Error, "DBBackupRestore.Dump", output);
            }
            return dumped;
        }

        /// <summary>
        /// Runs a PostgreSQL client program against the server of the connection settings; its
        /// messages come back in <paramref name="output"/>. True when it ends without error.
        /// </summary>
        private static bool RunTool(string program, string database, string[] arguments, out string output)
        {
            DbConnectionStringBuilder settings = ConnectionSettings();
            ProcessStartInfo startInfo = new ProcessStartInfo(program);
            StringBuilder argumentText = new StringBuilder();
            foreach (string argument in arguments)
            {
                argumentText.Append(argumentText.Length == 0 ? "\"" : " \"").Append(argument.Replace("\\", "\\\\").Replace("\"", "\\\"")).Append("\"");
            }
            startInfo.Arguments = argumentText.ToString();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;
            SetEnvironment(startInfo, "PGHOST", settings, "Server");
            SetEnvironment(startInfo, "PGPORT", settings, "Port");
            SetEnvironment(startInfo, "PGUSER", settings, "Uid");
            SetEnvironment(startInfo, "PGPASSWORD", settings, "Pwd");
            startInfo.EnvironmentVariables["PGDATABASE"] = database;

            StringBuilder messages = new StringBuilder();
            using (Process process = new Process())
            {
                process.StartInfo = startInfo;
                process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e) { if (e.Data != null) lock (messages) messages.AppendLine(e.Data); };
                process.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e) { if (e.Data != null) lock (messages) messages.AppendLine(e.Data); };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!process.WaitForExit(ToolTimeoutMilliseconds))
                {
                    process.Kill();
                    process.WaitForExit();
                    lock (messages)
                    {
                        messages.AppendLine(program + " did not end in time.");
                    }
                    output = messages.ToString();
                    return false;
                }
                process.WaitForExit();
                lock (messages)
                {
                    output = messages.ToString();
                }
                return process.ExitCode == 0;
            }
        }

        private static void SetEnvironment(ProcessStartInfo startInfo, string variable, DbConnectionStringBuilder settings, string key)
        {
            object value;
            if (settings.TryGetValue(key, out value) && value != null && !String.IsNullOrEmpty(value.ToString()))
            {
                startInfo.EnvironmentVariables[variable] = value.ToString();
            }
        }

        /// <summary>
        /// Deletes the rows of <paramref name="table"/> that match the condition (its two or four
        /// placeholders take the in-progress states) and, first, the rows of every other table of
        /// schema DBA that refer to them through a column named <paramref name="keyColumn"/>.
        /// Returns the number of rows deleted from <paramref name="table"/>.
        /// </summary>
        private static int DeleteInProgress(OleDbConnection connection, OleDbTransaction transaction, string table, string keyColumn, string condition)
        {
            string keys = "SELECT " + keyColumn + " FROM DBA." + table + " WHERE " + condition;
            List<string> dependents = new List<string>();
            using (OleDbCommand command = new OleDbCommand("SELECT c.table_name FROM information_schema.columns c JOIN information_schema.tables t ON t.table_schema = c.table_schema AND t.table_name = c.table_name WHERE c.table_schema = ? AND t.table_type = 'BASE TABLE' AND lower(c.column_name) = lower(?) AND lower(c.table_name) <> lower(?) ORDER BY c.table_name", connection))
            {
                command.Transaction = transaction;
                AddParameter(command, "table_schema", "dba");
                AddParameter(command, "column_name", keyColumn);
                AddParameter(command, "table_name", table);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        dependents.Add(reader.GetString(0));
                    }
                }
            }
            foreach (string dependent in dependents)
            {
                ExecuteForStates(connection, transaction, "DELETE FROM DBA." + QuoteIdentifier(dependent) + " WHERE " + keyColumn + " IN (" + keys + ")", condition);
            }
            return ExecuteForStates(connection, transaction, "DELETE FROM DBA." + table + " WHERE " + condition, condition);
        }

        private static int ExecuteForStates(OleDbConnection connection, OleDbTransaction transaction, string sql, string condition)
        {
            using (OleDbCommand command = new OleDbCommand(sql, connection))
            {
                command.Transaction = transaction;
                int placeholders = condition.Split('?').Length - 1;
                for (int i = 0; i < placeholders; i++)
                {
                    AddParameter(command, "SHIP_STAT" + i, InProgressStates[i % InProgressStates.Length]);
                }
                return command.ExecuteNonQuery();
            }
        }

        private static void AddParameter(OleDbCommand command, string name, string value)
        {
            command.Parameters.Add(new OleDbParameter(name, OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, value));
        }

        private static void LogError(MethodBase method, Exception exception)
        {
            Logger.LogMethodMessage(method, Logger.LogLevel.Error, exception.ToString());
        }

        #endregion Private Methods
    }
}
