using System;
using System.Data.OleDb;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Helpers of the data access layer.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// Puts the transaction on the adapter's commands and on every command of the collection.
        /// A collection that is not built yet (null) is skipped; its commands take the transaction
        /// when the adapter's Transaction is set again.
        /// </summary>
        public static void ApplyTransactionToCommands(OleDbTransaction transaction, OleDbDataAdapter adapter, OleDbCommand[] commands)
        {
            if (adapter != null)
            {
                if (adapter.SelectCommand != null)
                {
                    adapter.SelectCommand.Transaction = transaction;
                }
                if (adapter.InsertCommand != null)
                {
                    adapter.InsertCommand.Transaction = transaction;
                }
                if (adapter.UpdateCommand != null)
                {
                    adapter.UpdateCommand.Transaction = transaction;
                }
                if (adapter.DeleteCommand != null)
                {
                    adapter.DeleteCommand.Transaction = transaction;
                }
            }
            if (commands != null)
            {
                foreach (OleDbCommand command in commands)
                {
                    if (command != null)
                    {
                        command.Transaction = transaction;
                    }
                }
            }
        }
    }
}
