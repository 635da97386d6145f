using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;
using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The editable grid pages of the setup packages, opened from the shell's menu.
    /// </summary>
    [Collection("Server")]
    public class SetupGridPageTests
    {
        /// <summary>
        /// Advanced setup, Users: a row added with the page's Add and stored with its Save is a
        /// user who logs on with the password given.
        /// </summary>
        [Fact]
        public void UserAddedOnTheUsersPageIsSavedAndLogsOn()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string userId = "U" + DateTime.Now.Ticks % 1000000;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.UserMaintenance);

                PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                PageBase page = pages.ActivePage;
                Application.DoEvents();
                Func<string, Button> button = text => Ui.Descendants(page).OfType<Button>().Single(b => b.Text == text && b.Visible);
                button("Add").PerformClick();
                button("Save").PerformClick();

                Assert.Contains("Rows saved: 1.", dialogs);
                shell.Close();
            }, form =>
            {
                // The user types the new row's values into Add's dialog and clicks OK.
                if (form.GetType().Name != "RowEntryPopup")
                {
                    return false;
                }
                string[] values = { userId, "Clerk " + userId, "pw" + userId, "3", "en", "True" };
                string[] columns = { "USERID", "USER_NAME", "PASSWORD", "GROUPNR", "LANG", "ACTIVE_FLAG" };
                for (int i = 0; i < columns.Length; i++)
                {
                    Ui.Descendants(form).OfType<TextBox>().Single(box => box.Name == columns[i]).Text = values[i];
                }
                Ui.Descendants(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return true;
            });

            Assert.Equal(LoginResult.Ok, controller.Logon(userId, "pw" + userId, out reason));
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
        }

        /// <summary>
        /// Setup, Label printer selection: rows added with the page's Add, their DisableLineEntry
        /// box left empty, and stored with its Save print the labels of a shipment with two
        /// packages shipped on the ship page.
        /// </summary>
        [Fact]
        public void LabelPrinterRowsAddedWithDisableLineEntryLeftEmptyPrintTheLabels()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            ShippingPackageTests.UseFileLabelPrinter(controller, folder);
            // The list starts empty, so the rows added on the page are the only ones.
            controller.SettingsAdapter.SetPrintLabelList(new PrintLocation.PrintLabelsDataTable(), true, 1);
            string[] labelNames = { "LPLASMAS", "LPLASMPS" };
            int added = 0;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.LabelPrinterSelection);
                PageBase page = Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage;
                Func<string, Button> button = text => Ui.Descendants(page).OfType<Button>().Single(b => b.Text == text && b.Visible);
                button("Add").PerformClick();
                button("Add").PerformClick();
                button("Save").PerformClick();

                Assert.Contains("Rows saved: 2.", dialogs);
                shell.Close();
            }, form =>
            {
                // The user types the location, the label and the printer, and leaves DisableLineEntry empty.
                if (form.GetType().Name != "RowEntryPopup")
                {
                    return false;
                }
                string[] values = { "DEFAULT", labelNames[added++], "<CREATE_PDF>", string.Empty };
                string[] columns = { "PrintLocation", "LabelName", "Printer", "DisableLineEntry" };
                for (int i = 0; i < columns.Length; i++)
                {
                    Ui.Descendants(form).OfType<TextBox>().Single(box => box.Name == columns[i]).Text = values[i];
                }
                Ui.Descendants(form).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return true;
            });
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Label rows "));

            List<string> shown = ShippingPackageTests.ShipOnPage(controller, ApplicationCommand.Ship, recipient.RECIPIENT_ID, new string[0], 2.5m, 4m);

            string shipped = Assert.Single(shown, d => d.EndsWith(" has shipped."));
            ShippingPackageTests.AssertLabelFiles(controller, folder, shipped.Split(' ')[1], recipient.COMP_NAME, 2);
        }
    }
}
