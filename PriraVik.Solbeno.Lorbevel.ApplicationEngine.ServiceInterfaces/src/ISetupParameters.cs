/*
 * Declares the in-process view of setup parameters: read-only values for location, backup, purge
 * and reconcile state, and the methods that change them. It carries no WCF attributes.
 * ISystemParameters exposes it through SetupParameters, and ISetupParametersExtension offers each
 * of its methods as a SetupParams_ operation with the same parameters and return type.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ISetupParameters
    {
        #region Property access methods

        int SetLocationId(string locationId);

        bool MenuAllowed(int level, int paramFieldNumber);

        int SetLastDbPurgeDate();

        int SetDatabaseBackupPath(string backupPath);

        int SetLastDbBackupDate();

        int SetLastReconcileDate();

        int SetLastReconcileDateForCleanInstall();

        int DisableCustomsWarning(string warningCode);

        #endregion

        #region Property Declarations

        string CountryOfInstallation { get; }

        string LocationId { get; }

        string CurrentUrsaFileName { get; }

        /// <summary>
        /// CurrentUrsaFileName has only a getter, and this method is the interface's way to change
        /// it.
        /// </summary>
        void UpdateCurrentUrsaFileName(string ursaFileName);

        /// <summary>
        /// This method is the write side of the read-only CreateDefaultExportTemplate property.
        /// </summary>
        void setCreateDefaultExportTemplateValue(bool createDefaultExportTemplate);

        /// <summary>
        /// ShowPopupForCode and DisableCustomsWarning both take a warning code string.
        /// </summary>
        bool ShowPopupForCode(string warningCode);

        int TransactionLogRetentionPeriod { get; }

        bool AllowTemporarySenders { get; }

        bool EnableShareLookup { get; }

        bool RemoveMinusOneFromFirstOcc { get; }

        DateTime LastDbPurgeDate { get; }

        DateTime LastDbBackupDate { get; }

        DateTime LastReconcileDate { get; }

        bool IsReconcileDateSameDay { get; }

        bool IsDbPurgeDateSameDay { get; }

        int BackGroundHistoryPeriod { get; }

        int AutomaticDBBackupDays { get; }

        string DatabaseBackupPath { get; }

        string BackupRemoteUserId { get; }

        string BackupRemoteDomain { get; }

        string BackupRemotePassword { get; }

        /// <summary>
        /// The three backup remote values are read through separate getters but are written
        /// together in one call.
        /// </summary>
        int SetBackupRemoteSettings(string remoteUserId, string remoteDomain, string remotePassword);

        bool CreateDefaultExportTemplate { get; }

        #endregion
    }
}
