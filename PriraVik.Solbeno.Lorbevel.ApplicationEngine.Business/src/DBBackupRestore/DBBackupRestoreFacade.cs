/*
 * Backs up and restores the application's database files, two configuration XML files and three
 * ship-engine data files, to or from a local folder or a network share. PerformDBBackup forwards
 * to PerformDBBackupRemote with no credentials. That method and PerformDBRestore both start with
 * VerifyLogFile, which sets the data directory and the log path that every later Log call needs,
 * then resolve credentials and call VerifyBackupPath. When a user id is set and the path is a UNC
 * share, they map the share to a free drive letter and work through that letter from then on. Each
 * step appends to a log file and to an in-memory list, and that list is returned with a result
 * code. Every return after a successful mapping, other than the outer catch, unmaps the drive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;
using Microsoft.Win32.TaskScheduler;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.ShipEngine.Entities;
using System.Security.AccessControl;
using System.Security.Principal;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBBackupRestore
{
    /// <summary>
    /// Runs backup and restore for the IDBBackupRestore contract on top of BusinessComponent. Its
    /// only per-instance state is the two facades built on first use and the seven file-name
    /// fields. Those seven names are the files a backup looks for, moves aside and moves back in
    /// the target folder, and the files a restore requires there.
    /// </summary>
    internal class DBBackupRestoreFacade : BusinessComponent, IDBBackupRestore
    {
        /// <summary>
        /// Backing field for the setupFacade property. It stays null until the property is first
        /// read, which happens in VerifyLogFile at the start of both public operations.
        /// </summary>
        private SetupFacade _setupFacade = null;

        /// <summary>
        /// Backing field for systemParametersFacade, created on first use from setupFacade.
        /// VerifyBackupPath is static and cannot reach it, so it builds its own
        /// SystemParametersFacade.
        /// </summary>
        private SystemParametersFacade _systemParametersFacade = null;

        /// <summary>
        /// The same name is used for the backup copy in the target folder and for the live file in
        /// the data directory's DATABASE folder during a restore. Renaming it changes both sides,
        /// and backups written under the old name would then be reported as missing.
        /// </summary>
        private String DBFileName = "AppEngineDb.db";

        /// <summary>
        /// Paired with DBFileName in every step. It is checked, moved aside, rolled back and copied
        /// exactly like the main database file, including the clearing of its read-only flag.
        /// </summary>
        private String DBLogFileName = "AppEngineDb.log";

        /// <summary>
        /// A backup reads this file from the data directory's Config folder and a restore writes it
        /// to the CONFIG folder. A server restore requires it in the backup folder; a
        /// client-instance restore does not.
        /// </summary>
        private String ConfigFile1Name = "LocalSettings.xml";

        private String ConfigFile2Name = "ExportDocPrinterSettings.xml";

        /// <summary>
        /// This class never writes the three SE data files itself. It only checks whether they
        /// exist, moves earlier copies aside and back, and requires all three before a restore,
        /// whether or not the instance is a client.
        /// </summary>
        private String SEDataFile1Name = "FSMConfig.xml";

        private String SEDataFile2Name = "GSMSEAccountData.xml";

        private String SEDataFile3Name = "GSMSERegistrationData.xml";

        #region Constructor

        /// <summary>
        /// Paramterized constructor.
        /// </summary>
        /// <param name="dBTransactionContext">DBTransactionContext</param>
        public DBBackupRestoreFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext)
        {

        }

        /// <summary>
        /// Gives the component a fresh DBTransactionContext. The lazily built facades then share
        /// that new context rather than one passed in by a caller.
        /// </summary>
        public DBBackupRestoreFacade() : base(new DBTransactionContext())
        {

        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Built on the first read and reused afterwards. It passes this component's
        /// DBTransactionContext, so setup reads take part in the same context as the rest of the
        /// component.
        /// </summary>
        private SetupFacade setupFacade
        {
            get
            {
                if (_setupFacade == null)
                {
                    _setupFacade = new SetupFacade(DBTransactionContext);
                }
                return _setupFacade;
            }
        }

        /// <summary>
        /// Reading this property also forces setupFacade to be created, because the parameters
        /// facade is built on top of it. Both public operations read the stored credentials and
        /// backup settings through this instance.
        /// </summary>
        private SystemParametersFacade systemParametersFacade
        {
            get
            {
                if (_systemParametersFacade == null)
                {
                    _systemParametersFacade = new SystemParametersFacade(setupFacade);
                }
                return _systemParametersFacade;
            }
        }

        /// <summary>
        /// Every progress line goes through this wrapper, which hands the log path, the text and
        /// the shared list to the data-access helper of the same name. Empty strings are passed on
        /// purpose to produce the blank separator lines seen throughout the log.
        /// </summary>
        private static void Log(string logFile, string str, ref List<string> loggingList)
        {
            DataAccess.CommonLogic.DBBackupRestore.Log(logFile, str, ref loggingList);
        }

        /// <summary>
        /// Writes straight to the log file and not to the list, so exception type, message and
        /// stack trace show up only in the file, never in the response returned to the caller. A
        /// null exception writes nothing. File.AppendAllText creates the file if it does not exist
        /// yet.
        /// </summary>
        private static void LogException(string logFile, Exception exception)
        {
            if (exception != null)
            {
                File.AppendAllText(logFile, String.Format("{0}: {1}{2}", exception.GetType(), exception.Message, Environment.NewLine));
                File.AppendAllText(logFile, exception.StackTrace + Environment.NewLine);
            }
        }

        // This function verifies that the log file is accessible and resize it if necessary
        // The function returns true if the logging file is accessible
        // The function returns false if the logging file is not accessible 
        private bool VerifyLogFile(ref String logFile, ref String dataDir, ref List<String> loggingList)
        {
            // The data directory is joined to "DBBACKUP" with no separator, so the location
            // returned by GetServerDataFileLocation must already end with a backslash. For
            // example, "C:\Data\" yields the log path "C:\Data\DBBACKUP\DBBackup_Log.txt". Callers
            // reuse dataDir later for the Config and DATABASE folders.
            try
            {
                // Retrieve the data directory
                dataDir = setupFacade.GetServerDataFileLocation();

                // Create DBBACKUP logging directory if needed
                if (! Directory.Exists(dataDir + "DBBACKUP"))
                {
                    Directory.CreateDirectory(dataDir + "DBBACKUP");
                }

                // Create logging file, if it doesn't already exist
                logFile = dataDir + "DBBACKUP" + "\\" + "DBBackup_Log.txt";

                // If the logging file exceed 2MB, resize it
                if (File.Exists(logFile) && (new FileInfo(logFile).Length > 2097152))
                {
                    // The log rotates once it passes 2,097,152 bytes (2 × 1024 × 1024). The
                    // current file becomes DBBackup_Log_bak.txt and replaces any earlier one, so
                    // at most one older log is kept, and the next Log call starts a new file. The
                    // old backup log's attributes are reset first so that a read-only copy can
                    // still be deleted.
                    String newLogFile = dataDir + "DBBACKUP" + "\\" + "DBBackup_Log_bak.txt";
                    if (File.Exists(newLogFile))
                    {
                        File.SetAttributes(newLogFile, FileAttributes.Normal);
                        File.Delete(newLogFile);
                    }
                    // File.Move does not overwrite an existing file, which is why the previous
                    // _bak file has to be deleted first. Without that, the second rotation would
                    // throw and the catch would report the log file as unusable.
                    File.Move(logFile, newLogFile);    
                }
            }
            catch
            {
                // No log file is known to be usable here, so the error goes only into the
                // in-memory list. Both callers then return DB_BACKUP_RESTORE_ERROR carrying this
                // list and do nothing else.
                loggingList.Add(String.Empty);
                loggingList.Add("Error = Unable to create logging file");
                loggingList.Add(String.Empty);
                loggingList.Add(String.Empty);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves and prepares the target folder through backupDir, which is passed by reference.
        /// Only null triggers the lookup of the stored DatabaseBackupPath. An empty string skips
        /// the lookup, fails Directory.Exists, makes CreateDirectory throw, and returns false.
        /// Network targets (useLocalDrive false) are never created or checked here, and for them
        /// the method always returns true.
        /// </summary>
        private static bool VerifyBackupPath(ref String backupDir, ref String logFile, bool useLocalDrive, ref List<String> loggingList)
        {
            // If no backupDir provided use the one from the database
            if (backupDir == null)
            {
                // A separate SystemParametersFacade is built with the parameterless constructor
                // because this method is static. It reads the same stored setup parameter that the
                // instance property would.
                SystemParametersFacade systemParametersFacade = new SystemParametersFacade();
                backupDir = systemParametersFacade.systemParamsInstance.SetupParameters.DatabaseBackupPath;

                // If backupDir from database is also empty
                if (String.IsNullOrEmpty(backupDir))
                {
                    // With nothing passed and nothing stored, a local target becomes "C:", and a
                    // network target becomes the C$ administrative share on the loopback address.
                    // That UNC form later sends the network case into the drive-mapping branch.
                    backupDir = (useLocalDrive ? "C:" : "\\\\127.0.0.1\\C$");
                }
            }

            // Remove the ending back slash
            if (backupDir.EndsWith("\\"))
            {
                // Only one trailing backslash is removed, because every caller appends "\" plus a
                // file name. "D:\Backups\" becomes "D:\Backups", which later gives
                // "D:\Backups\AppEngineDb.db". A bare "C:\" becomes "C:", and "C:" + "\" + name
                // still points at the drive root.
                backupDir = backupDir.Remove(backupDir.Length - 1);
            }

            // If using local drive, ensure that the backup directory exist - otherwise create it
            if (useLocalDrive)
            {
                // Check if directory exist
                if (!Directory.Exists(backupDir))
                {
                    // The folder is created and its access rules are changed only when the target
                    // is local and did not exist. An existing folder keeps its permissions as they
                    // are.
                    try
                    {
                        // Create the directory
                        Directory.CreateDirectory(backupDir);

                        // Set the proper permissions - Get the directory Access Control
                        DirectorySecurity dirSecurity = Directory.GetAccessControl(backupDir);

                        // Clean any existing access rule for the current Authenticated User
                        NTAccount userSID = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null).Translate(typeof(NTAccount)) as NTAccount;

                        // Explicit and inherited rules are both read, and every rule whose
                        // identity matches the Authenticated Users account is removed. This clears
                        // the way for the single Modify rule added next.
                        AuthorizationRuleCollection securityRules = dirSecurity.GetAccessRules(true, true, typeof(NTAccount));
                        foreach (FileSystemAccessRule rule in securityRules)
                        {
                            if (rule.IdentityReference.Value == userSID.Value)
                            {
                                dirSecurity.RemoveAccessRule(rule);
                            }
                        }

                        // Set the rights for the folder
                        FileSystemRights newRights = FileSystemRights.Modify;

                        // Set the access rule for Authenticated User
                        FileSystemAccessRule userAccessRule = new FileSystemAccessRule(
                            userSID.Value, newRights,
                            InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, // Folder inheritance
                            PropagationFlags.None, // Propagate inheritance to all descendents
                            AccessControlType.Allow);

                        // Add the new FileSystemAccessRule to the Access Control.
                        dirSecurity.AddAccessRule(userAccessRule);

                        // Set the new Access Control to the folder.
                        Directory.SetAccessControl(backupDir, dirSecurity);
                    }
                    catch (PlatformNotSupportedException)
                    {
                        // The folder is made; where the platform keeps no access rules, its own permissions stand.
                        Log(logFile, "Access rules are not set on this platform for " + backupDir, ref loggingList);
                    }
                    catch
                    {
                        // Any failure to create the folder or apply its rules lands here. In the
                        // local-drive branch the caller turns this false into
                        // DB_BACKUP_RESTORE_FOLDER_NOT_FOUND.
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Invalid backup path: " + backupDir, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        return false;
                    }
                }
            }

            // The same start line is logged whenever validation gets this far, including during a
            // restore, so the log reads "Start DB Backup" for restores as well.
            Log(logFile, String.Empty, ref loggingList);
            Log(logFile, "Start DB Backup for backup path = " + backupDir, ref loggingList);
            return true;
        }

        /// <summary>
        /// GetProcessesByName already filters by name. The extra Equals check keeps only exact,
        /// case-sensitive matches and returns the first one, or null when none is running. Restore
        /// uses it to find the Transaction Listener.
        /// </summary>
        private static Process GetRunningProcess(String name)
        {
            foreach (Process process in System.Diagnostics.Process.GetProcessesByName(name))
            {
                if (process.ProcessName.Equals(name))
                {
                    return process;
                }
            }
            return null;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Passes three null credentials so that PerformDBBackupRemote falls back to the stored
        /// remote user, domain and password. It copies only the result code and the log list into
        /// the plainer response type.
        /// </summary>
        public PerformDBBackupResponse PerformDBBackup(String backupPath)
        {
            // Perform the action locally
            PerformDBBackupRemoteResponse resp = PerformDBBackupRemote(backupPath, null, null, null);
            
            // Return the outcome of the operation
            PerformDBBackupResponse response = new PerformDBBackupResponse();
            response.Result = resp.Result;
            response.LoggingList = resp.LoggingList;
            return response;
        }

        /// <summary>
        /// Steps run in a fixed order: log file, credentials, path check, optional share mapping,
        /// size check, moving earlier backup files aside, copying config files, database backup,
        /// cleaning in-progress shipments, SE data backup, and the last-backup date. A failure in
        /// any of the last five steps rolls the earlier files back and returns
        /// DB_RESTORE_VERSION_ERROR.
        /// </summary>
        public PerformDBBackupRemoteResponse PerformDBBackupRemote(String backupPath, String remoteUserId, String remoteDomain, String remotePassword)
        {
            // Create the logging list
            List<String> loggingList = new List<String>();

            // Stays empty until VerifyLogFile sets it. The outer catch checks for that, so an
            // early exception is still returned with its list and nothing is written to a file.
            String logFile = String.Empty;

            try
            {
                String dataDir = String.Empty;
                String backupDir = backupPath;
                String userId = remoteUserId;
                String domain = remoteDomain;
                String password = remotePassword;

                // Records whether a drive letter was mapped. Every later exit checks it so that a
                // mapped drive is released before the response is returned.
                bool mappingOccurred = false;

                if (!VerifyLogFile(ref logFile, ref dataDir, ref loggingList))
                {
                    // Cannot write to log file, return an error
                    PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Use Database parameter values for remote user ID, remote domain and remote password only if none of them has been passed
                if ((userId == null) && (domain == null) && (password == null))
                {
                    // The stored credentials are used only when all three arguments are null. If
                    // just one is given, for example userId "svc" with domain and password null,
                    // the stored values are ignored and the missing ones become empty strings
                    // below.
                    userId = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemoteUserId;
                    domain = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemoteDomain;
                    String encryptedPassword = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemotePassword;
                    String decryptedPassword = Utils.DecryptTextWithTripleDES(encryptedPassword);
                    // An encrypted value that decrypts to null or empty becomes an empty password,
                    // so an unset stored password does not turn the network case into a null
                    // argument.
                    password = (String.IsNullOrEmpty(decryptedPassword) ? String.Empty : decryptedPassword);
                }

                // All three values are made non-null here. Later string concatenation and the
                // MapNetworkDrive call therefore never see null.
                if (userId == null)
                {
                    userId = String.Empty;
                }

                if (domain == null)
                {
                    domain = String.Empty;
                }

                if (password == null)
                {
                    password = String.Empty;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Remote User ID = <" + userId + ">", ref loggingList);
                Log(logFile, "Remote Domain = <" + domain + ">", ref loggingList);
                // Only whether the password is empty is written to the log, never the password
                // itself.
                if (!String.IsNullOrEmpty(password))
                {
                    Log(logFile, "Remote Password is non-empty", ref loggingList);
                }
                else
                {
                    Log(logFile, "Remote Password is empty", ref loggingList);
                }

                // Based on if a remote user ID was registered, we are using the local drive or a network share as a target for the backup operation
                bool useLocalDrive = String.IsNullOrEmpty(userId);

                // Verify backup path validity
                bool isValidatedBackupLocation = VerifyBackupPath(ref backupDir, ref logFile, useLocalDrive, ref loggingList);

                // Check if using UNC path - to map the network drive
                if (!useLocalDrive && !String.IsNullOrEmpty(backupDir) && backupDir.StartsWith("\\\\") && !backupDir.StartsWith("\\\\?"))
                {
                    // The mapping branch needs a non-empty user id and a path that starts with
                    // "\\" but not with the "\\?" long-path prefix. A user id together with a
                    // drive path such as "D:\B" goes to the local branch. VerifyBackupPath neither
                    // created nor checked that folder, yet it returned true, so that branch lets
                    // it through.
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Use network drive", ref loggingList);

                    // Retrieve the next available drive name
                    String availableDrive = Utils.GetNextAvailableDriveName();
                    // Running out of drive letters is reported with the same
                    // DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED code as a failed mapping, even
                    // though this is the backup path.
                    if (availableDrive == null)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to find a free available drive on the local system", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    Log(logFile, "Next available drive for mapping = <" + availableDrive + ">", ref loggingList);

                    // Start mapping the remote share to the local drive
                    if (!Utils.MapNetworkDrive(availableDrive, backupDir, userId, domain, password))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to start mapping the network drive", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    // Check output of net.exe process
                    String cmdOutput = null;
                    String cmdError = null;
                    // Both checks must pass for the mapping to count. The net.exe output and error
                    // text are logged first, each flattened onto one line by removing carriage
                    // returns and line feeds, so the reason for a rejection is in the log.
                    bool isValidated1 = Utils.CheckMapNetworkDriveOutput(ref cmdOutput);
                    bool isValidated2 = Utils.CheckMapNetworkDriveError(ref cmdError);

                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Net.exe Output =", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, cmdOutput.Trim().Replace("\r", String.Empty).Replace("\n", String.Empty), ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Net.exe Error =", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, cmdError.Trim().Replace("\r", String.Empty).Replace("\n", String.Empty), ref loggingList);

                    if (!isValidated1 || !isValidated2)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to map the network drive", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    Log(logFile, String.Empty, ref loggingList);
                    // From here on backupDir holds the mapped drive name, so all later file paths
                    // are built on it and UnmapNetworkDrive is given it. If the name has a
                    // letter-colon form, the free-space check below runs against the mapped drive.
                    Log(logFile, "Network drive has been successfully mapped to " + availableDrive, ref loggingList);

                    // Make a note that mapping occurred
                    mappingOccurred = true;

                    // Simulate using a local drive for the rest of the restore operation
                    backupDir = availableDrive;
                }
                else
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Use local drive", ref loggingList);

                    // If not able to create the backup directory 
                    if (!isValidatedBackupLocation)
                    {
                        // Reached only in the local branch, when VerifyBackupPath could not create
                        // the folder or set its rules. No mapping exists yet, so nothing needs to
                        // be unmapped.
                        PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_FOLDER_NOT_FOUND;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }

                // Backup databases
                String sourceDBFile = null;
                String sourceDBLogFile = null;
                // GetDBFileNames supplies the paths of the live database and log files. Here they
                // are used only for logging and for the size estimate; DoBackup later copies the
                // data itself, given only the target folder.
                if (!DataAccess.CommonLogic.DBBackupRestore.GetDBFileNames(ref sourceDBFile, ref sourceDBLogFile))
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to retrieve AE database filenames", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_DATABASE_SERVICE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "DB file = " + sourceDBFile, ref loggingList);
                Log(logFile, "DB log file = " + sourceDBLogFile, ref loggingList);

                // Verify that there is enough free space to perform the backup on the targeted disk
                long totalFileSize = 0;
                try
                {
                    // A file that does not exist adds 0 bytes to the estimate. Only access and
                    // security exceptions are caught here; any other error falls through to the
                    // outer catch, which does not unmap.
                    if (File.Exists(sourceDBFile))
                    {
                        FileInfo sourceDBFileInfo = new FileInfo(sourceDBFile);
                        totalFileSize += sourceDBFileInfo.Length;
                    }

                    if (File.Exists(sourceDBLogFile))
                    {
                        FileInfo sourceDBLogFileInfo = new FileInfo(sourceDBLogFile);
                        totalFileSize += sourceDBLogFileInfo.Length;
                    }
                }
                catch (UnauthorizedAccessException exception)
                {
                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    // The catch unmaps first, because HandleException only logs and builds the
                    // response.
                    return HandleException(ref loggingList, logFile, exception);
                }
                catch (System.Security.SecurityException exception)
                {
                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    return HandleException(ref loggingList, logFile, exception);
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Total DB file size = " + totalFileSize + " bytes", ref loggingList);

                // The config files are read from dataDir + "\Config", so with "C:\Data\" the first
                // one becomes "C:\Data\\Config\LocalSettings.xml". Files that are missing are
                // skipped and add nothing to the total.
                String dataDirConfig = dataDir + "\\" + "Config";

                long totalConfigFileSize = 0;
                String sourceConfigFile1 = dataDirConfig + "\\" + ConfigFile1Name;
                if (File.Exists(sourceConfigFile1))
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Config file 1 = " + sourceConfigFile1, ref loggingList);
                    FileInfo sourceConfigFileInfo = new FileInfo(sourceConfigFile1);
                    totalConfigFileSize += sourceConfigFileInfo.Length;
                }
                
                String sourceConfigFile2 = dataDirConfig + "\\" + ConfigFile2Name;
                if (File.Exists(sourceConfigFile2))
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Config file 2 = " + sourceConfigFile2, ref loggingList);
                    FileInfo sourceConfigFileInfo = new FileInfo(sourceConfigFile2);
                    totalConfigFileSize += sourceConfigFileInfo.Length;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Total config file size = " + totalConfigFileSize + " bytes", ref loggingList);

                // The figure compared with free disk space is the sum of both database files and
                // both config files. For example, 50,000,000 + 10,000,000 + 4,000 + 2,000 gives
                // 60,006,000 bytes. The SE data files are not counted.
                long totalBackupFileSize = totalFileSize + totalConfigFileSize;

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Total backup file size = " + totalBackupFileSize + " bytes", ref loggingList);

                // Determine if using a UNC path or a drive path for the backup location
                // Drive path
                if (backupDir.Length > 1 && backupDir[1] == ':')
                {
                    // The free-space check runs only for drive-style paths, meaning those whose
                    // second character is a colon. A UNC target used as a local drive skips it.
                    // For "D:\Backups" the first two characters "D:" select
                    // win32_logicaldisk.deviceid="D:" through WMI.
                    try
                    {
                        // Find the disk associated to the backup DIR
                        string driveLetter = backupDir.Substring(0, 2);

                        // Use WMI to retrieve the free disk space available for this disk
                        var driveInfoLocal = new ManagementObject("win32_logicaldisk.deviceid=\"" + driveLetter + "\"");
                        driveInfoLocal.Get();

                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Available free disk space = " + (ulong)driveInfoLocal["FreeSpace"] + " bytes", ref loggingList);

                        // Compare the available free disk space and the backup file total size
                        if ((ulong)driveInfoLocal["FreeSpace"] < (ulong)totalBackupFileSize)
                        {
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, "Error = There is not enough space to perform the backup to the selected location", ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);

                            if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                            PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                            response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_OUT_OF_DISK_SPACE;
                            response.LoggingList = loggingList;
                            return response;
                        }
                    }
                    catch (ManagementException exception)
                    {
                        // Only WMI errors are handled here. They are reported through
                        // HandleException, whose message speaks of file sizes even though the
                        // failure came from the disk query.
                        if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                        return HandleException(ref loggingList, logFile, exception);
                    }
                }

                // Assigned inside the block below before any use, whether or not earlier files
                // exist. Both the rollback and the final cleanup rely on this path.
                String oldBackupDataDir;

                bool isPreviousData = false;
                bool isPreviousData_DBFile = false;
                bool isPreviousData_DBLogFile = false;
                bool isPreviousData_ConfigFile1 = false;
                bool isPreviousData_ConfigFile2 = false;
                bool isPreviousData_SEDataFile1 = false;
                bool isPreviousData_SEDataFile2 = false;
                bool isPreviousData_SEDataFile3 = false;

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Check existing old backup files:", ref loggingList);

                // Check if the backup files already exist in the target directory
                {
                    // Check each one of the backup files
                    if (File.Exists(backupDir + "\\" + DBFileName))
                    {
                        // The read-only flag is cleared only for the existing database and log
                        // backups. Config and SE files are only recorded as present.
                        isPreviousData_DBFile = true;
                        FileInfo oldDbFileInfo = new FileInfo(backupDir + "\\" + DBFileName);
                        if ((oldDbFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            oldDbFileInfo.Attributes = FileAttributes.Normal;
                        }
                    }
                    Log(logFile, "DB File = " + isPreviousData_DBFile, ref loggingList);

                    if (File.Exists(backupDir + "\\" + DBLogFileName))
                    {
                        isPreviousData_DBLogFile = true;
                        FileInfo oldDbLogFileInfo = new FileInfo(backupDir + "\\" + DBLogFileName);
                        if ((oldDbLogFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            oldDbLogFileInfo.Attributes = FileAttributes.Normal;
                        }
                    }
                    Log(logFile, "DB Log File = " + isPreviousData_DBLogFile, ref loggingList);

                    if (File.Exists(backupDir + "\\" + ConfigFile1Name))
                    {
                        isPreviousData_ConfigFile1 = true;
                    }
                    Log(logFile, "Config File 1 = " + isPreviousData_ConfigFile1, ref loggingList);

                    if (File.Exists(backupDir + "\\" + ConfigFile2Name))
                    {
                        isPreviousData_ConfigFile2 = true;
                    }
                    Log(logFile, "Config File 2 = " + isPreviousData_ConfigFile2, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile1Name))
                    {
                        isPreviousData_SEDataFile1 = true;
                    }
                    Log(logFile, "SE Data File 1 = " + isPreviousData_SEDataFile1, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile2Name))
                    {
                        isPreviousData_SEDataFile2 = true;
                    }
                    Log(logFile, "SE Data File 2 = " + isPreviousData_SEDataFile2, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile3Name))
                    {
                        isPreviousData_SEDataFile3 = true;
                    }
                    Log(logFile, "SE Data File 3 = " + isPreviousData_SEDataFile3, ref loggingList);

                    // If at least one of the backup files already exist in the target directory, move them to a specific directory
                    isPreviousData = isPreviousData_DBFile || isPreviousData_DBLogFile || isPreviousData_ConfigFile1 || isPreviousData_ConfigFile2 || isPreviousData_SEDataFile1 || isPreviousData_SEDataFile2 || isPreviousData_SEDataFile3;
                    // Files that already exist are moved into an OldBackupData subfolder of the
                    // target. Every flag set above decides both whether a file is moved aside now
                    // and whether it is moved back if a later step fails.
                    oldBackupDataDir = backupDir + "\\" + "OldBackupData";
                    if (isPreviousData)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Start moving old backup files", ref loggingList);

                        // First create the destination directory and clean it if needed
                        try
                        {
                            // A leftover OldBackupData folder from an earlier run is deleted with
                            // everything in it and then recreated empty. Because of that, the
                            // moves below never collide with an existing file. Read-only flags are
                            // cleared only on the two database files before the recursive delete.
                            if (Directory.Exists(oldBackupDataDir))
                            {
                                // Ensure we can remove the directory by setting the proper acl
                                DirectoryInfo oldBackupDataDirInfo = new DirectoryInfo(oldBackupDataDir);
                                // Resets the folder's own attributes, clearing any read-only or
                                // hidden flag on the directory itself, before the recursive
                                // delete.
                                oldBackupDataDirInfo.Attributes = FileAttributes.Directory | FileAttributes.Normal;

                                // If any destination old backup file already exists we need to removed it
                                if (File.Exists(oldBackupDataDir + "\\" + DBFileName))
                                {
                                    FileInfo oldDbFileInfo = new FileInfo(oldBackupDataDir + "\\" + DBFileName);
                                    if ((oldDbFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        oldDbFileInfo.Attributes = FileAttributes.Normal;
                                    }
                                }

                                if (File.Exists(oldBackupDataDir + "\\" + DBLogFileName))
                                {
                                    FileInfo oldDbLogFileInfo = new FileInfo(oldBackupDataDir + "\\" + DBLogFileName);
                                    if ((oldDbLogFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        oldDbLogFileInfo.Attributes = FileAttributes.Normal;
                                    }
                                }

                                // Remove the destination directory
                                Directory.Delete(oldBackupDataDir, true);
                            }

                            Directory.CreateDirectory(oldBackupDataDir);
                        }
                        catch (Exception exception)
                        {
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, "Error = Unable to create or clean old backup data directory", ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            LogException(logFile, exception);

                            if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                            PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                            response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                            response.LoggingList = loggingList;
                            return response;
                        }

                        // Next move the old backup files to the destination directory
                        try
                        {
                            // Each file is moved only if it existed. If one move throws, the files
                            // already moved stay in OldBackupData and the method returns
                            // DB_BACKUP_RESTORE_ERROR without moving them back.
                            if (isPreviousData_DBFile)
                            {
                                File.Move(backupDir + "\\" + DBFileName, oldBackupDataDir + "\\" + DBFileName);
                            }
                            if (isPreviousData_DBLogFile)
                            {
                                File.Move(backupDir + "\\" + DBLogFileName, oldBackupDataDir + "\\" + DBLogFileName);
                            }
                            if (isPreviousData_ConfigFile1)
                            {
                                File.Move(backupDir + "\\" + ConfigFile1Name, oldBackupDataDir + "\\" + ConfigFile1Name);
                            }
                            if (isPreviousData_ConfigFile2)
                            {
                                File.Move(backupDir + "\\" + ConfigFile2Name, oldBackupDataDir + "\\" + ConfigFile2Name);
                            }
                            if (isPreviousData_SEDataFile1)
                            {
                                File.Move(backupDir + "\\" + SEDataFile1Name, oldBackupDataDir + "\\" + SEDataFile1Name);
                            }
                            if (isPreviousData_SEDataFile2)
                            {
                                File.Move(backupDir + "\\" + SEDataFile2Name, oldBackupDataDir + "\\" + SEDataFile2Name);
                            }
                            if (isPreviousData_SEDataFile3)
                            {
                                File.Move(backupDir + "\\" + SEDataFile3Name, oldBackupDataDir + "\\" + SEDataFile3Name);
                            }
                        }
                        catch (Exception exception)
                        {
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, "Error = Unable to move old backup files to old backup data directory", ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            LogException(logFile, exception);

                            if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                            PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                            response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                            response.LoggingList = loggingList;
                            return response;
                        }
                    }
                }

                // Backup config files
                bool isConfigFileGenerated = false;

                // From here on, any failed step sets isConfigFileGenerated to true, and every
                // later step is skipped while it is true. The flag then selects the rollback path
                // instead of success, whichever step set it.
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start backing up config files", ref loggingList);

                try 
                { 
                    if (File.Exists(sourceConfigFile1))
                    {
                        // The copy overwrites, so it succeeds even when an earlier same-named file
                        // was not moved aside. Config files missing from the data directory are
                        // simply not copied.
                        File.Copy(sourceConfigFile1, backupDir + "\\" + ConfigFile1Name, true);
                    }
                    if (File.Exists(sourceConfigFile2))
                    {
                        File.Copy(sourceConfigFile2, backupDir + "\\" + ConfigFile2Name, true);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to backup config files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred && !isPreviousData) Utils.UnmapNetworkDrive(backupDir);
                    // With no previous backup to roll back, a copy failure unmaps here. The rollback
                    // block below unmaps again on its own exit paths.
                    isConfigFileGenerated = true;
                }

                // Backup the database
                if (!isConfigFileGenerated)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Start backing up AE database files", ref loggingList);

                    // Runs only if the config copy succeeded. DoBackup is given the target folder,
                    // which is the mapped drive name in the network case.
                    if (!DataAccess.CommonLogic.DBBackupRestore.DoBackup(backupDir))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Unable to backup AE database files", ref loggingList);
                        isConfigFileGenerated = true;
                    }
                }

                // Clean shipment in-progress from backup databases
                if (!isConfigFileGenerated)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Start cleaning shipments in progress from backup database files", ref loggingList);

                    // Receives the target folder and the logging list, not the live data
                    // directory, so it works on the copies just written. It can add its own lines
                    // to the shared list.
                    if (!DataAccess.CommonLogic.DBBackupRestore.CleanShipmentsInProgress(backupDir, logFile, ref loggingList))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Unable to clean shipments in progress from backup database files", ref loggingList);
                        isConfigFileGenerated = true;
                    }
                }

                // Backup the SE data
                if (!isConfigFileGenerated)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Start backing up SE data", ref loggingList);

                    Error solbenoAccountDataBackupError = new Error();

                    // The Error object starts empty and is read only when the call returns false.
                    // Its Message is used as a format string, with ParameterList cast to
                    // List<object> supplying the arguments, and is logged only when both are
                    // non-null.
                    if (!ApplicationShipEngineFacade.GetInstance().BackupSOLBENOAccountData(backupDir, solbenoAccountDataBackupError))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Unable to backup SE data", ref loggingList);
                        Log(logFile, "SE Error Code = " + solbenoAccountDataBackupError.Code, ref loggingList);
                        if ((solbenoAccountDataBackupError.Message != null) && (solbenoAccountDataBackupError.ParameterList != null))
                        {
                            Log(logFile, "SE Error Msg = " + String.Format(solbenoAccountDataBackupError.Message, ((List<object>)solbenoAccountDataBackupError.ParameterList).ToArray()), ref loggingList);
                        }
                        isConfigFileGenerated = true;
                    }
                }

                // Update last backup DB date
                if (!isConfigFileGenerated)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Start updating last DB backup date parameter", ref loggingList);
                    // Runs only after every earlier step succeeded. A negative return counts as
                    // failure. This stored date is what isDBBackupNeeded later compares with
                    // today.
                    if (systemParametersFacade.systemParamsInstance.SetupParameters.SetLastDbBackupDate() < 0)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Unable to update last DB backup date parameter", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        isConfigFileGenerated = true;
                    }
                }

                // An error occurred while backing up the data - try restoring the previous backup files
                if (isConfigFileGenerated)
                {
                    // Rollback replaces only files that existed before this run. Files that had no
                    // earlier counterpart stay in the folder. For example, if only the two
                    // database files existed and the run failed after the config copy, the two new
                    // config files remain next to the restored database files.
                    if (isPreviousData)
                    {
                        // Delete the generated files and move back the old files if appropriate
                        try
                        {
                            if (isPreviousData_DBFile)
                            {
                                if (File.Exists(backupDir + "\\" + DBFileName))
                                {
                                    File.SetAttributes(backupDir + "\\" + DBFileName, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + DBFileName);
                                }
                                File.Move(oldBackupDataDir + "\\" + DBFileName, backupDir + "\\" + DBFileName);
                            }
                            if (isPreviousData_DBLogFile)
                            {
                                if (File.Exists(backupDir + "\\" + DBLogFileName))
                                {
                                    File.SetAttributes(backupDir + "\\" + DBLogFileName, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + DBLogFileName);
                                }
                                File.Move(oldBackupDataDir + "\\" + DBLogFileName, backupDir + "\\" + DBLogFileName);
                            }
                            if (isPreviousData_ConfigFile1)
                            {
                                if (File.Exists(backupDir + "\\" + ConfigFile1Name))
                                {
                                    File.SetAttributes(backupDir + "\\" + ConfigFile1Name, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + ConfigFile1Name);
                                }
                                File.Move(oldBackupDataDir + "\\" + ConfigFile1Name, backupDir + "\\" + ConfigFile1Name);
                            }
                            if (isPreviousData_ConfigFile2)
                            {
                                if (File.Exists(backupDir + "\\" + ConfigFile2Name))
                                {
                                    File.SetAttributes(backupDir + "\\" + ConfigFile2Name, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + ConfigFile2Name);
                                }
                                File.Move(oldBackupDataDir + "\\" + ConfigFile2Name, backupDir + "\\" + ConfigFile2Name);
                            }
                            if (isPreviousData_SEDataFile1)
                            {
                                if (File.Exists(backupDir + "\\" + SEDataFile1Name))
                                {
                                    File.SetAttributes(backupDir + "\\" + SEDataFile1Name, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + SEDataFile1Name);
                                }
                                File.Move(oldBackupDataDir + "\\" + SEDataFile1Name, backupDir + "\\" + SEDataFile1Name);
                            }
                            if (isPreviousData_SEDataFile2)
                            {
                                if (File.Exists(backupDir + "\\" + SEDataFile2Name))
                                {
                                    File.SetAttributes(backupDir + "\\" + SEDataFile2Name, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + SEDataFile2Name);
                                }
                                File.Move(oldBackupDataDir + "\\" + SEDataFile2Name, backupDir + "\\" + SEDataFile2Name);
                            }
                            if (isPreviousData_SEDataFile3)
                            {
                                if (File.Exists(backupDir + "\\" + SEDataFile3Name))
                                {
                                    File.SetAttributes(backupDir + "\\" + SEDataFile3Name, FileAttributes.Normal);
                                    File.Delete(backupDir + "\\" + SEDataFile3Name);
                                }
                                File.Move(oldBackupDataDir + "\\" + SEDataFile3Name, backupDir + "\\" + SEDataFile3Name);
                            }

                            // Runs only after every earlier file was moved back, leaving the
                            // target as it was before the run, apart from any newly added files.
                            Directory.Delete(oldBackupDataDir, true);
                        }
                        catch (Exception exception)
                        {
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, "Error = Unable to restore old backup files from old backup data directory", ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            LogException(logFile, exception);

                            if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                            PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                            response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                            response.LoggingList = loggingList;
                            return response;
                        }
                    }

                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBBackupRemoteResponse response2 = new PerformDBBackupRemoteResponse();
                    // Every failure caught by the isConfigFileGenerated flag ends with
                    // DB_RESTORE_VERSION_ERROR, whichever step failed. The log list holds the
                    // specific reason.
                    response2.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                    response2.LoggingList = loggingList;
                    return response2;
                }

                // Remove old backup files directory if it exist
                try
                {
                    // After a full success the moved-aside earlier files are discarded, so the
                    // target holds only the new backup. If deletion fails, the backup files stay
                    // in place but the call still reports DB_BACKUP_RESTORE_ERROR.
                    if (Directory.Exists(oldBackupDataDir))
                    {
                        DirectoryInfo oldBackupDataDirInfo = new DirectoryInfo(oldBackupDataDir);
                        oldBackupDataDirInfo.Attributes = FileAttributes.Directory | FileAttributes.Normal;

                        Directory.Delete(oldBackupDataDir, true);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to remove old backup data directory", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Return success
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "DB Backup action succeeded", ref loggingList);
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, String.Empty, ref loggingList);

                if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                DBBackupRestoreConstants.DBBackupRestoreResult retResult = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_SUCCESSFUL;
                PerformDBBackupRemoteResponse responseF = new PerformDBBackupRemoteResponse();
                responseF.Result = retResult;
                responseF.LoggingList = loggingList;
                return responseF;
            }
            catch (Exception exception)
            {
                // Catches anything not handled above. The exception goes to the file only when a
                // log path was already set, the result is DB_RESTORE_VERSION_ERROR, and a mapped
                // drive is not released on this path.
                if (!String.IsNullOrEmpty(logFile))
                {
                    LogException(logFile, exception);
                }

                // Return error
                PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
                response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                response.LoggingList = loggingList;
                return response;
            }
        }

        /// <summary>
        /// Used only for the size and free-space failures. It logs a fixed message about file sizes
        /// plus the exception details, and returns DB_BACKUP_RESTORE_ERROR. The caller must unmap
        /// before calling it.
        /// </summary>
        private static PerformDBBackupRemoteResponse HandleException(ref List<String> loggingList, String logFile, Exception exception)
        {
            Log(logFile, String.Empty, ref loggingList);
            Log(logFile, "Error = Unable to retrieve sizes of database files", ref loggingList);
            Log(logFile, String.Empty, ref loggingList);
            Log(logFile, String.Empty, ref loggingList);
            LogException(logFile, exception);

            DBBackupRestoreConstants.DBBackupRestoreResult retResult = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
            PerformDBBackupRemoteResponse response = new PerformDBBackupRemoteResponse();
            response.Result = retResult;
            response.LoggingList = loggingList;
            return response;
        }

        /// <summary>
        /// Compares whole days since the stored last-backup date with the configured interval,
        /// using a strict greater-than. With AutomaticDBBackupDays = 7, a backup 8 days ago gives
        /// true and one exactly 7 days ago gives false.
        /// </summary>
        public bool isDBBackupNeeded()
        {
            return FacadeTryCatch(() =>
            {
                int backupDays = systemParametersFacade.systemParamsInstance.SetupParameters.AutomaticDBBackupDays;

                return (DateTime.Today.Subtract(systemParametersFacade.systemParamsInstance.SetupParameters.LastDbBackupDate).Days > backupDays);
            });
        }

        /// <summary>
        /// Checks in order that the backup files exist, can be opened and match the software
        /// version, and that no other client is connected. Then it stops the Transaction Listener,
        /// restores the SE data, stops the database engine, and replaces the database and config
        /// files. The checks change nothing, but once the SE restore runs, a later failure leaves
        /// the SE data already restored.
        /// </summary>
        public PerformDBRestoreResponse PerformDBRestore(String backupPath, bool isClientInstance, String buildVersion, String remoteUserId, String remoteDomain, String remotePassword)
        {
            // Create the logging list
            List<String> loggingList = new List<String>();

            bool isDBFile = false;
            bool isDBLogFile = false;
            bool isConfigFile1 = false;
            bool isConfigFile2 = false;
            bool isSEDataFile1 = false;
            bool isSEDataFile2 = false;
            bool isSEDataFile3 = false;

            String logFile = String.Empty;

            try
            {
                String dataDir = String.Empty;
                String backupDir = backupPath;
                String userId = remoteUserId;
                String domain = remoteDomain;
                String password = remotePassword;

                bool mappingOccurred = false;

                // The log file, credentials and path handling below follow the same rules as
                // PerformDBBackupRemote, so changes to one usually belong in both.
                if (!VerifyLogFile(ref logFile, ref dataDir, ref loggingList))
                {
                    // Cannot write to log file, return an error
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Use Database parameter values for remote user ID, remote domain and remote password only if none of them has been passed
                if ((userId == null) && (domain == null) && (password == null))
                {
                    // As in backup, the stored credentials apply only when all three arguments are
                    // null; any missing value in a partial set becomes an empty string.
                    userId = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemoteUserId;
                    domain = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemoteDomain;
                    String encryptedPassword = systemParametersFacade.systemParamsInstance.SetupParameters.BackupRemotePassword;
                    String decryptedPassword = Utils.DecryptTextWithTripleDES(encryptedPassword);
                    password = (String.IsNullOrEmpty(decryptedPassword) ? String.Empty : decryptedPassword);
                }

                if (userId == null)
                {
                    userId = String.Empty;
                }

                if (domain == null)
                {
                    domain = String.Empty;
                }

                if (password == null)
                {
                    password = String.Empty;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Remote User ID = <" + userId + ">", ref loggingList);
                Log(logFile, "Remote Domain = <" + domain + ">", ref loggingList);
                if (!String.IsNullOrEmpty(password))
                {
                    Log(logFile, "Remote Password is non-empty", ref loggingList);
                }
                else
                {
                    Log(logFile, "Remote Password is empty", ref loggingList);
                }

                // Based on if a remote user ID was registered, we are using the local drive or a network share as a target for the backup operation
                bool useLocalDrive = String.IsNullOrEmpty(userId);

                // Verify backup path validity
                bool isValidatedBackupLocation = VerifyBackupPath(ref backupDir, ref logFile, useLocalDrive, ref loggingList);

                // If the backup path doesn't point to an existing directory return a specific error
                if ((useLocalDrive || !backupDir.StartsWith("\\\\") || backupDir.StartsWith("\\\\?")) && !Directory.Exists(backupDir))
                {
                    // Fails early when the path will not be mapped and the folder does not exist.
                    // A local target normally passes, because VerifyBackupPath has just created
                    // it. With a user id and a drive path such as "D:\Missing", nothing was
                    // created, so this returns DB_BACKUP_RESTORE_FOLDER_NOT_FOUND. No mapping
                    // exists yet to release.
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_FOLDER_NOT_FOUND;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Check if using UNC path - to map the network drive
                if (!useLocalDrive && !String.IsNullOrEmpty(backupDir) && backupDir.StartsWith("\\\\") && !backupDir.StartsWith("\\\\?"))
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Use network drive", ref loggingList);

                    // Retrieve the next available drive name
                    String availableDrive = Utils.GetNextAvailableDriveName();
                    if (availableDrive == null)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to find a free available drive on the local system", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    Log(logFile, "Next available drive for mapping = <" + availableDrive + ">", ref loggingList);

                    // Start mapping the remote share to the local drive
                    if (!Utils.MapNetworkDrive(availableDrive, backupDir, userId, domain, password))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to start mapping the network drive", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    // Check output of net.exe process
                    String cmdOutput = null;
                    String cmdError = null;
                    bool isValidated1 = Utils.CheckMapNetworkDriveOutput(ref cmdOutput);
                    bool isValidated2 = Utils.CheckMapNetworkDriveError(ref cmdError);

                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Net.exe Output =", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, cmdOutput.Trim().Replace("\r", String.Empty).Replace("\n", String.Empty), ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Net.exe Error =", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, cmdError.Trim().Replace("\r", String.Empty).Replace("\n", String.Empty), ref loggingList);

                    if (!isValidated1 || !isValidated2)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Not able to map the network drive", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED;
                        response.LoggingList = loggingList;
                        return response;
                    }

                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Network drive has been successfully mapped to " + availableDrive, ref loggingList);

                    // Make a note that mapping occurred
                    mappingOccurred = true;

                    // Simulate using a local drive for the rest of the restore operation
                    backupDir = availableDrive;
                }
                else
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Use local drive", ref loggingList);

                    // If not able to create the backup directory 
                    if (!isValidatedBackupLocation)
                    {
                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_FOLDER_NOT_FOUND;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }

                // Verify that the required backup files exist
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Check if required backup files are available:", ref loggingList);

                try
                {
                    long fileSize = 0;

                    // Check each one of the backup files
                    isDBFile = DataAccess.CommonLogic.DBBackupRestore.CheckFileExistsOnDBServer(backupDir, DBFileName, out fileSize);
                    Log(logFile, "DB File = " + isDBFile, ref loggingList);

                    isDBLogFile = DataAccess.CommonLogic.DBBackupRestore.CheckFileExistsOnDBServer(backupDir, DBLogFileName, out fileSize);
                    Log(logFile, "DB Log File = " + isDBLogFile, ref loggingList);

                    if (File.Exists(backupDir + "\\" + ConfigFile1Name))
                    {
                        isConfigFile1 = true;
                    }

                    Log(logFile, "Config File 1 = " + isConfigFile1, ref loggingList);

                    if (File.Exists(backupDir + "\\" + ConfigFile2Name))
                    {
                        isConfigFile2 = true;
                    }

                    Log(logFile, "Config File 2 = " + isConfigFile2, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile1Name))
                    {
                        isSEDataFile1 = true;
                    }
                    Log(logFile, "SE Data File 1 = " + isSEDataFile1, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile2Name))
                    {
                        isSEDataFile2 = true;
                    }

                    Log(logFile, "SE Data File 2 = " + isSEDataFile2, ref loggingList);

                    if (File.Exists(backupDir + "\\" + SEDataFile3Name))
                    {
                        isSEDataFile3 = true;
                    }

                    Log(logFile, "SE Data File 3 = " + isSEDataFile3, ref loggingList);

                    // For a client instance, we don't need any of the config files to be written onto the LocalSettings.xml and to be available
                    if (
                        (isClientInstance && (!isDBFile || !isDBLogFile || !isSEDataFile1 || !isSEDataFile2 || !isSEDataFile3)) ||
                        (!isClientInstance && (!isDBFile || !isDBLogFile || !isConfigFile1 || !isConfigFile2 || !isSEDataFile1 || !isSEDataFile2 || !isSEDataFile3)))
                    {
                        // A server restore needs all seven files. A client instance needs only the
                        // two database files and the three SE data files, so a client backup
                        // without LocalSettings.xml passes. The missing-file list below follows
                        // the same rule and leaves out config files for clients.
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Missing required backup file(s)", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        if (!isDBFile)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + DBFileName, ref loggingList);
                        }
                        if (!isDBLogFile)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + DBLogFileName, ref loggingList);
                        }
                        if (!isClientInstance && !isConfigFile1)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + ConfigFile1Name, ref loggingList);
                        }
                        if (!isClientInstance && !isConfigFile2)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + ConfigFile2Name, ref loggingList);
                        }
                        if (!isSEDataFile1)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + SEDataFile1Name, ref loggingList);
                        }
                        if (!isSEDataFile2)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + SEDataFile2Name, ref loggingList);
                        }
                        if (!isSEDataFile3)
                        {
                            Log(logFile, "Missing " + backupDir + "\\" + SEDataFile3Name, ref loggingList);
                        }
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_MISSING_BACKUP_FILES;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to check required backup files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Verify that the required backup files are not locked, and that the permissions are correct
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Check if required backup files are available:", ref loggingList);
                Log(logFile, String.Empty, ref loggingList);

                try
                {
                    if (isDBFile)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + DBFileName, ref loggingList);
                        // A read-only file gets the Archive attribute instead, which clears
                        // read-only. File.Open with only a FileMode opens for read and write with
                        // no sharing. So the open-and-close fails if another process holds the
                        // file or write access is denied, and that surfaces here instead of
                        // halfway through the restore.
                        if ((File.GetAttributes(backupDir + "\\" + DBFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            File.SetAttributes(backupDir + "\\" + DBFileName, FileAttributes.Archive);
                        }
                        File.Open(backupDir + "\\" + DBFileName, FileMode.Open).Close();
                    }

                    if (isDBLogFile)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + DBLogFileName, ref loggingList);
                        if ((File.GetAttributes(backupDir + "\\" + DBLogFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            File.SetAttributes(backupDir + "\\" + DBLogFileName, FileAttributes.Archive);
                        }
                        File.Open(backupDir + "\\" + DBLogFileName, FileMode.Open).Close();
                    }

                    // For a client instance, we don't need any of the config file to be written onto the LocalSettings.xml
                    if (!isClientInstance && isConfigFile1)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + ConfigFile1Name, ref loggingList);
                        // Config files are opened only on a server instance. On a client they are
                        // not checked, even if present.
                        File.Open(backupDir + "\\" + ConfigFile1Name, FileMode.Open).Close();
                    }

                    // For a client instance, we don't need any of the config file to be written onto the LocalSettings.xml
                    if (!isClientInstance && isConfigFile2)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + ConfigFile2Name, ref loggingList);
                        File.Open(backupDir + "\\" + ConfigFile2Name, FileMode.Open).Close();
                    }

                    if (isSEDataFile1)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + SEDataFile1Name, ref loggingList);
                        File.Open(backupDir + "\\" + SEDataFile1Name, FileMode.Open).Close();
                    }

                    if (isSEDataFile2)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + SEDataFile2Name, ref loggingList);
                        File.Open(backupDir + "\\" + SEDataFile2Name, FileMode.Open).Close();
                    }

                    if (isSEDataFile3)
                    {
                        Log(logFile, "Try to open file " + backupDir + "\\" + SEDataFile3Name, ref loggingList);
                        File.Open(backupDir + "\\" + SEDataFile3Name, FileMode.Open).Close();
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = One of the backup files can't be opened or is locked by another process", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Get the DB version in the backup files
                String dbVersion = DataAccess.CommonLogic.DBBackupRestore.GetDBVersion(backupDir);

                // If we have an issue right after starting the Transaction Manager, we retry after 5 seconds
                if (String.IsNullOrEmpty(dbVersion))
                {
                    // A single retry after 5 seconds. If the version is still empty, the restore
                    // stops with DB_RESTORE_VERSION_ERROR before anything has been changed.
                    Thread.Sleep(5000);
                    dbVersion = DataAccess.CommonLogic.DBBackupRestore.GetDBVersion(backupDir);
                }

                if (String.IsNullOrEmpty(dbVersion))
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to retrieve the version number of the backup database files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Retrieve the DB version from the software version
                try
                {
                    // The software's major and minor numbers must match the first four characters
                    // of the database version, read as two two-digit numbers. For "12.3.45" and
                    // "1203", 12 = 12 and 3 = 3, so it passes. A buildVersion with only one dot
                    // makes IndexOf return -1, the Substring length becomes negative, and the
                    // catch reports a version error.
                    int firstDotIndex = buildVersion.IndexOf(".");
                    int softwareDBVersionPrefix = int.Parse(buildVersion.Substring(0, firstDotIndex));
                    int secondDotIndex = buildVersion.IndexOf(".", firstDotIndex + 1);
                    int softwareDBVersionSuffix = int.Parse(buildVersion.Substring(firstDotIndex + 1, secondDotIndex - firstDotIndex - 1));

                    int dbDBVersionPrefix = int.Parse(dbVersion.Substring(0, 2));
                    int dbDBVersionSuffix = int.Parse(dbVersion.Substring(2, 2));

                    if ((softwareDBVersionPrefix != dbDBVersionPrefix) || (softwareDBVersionSuffix != dbDBVersionSuffix))
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = The version of the backup database files doesn't match the current software version", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }
                catch
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Error while comparing the version of the backup database files with the current software version", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);

                    // Any parse or substring failure, including a null buildVersion or a database
                    // version shorter than four characters, ends here with
                    // DB_RESTORE_VERSION_ERROR.
                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Ensure no other client but this instance is connected to the server
                try
                {
                    // A count above 1 means someone besides the calling instance is connected. The
                    // restore stops with DB_RESTORE_EXISTING_CONNECTIONS before any process is
                    // stopped.
                    if (ApplicationShipEngineFacade.GetInstance().GetNumberOfConnectedUsers(false, false) > 1)
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Warning: The restore operation can not start because some other clients are still connected to the server", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_EXISTING_CONNECTIONS;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Warning: Exception occurred for GetNumberOfConnectedUsersWithoutTL()", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Stop TL if running
                var process = GetRunningProcess("PriraVik.Solbeno.Lorbevel.TransactionListener");

                if (process != null)
                {
                    Log(logFile, "Detected that Transaction Listener process is running", ref loggingList);

                    try
                    {
                        // After Kill, the exit is polled once a second up to 30 times, so the wait
                        // is at most about 30 seconds. A process that exits is followed by a
                        // further fixed 10-second pause before the SE restore begins.
                        process.Kill();

                        for (int i = 0; (!process.HasExited) && (i < 30); i++)
                        {
                            Thread.Sleep(1000);
                        }
                        if (!process.HasExited)
                        {
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, "Error = Unable to stop the Transaction Listener process", ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);
                            Log(logFile, String.Empty, ref loggingList);

                            if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                            PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                            response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                            response.LoggingList = loggingList;
                            return response;
                        }

                        Thread.Sleep(10000);
                    }
                    catch
                    {
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, "Error = Unable to stop the Transaction Listener process", ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);
                        Log(logFile, String.Empty, ref loggingList);

                        if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                        PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                        response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                        response.LoggingList = loggingList;
                        return response;
                    }
                }

                // Restore the SE data
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start restoring SE data", ref loggingList);

                ServiceResponse serviceResponse = new ServiceResponse();
                Error restoreErrors = new Error();

                // Runs before the database engine is stopped and its files are replaced. If any
                // later step fails, the SE data stays restored from the backup while the database
                // files may not be.
                if (ApplicationShipEngineFacade.GetInstance().RestoreSOLBENOAccountData(backupDir, restoreErrors).HasError)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to restore SE data", ref loggingList);
                    Log(logFile, "SE Error Code = " + restoreErrors.Code, ref loggingList);
                    if ((restoreErrors.Message != null) && (restoreErrors.ParameterList != null))
                    {
                        Log(logFile, "SE Error Msg = " + String.Format(restoreErrors.Message, ((List<object>)restoreErrors.ParameterList).ToArray()), ref loggingList);
                    }

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start stopping AE database engine", ref loggingList);

                // The engine has to be stopped before the live database files are deleted and
                // copied over. Its failure is reported as
                // DB_BACKUP_RESTORE_DATABASE_SERVICE_ERROR, and at that point nothing on disk has
                // been changed.
                if (!DataAccess.CommonLogic.DBBackupRestore.StopDBEngine())
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to stop AE database engine", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_DATABASE_SERVICE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Override AE DB files
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start changing file attributes for AE DB files", ref loggingList);

                try
                {
                    // Clears read-only on the live database files, where there are any, so they
                    // can be deleted in the next step.
                    if (File.Exists(dataDir + "\\" + "DATABASE" + "\\" + DBFileName) && (File.GetAttributes(dataDir + "\\" + "DATABASE" + "\\" + DBFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(dataDir + "\\" + "DATABASE" + "\\" + DBFileName, FileAttributes.Archive);
                    }
                    if (File.Exists(dataDir + "\\" + "DATABASE" + "\\" + DBLogFileName) && (File.GetAttributes(dataDir + "\\" + "DATABASE" + "\\" + DBLogFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(dataDir + "\\" + "DATABASE" + "\\" + DBLogFileName, FileAttributes.Archive);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to change file attributes for AE DB files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start deleting AE DB files", ref loggingList);

                try
                {
                    // Each live file is reset to Normal and deleted if it exists. A missing file
                    // is not an error, so a data directory with no database yet still proceeds.
                    if (File.Exists(dataDir + "DATABASE" + "\\" + DBFileName))
                    {
                        File.SetAttributes(dataDir + "DATABASE" + "\\" + DBFileName, FileAttributes.Normal);
                        File.Delete(dataDir + "DATABASE" + "\\" + DBFileName);
                    }

                    if (File.Exists(dataDir + "DATABASE" + "\\" + DBLogFileName))
                    {
                        File.SetAttributes(dataDir + "DATABASE" + "\\" + DBLogFileName, FileAttributes.Normal);
                        File.Delete(dataDir + "DATABASE" + "\\" + DBLogFileName);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to delete AE DB files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start copying AE DB files", ref loggingList);

                try
                {
                    // The copy has no overwrite flag, so it relies on the deletion step above
                    // having removed both live files; the folder is made for the first restore.
                    Directory.CreateDirectory(dataDir + "DATABASE");
                    // If the first copy succeeds and the second throws, the error is returned with
                    // only the main database file in the DATABASE folder and the engine still
                    // stopped.
                    File.Copy(backupDir + "\\" + DBFileName, dataDir + "\\" + "DATABASE" + "\\" + DBFileName);
                    File.Copy(backupDir + "\\" + DBLogFileName, dataDir + "\\" + "DATABASE" + "\\" + DBLogFileName);
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to copy AE DB files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Override config files - we don't want to remove or simply don't overwrite them, because the application will remains in a wrong state.
                // Instead we first delete previous config file (it they exist), then move the backup files into the config files folder.
                // If the operation throws an exception, the installation files must be re-installed to restore the correct files.

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start deleting config files", ref loggingList);

                try
                {
                    // A live config file is deleted only when the backup holds its replacement.
                    // For a server instance both flags are always true at this point, because the
                    // existence check required them.
                    if (isConfigFile1 && File.Exists(dataDir + "CONFIG" + "\\" + ConfigFile1Name))
                    {
                        File.SetAttributes(dataDir + "\\" + "CONFIG" + "\\" + ConfigFile1Name, FileAttributes.Normal);
                        File.Delete(dataDir + "CONFIG" + "\\" + ConfigFile1Name);
                    }

                    if (isConfigFile2 && File.Exists(dataDir + "CONFIG" + "\\" + ConfigFile2Name))
                    {
                        File.SetAttributes(dataDir + "\\" + "CONFIG" + "\\" + ConfigFile2Name, FileAttributes.Normal);
                        File.Delete(dataDir + "CONFIG" + "\\" + ConfigFile2Name);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to delete config files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "Start copying config files", ref loggingList);

                try
                {
                    if (File.Exists(backupDir + "\\" + ConfigFile1Name))
                    {
                        // Config files are copied only when present in the backup. For a client
                        // instance they may be absent, and the live copies are then kept, since
                        // the deletion above is skipped as well.
                        File.Copy(backupDir + "\\" + ConfigFile1Name, dataDir + "CONFIG" + "\\" + ConfigFile1Name);
                    }

                    if (File.Exists(backupDir + "\\" + ConfigFile2Name))
                    {
                        File.Copy(backupDir + "\\" + ConfigFile2Name, dataDir + "CONFIG" + "\\" + ConfigFile2Name);
                    }
                }
                catch (Exception exception)
                {
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, "Error = Unable to copy config files", ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    Log(logFile, String.Empty, ref loggingList);
                    LogException(logFile, exception);

                    if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                    PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                    response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_ERROR;
                    response.LoggingList = loggingList;
                    return response;
                }

                // Return success
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, "DB Restore action succeeded", ref loggingList);
                Log(logFile, String.Empty, ref loggingList);
                Log(logFile, String.Empty, ref loggingList);

                // Success is returned after the files are in place. This method does not restart
                // the database engine or the Transaction Listener that it stopped.
                if (mappingOccurred) Utils.UnmapNetworkDrive(backupDir);
                DBBackupRestoreConstants.DBBackupRestoreResult retResult = DBBackupRestoreConstants.DBBackupRestoreResult.DB_BACKUP_RESTORE_SUCCESSFUL;
                PerformDBRestoreResponse responseF = new PerformDBRestoreResponse();
                responseF.Result = retResult;
                responseF.LoggingList = loggingList;
                return responseF;
            }
            catch (Exception exception)
            {
                // Any unexpected exception ends with DB_RESTORE_VERSION_ERROR and the list so far.
                // The details go to the log file only if its path was set, and a mapped drive is
                // not released here.
                if (!String.IsNullOrEmpty(logFile))
                {
                    LogException(logFile, exception);
                }

                // Return error
                PerformDBRestoreResponse response = new PerformDBRestoreResponse();
                response.Result = DBBackupRestoreConstants.DBBackupRestoreResult.DB_RESTORE_VERSION_ERROR;
                response.LoggingList = loggingList;
                return response;
            }
        }

        #endregion Public Methods
    }
}
