/*
 * Opens the transaction setup screens: field defaults, the transaction log, a form that queues a
 * new log entry, and a batch screen that closes open entries. Every screen talks to the server
 * through one ITransactionHandler channel. The TransactionClient property creates that channel on
 * first use, and all screens of this package instance then share it. Grid screens get a loader
 * and, where they save, a saver that sends the edited table back and returns its row count. The
 * controller singleton taken in the constructor shows each page.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
    using CoreUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

    /// <summary>
    /// Controller makes this package without arguments, so it takes the controller instance.
    /// </summary>
    public class IntegrationPackage : IIntegrationPackage
    {
        IController controller;
        /// <summary>
        /// Null until first needed; TransactionClient creates it then, and every later call reuses
        /// it.
        /// </summary>
        ITransactionHandler transactionClient;

        public IntegrationPackage()
        {
            controller = Controller.GetInstance();
        }

        /// <summary>
        /// Opens the channel to the server's transaction service and checks that it answers.
        /// </summary>
        public void InitializeTransactionClient()
        {
            transactionClient = ServiceChannel.Create<ITransactionHandler>();
            // The returned list is not used; the call makes an unreachable service throw here,
            // while the channel is being opened.
            transactionClient.TransList();
        }

        private ITransactionHandler TransactionClient
        {
            get
            {
                // Lazy creation, so the first screen opened is the one that opens the channel.
                if (transactionClient == null)
                {
                    InitializeTransactionClient();
                }
                return transactionClient;
            }
        }

        public void ShowTransactionDefaults()
        {
            controller.PushPage(new SetupGridPage(controller, "Transaction field defaults", () => TransactionClient.TransFldViewList(),
                t =>
                {
                    // A field without a default goes with an empty one, as the service reads each row's default.
                    foreach (TransactionDataSet.TransFldWithDefRow field in t.Rows)
                    {
                        if (field.IsDEF_VALNull())
                        {
                            field.DEF_VAL = string.Empty;
                        }
                    }
                    // The grid's table is the one the loader returned, so it goes back to the
                    // service as the typed table for the update.
                    TransactionClient.TransFieldDefUpdate((TransactionDataSet.TransFldWithDefDataTable)t);
                    // The saver reports how many rows it sent: with 12 fields the result is 12,
                    // whether or not any of them changed.
                    return t.Rows.Count;
                }, false), true);
        }

        public void ShowTransactionLog()
        {
            SetupGridPage page = new SetupGridPage(controller, "Transaction log", () => TransactionClient.TransLogList(),
                t =>
                {
                    TransactionClient.TransLogUpdate((TransactionDataSet.TransLogDataTable)t);
                    return t.Rows.Count;
                }, false);
            page.AddButton("Delete", delegate
            {
                DataRow row = page.CurrentRow;
                // A row still in the Added state exists only in the grid and was never stored, so
                // there is nothing to delete on the server; null means no row is selected.
                if (row != null && row.RowState != DataRowState.Added)
                {
                    // Clone copies the table's schema without its rows, and ImportRow copies the
                    // selected row with its values and state, so the delete call gets a one-row
                    // table of the same type.
                    TransactionDataSet.TransLogDataTable deleted = (TransactionDataSet.TransLogDataTable)row.Table.Clone();
                    deleted.ImportRow(row);
                    TransactionClient.TransLogDelete(deleted);
                    // Refetches the log so the deleted entry leaves the grid.
                    page.Reload();
                }
            });
            controller.PushPage(page, true);
        }

        /// <summary>
        /// Queues one transaction message: the transaction chosen and the message text go into the
        /// log as an open entry.
        /// </summary>
        public void ShowTransactionEntry()
        {
            SetupFormPage page = new SetupFormPage(controller, "Transaction entry");
            // Read once when the form opens; the combo box items below follow this table's row
            // order, so a SelectedIndex is also a row index into it.
            TransactionDataSet.TransDataTable transactions = TransactionClient.TransRequestsList();
            PriraVikComboBox transaction = page.AddField("TRANS", "Transaction", new PriraVikComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            foreach (TransactionDataSet.TransRow row in transactions)
            {
                transaction.Items.Add(row.TRANS_TYPE + " " + row.TRANS_NAME);
            }
            PriraVikTextBox message = page.AddField("MESSAGE", "Message", new PriraVikTextBox { Multiline = true, Height = 120, Width = 480 });
            page.AddButton("Submit", delegate
            {
                // A message of only spaces counts as empty, though the text is stored untrimmed.
                if (transaction.SelectedIndex < 0 || message.Text.Trim().Length == 0)
                {
                    CoreUtils.ShowMessage(page, "Choose a transaction and enter its message.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                TransactionDataSet.TransRow chosen = transactions[transaction.SelectedIndex];
                TransactionDataSet.TransLogDataTable log = new TransactionDataSet.TransLogDataTable();
                TransactionDataSet.TransLogRow entry = log.NewTransLogRow();
                // Each entry gets a new id and the local time of submission.
                entry.LOG_ID = Guid.NewGuid();
                entry.LOG_DATE = DateTime.Now;
                entry.TRANS_TYPE = chosen.TRANS_TYPE;
                entry.TRANS_NAME = chosen.TRANS_NAME;
                // Marks the entry open; the batch screen sets this flag back to false.
                entry.OPEN_FLAG = true;
                entry.MESSAGE = message.Text;
                log.AddTransLogRow(entry);
                TransactionClient.TransLogInsert(log);
                // The chosen transaction stays selected, so several messages can be queued for it
                // one after another.
                message.Text = string.Empty;
                CoreUtils.ShowMessage(page, "The transaction is queued.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            page.AddCloseButton();
            controller.PushPage(page, true);
        }

        /// <summary>
        /// The open transactions; the selected ones are marked processed.
        /// </summary>
        public void ShowBatchProcessingScreen()
        {
            // No saver is given, so edits in this grid are not sent; the only change goes through
            // the button below.
            SetupGridPage page = new SetupGridPage(controller, "Batch processing: open transactions", () => TransactionClient.TransLogListOpen(), null, true);
            page.AddButton("Mark processed", delegate
            {
                // The as cast leaves row null when nothing is selected or the current row is of
                // another type, and then the button does nothing.
                TransactionDataSet.TransLogRow row = page.CurrentRow as TransactionDataSet.TransLogRow;
                if (row != null)
                {
                    row.OPEN_FLAG = false;
                    // GetChanges returns only rows with pending changes, so the update carries the
                    // row just flagged rather than the whole open list.
                    TransactionClient.TransLogUpdate((TransactionDataSet.TransLogDataTable)row.Table.GetChanges());
                    page.Reload();
                }
            });
            controller.PushPage(page, true);
        }
    }
}
