/*
 * WCF contract for database backup and restore. A local backup takes only a path. A remote backup
 * also takes user ID, domain and password. isDBBackupNeeded reports whether a backup should run.
 * Each backup and restore operation returns its own response type.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract()]
    public interface IDBBackupRestore
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PerformDBBackupResponse PerformDBBackup(string backupPath);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PerformDBBackupRemoteResponse PerformDBBackupRemote(string backupPath,
                                                             string remoteUserId,
                                                             string remoteDomain,
                                                             string remotePassword);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool isDBBackupNeeded();

        /// <summary>
        /// Takes the backup path, a flag for a client instance, a build version string and the same
        /// three remote credentials as PerformDBBackupRemote.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PerformDBRestoreResponse PerformDBRestore(string backupPath,
                                                                 bool isClientInstance,
                                                                 string buildVersion,
                                                                 string remoteUserId,
                                                                 string remoteDomain,
                                                                 string remotePassword);
    }
}
