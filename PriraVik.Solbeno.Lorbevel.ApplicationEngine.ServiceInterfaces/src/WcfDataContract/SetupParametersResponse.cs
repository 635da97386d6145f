/*
 * Setup settings for the installation: country and location, the current URSA file name, retention
 * and history periods, the last purge, backup and reconcile dates, the backup path and remote
 * login values, and several flags.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class SetupParametersResponse : ISetupParametersResponse
    {
        public string CountryOfInstallation { get; set; }
        public string LocationId { get; set; }
        public string CurrentUrsaFileName { get; set; }
        public int TransactionLogRetentionPeriod { get; set; }
        /// <summary>
        /// The three dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime LastDbPurgeDate { get; set; }
        public DateTime LastDbBackupDate { get; set; }
        public DateTime LastReconcileDate { get; set; }
        public bool IsReconcileDateSameDay { get; set; }
        public bool IsDbPurgeDateSameDay { get; set; }
        public int BackGroundHistoryPeriod { get; set; }
        public string DatabaseBackupPath { get; set; }
        public bool AllowTemporarySenders { get; set; }
        public bool EnableShareLookup { get; set; }
        public bool RemoveMinusOneFromFirstOcc { get; set; }
        public int AutomaticDBBackupDays { get; set; }
        public string BackupRemoteUserId { get; set; }
        public string BackupRemoteDomain { get; set; }
        public string BackupRemotePassword { get; set; }
        public bool CreateDefaultExportTemplate { get; set; }
    }
}
