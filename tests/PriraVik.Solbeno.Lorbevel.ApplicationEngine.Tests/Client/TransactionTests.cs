/*
 * Drives the transaction pages from the shell's commands and checks the results on the server
 * through an ITransactionHandler channel. One test submits a message on the entry page and expects
 * it in the open log. The other sets the override flag on a field default that has no value, saves
 * the grid, and reads the flag back from the field view list. Both check the confirmation text
 * against the texts copied from the UI run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Transaction processing in the shell's menu, through the integration package's pages.
    /// </summary>
    [Collection("Server")]
    public class TransactionTests
    {
        /// <summary>
        /// A message submitted on the transaction entry page is in the log as an open entry.
        /// </summary>
        [Fact]
        public void EnteredTransactionIsLoggedOpen()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // The message has the form 1,"<text>" with a quoted text from Shipments.Unique, so the
            // open-log row can be matched on MESSAGE alone.
            string message = "1,\"" + Shipments.Unique("T") + "\"";
            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.TransactionEntry);

                SetupFormPage page = Assert.IsType<SetupFormPage>(Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage);
                ((ComboBox)page.Input("TRANS")).SelectedIndex = 0;
                page.Input("MESSAGE").Text = message;
                Ui.Descendants(page).OfType<PriraVikButton>().Single(b => b.Text == "Submit").PerformClick();
                shown = dialogs.ToList();
                shell.Close();
            });

            Assert.Contains("The transaction is queued.", shown);
            // Single fails if the message is missing from the open log or appears there twice.
            TransactionDataSet.TransLogRow logged = ServiceChannel.Create<ITransactionHandler>().TransLogListOpen().Single(r => r.MESSAGE == message);
            Assert.True(logged.OPEN_FLAG);
        }

        /// <summary>
        /// Transaction field defaults: the override flag of a field that has no default is saved.
        /// </summary>
        [Fact]
        public void OverrideFlagOfFieldWithoutDefaultIsSaved()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            TransactionDataSet.TransFldWithDefRow field = null;
            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.TransactionDefaults);

                SetupGridPage page = Assert.IsType<SetupGridPage>(Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage);
                TransactionDataSet.TransFldWithDefDataTable fields = (TransactionDataSet.TransFldWithDefDataTable)Ui.Descendants(page).OfType<PriraVikDataGridView>().Single().DataSource;
                // The row is taken from the grid's own data source, so the change below is what
                // Save sends. First throws InvalidOperationException if every field has a default.
                field = fields.First(f => f.IsDEF_VALNull());
                field.OVERRIDE_FLAG = true;
                Ui.Descendants(page).OfType<PriraVikButton>().Single(b => b.Text == "Save").PerformClick();
                shown = dialogs.ToList();
                shell.Close();
            });

            // The message must report exactly one saved row, the one whose flag was changed.
            Assert.Contains("Rows saved: 1.", shown);
            // The row is matched on transaction name and field number, read from the row edited
            // inside the UI run.
            Assert.True(ServiceChannel.Create<ITransactionHandler>().TransFldViewList()
                .Single(f => f.TRANS_NAME == field.TRANS_NAME && f.FLD_NBR == field.FLD_NBR).OVERRIDE_FLAG);
        }
    }
}
