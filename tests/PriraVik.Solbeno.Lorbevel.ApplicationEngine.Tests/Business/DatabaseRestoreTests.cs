/*
 * Runs backup and restore against a database that db/create.sh creates for each test, with the
 * engine loaded into a separate AppDomain. That domain's configuration file points the connection
 * string and data folders at this test's database and folders. The tests reach the engine through
 * Runner, a MarshalByRefObject created in that domain, so every facade call and every SQL
 * statement reads the domain's configuration rather than the test process's. The first test
 * changes a row after the backup and expects the restore to bring the old value back. The second
 * removes two settings files from the backup and expects the station's own copies to remain. Each
 * domain is unloaded in finally.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Backup and restore through the engine facade that hosts them, on a database of the test's own
    /// (made by db/create.sh) that a domain of its own is configured for.
    /// </summary>
    public class DatabaseRestoreTests
    {
        /// <summary>
        /// The database name belongs to this class; the client test appends _client, so the two
        /// tests never share a database.
        /// </summary>
        private const string Database = "appenginedb_restoretest";

        [Fact]
        public void RestoredBackupBringsBackTheChangedRow()
        {
            // The repository root is taken as two folders above the test assembly's folder, and
            // db/create.sh is looked up there.
            string repository = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DatabaseRestoreTests).Assembly.Location), "..", ".."));
            // Each run works in a new temporary folder, so data files and backups from earlier
            // runs are not reused.
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("restore"));
            // The script path is quoted so a path with spaces reaches bash as one argument; output
            // is redirected and read to the end before WaitForExit, so a full pipe cannot stall
            // the script.
            ProcessStartInfo create = new ProcessStartInfo("bash", "\"" + Path.Combine(repository, "db", "create.sh") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // create.sh takes the database name and the data folder from these environment
            // variables.
            create.EnvironmentVariables["APPENGINE_DB"] = Database;
            create.EnvironmentVariables["DATA_FILE_LOCATION"] = Path.Combine(folder, "data");
            using (Process process = Process.Start(create))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // A non-zero exit fails the test before any engine code runs.
                Assert.Equal(0, process.ExitCode);
            }
            string config = Path.Combine(folder, "restore.config");
            // The file gives the domain its DataFileLocation and ConnectionString app settings,
            // both naming this test's folder and database.
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DataFileLocation\" value=\"" + Path.Combine(folder, "data") + "\" />"
                + "<add key=\"ConnectionString\" value=\"Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=" + Database
                + ";Uid=appengine;Pwd=appengine;BoolsAsChar=0;ByteaAsLongVarBinary=1\" /></appSettings></configuration>");
            // ApplicationBase is the test assembly's folder, so the new domain can load the engine
            // and this assembly; ConfigurationFile makes ConfigurationManager in that domain read
            // the file just written.
            AppDomain domain = AppDomain.CreateDomain("restore", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(DatabaseRestoreTests).Assembly.Location), ConfigurationFile = config });
            try
            {
                // Runner is created inside the domain and handed back as a proxy, so its methods
                // run there.
                Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string backup = Path.Combine(folder, "backup");

                Assert.Equal(DBBackupRestoreConstants.DBBackupRestoreResult.Success, runner.Backup(backup));
                runner.SetSenderName("Changed after the backup");
                // The restore runs after the change, so the first value can only come back from
                // the backup.
                Assert.Equal(DBBackupRestoreConstants.DBBackupRestoreResult.Success, runner.Restore(backup));

                // The expected name is the one the created database starts with, not the name set
                // after the backup.
                Assert.Equal("Example Shipping Company", runner.SenderName());
            }
            finally
            {
                // Unloading releases whatever the engine loaded into the domain, even when an
                // assertion failed.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void ClientRestoreOfABackupWithoutConfigFilesKeepsTheStationsOwn()
        {
            string repository = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DatabaseRestoreTests).Assembly.Location), "..", ".."));
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("restore"));
            ProcessStartInfo create = new ProcessStartInfo("bash", "\"" + Path.Combine(repository, "db", "create.sh") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            create.EnvironmentVariables["APPENGINE_DB"] = Database + "_client";
            create.EnvironmentVariables["DATA_FILE_LOCATION"] = Path.Combine(folder, "data");
            // This test also gives the script an application data folder, where the station keeps
            // its Config files.
            create.EnvironmentVariables["APPLICATION_DATA_PATH"] = Path.Combine(folder, "appdata");
            using (Process process = Process.Start(create))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            string config = Path.Combine(folder, "restore.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DataFileLocation\" value=\"" + Path.Combine(folder, "data") + "\" />"
                + "<add key=\"ApplicationDataPath\" value=\"" + Path.Combine(folder, "appdata") + "\" />"
                + "<add key=\"ConnectionString\" value=\"Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=" + Database + "_client"
                + ";Uid=appengine;Pwd=appengine;BoolsAsChar=0;ByteaAsLongVarBinary=1\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("restore", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(DatabaseRestoreTests).Assembly.Location), ConfigurationFile = config });
            try
            {
                Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string backup = Path.Combine(folder, "backup");
                Assert.Equal(DBBackupRestoreConstants.DBBackupRestoreResult.Success, runner.Backup(backup));
                // Deleting these two files makes the backup one that has no config files.
                File.Delete(Path.Combine(backup, "LocalSettings.xml"));
                File.Delete(Path.Combine(backup, "ExportDocPrinterSettings.xml"));

                Assert.Equal(DBBackupRestoreConstants.DBBackupRestoreResult.Success, runner.Restore(backup));

                // After the restore, the Config folder under the application data path still holds
                // both files.
                Assert.True(File.Exists(Path.Combine(folder, "appdata", "Config", "LocalSettings.xml")));
                Assert.True(File.Exists(Path.Combine(folder, "appdata", "Config", "ExportDocPrinterSettings.xml")));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// The facade and the database as the domain's configuration names them.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            public DBBackupRestoreConstants.DBBackupRestoreResult Backup(string folder)
            {
                // Each call uses the facade singleton of the domain it runs in, and only the
                // Result value crosses back to the test.
                return ApplicationShipEngineFacade.GetInstance().PerformDBBackup(folder).Result;
            }

            public DBBackupRestoreConstants.DBBackupRestoreResult Restore(string folder)
            {
                // Only the restore's Result is returned across the domain boundary.
                return ApplicationShipEngineFacade.GetInstance().PerformDBRestore(folder, true, "13.50.0.0", null, null, null).Result;
            }

            public void SetSenderName(string name)
            {
                // The name is bound to the ? placeholder as an ODBC parameter, not written into
                // the SQL text.
                Execute("UPDATE DBA.SENDER SET COMP_NAME = ? WHERE COMP_ID = 'MAIN'", name);
            }

            public string SenderName()
            {
                // Passing null makes Execute run a scalar query, returning the first column of the
                // first row.
                return (string)Execute("SELECT COMP_NAME FROM DBA.SENDER WHERE COMP_ID = 'MAIN'", null);
            }

            /// <summary>
            /// With a value, binds it as the single positional parameter and returns the affected
            /// row count from ExecuteNonQuery; with null, binds nothing and returns ExecuteScalar's
            /// result. The connection string comes from the domain's app settings, so the SQL
            /// reaches the same database as the facade.
            /// </summary>
            private static object Execute(string sql, string value)
            {
                using (OdbcConnection connection = new OdbcConnection(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"]))
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.Add(new OdbcParameter("value", value));
                    }
                    connection.Open();
                    return value == null ? command.ExecuteScalar() : command.ExecuteNonQuery();
                }
            }
        }
    }
}
