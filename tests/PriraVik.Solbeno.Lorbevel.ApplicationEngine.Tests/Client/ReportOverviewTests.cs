/*
 * Drives the client's report overview page from end to end. Each test logs ADMIN on through
 * Controller.GetInstance, opens a ShellForm, sends the ReportsList command and works the
 * ReportsOverviewPage's grids and buttons. OnOverview answers the modal dialogs the page opens
 * from a queue of steps keyed by form type, and captures the text of a ReportPreview so tests can
 * check the report's content. Shipments come from SavedShipment. After a run, the tests read the
 * stored report rows through the controller's ReportAdapter to see what was saved. One test checks
 * the date box by itself under two other cultures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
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
            // The log-on gives the shell a user whose reports the overview lists.
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Set inside the UI run and read after Ui.Run returns.
            List<string> names = null;
            Ui.Run(delegate(List<string> dialogs)
            {
                // ApplicationCommand.Empty opens the shell with no page. The reports command is
                // then sent through the controller.
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.ReportsList);

                // The shell must hold exactly one page stack, and after the command its active
                // page is expected to be the overview.
                PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                ReportsOverviewPage overview = Assert.IsType<ReportsOverviewPage>(pages.ActivePage);
                DataGridView grid = Ui.Descendants(overview).OfType<DataGridView>().Single(g => g.Name == gridName);
                // Each grid row is bound to a DataRowView, whose REPNAME column holds the report
                // name.
                names = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)((DataRowView)row.DataBoundItem)["REPNAME"]).ToList();
                // The shell is closed inside the run, so it is gone before the next test opens its
                // own.
                shell.Close();
            });
            return names;
        }

        [Fact]
        public void ReportsCommandOpensTheOverviewWithTheStoredStandardReports()
        {
            // dgStdReportList is the grid of the standard reports.
            List<string> names = OverviewReportNames("dgStdReportList");

            // A subset check and not equality: the grid may list other reports, but these six must
            // all be in it.
            Assert.Subset(new HashSet<string>(names), new HashSet<string> { "SHIPMENT", "Package Details", "COURIER REPORT", "POD", "Sender List", "Recipient List" });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when no descendant or more than one of that type has the name, so
            // names must be unique under the parent.
            return Ui.Descendants(parent).OfType<T>().Single(c => c.Name == name);
        }

        /// <summary>
        /// Shows the overview of the logged-on controller in a shell and does there what the user
        /// does; the dialogs that come up are answered by the steps, in their order, and the text
        /// of a preview is given back.
        /// </summary>
        private static string OnOverview(Controller controller, Queue<KeyValuePair<Type, Action<Form>>> steps, Action<ReportsOverviewPage> act)
        {
            // Both are written by the script or by a step while the UI runs, and read once it has
            // ended.
            string preview = null;
            Exception failure = null;
            // Only the topmost visible modal popup is acted on. Any other form gets false if it is
            // not a PopupFormBase, and true if it is a popup that is not on top.
            Func<Form, bool> script = form =>
            {
                // The || short-circuits, so the search for the last visible modal form runs only
                // for popups. Last throws if no form is both modal and visible.
                if (!(form is PopupFormBase) || form != Application.OpenForms.Cast<Form>().Last(f => f.Modal && f.Visible))
                {
                    return form is PopupFormBase;
                }
                if (form is ReportPreview)
                {
                    // The report viewer's one TextBox descendant holds the rendered text. It is
                    // kept for the caller, and the preview is closed so the run can go on.
                    preview = Ui.Descendants(Ui.Descendants(form).OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single()).OfType<TextBox>().Single().Text;
                    form.Close();
                }
                else if (steps.Count > 0 && steps.Peek().Key == form.GetType())
                {
                    Action<Form> step = steps.Dequeue().Value;
                    // BeginInvoke posts the step to the message loop, so it runs after the script
                    // has returned and not while the form is still being shown.
                    form.BeginInvoke((Action)delegate
                    {
                        try
                        {
                            step(form);
                        }
                        catch (Exception ex)
                        {
                            // A failing step is kept and its dialog closed, which ends that modal
                            // loop so the failure can be reported by the assertion below.
                            failure = ex;
                            form.Close();
                        }
                    });
                }
                return true;
            };

            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.ReportsList);
                // act gets the overview page that the command made active. Buttons it clicks open
                // modal dialogs, which the script answers before PerformClick returns.
                act(Assert.IsType<ReportsOverviewPage>(Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage));
                // The run passes only with no failure and every step used. The message gives the
                // exception and the dialogs Ui.Run collected, showing what came up in place of an
                // unused step.
                Assert.True(failure == null && steps.Count == 0, failure + "; shown: " + string.Join(" | ", dialogs));
                shell.Close();
            }, script);
            return preview;
        }

        private static void Step(Queue<KeyValuePair<Type, Action<Form>>> steps, Type type, Action<Form> act)
        {
            // Steps are answered in the order they are queued, one for each matching dialog.
            steps.Enqueue(new KeyValuePair<Type, Action<Form>>(type, act));
        }

        private static void SelectReport(ReportsOverviewPage overview, string gridName, string reportName)
        {
            DataGridView grid = Find<DataGridView>(overview, gridName);
            // Setting the current cell on the row whose REPNAME matches selects that report for
            // the page's buttons. First throws when no row has that name.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => (string)((DataRowView)row.DataBoundItem)["REPNAME"] == reportName).Cells[0];
        }

        /// <summary>
        /// The fixed Package Details report run from the overview asks for its dates and shows the
        /// packages of the saved shipments, with and without dimensions, on the screen.
        /// </summary>
        [Fact]
        public void FixedReportRunFromTheOverviewShowsThePackagesOfSavedShipments()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Two shipments: one saved with "12", whose packages the preview should show as
            // PAL_LENGTH 12, and one saved with an empty string.
            SavedShipment measured = SavedShipment.Save(controller, "12");
            SavedShipment unmeasured = SavedShipment.Save(controller, string.Empty);
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            // Running the report brings up its date dialog, and OK accepts it as it stands.
            Step(steps, typeof(DateCriteria), form => Find<Button>(form, "btnOK").PerformClick());

            string preview = OnOverview(controller, steps, overview =>
            {
                SelectReport(overview, "dgStdReportList", "Package Details");
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            // Null would mean that no ReportPreview came up.
            Assert.NotNull(preview);
            Assert.Contains("SHL_MASTER_NBR: " + measured.MasterNbr, preview);
            Assert.Contains("SHL_MASTER_NBR: " + unmeasured.MasterNbr, preview);
            // The preview text shows each field as "name: value;", so a length of 12 appears as
            // this exact piece.
            Assert.Contains("PAL_LENGTH: 12;", preview);
        }

        /// <summary>
        /// Dates typed in full in the date dialog, under the user's pattern "M/d/yyyy" (ADMIN's
        /// "en"), run the report for that range and are stored with it.
        /// </summary>
        [Fact]
        public void FullDatesTypedInTheDateDialogRunTheReportForThatRange()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment shipment = SavedShipment.Save(controller, "12");
            // The range runs from 13 days before today up to today.
            DateTime from = DateTime.Today.AddDays(-13);
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            Step(steps, typeof(DateCriteria), form =>
            {
                // The days box is emptied, so the range comes from the two dates alone.
                Find<TextBox>(form, "tbxDays").Text = string.Empty;
                // The digits as typed; the mask puts in the separators.
                Find<PriraVikDateInput>(form, "dFromDate").Text = from.ToString("MMddyyyy");
                Find<PriraVikDateInput>(form, "dToDate").Text = DateTime.Today.ToString("MMddyyyy");
                Find<Button>(form, "btnOK").PerformClick();
            });

            string preview = OnOverview(controller, steps, overview =>
            {
                SelectReport(overview, "dgStdReportList", "Package Details");
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            // The run is expected to have stored its dates on the report row, which is read under
            // owner "SU".
            ReportDataSet.ReportRow stored = controller.ReportAdapter.ReportDetail("Package Details", "SU")[0];
            Assert.Equal(from, stored.FROM_D);
            Assert.Equal(DateTime.Today, stored.TO_D);
            // DAYS stays null because the days box was left empty.
            Assert.True(stored.IsDAYSNull());
            Assert.Contains("SHL_MASTER_NBR: " + shipment.MasterNbr, preview);
        }

        /// <summary>
        /// A date in the date box has its full year whatever the culture's separator and order:
        /// German ("dd.MM.yyyy") and Swedish ("yyyy-MM-dd").
        /// </summary>
        [Fact]
        public void DateBoxSeesTheFullYearInDottedAndYearFirstDates()
        {
            Ui.Run(delegate(List<string> dialogs)
            {
                Form form = new Form();
                form.Show();
                foreach (string culture in new[] { "de-DE", "sv-SE" })
                {
                    // The thread's culture is set before each box is made and given its value, so
                    // the box formats the date under that culture.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    PriraVikDateInput date = new PriraVikDateInput();
                    form.Controls.Add(date);

                    // The year has four digits, so FullYear is expected to be true under both
                    // cultures. The message shows the text the box displays.
                    date.Value = new DateTime(2026, 12, 25);
                    Assert.True(date.FullYear, culture + ": " + date.Text);
                }
            });
        }

        /// <summary>
        /// Dates typed over the days of the date dialog run the report for those dates: a shipment
        /// of 20 days ago is shown, one of today is not.
        /// </summary>
        [Fact]
        public void DatesTypedOverTheDaysRunTheReportForThoseDates()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment today = SavedShipment.Save(controller, "12");
            SavedShipment earlier = SavedShipment.Save(controller, "12");
            // The second shipment is read back, moved to 20 days ago and saved again through the
            // client's shipping adapter.
            ShippingDataSet moved = controller.ShippingAdapter.ShipmentDetail(earlier.ShipmentId);
            moved.Shipment[0].SHIP_DATE = DateTime.Today.AddDays(-20);
            Assert.True(controller.ShippingAdapter.ShipmentSave(moved));
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            Step(steps, typeof(DateCriteria), form =>
            {
                // Days and dates are both filled in. The range from 21 to 19 days ago holds the
                // moved shipment but not today's, so the dates are what must win.
                Find<TextBox>(form, "tbxDays").Text = "1";
                Find<PriraVikDateInput>(form, "dFromDate").Text = DateTime.Today.AddDays(-21).ToString("MMddyyyy");
                Find<PriraVikDateInput>(form, "dToDate").Text = DateTime.Today.AddDays(-19).ToString("MMddyyyy");
                Find<Button>(form, "btnOK").PerformClick();
            });

            string preview = OnOverview(controller, steps, overview =>
            {
                SelectReport(overview, "dgStdReportList", "Package Details");
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            Assert.Contains("SHL_MASTER_NBR: " + earlier.MasterNbr, preview);
            // Today's shipment lies outside the typed dates and must not appear.
            Assert.DoesNotContain("SHL_MASTER_NBR: " + today.MasterNbr, preview);
        }

        /// <summary>
        /// A report run with "last 2 days" in its date dialog, then saved in its options, still
        /// asks for its dates when it runs, with the 2 days.
        /// </summary>
        [Fact]
        public void DaysChosenAtRunTimeAreKeptWhenTheOptionsAreSaved()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Filled in by the third step, from the date dialog of the second run.
            string daysAsked = null;
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            // The first run asks for dates and is given 2 days.
            Step(steps, typeof(DateCriteria), form =>
            {
                Find<TextBox>(form, "tbxDays").Text = "2";
                Find<Button>(form, "btnOK").PerformClick();
            });
            // The options dialog is saved unchanged.
            Step(steps, typeof(ReportOptions), form => Find<Button>(form, "btnSave").PerformClick());
            // The second run's date dialog is read and then cancelled, so that run shows no
            // preview.
            Step(steps, typeof(DateCriteria), form =>
            {
                daysAsked = Find<TextBox>(form, "tbxDays").Text;
                Find<Button>(form, "btnCancel").PerformClick();
            });

            OnOverview(controller, steps, overview =>
            {
                // SHIPMENT is selected again before each button, so every button acts on that
                // report whatever the grid shows after the last dialog.
                SelectReport(overview, "dgStdReportList", "SHIPMENT");
                Find<Button>(overview, "btnRunReport").PerformClick();
                SelectReport(overview, "dgStdReportList", "SHIPMENT");
                Find<Button>(overview, "btnOptions").PerformClick();
                SelectReport(overview, "dgStdReportList", "SHIPMENT");
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            ReportDataSet.ReportRow stored = controller.ReportAdapter.ReportDetail("SHIPMENT", "SU")[0];
            // Saving the options is expected to keep the date prompt on and the 2 days.
            Assert.True(stored.USE_DATE);
            Assert.Equal(2m, stored.DAYS);
            Assert.Equal("2", daysAsked);
        }

        /// <summary>
        /// A fixed report's options changed and saved in the options dialog are stored and shown
        /// when the dialog is opened again.
        /// </summary>
        [Fact]
        public void ChangedReportOptionsAreSavedAndShownAgain()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // The tick count modulo 1000000 gives at most six digits, so each run stores a
            // different title, for example "Couriers 123456".
            string title = "Couriers " + DateTime.Now.Ticks % 1000000;
            string shownTitle = null;
            int shownFormat = -1;
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            Step(steps, typeof(ReportOptions), form =>
            {
                Find<TextBox>(form, "txtReportTitle").Text = title;
                // ValidateChildren raises the controls' validation events, so the typed title is
                // taken in before the save.
                form.ValidateChildren();
                // Format index 0, which is stored below as OUT_FORMAT "P".
                Find<ListBox>(form, "lbOutputFormat").SelectedIndex = 0;
                Find<Button>(form, "btnSave").PerformClick();
            });
            Step(steps, typeof(ReportOptions), form =>
            {
                shownTitle = Find<TextBox>(form, "txtReportTitle").Text;
                shownFormat = Find<ListBox>(form, "lbOutputFormat").SelectedIndex;
                // Setting DialogResult on a modal form closes it, so the second dialog ends
                // without a save.
                form.DialogResult = DialogResult.OK;
            });

            OnOverview(controller, steps, overview =>
            {
                SelectReport(overview, "dgStdReportList", "COURIER REPORT");
                Find<Button>(overview, "btnOptions").PerformClick();
                SelectReport(overview, "dgStdReportList", "COURIER REPORT");
                Find<Button>(overview, "btnOptions").PerformClick();
            });

            ReportDataSet.ReportRow stored = controller.ReportAdapter.ReportDetail("COURIER REPORT", "SU")[0];
            Assert.Equal(title, stored.TITLE);
            // Index 0 of the format list is stored as "P" and shown again as index 0.
            Assert.Equal("P", stored.OUT_FORMAT);
            Assert.Equal(title, shownTitle);
            Assert.Equal(0, shownFormat);
        }

        /// <summary>
        /// A custom report is made with the overview's Add: its layout (base and fields), a
        /// criterion, a header and a footer, then saved. It is listed among the custom reports,
        /// and running it shows the preview with the title, header, footer and the rows that pass
        /// the criterion, headed by the fields' names.
        /// </summary>
        [Fact]
        public void CustomReportMadeWithAddIsListedAndPreviewedWithWhatWasSet()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // Two shipments. The criterion set below lets only the first into the report.
            SavedShipment shipment = SavedShipment.Save(controller);
            SavedShipment other = SavedShipment.Save(controller);
            string name = "Custom " + DateTime.Now.Ticks % 1000000;
            // These are DESCRIP_LABEL values from the layout's template grid.
            string[] fields = { "SHL_MASTER_NBR", "SHL_SHIP_REF", "RCL_COMP_NAME" };
            List<string> names = null;

            // What the user does in each dialog, in the order the dialogs come up.
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            // A shorthand over Step that fills the same queue.
            Action<Type, Action<Form>> step = (type, act) => Step(steps, type, act);
            step(typeof(ReportLayout), form =>
            {
                Find<TextBox>(form, "txtReportName").Text = name;
                // The report is based on ADSHIPD, whose template lists these labels.
                Find<ComboBox>(form, "cbRepBasedOn").SelectedValue = "ADSHIPD";
                // The chosen fields are cleared first, so the report gets only the three selected
                // below.
                Find<Button>(form, "btnRemoveAll").PerformClick();
                DataGridView template = Find<DataGridView>(form, "dgvTemplate");
                template.ClearSelection();
                foreach (DataGridViewRow row in template.Rows)
                {
                    // Only rows whose label is one of the three fields stay selected for Add.
                    row.Selected = fields.Contains(((ReportDataSet.ReportDetRow)row.DataBoundItem).DESCRIP_LABEL);
                }
                // Add moves the selected rows into the report, and Next goes on to the options
                // dialog.
                Find<Button>(form, "btnAdd").PerformClick();
                Find<Button>(form, "btnNext").PerformClick();
            });
            step(typeof(ReportOptions), form =>
            {
                Find<TextBox>(form, "txtReportTitle").Text = "Title of " + name;
                // Output format index 1, under which the run is expected to show the preview on
                // screen.
                Find<ListBox>(form, "lbOutputFormat").SelectedIndex = 1;
                Find<CheckBox>(form, "chkUseHeader").Checked = true;
                // Each sub-dialog the options dialog opens is followed in the queue by another
                // ReportOptions step, which carries on in the options dialog.
                Find<Button>(form, "btnHeader").PerformClick();
            });
            step(typeof(HeaderEdit), form =>
            {
                Find<TextBox>(form, "txtHeader").Text = "Header of " + name;
                Find<Button>(form, "btnOK").PerformClick();
            });
            step(typeof(ReportOptions), form =>
            {
                Find<CheckBox>(form, "chkUseFooter").Checked = true;
                Find<Button>(form, "btnFooter").PerformClick();
            });
            step(typeof(FooterEdit), form =>
            {
                Find<TextBox>(form, "txtFooter").Text = "Footer of " + name;
                Find<Button>(form, "btnOK").PerformClick();
            });
            step(typeof(ReportOptions), form => Find<Button>(form, "btnCfgRptFilter").PerformClick());
            step(typeof(ReportDataCriteria), form =>
            {
                Find<Button>(form, "btnNew").PerformClick();
                DataGridView rules = Find<DataGridView>(form, "dgvRule");
                // btnNew adds the rule as the grid's last row, and that row is filled in here.
                DataGridViewRow rule = rules.Rows[rules.Rows.Count - 1];
                rule.Cells["dgvcRuleCategory"].Value = "SHIPMEN";
                rule.Cells["dgvcRuleField"].Value = "MASTER_NBR.SHIPMEN";
                // The criterion matches only the first shipment's master number.
                rule.Cells["dgvcRuleCriteria"].Value = "=" + shipment.MasterNbr;
                rule.Cells["dgvcRuleStatus"].Value = true;
                Find<Button>(form, "btnOK").PerformClick();
            });
            // Saving the options ends the Add chain.
            step(typeof(ReportOptions), form => Find<Button>(form, "btnSave").PerformClick());
            string preview = OnOverview(controller, steps, overview =>
            {
                // Custom reports are on the tpAdvanced tab with their own grid.
                Find<TabControl>(overview, "tcReports").SelectTab("tpAdvanced");

                // PerformClick returns only after the chain of modal dialogs is done, so the grid
                // read next already holds the new report.
                Find<Button>(overview, "btnAdd").PerformClick();

                DataGridView grid = Find<DataGridView>(overview, "dgAdvReportList");
                names = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)((DataRowView)row.DataBoundItem)["REPNAME"]).ToList();
                SelectReport(overview, "dgAdvReportList", name);
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            Assert.Contains(name, names);
            // The standard SHIPMENT report is expected in the other grid and not among the custom
            // ones.
            Assert.DoesNotContain("SHIPMENT", names);
            Assert.NotNull(preview);
            Assert.Contains("Title of " + name, preview);
            Assert.Contains("Header of " + name, preview);
            Assert.Contains("Footer of " + name, preview);
            Assert.Contains(shipment.MasterNbr, preview);
            // The second shipment fails the criterion and must be missing.
            Assert.DoesNotContain(other.MasterNbr, preview);
            // The column headings are the fields' names from the label resources, not their keys.
            Assert.Contains("Text: Shipment: master number", preview);
            Assert.Contains("Text: Shipment: shipment reference", preview);
            Assert.Contains("Text: Recipient: company name", preview);
        }

        /// <summary>
        /// A custom report saved to select its data when run opens its layout when it is run from
        /// the overview, and once the layout is confirmed it shows the report.
        /// </summary>
        [Fact]
        public void CustomReportWithDataSelectionIsShownAfterItsLayoutIsConfirmed()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            SavedShipment shipment = SavedShipment.Save(controller);
            string name = "Selection " + DateTime.Now.Ticks % 1000000;
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            Step(steps, typeof(ReportLayout), form =>
            {
                Find<TextBox>(form, "txtReportName").Text = name;
                Find<ComboBox>(form, "cbRepBasedOn").SelectedValue = "ADSHIPD";
                Find<Button>(form, "btnRemoveAll").PerformClick();
                DataGridView template = Find<DataGridView>(form, "dgvTemplate");
                template.ClearSelection();
                foreach (DataGridViewRow row in template.Rows)
                {
                    // Only the master number field is put into this report.
                    row.Selected = ((ReportDataSet.ReportDetRow)row.DataBoundItem).DESCRIP_LABEL == "SHL_MASTER_NBR";
                }
                Find<Button>(form, "btnAdd").PerformClick();
                Find<Button>(form, "btnNext").PerformClick();
            });
            Step(steps, typeof(ReportOptions), form =>
            {
                Find<TextBox>(form, "txtReportTitle").Text = "Title of " + name;
                Find<ListBox>(form, "lbOutputFormat").SelectedIndex = 1;
                // Index 1 of this box is the setting under which a run opens the layout first.
                Find<ComboBox>(form, "cbScreenRptCfg").SelectedIndex = 1;
                Find<Button>(form, "btnSave").PerformClick();
            });
            // The run: the layout comes up and is confirmed as it stands.
            Step(steps, typeof(ReportLayout), form => Find<Button>(form, "btnNext").PerformClick());
            // The options dialog that follows the layout at run time is saved again before the
            // report is shown.
            Step(steps, typeof(ReportOptions), form => Find<Button>(form, "btnSave").PerformClick());
            string preview = OnOverview(controller, steps, overview =>
            {
                Find<TabControl>(overview, "tcReports").SelectTab("tpAdvanced");
                Find<Button>(overview, "btnAdd").PerformClick();
                SelectReport(overview, "dgAdvReportList", name);
                Find<Button>(overview, "btnRunReport").PerformClick();
            });

            Assert.NotNull(preview);
            Assert.Contains("Title of " + name, preview);
            Assert.Contains(shipment.MasterNbr, preview);
        }

        /// <summary>
        /// A sorted field of a custom report is totalled in the total indication, whose flags go
        /// into the bound row as the texts "true" and "false", and gets a subtotal and a grand
        /// total. The text-for-totals dialog shows its seven columns, and the texts typed there
        /// are saved with the report.
        /// </summary>
        [Fact]
        public void TextsForTotalsOfACustomReportAreSavedWithIt()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string name = "Totals " + DateTime.Now.Ticks % 1000000;
            int shownColumns = 0;
            Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            Step(steps, typeof(ReportLayout), form =>
            {
                Find<TextBox>(form, "txtReportName").Text = name;
                // Based on ADPACKD, with the field picked by FLD_NAME and not by label.
                Find<ComboBox>(form, "cbRepBasedOn").SelectedValue = "ADPACKD";
                Find<Button>(form, "btnRemoveAll").PerformClick();
                DataGridView template = Find<DataGridView>(form, "dgvTemplate");
                template.ClearSelection();
                foreach (DataGridViewRow row in template.Rows)
                {
                    row.Selected = ((ReportDataSet.ReportDetRow)row.DataBoundItem).FLD_NAME == "HEIGHT.PACK";
                }
                Find<Button>(form, "btnAdd").PerformClick();
                DataGridView order = Find<DataGridView>(form, "dgvDisplayOrder");
                // An order of 1 makes the field sorted, which the Totals button of this row needs.
                order.CurrentCell = order.Rows[0].Cells["Order"];
                order.CurrentCell.Value = "1";
                // The user clicks the row's Totals button.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(order, new object[] { new DataGridViewCellEventArgs(order.Columns["TotalInd"].Index, 0) });
                // Subtotal and grand total are set on the same row after the Totals click.
                order.Rows[0].Cells["SubTotal"].Value = true;
                order.Rows[0].Cells["GrandTotal"].Value = true;
                Find<Button>(form, "btnNext").PerformClick();
            });
            Step(steps, typeof(TotalIndication), form =>
            {
                // The total indication is switched on in the dialog the Totals click opened.
                Find<CheckBox>(form, "cbShowTotal").Checked = true;
                Find<Button>(form, "btnOK").PerformClick();
            });
            Step(steps, typeof(ReportOptions), form =>
            {
                Find<TextBox>(form, "txtReportTitle").Text = "Title of " + name;
                Find<Button>(form, "btnTextForTotals").PerformClick();
            });
            Step(steps, typeof(ReportSubTotAndGrdTotTxt), form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dgSubTotAndGrdTotTxt");
                // Only visible columns are counted, and the assertion below expects seven.
                shownColumns = grid.Columns.Cast<DataGridViewColumn>().Count(column => column.Visible);
                grid.Rows[0].Cells["SUB_TOT_TEXT"].Value = "Subtotal of heights";
                grid.Rows[0].Cells["GRD_TOT_TXT"].Value = "All heights";
                Find<Button>(form, "btnOK").PerformClick();
            });
            Step(steps, typeof(ReportOptions), form => Find<Button>(form, "btnSave").PerformClick());
            OnOverview(controller, steps, overview =>
            {
                Find<TabControl>(overview, "tcReports").SelectTab("tpAdvanced");
                Find<Button>(overview, "btnAdd").PerformClick();
            });

            Assert.Equal(7, shownColumns);
            // The stored detail rows are read for the report name under ADMIN, and HEIGHT.PACK
            // must appear exactly once.
            ReportDataSet.ReportDetRow stored = controller.ReportAdapter.ReportDetListByRepName(name, "ADMIN").Single(field => field.FLD_NAME == "HEIGHT.PACK");
            // TOT_REC holds the total flag set in the total indication dialog.
            Assert.True(stored.TOT_REC);
            Assert.True(stored.SUBTOTAL && stored.GRDTOTAL);
            // The texts typed into the grid are stored on the field's detail row.
            Assert.Equal("Subtotal of heights", stored.SUB_TXT);
            Assert.Equal("All heights", stored.GRD_TXT);
        }
    }
}
