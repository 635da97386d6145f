/*
 * Defines the result codes for database backup and restore as an enum nested in an otherwise empty
 * class, with a second set of upper-case names that alias the same numeric values.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
	public class DBBackupRestoreConstants
	{
		#region Enumerations

		/// <summary>
		/// Success is pinned to zero; the others follow in declaration order, so inserting a member
		/// shifts every later numeric value.
		/// </summary>
		public enum DBBackupRestoreResult
		{
			Success = 0,
			Failure,
			InvalidBackupPath,
            IOError,
            DBAccessError,
            NotEnoughDiskSpace,
            FilesMissing,
            MultipleUsersConnected,
            BackupOnNetworkDriveError,
            /// <summary>
            /// Value 9; it and IOError (3) are the only codes with no alias below.
            /// </summary>
            DB_RESTORE_VERSION_ERROR,
            /// <summary>
            /// Each alias reuses an existing value, so DB_BACKUP_RESTORE_ERROR equals Failure (1),
            /// and turning a value back into text may give either name.
            /// </summary>
            DB_BACKUP_RESTORE_SUCCESSFUL = Success,
            DB_BACKUP_RESTORE_ERROR = Failure,
            DB_BACKUP_RESTORE_FOLDER_NOT_FOUND = InvalidBackupPath,
            DB_BACKUP_RESTORE_DATABASE_SERVICE_ERROR = DBAccessError,
            DB_BACKUP_RESTORE_OUT_OF_DISK_SPACE = NotEnoughDiskSpace,
            DB_RESTORE_MISSING_BACKUP_FILES = FilesMissing,
            DB_RESTORE_EXISTING_CONNECTIONS = MultipleUsersConnected,
            DB_RESTORE_FROM_ANOTHER_DEVICE_MAPPING_FAILED = BackupOnNetworkDriveError
        }
        #endregion Enumerations

        #region Constructor
        public DBBackupRestoreConstants()
        {
        }

        #endregion

    }
}
