/*
 * Declares installation-wide setup values: country and location, retention and history periods,
 * purge, backup and reconcile dates with same-day flags, backup path and remote credentials, and
 * switches for senders, lookup and export templates.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface ISetupParametersResponse
    {
        string CountryOfInstallation { get; set; }
        string LocationId { get; set; }
        string CurrentUrsaFileName { get; set; }
        int TransactionLogRetentionPeriod { get; set; }
        /// <summary>
        /// These dates are non-nullable DateTime values, so "no date yet" cannot be null and has to
        /// be some DateTime value.
        /// </summary>
        System.DateTime LastDbPurgeDate { get; set; }
        System.DateTime LastDbBackupDate { get; set; }
        System.DateTime LastReconcileDate { get; set; }
        bool IsReconcileDateSameDay { get; set; }
        bool IsDbPurgeDateSameDay { get; set; }
        int BackGroundHistoryPeriod { get; set; }
        string DatabaseBackupPath { get; set; }
        bool AllowTemporarySenders { get; set; }
        bool EnableShareLookup { get; set; }
        bool RemoveMinusOneFromFirstOcc { get; set; }
        int AutomaticDBBackupDays { get; set; }
        string BackupRemoteUserId { get; set; }
        string BackupRemoteDomain { get; set; }
        string BackupRemotePassword { get; set; }
        bool CreateDefaultExportTemplate { get; set; }
    }
}
