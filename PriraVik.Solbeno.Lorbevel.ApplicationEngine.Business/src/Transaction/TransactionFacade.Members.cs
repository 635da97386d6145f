/*
 * Reads message definitions, their fields and the message log, and writes changes back through
 * table adapters; each public method passes its work as a delegate to FacadeTryCatch. Log writes
 * come in three forms, all through the same TransLogTableAdapter.Update call. TransLogUpdate
 * writes rows as their row state says, TransLogInsert first turns rows into inserts, and
 * TransLogDelete first turns rows into deletes. Only TransFldUpdate wraps its write in a
 * transaction.
 */
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Transaction
{
    public partial class TransactionFacade
    {
        public TransactionDataSet.TransDataTable TransList()
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransTableAdapter.GetData();
                }
                );
        }

        /// <summary>
        /// The messages that a partner system sends in (message type REQUEST).
        /// </summary>
        public TransactionDataSet.TransDataTable TransRequestsList()
        {
            return FacadeTryCatch(
                delegate
                {
                    // ConstantsShipping.RequestMessageType is the same type that
                    // TransFldViewListStandardDefaults stamps on its element rows.
                    return TransTableAdapter.ListRequests(ConstantsShipping.RequestMessageType);
                }
                );
        }

        /// <summary>
        /// The longest field length of the message's active input fields; 0 for a message that
        /// has none or is unknown.
        /// </summary>
        public int MaxFieldLength(string transactionName)
        {
            return FacadeTryCatch(
                delegate
                {
                    int maxLength = 0;
                    using (TransactionDataSet.TransFldWithDefDataTable fields = TransFldWithDefTableAdapter.GetDataByMessageId(transactionName))
                    {
                        foreach (DataRow field in fields.Rows)
                        {
                            // FLDLEN is read by name from the untyped row, and a DBNull length is
                            // skipped. The unboxing cast requires the column to hold Int32 values.
                            // Example: lengths 10, null and 35 give 35, and no rows give 0.
                            object length = field["FLDLEN"];
                            if (length != System.DBNull.Value && (int)length > maxLength)
                            {
                                maxLength = (int)length;
                            }
                        }
                    }
                    return maxLength;
                }
                );
        }

        public TransactionDataSet.TransLogDataTable TransLogList()
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransLogTableAdapter.GetData();
                }
                );
        }

        public TransactionDataSet.TransLogDataTable TransLogListOpen()
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransLogTableAdapter.ListOpen();
                }
                );
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows as they stand.
        /// </summary>
        public void TransLogUpdate(TransactionDataSet.TransLogDataTable table)
        {
            FacadeTryCatch(
                delegate
                {
                    // A null table is skipped. No transaction is opened here, unlike
                    // TransFldUpdate.
                    if (table != null)
                    {
                        TransLogTableAdapter.Update(table);
                    }
                }
                );
        }

        /// <summary>
        /// Inserts every row of the table, whatever its row state.
        /// </summary>
        public void TransLogInsert(TransactionDataSet.TransLogDataTable table)
        {
            FacadeTryCatch(
                delegate
                {
                    if (table == null)
                    {
                        return;
                    }
                    foreach (DataRow row in table.Rows)
                    {
                        // SetAdded is allowed only on an Unchanged row, so a Modified row is first
                        // accepted, which makes it Unchanged, and then marked Added. Rows that are
                        // already Added are left as they are.
                        if (row.RowState == DataRowState.Unchanged)
                        {
                            row.SetAdded();
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            row.AcceptChanges();
                            row.SetAdded();
                        }
                    }
                    TransLogTableAdapter.Update(table);
                }
                );
        }

        /// <summary>
        /// Deletes every row of the table from the log.
        /// </summary>
        public void TransLogDelete(TransactionDataSet.TransLogDataTable table)
        {
            FacadeTryCatch(
                delegate
                {
                    if (table == null)
                    {
                        return;
                    }
                    // The rows are copied into an ArrayList first because RejectChanges on an
                    // Added row removes it from table.Rows, which would break enumeration of the
                    // live collection.
                    foreach (DataRow row in new System.Collections.ArrayList(table.Rows))
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            // A row that was never stored is dropped rather than deleted, so
                            // Update sends no delete for it.
                            row.RejectChanges();
                        }
                        else if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                        {
                            // Unchanged and Modified rows are marked Deleted, and rows that are
                            // already Deleted are left alone.
                            row.Delete();
                        }
                    }
                    TransLogTableAdapter.Update(table);
                }
                );
        }

        /// <summary>
        /// Writes the changed message field definitions in one transaction.
        /// </summary>
        public void TransFldUpdate(TransactionDataSet.TransFldDataTable changes)
        {
            FacadeTryCatch(
                delegate
                {
                    if (changes == null)
                    {
                        return;
                    }
                    // A null table returns before the transaction opens, and Commit runs only once
                    // Update has returned.
                    using (DBTransactionHolder holder = StartTransaction())
                    {
                        TransFldTableAdapter.Update(changes);
                        holder.Commit();
                    }
                }
                );
        }

        /// <summary>
        /// The message's input fields as a request without saved values: the element list that
        /// the standard defaults are laid over.
        /// </summary>
        private TransactionDataSet.TransFldWithDefDataTable TransFldViewListStandardDefaults(string messageName)
        {
            TransactionDataSet.TransFldWithDefDataTable elements = TransFldWithDefTableAdapter.GetDataByMessageId(messageName);
            // Only the in-memory rows change: each is stamped as a request and has its DEF_VAL
            // cleared. Nothing is written back, and the caller owns the returned table.
            foreach (TransactionDataSet.TransFldWithDefRow element in elements)
            {
                element.MESSAGE_TYPE = ConstantsShipping.RequestMessageType;
                element.SetDEF_VALNull();
            }
            return elements;
        }
    }
}
