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
            BackupOnNetworkDriveError
        }
        #endregion Enumerations

        #region Constructor
        public DBBackupRestoreConstants()
        {
        }

        #endregion

    }
}
