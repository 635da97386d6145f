/*
 * Fills two report grids on a tabbed page from the same report list, fetched twice: fixed reports
 * go to the standard tab and the rest to the advanced tab, after filters built from the user's
 * group, user id, group level and sender counts per country. PageLoad picks the starting tab, then
 * InitReportList fetches, names, prunes, filters and binds both lists and sets which buttons show.
 * Each button and double-click handler reads the selected row of the grid on the current tab,
 * opens a dialog or runs an action through Controller, and usually ends by calling InitReportList
 * so both grids reload from storage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using DataRow = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportRow;
using DataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    /// <summary>
    /// Reports Overview page for reports module.
    /// </summary>
    public partial class ReportsOverviewPage : PageBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="controller">FormB controller.</param>
        public ReportsOverviewPage(IController controller)
            : base(controller)
        {
            // Must run before any PageLoad overload, because they use tcReports and the grids that
            // it creates.
            InitializeComponent();
        }

        #endregion Constructors

        #region Event Handling

        /// <summary>
        /// This method is used to override the default behavior of PageLoad method
        /// for the reports overview page
        /// </summary>
        /// <param name="pageData">Object contains PriraVikCommand</param>
        public override void PageLoad(Object pageData)
        {
            //divert function call based on which button on the Reports "popup" was selected
            ApplicationCommand AppCommand = (pageData == null) ? ApplicationCommand.AppReports : (ApplicationCommand)pageData;

            // A null pageData is treated as AppReports, so it opens the standard tab; any other
            // command leaves the current tab as it is. A non-null pageData must hold an
            // ApplicationCommand value for the cast above to succeed.
            switch (AppCommand)
            {
                case ApplicationCommand.GraphicalReport:
                    tcReports.SelectTab("tpAdvanced");
                    break;

                case ApplicationCommand.AppReports:
                    tcReports.SelectTab("tpStandard");
                    break;
            }

            // The tab is chosen first because InitReportList ends by setting button visibility
            // from the selected tab.
            InitReportList();

            // The base load runs only after the lists are bound.
            base.PageLoad(pageData);
        }

        /// <summary>
        /// This method is used to override the default behavior of PageLoad method
        /// for the reports overview page
        /// </summary>
        public override void PageLoad()
        {
            // Without page data the page always opens on the standard tab.
            tcReports.SelectTab("tpStandard");
            InitReportList();
            base.PageLoad();
        }

        /// <summary>
        /// Used to display any exceptions caught by the page.
        /// </summary>
        /// <param name="e">Exception.</param>
        private void ExceptionSink(Exception e)
        {
            // Only the delete handler routes its exceptions through here; the other handlers call
            // Controller.HandleException directly.
            Controller.HandleException(e);
        }

        /// <summary>
        /// Initializes the report list.
        /// </summary>
        private void InitReportList()
        {

            //Fetch
            DataTable stdReportList = Controller.ReportAdapter.ReportList();
            // The list is fetched a second time so each tab gets its own table and its own
            // DefaultView, and the row filter set on one view does not hide rows in the other
            // grid.
            DataTable advReportList = Controller.ReportAdapter.ReportList();

            // Each row's display name comes from a resource keyed by "RPT_" plus REPNAME with
            // spaces turned into underscores, e.g. REPNAME "Daily Sales" looks up
            // "RPT_Daily_Sales". Only the standard list gets REPNAME_DISPLAY, and it is the only
            // list whose grid column is bound to that property.
            foreach (DataRow _Rep in stdReportList.Rows)
            {
                string repName = _Rep.REPNAME;
                repName = repName.Replace(' ', '_');
                string ResourceName = "RPT_" + repName;
                string stdReportName = Resources.ResourceManager.GetString(ResourceName);


                // ResourceManager.GetString returns null when no resource has that name, so the
                // row's TITLE is shown instead.
                if (stdReportName == null)
                {
                    _Rep.REPNAME_DISPLAY = _Rep.TITLE;
                }
                else
                {
                    _Rep.REPNAME_DISPLAY = stdReportName;
                }
            }

            //User's userId
            string userId = Controller.User.UserID;

            //User's groupNr
            string groupNr = Controller.User.GroupId.ToString();

            // rowIndex tracks the row's position in the DefaultView. After a delete the view is
            // one row shorter, so the decrement and the increment below cancel out and the index
            // stays put, e.g. deleting at index 2 takes rowIndex from 2 to 1 and back to 2, which
            // now holds the next row.
            int rowIndex = 0;
            //First cleanup report list
            foreach (DataRow advReport in advReportList.Rows)
            {
                // Only non-fixed reports are pruned; when the count call returns 0 for the report,
                // its rows are deleted from storage before the list is shown.
                if (!advReport.FIXED_REPORT)
                {
                    int repId = Controller.ReportAdapter.ReportDetCountByRepNameAndSelect(advReport.REPNAME, advReport.USERID);

                    if (repId == 0)
                    {
                        /*delete record from report and reportdet table*/
                        int numberOfRowAffectedInReport = Controller.ReportAdapter.
                           ReportDelete(advReport.USERID, advReport.REPNAME, advReport.BASE_TAB);

                        // A -1 result leaves the row in the view; any other result removes it.
                        if (numberOfRowAffectedInReport != -1) // SQL Server.
                        {
                            //Remove this row
                            advReportList.DefaultView.Delete(rowIndex);
                            rowIndex--;
                        }
                    }
                }
                rowIndex++;
            }

            //Filter
            if (groupNr.CompareTo("1") != 0 && groupNr.CompareTo("2") != 0)
            {
                // Single quotes are doubled so the user id stays inside the quoted literal of the
                // RowFilter expression; a null user id becomes an empty string. groupNr needs no
                // escaping because it comes from a number's ToString.
                string filterUserId = (userId ?? string.Empty).Replace("'", "''");

                // For this group a fixed report is shown when VISIBILITY is 'A', when it is 'G'
                // and GROUPNR matches the user's group, or when it is 'U' and USERID matches the
                // user.
                stdReportList.DefaultView.RowFilter =
                    "(FIXED_REPORT=TRUE) " +
                    "AND ((VISIBILITY='A') " +
                    "OR (VISIBILITY='G' " +
                    "AND GROUPNR='" + groupNr + "') " +
                    "OR (VISIBILITY='U' " +
                    "AND USERID='" + filterUserId + "'))";

                // The advanced list uses the same visibility rule but keeps only reports with
                // FIXED_REPORT false.
                advReportList.DefaultView.RowFilter =
                    "(FIXED_REPORT=FALSE) " +
                    "AND ((VISIBILITY='A') " +
                    "OR (VISIBILITY='G' " +
                    "AND GROUPNR='" + groupNr + "') " +
                    "OR (VISIBILITY='U' " +
                    "AND USERID='" + filterUserId + "'))";
            }
            else
            {
                // For group numbers "1" and "2" every fixed report is listed except those with
                // VISIBILITY 'N', and every non-fixed report is listed with no visibility check.
                stdReportList.DefaultView.RowFilter =
                    "(FIXED_REPORT=TRUE) " +
                    "AND (VISIBILITY<>'N')";

                advReportList.DefaultView.RowFilter =
                    "(FIXED_REPORT=FALSE)";
            }

            // Filter out standard report shipment - India International, if there is 
            // not any active India sender.
            if (Controller.SenderAdapter.PermanentSenderCountByCountry("IN") <= 0)
            {
                // The clause is appended with AND, so it narrows whichever filter the branch above
                // set; a count of zero or less hides the row.
                stdReportList.DefaultView.RowFilter += " AND (BASE_TAB<>'SDINDIA')";
            }

            // Filter out standard report shipment - UK Domestic, if there is 
            // not any active UK sender.
            if (Controller.SenderAdapter.PermanentSenderCountByCountry("GB") <= 0)
            {
                stdReportList.DefaultView.RowFilter += " AND (BASE_TAB<>'SDDELMAN')";
            }

            // Users whose group level equals SecurityGroup.USER also lose these three BASE_TAB
            // values from the advanced list.
            if (Controller.User.GroupLevel == (int)SecurityGroup.USER)
            {
                advReportList.DefaultView.RowFilter += " AND (BASE_TAB NOT IN " +
                    "('ADIPDSHIPD',"
                        + "'ADIPDSHIPCD',"
                        + "'ADIPDPACKD') )";
            }

            // Binding to the filtered views, not the tables, makes the grids show only the rows
            // that passed every filter above. Mono's BindingSource puts its own filter on a view it
            // is given, so it is given the view's filter first.
            reportDataTableBindingSource.Filter = stdReportList.DefaultView.RowFilter;
            advReportDataBindingSource.Filter = advReportList.DefaultView.RowFilter;
            // Each call binds the grids to the views of the newly fetched tables, replacing the
            // views from the previous call.
            reportDataTableBindingSource.DataSource = stdReportList.DefaultView;
            advReportDataBindingSource.DataSource = advReportList.DefaultView;



            // Checked after binding, so the hint label shows only when the filters left the
            // advanced grid empty.
            if (dgAdvReportList.Rows.Count > 0)
            {
                lblClickAdd.Visible = false;
            }
            else
            {
                lblClickAdd.Visible = true;
            }

            ManageButtonsForReportTabs();
        }

        private void ManageButtonsForReportTabs()
        {
            var tpSelectedTabe = tcReports.SelectedTab;
            // The delete, add and modify buttons show only on the advanced tab; the run and
            // options buttons keep their visibility.
            var advancedTabSelected = tpSelectedTabe.Equals(tpAdvanced);
            btnDelete.Visible = advancedTabSelected;
            btnAdd.Visible = advancedTabSelected;
            btnModify.Visible = advancedTabSelected;
        }

        #region Event Handler

        /// <summary>
        /// Event Handler for Options Button Click event
        /// </summary>
        /// <param name="sender">The button being clicked.</param>
        /// <param name="e">Event argument.</param>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The row is read from the grid on the current tab; when there is no selected row, a
            // message asks the user to select one.
            DataRow selectedRow = null;
            TabPage tPage = tcReports.SelectedTab;

            try
            {
                // Select user - sender : not a PriraVik level(SC) user cannot select.
                if (tPage == tpStandard)
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgStdReportList);
                }
                else
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgAdvReportList);
                }

                if (selectedRow != null)
                {
                    // The report list is reloaded after ShowModify returns, so any changed options
                    // appear in the grids.
                    var reportOptionForm = new ReportOptions(Controller);
                    reportOptionForm.ShowModify(this, selectedRow.REPNAME, selectedRow.USERID);
                    InitReportList(); //retrieves list of reports.
                }
                else
                {
                    Utils.ShowMessage(this, Resources.ERR_REPORT_SELECTROW, MessageBoxButtons.OK);
                }
            }
            catch (PriraVikException fex)
            {
                // Only PriraVikException is caught here; other exceptions leave the handler.
                Controller.HandleException(fex);
            }
        }

        /// <summary>
        /// Event Handler for RunReport Button Click event
        /// </summary>
        /// <param name="sender">The button sending the request.</param>
        /// <param name="e">Event argument.</param>
        private void btnRunReport_Click(object sender, EventArgs e)
        {
            DataRow selectedRow = null;
            TabPage tPage = tcReports.SelectedTab;
            string outputType = string.Empty;
            bool displaySelParam = true;
            bool displayCalendar = false;

            // Store the culture information.
            CultureInfo cultureInfoBeforeRunReport = Thread.CurrentThread.CurrentCulture;
            // Both cultures are saved so the finally block can put them back on every exit,
            // including the early returns and caught exceptions, and so no culture set on the
            // thread while a report runs outlasts the click.
            CultureInfo cultureInfoUIBeforeRunReport = Thread.CurrentThread.CurrentUICulture;

            try
            {
                // Select user - sender : not a PriraVik level(SC) user cannot select.
                if (tPage == tpStandard)
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgStdReportList);
                }
                else
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgAdvReportList);
                }

                if (selectedRow != null)
                {
                    /* check is records exists in reportdet table */
                    if (Controller.ReportAdapter.ReportDetCountByRepName(selectedRow.REPNAME, selectedRow.USERID) == 0)
                    {
                        // A report with no detail rows is not run; the list is reloaded and the
                        // handler stops.
                        Utils.ShowMessage(this, Resources.ERR_REPORT_NOT_FOUND, MessageBoxButtons.OK);
                        InitReportList();
                        return;
                    }

                    #region Displaing Data Selection

                    // When USE_DATA is set, the standard tab opens DataCriteria and the advanced
                    // tab opens ReportLayout; cancelling either ends the click without running the
                    // report.
                    if (selectedRow.USE_DATA)
                    {
                        displaySelParam = false;
                        // Displays Data Selection Form.
                        if (tPage == tpStandard)
                        {
                            DataCriteria dataSelectionForm = new DataCriteria(Controller);

                            // Display Data Selection screen.
                            dataSelectionForm.ShowModify(this, selectedRow.REPNAME, selectedRow.BASE_TAB, selectedRow.USERID);
                            if (dataSelectionForm.DialogResult == DialogResult.Cancel)
                            {
                                return; // Close screen, no more process.
                            }

                            displaySelParam = true;
                        }
                        else
                        {
                            // Displays graphicalPage 3 : Reporting options.
                            ReportLayout gPage3Form = new ReportLayout(Controller);
                            gPage3Form.RptCopiedFromOtherUser = false;
                            gPage3Form.ShowModify(this, selectedRow.REPNAME, selectedRow.BASE_TAB, true, selectedRow.USERID);
                            if (gPage3Form.DialogResult == DialogResult.Cancel)
                            {
                                return; // Close screen, no more process.
                            }

                            // Setting displayCalendar here skips the date step below, so an
                            // advanced report with USE_DATA never shows DateCriteria.
                            displayCalendar = true;
                            displaySelParam = true;
                        }
                    }
                    #endregion

                    #region Displaing date

                    // Example: a standard report with USE_DATA and USE_DATE shows both dialogs,
                    // and the report runs only if the date dialog returns OK.
                    if (!displayCalendar)
                    {
                        if (selectedRow.USE_DATE)
                        {
                            DateCriteria gPage1Form = new DateCriteria(Controller);
                            displaySelParam = (DialogResult.OK == gPage1Form.ShowModify(this, selectedRow.REPNAME, selectedRow.BASE_TAB, selectedRow.USERID));
                        }
                    }
                    #endregion

                    #region Showing report

                    if (displaySelParam)
                    {
                        // A null OUT_FORMAT falls back to "S", which opens the on-screen preview.
                        if (selectedRow.IsOUT_FORMATNull())
                        {
                            outputType = "S";
                        }
                        else
                        {
                            outputType = selectedRow.OUT_FORMAT;
                        }

                        // Each output code goes to one CommonReportInterface call, with "C" and
                        // "O" sharing the CSV path; an unknown code does nothing.
                        switch (outputType)
                        {
                            case "S":
                                ReportPreview printPreview = new ReportPreview(Controller, true);
                                printPreview.ShowReport(this, selectedRow);
                                break;

                            case "F":
                                Controller.CommonReportInterface.SaveAsPDF(selectedRow, false);
                                break;

                            case "E":
                                Controller.CommonReportInterface.SaveAsExcel(selectedRow, false);
                                break;

                            case "P":
                                Controller.CommonReportInterface.PrintAdvReport(selectedRow);
                                break;

                            case "I":
                                Controller.CommonReportInterface.SaveAsPNG(selectedRow, false);
                                break;

                            case "C":
                            case "O":
                                Controller.CommonReportInterface.SaveAsCSVOther(selectedRow);
                                break;

                            case "T":
                                Controller.CommonReportInterface.SaveAsFixedLength(selectedRow);
                                break;
                            default:
                                break;
                        } //switch
                    }
                    #endregion

                    // The list is reloaded even when no output ran because the date dialog did not
                    // return OK.
                    InitReportList();
                }
            }
            catch (PriraVikException fex)
            {
                Controller.HandleException(fex);
            }
            finally
            {
                // Reset the culture information.
                Thread.CurrentThread.CurrentCulture = cultureInfoBeforeRunReport;
                Thread.CurrentThread.CurrentUICulture = cultureInfoUIBeforeRunReport;
            }
        }

        /// <summary>
        /// Event Handler for Add Button Click event
        /// </summary>
        /// <param name="sender">The button sending the request.</param>
        /// <param name="e">Event argument.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add is only visible on the advanced tab; the new report appears once the list
                // reloads.
                var gPage3 = new ReportLayout(Controller);
                gPage3.ShowAdd(this);
                InitReportList();
            }
            catch (PriraVikException fex)
            {
                Controller.HandleException(fex);
            }
        }

        /// <summary>
        /// Event Handler for Modify Button Click event
        /// </summary>
        /// <param name="sender">The button sending the request.</param>
        /// <param name="e">Event argument.</param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            TabPage tPage = tcReports.SelectedTab;
            // Passed to ReportLayout.ShowModify to tell it which grid the row came from.
            bool editAdvancedTabReports = false;

            try
            {
                DataRow selectedRow = null;
                if (tPage == tpStandard)
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgStdReportList);
                    editAdvancedTabReports = false;
                }
                else
                {
                    selectedRow = Utils.SelectedDataRow<DataRow>(dgAdvReportList);
                    editAdvancedTabReports = true;
                }

                if (selectedRow != null)
                {
                    /* check is records exists in reportdet table */
                    if (Controller.ReportAdapter
                        .ReportDetCountByRepName(selectedRow.REPNAME, selectedRow.USERID) == 0)
                    {
                        Utils.ShowMessage(this, Resources.ERR_REPORT_NOT_FOUND, MessageBoxButtons.OK);
                        InitReportList();
                        return;
                    }


                    var gPage3 = new ReportLayout(Controller);

                    // string.Equals compares ordinally; a row owned by another user is opened with
                    // RptCopiedFromOtherUser set.
                    if (!string.Equals(selectedRow.USERID, Controller.User.UserID))
                    {
                        gPage3.RptCopiedFromOtherUser = true;
                    }

                    gPage3.ShowModify(this, selectedRow.REPNAME, selectedRow.BASE_TAB, editAdvancedTabReports,
                        selectedRow.USERID);
                }

                // The reload runs even when no row was selected.
                InitReportList();
            }
            catch (PriraVikException fex)
            {
                Controller.HandleException(fex);
            }
        }

        /// <summary>
        /// Remove selected row from the list.
        /// </summary>
        private void DeleteRows()
        {
            // Reports are deleted only from the advanced tab, and only when a row is selected
            // there.
            if (tcReports.SelectedTab == tpStandard)
            {
                return;
            }

            if (0 >= dgAdvReportList.SelectedRows.Count)
            {
                return;
            }

            string userId = Controller.User.UserID;

            var selectedRow = Utils.SelectedDataRow<DataRow>(dgAdvReportList);
            if (selectedRow != null)
            {
                /* check is records exists in reportdet table */
                if (Controller.ReportAdapter
                    .ReportDetCountByRepName(selectedRow.REPNAME, selectedRow.USERID) == 0)
                {
                    Utils.ShowMessage(this, Resources.ERR_REPORT_NOT_FOUND, MessageBoxButtons.OK);
                    InitReportList();
                    return;
                }

                if (Utils.DeleteConfirmation(this, Resources.Confirm_Delete))
                {
                    // The confirmation comes first; after it, a user with a group level above 2
                    // may delete only reports whose USERID matches their own.
                    if (Controller.User.GroupLevel > 2
                        && userId.CompareTo(selectedRow.USERID) != 0)
                    {
                        Utils.ShowMessage(this, Resources.ERR_REPORT_CANNOT_DELETE
                            , MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // MultiSelect is off for this grid, so the loop sees at most one row, and the
                    // delete call uses the data row read above.
                    foreach (DataGridViewRow row in dgAdvReportList.SelectedRows)
                    {
                        if (Controller.ReportAdapter.
                            ReportDelete(selectedRow.USERID, selectedRow.REPNAME, selectedRow.BASE_TAB) == 0) // Success.
                        {
                            dgAdvReportList.Rows.Remove(row);
                        }
                    }
                }
            }
            // The reload also runs when the confirmation is declined, but not after the early
            // returns above.
            InitReportList();
        }

        /// <summary>
        /// Event Handler for Delete Button Click event
        /// </summary>
        /// <param name="sender">The button sending the request.</param>
        /// <param name="e">Event argument.</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRows();
            }
            catch (PriraVikException fex)
            {
                // Only PriraVikException is caught, and it goes through ExceptionSink.
                ExceptionSink(fex);
            }
        }

        #endregion Event Handler


        /// <summary>
        /// Runs each time a tab is selected, so the edit buttons follow the active tab.
        /// </summary>
        private void tcReports_Selected(object sender, TabControlEventArgs e)
        {
            ManageButtonsForReportTabs();
        }
        #region grid click Event handler
        /// <summary>
        /// Does the same as the options button for the standard grid, but shows no message when no
        /// row is selected.
        /// </summary>
        private void dgStdReportList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var selectedRow = Utils.SelectedDataRow<DataRow>(dgStdReportList);

                if (selectedRow != null)
                {
                    var reportOptionForm = new ReportOptions(Controller);
                    reportOptionForm.ShowModify(this, selectedRow.REPNAME, selectedRow.USERID);
                    InitReportList(); //retrieves list of reports.
                }
            }
            catch (PriraVikException fex)
            {
                Controller.HandleException(fex);
            }
        }

        #endregion

        #region grid click Event handler

        /// <summary>
        /// Same as the standard grid handler, but for the advanced grid; it opens ReportOptions,
        /// not ReportLayout.
        /// </summary>
        private void dgAdvReportList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var selectedRow = Utils.SelectedDataRow<DataRow>(dgAdvReportList);

                if (selectedRow != null)
                {
                    var reportOptionForm = new ReportOptions(Controller);
                    reportOptionForm.ShowModify(this, selectedRow.REPNAME, selectedRow.USERID);
                    InitReportList(); //retrieves list of reports.
                }
            }
            catch (PriraVikException fex)
            {
                Controller.HandleException(fex);
            }
        }
        #endregion

        #endregion Event Handling
    }
}
