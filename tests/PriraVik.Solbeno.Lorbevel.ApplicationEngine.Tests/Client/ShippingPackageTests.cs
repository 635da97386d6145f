/*
 * Drives the client's shell end to end against the server. Each test logs on as ADMIN, sends label
 * output to a fresh temporary folder through UseFileLabelPrinter and saves a recipient. It then
 * fills and ships the ship page by clicking its buttons, either through ShipOnPage or in its own
 * Ui.Run body. FillPage holds the control positions every ship-page step relies on.
 * AssertLabelFiles reads the shipment back by the master number, taken as the second word of the
 * dialog ending in " has shipped.". The Server collection keeps these tests from running in
 * parallel, which matters because UseFileLabelPrinter rewrites one shared Settings.xml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Description;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;
using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The ship page of the shipping package, opened through the controller in the shell: a
    /// shipment (or a return shipment) to a recipient of the address book with two packages is
    /// shipped, and its labels are printed to the files of the label printer
    /// that the workstation's print list names.
    /// </summary>
    [Collection("Server")]
    public class ShippingPackageTests
    {
        /// <summary>
        /// The label printer of the DEFAULT location is the file output for both label types, as
        /// Setup → Label printer selection saves it, and the workstation names the label folders.
        /// </summary>
        internal static void UseFileLabelPrinter(Controller controller, string folder, string returnFolder = null)
        {
            // The two settings name the outbound and return label folders. With no return folder
            // given, both kinds of label go to the same folder, so a test can pass one folder and
            // still read return labels from it.
            DataTable settings = new DataTable("Setting");
            settings.Columns.Add("Name", typeof(string));
            settings.Columns.Add("Value", typeof(string));
            settings.Rows.Add("LabelLocationOutboundShipmentLabelPNGForMPS", folder);
            settings.Rows.Add("LabelLocationReturnShipmentLabelPNGForMPS", returnFolder ?? folder);
            // Settings.xml under the roaming application data folder is written whole, so any
            // other settings in it are replaced by these two rows. WriteSchema stores the column
            // types along with the data.
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PriraVik", "ApplicationEngine");
            Directory.CreateDirectory(config);
            settings.WriteXml(Path.Combine(config, "Settings.xml"), XmlWriteMode.WriteSchema);
            // The same label list is saved for category 1 and for category 2; the reopened return
            // is later checked to be stored with CATEGORY 2.
            for (int category = 1; category <= 2; category++)
            {
                // A new table for each category, so each SetPrintLabelList call gets its own rows
                // with fresh Sequence keys.
                PrintLocation.PrintLabelsDataTable labels = new PrintLocation.PrintLabelsDataTable();
                foreach (string labelName in new[] { "LPLASMAS", "LPLASMPS" })
                {
                    PrintLocation.PrintLabelsRow row = labels.NewPrintLabelsRow();
                    row.Sequence = Guid.NewGuid();
                    row.PrintLocation = "DEFAULT";
                    row.LabelName = labelName;
                    row.Printer = "<CREATE_PDF>";
                    row.DisableLineEntry = false;
                    row.CopiesExtraAwb = 0;
                    row.CopiesReports = 0;
                    labels.AddPrintLabelsRow(row);
                }
                // Saved after both label names are added, so each category gets a two-row list for
                // the DEFAULT location.
                controller.SettingsAdapter.SetPrintLabelList(labels, true, category);
            }
        }

        /// <summary>
        /// Opens the ship page of the command (ship or return shipment), picks the recipient, gives it a package of each weight (30 x 20 x 10)
        /// with the page's Add package and a commodity (2 pieces of 10.00 made in the US) of each
        /// description with its Add commodity, a customs value of 40 USD, takes the first service
        /// offered and presses Ship; gives the dialogs shown.
        /// </summary>
        internal static List<string> ShipOnPage(Controller controller, ApplicationCommand command, Guid recipientId, string[] commodities, params decimal[] weights)
        {
            // Set on the UI thread and read after Ui.Run returns; Ui.Run joins that thread first,
            // so the copy is complete by then.
            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                // ApplicationCommand.Empty opens the shell without a page; the command below then
                // puts its page on the shell's PageStack.
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(command);
                // Single fails the test unless there is exactly one PageStack, and IsType fails
                // unless its active page is a ShipmentPage.
                ShipmentPage page = Assert.IsType<ShipmentPage>(Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage);
                FillPage(page, recipientId, commodities, weights);
                // PerformClick runs the ship handler on this thread. Any message box it raises is
                // answered by Ui's timer, which records the text in dialogs.
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Ship").PerformClick();
                // A copy is taken, so dialogs raised while the shell closes are not seen by
                // callers that expect a single shipped message.
                shown = new List<string>(dialogs);
                shell.Close();
            });
            return shown;
        }

        /// <summary>
        /// Fills the page in the order its handlers need: the two selections, then packages,
        /// commodities and customs values, and last the service list, which is asked for only after
        /// the recipient choice is committed.
        /// </summary>
        private static void FillPage(ShipmentPage page, Guid recipientId, string[] commodities, params decimal[] weights)
        {
            // Combos and text boxes are addressed by position in the depth-first order of
            // Ui.Descendants, so moving controls on the page changes which one each index hits.
            List<ComboBox> combos = Ui.Descendants(page).OfType<ComboBox>().ToList();
            combos[0].SelectedIndex = 0;
            combos[1].SelectedValue = recipientId;
            Button addPackage = Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Add package");
            // Counts only current rows, so deleted packages are ignored, and clicks only as often
            // as packages are missing. For example, a page starting with one package and given
            // weights 2.5 and 4 gets one click.
            while (page.ShipmentSet.Package.Select(null, null, DataViewRowState.CurrentRows).Length < weights.Length)
            {
                addPackage.PerformClick();
            }
            // Read again after the clicks so the array holds the added rows; the first
            // weights.Length of them get the given weights.
            DataRow[] packages = page.ShipmentSet.Package.Select(null, null, DataViewRowState.CurrentRows);
            for (int i = 0; i < weights.Length; i++)
            {
                packages[i]["WEIGHT"] = weights[i];
                // Every package gets the same 30 x 20 x 10 dimensions.
                packages[i]["LENGTH"] = "30";
                packages[i]["WIDTH"] = "20";
                packages[i]["HEIGHT"] = "10";
            }
            Button addCommodity = Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Add commodity");
            // With an empty commodities array no commodity is added and the loop below does
            // nothing.
            while (page.ShipmentSet.PackageCommodity.Rows.Count < commodities.Length)
            {
                addCommodity.PerformClick();
            }
            for (int i = 0; i < commodities.Length; i++)
            {
                // Rows are taken by position, so the i-th description goes to the i-th commodity
                // row.
                DataRow commodity = page.ShipmentSet.PackageCommodity.Rows[i];
                commodity["DESCRIP"] = commodities[i];
                commodity["CNTY_MAN"] = "US";
                // Two pieces at 10 each make 20 per commodity, so two commodities add up to the 40
                // entered as customs value below.
                commodity["UNIT_QTY"] = 2m;
                commodity["UNIT_VALUE"] = 10m;
            }
            List<TextBox> texts = Ui.Descendants(page).OfType<TextBox>().ToList();
            // The third and fourth text boxes take the customs value and its currency; the invoice
            // test looks for this 40 in the printed file.
            texts[2].Text = "40";
            texts[3].Text = "USD";
            // As the user's choice of a recipient does, the services are asked for.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combos[1], new object[] { EventArgs.Empty });
            // Picks the first service that the reflected call above loaded. Setting SelectedIndex
            // to 0 throws if the list is still empty.
            combos[2].SelectedIndex = 0;
        }

        /// <summary>
        /// Each package's label file holds the recipient and the package's tracking number.
        /// </summary>
        internal static void AssertLabelFiles(Controller controller, string folder, string master, string recipientName, int packages)
        {
            // The shipment is read back by master number, and the data set is disposed once the
            // files are checked.
            using (ShippingDataSet shipment = controller.ShippingAdapter.ShipmentDetailByMasterNbr(master))
            {
                // The stored package count must match, so a missing or extra package fails before
                // any file is read.
                Assert.Equal(packages, shipment.Package.Count);
                foreach (ShippingDataSet.PackageRow package in shipment.Package)
                {
                    // Each label file is named after the package's CROSS_NBR plus ".pdf.txt", e.g.
                    // a package 1234 gives 1234.pdf.txt in the folder. ReadAllText throws if no
                    // such file was written.
                    string label = File.ReadAllText(Path.Combine(folder, package.CROSS_NBR + ".pdf.txt"));
                    Assert.Contains(recipientName, label);
                    Assert.Contains(package.CROSS_NBR, label);
                }
            }
        }

        [Fact]
        public void TwoPackageShipmentIsShippedFromTheShipPageWithALabelFilePerPackage()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // A unique folder name keeps label files from earlier runs from satisfying the
            // assertions.
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            UseFileLabelPrinter(controller, folder);
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Ship page "));

            // An empty commodity array leaves commodities alone; the two weights make the two
            // packages.
            List<string> dialogs = ShipOnPage(controller, ApplicationCommand.Ship, recipient.RECIPIENT_ID, new string[0], 2.5m, 4m);

            // Single with a predicate fails on none or several shipped messages. The second
            // space-separated word of the match is taken as the master number.
            string shipped = Assert.Single(dialogs, d => d.EndsWith(" has shipped."));
            AssertLabelFiles(controller, folder, shipped.Split(' ')[1], recipient.COMP_NAME, 2);
        }

        /// <summary>
        /// The secured return shipping contract loads as a WCF contract, each ShipmentShip
        /// overload under its own operation name.
        /// </summary>
        [Fact]
        public void SecuredReturnShippingContractLoadsWithBothShipOperations()
        {
            // GetContract throws if the interface cannot be described as a WCF contract, for
            // example when two operations end up with the same name.
            ContractDescription contract = ContractDescription.GetContract(typeof(IReturnShipping));

            // Counts by CLR method name, so both overloads named ShipmentShip count even though
            // their operation names differ.
            Assert.Equal(2, contract.Operations.Count(o => o.SyncMethod.Name == "ShipmentShip"));
        }

        [Fact]
        public void ReturnShipmentWithTwoPackagesIsShippedWithItsLabels()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            UseFileLabelPrinter(controller, folder);
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Return "));

            // Same steps as the outbound test through the ReturnShipment command. Only one folder
            // was given, so the return labels are read from it too.
            List<string> dialogs = ShipOnPage(controller, ApplicationCommand.ReturnShipment, recipient.RECIPIENT_ID, new string[0], 1.5m, 3m);

            string shipped = Assert.Single(dialogs, d => d.EndsWith(" has shipped."));
            AssertLabelFiles(controller, folder, shipped.Split(' ')[1], recipient.COMP_NAME, 2);
        }

        /// <summary>
        /// A return with two packages saved on Ship → Return shipment is listed in Shipments in
        /// progress; Open shows it on the return page with its recipient and packages, where Ship
        /// ships it as a return: labels in the return label folder, its return row stored.
        /// </summary>
        [Fact]
        public void SavedReturnOpenedFromTheInProgressListShipsAsAReturn()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string outbound = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            string returns = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            // Separate outbound and return folders let the test prove where the return labels
            // went; nothing in this test creates the outbound folder itself.
            UseFileLabelPrinter(controller, outbound, returns);
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Reopened return "));
            Guid shipmentId = Guid.Empty;
            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                PageStack stack = Ui.Descendants(shell).OfType<PageStack>().Single();
                controller.HandleCommand(ApplicationCommand.ReturnShipment);
                ShipmentPage page = Assert.IsType<ShipmentPage>(stack.ActivePage);
                FillPage(page, recipient.RECIPIENT_ID, new string[0], 1.5m, 3m);
                // The new shipment's id is read before Save, so the row can be found again in the
                // in-progress list.
                shipmentId = page.ShipmentSet.Shipment[0].SHIPMEN_ID;
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Save").PerformClick();

                controller.HandleCommand(ApplicationCommand.ShipInProgress);
                DataGridView grid = Ui.Descendants(stack.ActivePage).OfType<DataGridView>().Single();
                // The row is matched on SHIPMEN_ID in its bound DataRowView, as the list holds
                // other shipments too; Single fails if the id appears twice or not at all.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => shipmentId.Equals(((DataRowView)r.DataBoundItem)["SHIPMEN_ID"])).Cells[0];
                Ui.Descendants(stack.ActivePage).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                page = Assert.IsType<ShipmentPage>(stack.ActivePage);
                // Opening a saved return must land on the return tab item, not the ordinary ship
                // one.
                Assert.Equal(TabMenuItems.shipButton_returnShipment, page.TabMenuItem);
                List<ComboBox> combos = Ui.Descendants(page).OfType<ComboBox>().ToList();
                Assert.Equal(recipient.RECIPIENT_ID, combos[1].SelectedValue);
                // Weights are sorted before comparing, so the test does not depend on the order
                // the reopened rows come back in.
                Assert.Equal(new[] { 1.5m, 3m }, page.ShipmentSet.Package.Select().Select(p => (decimal)p["WEIGHT"]).OrderBy(w => w));
                // The service list is asked for again on the reopened page, as FillPage does for a
                // new one.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combos[1], new object[] { EventArgs.Empty });
                combos[2].SelectedIndex = 0;
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Ship").PerformClick();
                shown = new List<string>(dialogs);
                shell.Close();
            });

            string master = Assert.Single(shown, d => d.EndsWith(" has shipped.")).Split(' ')[1];
            AssertLabelFiles(controller, returns, master, recipient.COMP_NAME, 2);
            // The outbound folder must not even exist, so no label of this return was written
            // there.
            Assert.False(Directory.Exists(outbound));
            // The return adapter is asked by the id read before Save. Its stored data set must
            // hold exactly one ReturnShipment row carrying that id.
            ReturnShippingDataSet stored = controller.ReturnShippingAdapter.ShipmentDetail(shipmentId).GetOriginalDataset();
            Assert.Equal(shipmentId, Assert.Single(stored.ReturnShipment).RETURN_SHIPMEN_ID);
            Assert.Equal(2, stored.ShipmentDetails.Shipment[0].CATEGORY);
        }

        /// <summary>
        /// A shipment with two packages, shipped and closed by the end of day, is copied on
        /// Shipment history with another reference and shipped: a new shipment with its own
        /// numbers and labels, while the original keeps its row, numbers and label files.
        /// </summary>
        [Fact]
        public void ShipmentCopiedFromTheHistoryShipsAsANewShipment()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string folder = Path.Combine(Path.GetTempPath(), Shipments.Unique("labels"));
            UseFileLabelPrinter(controller, folder);
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Copy "));
            string master = Assert.Single(ShipOnPage(controller, ApplicationCommand.Ship, recipient.RECIPIENT_ID, new string[0], 2m, 5m), d => d.EndsWith(" has shipped.")).Split(' ')[1];
            ShippingDataSet original = controller.ShippingAdapter.ShipmentDetailByMasterNbr(master);
            // The original's label texts are kept by CROSS_NBR, so they can be compared again
            // after the copy has shipped.
            Dictionary<string, string> labels = original.Package.ToDictionary(p => p.CROSS_NBR, p => File.ReadAllText(Path.Combine(folder, p.CROSS_NBR + ".pdf.txt")));

            List<string> shown = null;
            // A carrier process runs while the day is closed. Afterwards it gets an empty line on
            // standard input and up to 10000 ms to exit, and using disposes the Process object
            // either way.
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                Ui.Run(delegate(List<string> dialogs)
                {
                    ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                    shell.Show();
                    // If the close fails, the message lists the dialogs answered so far.
                    Assert.True(EndOfDayPage.CloseDay(controller, shell), string.Join(" | ", dialogs));
                    PageStack stack = Ui.Descendants(shell).OfType<PageStack>().Single();
                    controller.HandleCommand(ApplicationCommand.ShipHistory);
                    DataGridView grid = Ui.Descendants(stack.ActivePage).OfType<DataGridView>().Single();
                    // Here the row is matched on its first cell, which holds the master number.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => master.Equals(r.Cells[0].Value)).Cells[0];
                    Ui.Descendants(stack.ActivePage).OfType<Button>().Single(b => b.Text == "Copy").PerformClick();
                    ShipmentPage page = Assert.IsType<ShipmentPage>(stack.ActivePage);
                    // The first text box takes the new reference, which the copy is later checked
                    // to carry in SHIP_REF.
                    Ui.Descendants(page).OfType<TextBox>().First().Text = "Copied";
                    List<ComboBox> combos = Ui.Descendants(page).OfType<ComboBox>().ToList();
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combos[1], new object[] { EventArgs.Empty });
                    combos[2].SelectedIndex = 0;
                    Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Ship").PerformClick();
                    shown = new List<string>(dialogs);
                    shell.Close();
                });
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }

            string copy = Assert.Single(shown, d => d.EndsWith(" has shipped.")).Split(' ')[1];
            // The copy must get its own master number and shipment id, and none of its CROSS_NBR
            // values may reuse one of the original's.
            Assert.NotEqual(master, copy);
            ShippingDataSet copied = controller.ShippingAdapter.ShipmentDetailByMasterNbr(copy);
            Assert.NotEqual(original.Shipment[0].SHIPMEN_ID, copied.Shipment[0].SHIPMEN_ID);
            Assert.Equal("Copied", copied.Shipment[0].SHIP_REF);
            Assert.Empty(copied.Package.Select(p => p.CROSS_NBR).Intersect(labels.Keys));
            AssertLabelFiles(controller, folder, copy, recipient.COMP_NAME, 2);
            ShippingDataSet.ShipmentRow kept = controller.ShippingAdapter.ShipmentDetailByMasterNbr(master).Shipment[0];
            // After the end of day the original keeps its id and reference and has SHIP_STAT "C";
            // the arrays are compared element by element.
            Assert.Equal(new object[] { original.Shipment[0].SHIPMEN_ID, "C", original.Shipment[0]["SHIP_REF"] }, new[] { kept.SHIPMEN_ID, kept.SHIP_STAT, kept["SHIP_REF"] });
            // The original's label files must read as before, so shipping the copy did not
            // overwrite them. Both sides are ordered by CROSS_NBR, so dictionary order does not
            // matter.
            Assert.Equal(labels.OrderBy(l => l.Key), controller.ShippingAdapter.ShipmentDetail(kept.SHIPMEN_ID).Package
                .ToDictionary(p => p.CROSS_NBR, p => File.ReadAllText(Path.Combine(folder, p.CROSS_NBR + ".pdf.txt"))).OrderBy(l => l.Key));
        }

        /// <summary>
        /// The commodities entered on the ship page are the lines of the shipment's commercial
        /// invoice, printed to the file output ("&lt;CREATE_PDF&gt;") as the Export documents
        /// page prints it.
        /// </summary>
        [Fact]
        public void CommoditiesEnteredOnTheShipPageArePrintedOnTheCommercialInvoice()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            UseFileLabelPrinter(controller, Path.Combine(Path.GetTempPath(), Shipments.Unique("labels")));
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Invoice "));
            string[] commodities = { Shipments.Unique("Mugs "), Shipments.Unique("Plates ") };

            // One package of 3 carries both commodities, so the invoice shows the two lines and
            // their value of 40.
            List<string> dialogs = ShipOnPage(controller, ApplicationCommand.Ship, recipient.RECIPIENT_ID, commodities, 3m);

            // Contains is used here, so "has shipped" anywhere in a dialog counts.
            string master = Assert.Single(dialogs, d => d.Contains("has shipped")).Split(' ')[1];
            Guid shipmentId = controller.ShippingAdapter.ShipmentDetailByMasterNbr(master).Shipment[0].SHIPMEN_ID;
            // The invoice file is expected in the AWB file save path, named "CI_" plus the master
            // number plus ".pdf".
            string file = Path.Combine(controller.SettingsAdapter.GetSettingValue<string>(SettingName.AWBPNGFileSavePath), "CI_" + master + ".pdf");
            // Printing one copy to the file output must return 0.
            Assert.Equal(0, new CommonExportDocService(controller).PrintCommercialInvoice(shipmentId, 1, "<CREATE_PDF>"));
            string content = File.ReadAllText(file);
            // Deleted before the asserts, so a failing assert does not leave the file behind.
            File.Delete(file);
            Assert.Contains(commodities[0], content);
            Assert.Contains(commodities[1], content);
            Assert.Contains(recipient.COMP_NAME, content);
            Assert.Contains("40", content);
        }

        /// <summary>
        /// With the document type carried, a documents shipment makes the next shipment a
        /// documents shipment too.
        /// </summary>
        [Fact]
        public void CarriedDocumentTypeMakesTheNextShipmentDocuments()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Two separately saved shipments. Only the first one's in-memory DOC_FLAG is set; it
            // is not saved back.
            ShippingDataSet carried = controller.ShippingAdapter.ShipmentDetail(SavedShipment.Save(controller).ShipmentId);
            carried.Shipment[0].DOC_FLAG = true;
            ShippingDataSet next = controller.ShippingAdapter.ShipmentDetail(SavedShipment.Save(controller).ShipmentId);
            ShippingPreferencesMerger merger = new ShippingPreferencesMerger();
            // Only DOC_TYPE_CARRY is enabled, so the document flag is the one preference expected
            // to carry over.
            merger.Initialize(new List<string> { "DOC_TYPE_CARRY" });

            // Merge takes the next shipment first and the carried one second; the DOC_FLAG of the
            // returned data set is checked.
            Assert.True(merger.Merge(next, carried).Shipment[0].DOC_FLAG);
        }

        /// <summary>
        /// Delete on Shipments in progress, answered Yes, removes the selected shipped shipment
        /// (in the engine too) and shows what the delete returned.
        /// </summary>
        [Fact]
        public void ShipmentDeletedFromTheInProgressListIsGone()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            UseFileLabelPrinter(controller, Path.Combine(Path.GetTempPath(), Shipments.Unique("labels")));
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient(Shipments.Unique("Delete "));
            // A single package of 2 is enough for a shipment to delete.
            string master = Assert.Single(ShipOnPage(controller, ApplicationCommand.Ship, recipient.RECIPIENT_ID, new string[0], 2m), d => d.Contains("has shipped")).Split(' ')[1];

            List<string> shown = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.ShipInProgress);
                ShipmentListPage page = Assert.IsType<ShipmentListPage>(Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage);
                DataGridView grid = Ui.Descendants(page).OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => master.Equals(r.Cells[0].Value)).Cells[0];
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Delete").PerformClick();
                shown = new List<string>(dialogs);
                shell.Close();
            });

            // The dialog must name the master number in exactly this wording.
            Assert.Contains("Shipment " + master + " was deleted.", shown);
            // The in-progress list is filtered with a DataTable.Select expression on MASTER_NBR,
            // and no row may remain.
            Assert.Empty(controller.ShipUtilsAdapter.ShipmentInProgressList().Select("MASTER_NBR = '" + master + "'"));
        }
    }
}
