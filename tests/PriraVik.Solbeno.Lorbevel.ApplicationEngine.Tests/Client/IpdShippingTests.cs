/*
 * Drives the IPD shipping page in a shown shell as a user would: it picks the sender, the importer
 * and the first item of the third combo, and presses Save, Add CRN, Open CRN and Confirm. The
 * script given to Ui.Run fills each CrnPopup with a recipient, a value and two packages of set
 * weights, then presses OK. Afterwards the stored master, its consignment list and, in the first
 * test, the label files are read through the controller's IPD adapter and compared with the
 * expected counts and totals. Helpers insert an importer and a recipient over service channels,
 * filling both rows with Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// An IPD master made on the IPD package's page as a user makes it: Save creates it at the
    /// engine, Add CRN adds consignments through the consignment popup, Confirm confirms it.
    /// </summary>
    [Collection("Server")]
    public class IpdShippingTests
    {
        /// <summary>
        /// Two consignments with value 250 and two packages of 1.5 each; the master must get a
        /// twelve-digit number, be confirmed with status P, and have a label for each consignment.
        /// </summary>
        [Fact]
        public void MasterWithTwoConsignmentsIsCreatedSavedAgainAndConfirmed()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Ticks modulo 1000000, at most six digits, keep names and the label folder of one run
            // apart from another's.
            string mark = (DateTime.Now.Ticks % 1000000).ToString();
            string folder = Path.Combine(Path.GetTempPath(), "labels" + mark);
            // Labels go to this folder and are read at the end as the consignment's MASTER_NBR
            // plus ".pdf.txt".
            ShippingPackageTests.UseFileLabelPrinter(controller, folder);
            Guid importer = SaveImporter(controller, "Importer " + mark);
            Guid[] recipients = { SaveRecipient(controller, "First " + mark), SaveRecipient(controller, "Second " + mark) };
            // Counts the popups: the first gets recipients[0] and the second recipients[1].
            int consignment = 0;
            string master = null;
            List<string> messages = null;

            Ui.Run(delegate(List<string> dialogs)
            {
                // Binds to the live list, so texts added after this point are in it when the
                // assertions run.
                messages = dialogs;
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.ShipIpdPackage.ShowIpdShipping(null);
                // The active page of the shell's PageStack is the IPD page that ShowIpdShipping
                // just opened.
                Control page = Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage;
                // The combos are taken by position: sender, importer, then the third one.
                List<PriraVikComboBox> combos = Ui.Descendants(page).OfType<PriraVikComboBox>().ToList();
                combos[0].SelectedValue = controller.SenderAdapter.SenderDetailByCompID("MAIN", true)[0].SENDER_ID;
                combos[1].SelectedValue = importer;
                // The third combo must offer at least one item before the first is picked.
                Assert.True(combos[2].Items.Count > 0);
                combos[2].SelectedIndex = 0;
                // The first Save makes the master; its number is read from the page's first text
                // box, and the second Save stores it again.
                Button(page, "Save").PerformClick();
                master = Ui.Descendants(page).OfType<PriraVikTextBox>().First().Text;
                Button(page, "Save").PerformClick();
                // Each Add CRN opens a CrnPopup, which the script fills and confirms.
                Button(page, "Add CRN").PerformClick();
                Button(page, "Add CRN").PerformClick();
                Button(page, "Confirm").PerformClick();
                shell.Close();
            }, delegate(Form form)
            {
                if (form.Name != "CrnPopup")
                {
                    return false;
                }
                // Post-increment picks the next recipient for each popup; a third popup would run
                // past the two-element array.
                Ui.Descendants(form).OfType<PriraVikComboBox>().Single().SelectedValue = recipients[consignment++];
                // The first text box takes the consignment's value, which the second test sums
                // into CUST_VAL.
                Ui.Descendants(form).OfType<PriraVikTextBox>().First().Text = "250";
                Button(form, "Add package").PerformClick();
                Button(form, "Add package").PerformClick();
                // WEIGHT is set on each row's bound DataRowView, not through cell editing.
                foreach (DataGridViewRow row in Ui.Descendants(form).OfType<DataGridView>().Single().Rows)
                {
                    ((DataRowView)row.DataBoundItem)["WEIGHT"] = 1.5m;
                }
                Button(form, "OK").PerformClick();
                return true;
            });

            // The dialog texts go into the failure message so a rejected Save or Confirm can be
            // seen.
            Assert.True(System.Text.RegularExpressions.Regex.IsMatch(master, "^[0-9]{12}$"), "master " + master + "; " + string.Join(" | ", messages));
            Assert.Contains(string.Format("IPD master {0} was confirmed.", master), messages);
            ShippingDataSet stored = controller.IPDShippingAdapter.IPDMasterDetailByMAWBNbr(master);
            Assert.Equal("P", stored.IPDMaster[0].SHIP_STAT);
            ShippingUtilsDataSet.IPDCRNListDataTable crns = controller.IPDShippingAdapter.CustCRNListByMAWBID(stored.IPDMaster[0].MAWB_ID);
            Assert.Equal(2, crns.Count);
            // TOT_PACKS is compared as text, so it must read "2" for both consignments.
            Assert.All(crns.Rows.Cast<DataRow>(), row => Assert.Equal("2", row["TOT_PACKS"].ToString()));
            // The master's label of each consignment is written, named by the consignment and naming the master.
            Assert.All(crns.Rows.Cast<DataRow>(), row => Assert.Contains("MASTER " + master, File.ReadAllText(Path.Combine(folder, row["MASTER_NBR"] + ".pdf.txt"))));
        }

        /// <summary>
        /// The master's totals are its consignments' as the popup stores them: made there, then
        /// one opened again there with a package made lighter, and the master saved on its page.
        /// </summary>
        [Fact]
        public void MasterTotalsFollowTheConsignmentsMadeAndChangedInThePopup()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string mark = (DateTime.Now.Ticks % 1000000).ToString();
            ShippingPackageTests.UseFileLabelPrinter(controller, Path.Combine(Path.GetTempPath(), "labels" + mark));
            Guid importer = SaveImporter(controller, "Importer " + mark);
            Guid[] recipients = { SaveRecipient(controller, "First " + mark), SaveRecipient(controller, "Second " + mark) };
            // The values of the first and second consignment; their sum, 150, is the master's
            // expected CUST_VAL.
            string[] values = { "100", "50" };
            // Counts the popups: the first two make consignments, and the third is the one Open
            // CRN reopens.
            int popups = 0;
            string master = null;
            ShippingDataSet made = null;
            List<string> messages = null;

            Ui.Run(delegate(List<string> dialogs)
            {
                messages = dialogs;
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.ShipIpdPackage.ShowIpdShipping(null);
                Control page = Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage;
                List<PriraVikComboBox> combos = Ui.Descendants(page).OfType<PriraVikComboBox>().ToList();
                combos[0].SelectedValue = controller.SenderAdapter.SenderDetailByCompID("MAIN", true)[0].SENDER_ID;
                combos[1].SelectedValue = importer;
                combos[2].SelectedIndex = 0;
                Button(page, "Add CRN").PerformClick();
                Button(page, "Add CRN").PerformClick();
                // The master number is read once both consignments are added; no Save has been
                // pressed yet.
                master = Ui.Descendants(page).OfType<PriraVikTextBox>().First().Text;
                // The master as stored before the consignment is reopened; checked against the
                // totals of the first two popups.
                made = controller.IPDShippingAdapter.IPDMasterDetailByMAWBNbr(master);
                DataGridView crns = Ui.Descendants(page).OfType<DataGridView>().Single();
                // Making the first row's cell current chooses which consignment Open CRN reopens.
                crns.CurrentCell = crns.Rows[0].Cells[0];
                Button(page, "Open CRN").PerformClick();
                Button(page, "Save").PerformClick();
                shell.Close();
            }, delegate(Form form)
            {
                if (form.Name != "CrnPopup")
                {
                    return false;
                }
                DataGridView packages = Ui.Descendants(form).OfType<DataGridView>().Single();
                // Each new consignment gets two packages of 2, so 4 in weight, and a value of 100
                // or 50.
                if (popups < 2)
                {
                    Ui.Descendants(form).OfType<PriraVikComboBox>().Single().SelectedValue = recipients[popups];
                    Ui.Descendants(form).OfType<PriraVikTextBox>().First().Text = values[popups];
                    Button(form, "Add package").PerformClick();
                    Button(form, "Add package").PerformClick();
                    foreach (DataGridViewRow row in packages.Rows)
                    {
                        ((DataRowView)row.DataBoundItem)["WEIGHT"] = 2m;
                    }
                }
                else
                {
                    ((DataRowView)packages.Rows[0].DataBoundItem)["WEIGHT"] = 1m;
                }
                popups++;
                Button(form, "OK").PerformClick();
                return true;
            });

            Assert.True(popups == 3, "popups " + popups + "; " + string.Join(" | ", messages));
            // Before the change: packages 2 + 2 = 4, weight 4 + 4 = 8, value 100 + 50 = 150.
            Assert.Equal(new object[] { "4", 8m, 150m }, new object[] { made.IPDMaster[0]["TOT_PACKS"], made.IPDMaster[0]["TOT_WEIGHT"], made.IPDMaster[0]["CUST_VAL"] });
            ShippingDataSet stored = controller.IPDShippingAdapter.IPDMasterDetailByMAWBNbr(master);
            ShippingUtilsDataSet.IPDCRNListDataTable crnList = controller.IPDShippingAdapter.CustCRNListByMAWBID(stored.IPDMaster[0].MAWB_ID);
            // One consignment is now 2 + 1 = 3 and the other still 4.
            Assert.Equal(new[] { 3m, 4m }, crnList.Rows.Cast<DataRow>().Select(row => (decimal)row["TOT_WEIGHT"]).OrderBy(weight => weight));
            // After Save the master's weight is 3 + 4 = 7, while its package count and value stay
            // the same.
            Assert.Equal(new object[] { "4", 7m, 150m }, new object[] { stored.IPDMaster[0]["TOT_PACKS"], stored.IPDMaster[0]["TOT_WEIGHT"], stored.IPDMaster[0]["CUST_VAL"] });
        }

        /// <summary>
        /// Single throws unless exactly one button under the parent has this text.
        /// </summary>
        private static Button Button(Control parent, string text)
        {
            return Ui.Descendants(parent).OfType<Button>().Single(b => b.Text == text);
        }

        /// <summary>
        /// Inserts an IPD recipient in Frankfurt, with clearance location FRA, over a service
        /// channel and returns the id Fill gave it.
        /// </summary>
        private static Guid SaveImporter(Controller controller, string name)
        {
            ShippingDataSet.IPDRecipientDataTable table = new ShippingDataSet.IPDRecipientDataTable();
            ShippingDataSet.IPDRecipientRow row = table.NewIPDRecipientRow();
            Fill(row, name, "Frankfurt", "60311", "DE");
            row["CLEAR_LOC"] = "FRA";
            table.AddIPDRecipientRow(row);
            ServiceChannel.Create<IIPDRecipientU>().RecipientInsert(table);
            return row.RECIPIENT_ID;
        }

        /// <summary>
        /// Stores an ordinary recipient in Berlin for the ADMIN user and returns the id Fill gave
        /// it, which the popups select by.
        /// </summary>
        private static Guid SaveRecipient(Controller controller, string name)
        {
            ShippingDataSet.RecipientDataTable table = new ShippingDataSet.RecipientDataTable();
            ShippingDataSet.RecipientRow row = table.NewRecipientRow();
            Fill(row, name, "Berlin", "10115", "DE");
            table.AddRecipientRow(row);
            ServiceChannel.Create<IRecipientU>().RecipientUpdateMany(controller.User, table);
            return row.RECIPIENT_ID;
        }

        /// <summary>
        /// A permanent address visible to all, its yes/no columns false.
        /// </summary>
        private static void Fill(DataRow row, string name, string city, string postCode, string country)
        {
            // The id is made here, so callers know it without reading the row back.
            row["RECIPIENT_ID"] = Guid.NewGuid();
            row["COMP_ID"] = name;
            row["COMP_NAME"] = name;
            row["CONT_NAME"] = "Desk";
            row["ADR1"] = "1 Main Street";
            row["CITY"] = city;
            row["POST_CODE"] = postCode;
            row["CNTY_CODE"] = country;
            row["F_PHONE"] = "4930123456";
            row["USERID"] = "ADMIN";
            row["GROUPNR"] = 1m;
            row["VISIBILITY"] = "A";
            // VALID_UNTIL gets the constant's maximum date, so the address does not expire.
            row["VALID_UNTIL"] = Constants.SybaseMaxDate;
            foreach (DataColumn column in row.Table.Columns)
            {
                // Only plain bool columns that are still null become false; expression columns
                // cannot be set, and values already set stay.
                if (column.DataType == typeof(bool) && column.Expression.Length == 0 && row.IsNull(column))
                {
                    row[column] = false;
                }
            }
        }
    }
}
