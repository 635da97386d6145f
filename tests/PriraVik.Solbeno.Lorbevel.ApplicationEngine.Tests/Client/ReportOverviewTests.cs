using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Reports in the shell's menu: the controller loads the report package by name and shows its
    /// overview page with the reports stored at the server.
    /// </summary>
    [Collection("Server")]
    public class ReportOverviewTests
    {
        /// <summary>
        /// Opens the overview through the controller in a shell shown for the logged-on ADMIN and
        /// gives the report names of its grid.
        /// </summary>
        private static List<string> OverviewReportNames(string gridName)
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            List<string> names = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.ReportsList);

                PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                ReportsOverviewPage overview = Assert.IsType<ReportsOverviewPage>(pages.ActivePage);
                DataGridView grid = Ui.Descendants(overview).OfType<DataGridView>().Single(g => g.Name == gridName);
                names = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)((DataRowView)row.DataBoundItem)["REPNAME"]).ToList();
                shell.Close();
            });
            return names;
        }

        [Fact]
        public void ReportsCommandOpensTheOverviewWithTheStoredStandardReports()
        {
            List<string> names = OverviewReportNames("dgStdReportList");

            Assert.Subset(new HashSet<string>(names), new HashSet<string> { "SHIPMENT", "Package Details", "COURIER REPORT", "POD", "Sender List", "Recipient List" });
        }
    }
}
