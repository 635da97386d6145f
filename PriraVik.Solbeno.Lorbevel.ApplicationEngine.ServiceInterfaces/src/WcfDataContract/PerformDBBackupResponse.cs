/*
 * Returns a list of logging lines together with the DBBackupRestoreResult of a backup.
 */
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class PerformDBBackupResponse
    {
        public List<string> LoggingList { get; set; }
        public DBBackupRestoreConstants.DBBackupRestoreResult Result { get; set; }
    }
}
