/*
 * Edits one stored report definition in a modal dialog, then saves, previews or runs it. ShowAdd
 * or ShowModify first prepares the working report table, the bound row and the detail rows, and
 * opens the dialog. The Load handler fills the combos, and each choice in the output list shows
 * one of four panels whose Init method reads the row and the stored print settings. Save, preview
 * and run all validate first, write the row through SaveNewRepUserRow or SaveRepUserRow, and then
 * save criteria, header and footer. Fields survive between openings, and the initScreen flag
 * decides whether the next opening rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Containers;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.SetupParameters;
using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;
using Controls = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    /// <summary>
    /// Dialog that edits one saved report definition and its print settings, then saves, previews
    /// or runs it. One instance can be reopened through ShowAdd or ShowModify; state is rebuilt
    /// only when initScreen is set.
    /// </summary>
    public class ReportOptions : PopupFormBase
    {
        /// <summary>
        /// Name of the report that a copy starts from. It is read only while RptCopiedFromOtherUser
        /// is true. It is used to fetch the source row, print settings, filter criteria, header and
        /// footer, and it is handed to the header, footer and criteria editors before each of them
        /// opens.
        /// </summary>
        public string OriginalReportName
        {
            get { return originalReportName; }
            set { originalReportName = value; }
        }

        /// <summary>
        /// Owner of the source report. With OriginalReportName, it keys the fetch of the source
        /// row, header and footer for a copy. The rows written for the copy get the current user
        /// instead.
        /// </summary>
        public string OriginalUserId
        {
            get { return originalUserId; }
            set { originalUserId = value; }
        }

        /// <summary>
        /// When true, the dialog treats the report as a copy. Data is read under OriginalReportName
        /// and OriginalUserId and written under the new name and the current user. btnSave_Click
        /// also forces newReport, so the copy is inserted as a new row and never written over the
        /// source.
        /// </summary>
        public bool RptCopiedFromOtherUser
        {
            get { return rptCopiedFromOtherUser; }
            set { rptCopiedFromOtherUser = value; }
        }

        private bool rptCopiedFromOtherUser = false;
        private string originalReportName;
        private string originalUserId;
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="controller"></param>
        public ReportOptions(IController controller)
            : base(controller)
        {
            // InitializeComponent must run before the lines below, because they reach controls
            // that only it creates: the save dialog, the labels and the Text binding of
            // txtNoOfDay.
            InitializeComponent();

            // The header, footer and criteria editors are created once per dialog and reused on
            // every opening. Their flags, such as HeaderAdded, FooterAdded and DataCriteriaAdded,
            // therefore keep their values across reopenings of the same instance.
            headerEdit = new HeaderEdit(Controller);
            footerEdit = new FooterEdit(Controller);
            rptDataCriteria = new ReportDataCriteria(Controller);
            // The pattern is read here, before setGregorianCalendar can swap the thread cultures.
            // The calendars, the date boxes and any replacement culture therefore keep the pattern
            // that was current when the dialog was built.
            shortDatePattern = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;

            saveFileDialog.Title = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ReportOptionsSaveFileDialogTitle;

            // The handler is attached to the Text binding that the designer created on the DAYS
            // column. Every value typed into the day box therefore passes through
            // NumberOfDays_Parse before it reaches the row.
            this.txtNoOfDay.DataBindings["Text"].Parse += NumberOfDays_Parse;
            // One resource text labels the end-of-day choice on the printer, PDF and other panels
            // alike.
            lblPrinterPrintEOD.Text = lblExecEodOnPDFpanel.Text = lblExecEodOnOtherPanel.Text = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Properties.Resources.OPTION_EXEC_EOD;

            // Each key is an index in lbOutputFormat and each value is the OUT_FORMAT code stored
            // for that choice. The order here must match the item order of the list box: 0
            // printer, 1 screen, 2 PDF, 3 CSV, 4 Excel, 5 PNG, 6 other, 7 fixed text.
            outputModeCodes = new Dictionary<int, string>();
            outputModeCodes.Add(0, "P");
            outputModeCodes.Add(1, "S");
            outputModeCodes.Add(2, "F");
            outputModeCodes.Add(3, "C");
            outputModeCodes.Add(4, "E");
            outputModeCodes.Add(5, "I");
            outputModeCodes.Add(6, "O");
            outputModeCodes.Add(7, "T");
            // For each file output index, this holds the required extension and the text box that
            // checkSaveLocationExtension tests against it. A null text box means no extension
            // check is made for that index. Index 6 is keyed to ".txt" here, while its panel is
            // initialised with "xls".
            outputModeExtensions = new Dictionary<int, KeyValuePair<string, Controls.PriraVikTextBox>>();
            outputModeExtensions.Add(2, new KeyValuePair<string, Controls.PriraVikTextBox>(".pdf", txtPDFSaveLoc));
            outputModeExtensions.Add(3, new KeyValuePair<string, Controls.PriraVikTextBox>(".csv", txtOtherSaveLoc));
            outputModeExtensions.Add(4, new KeyValuePair<string, Controls.PriraVikTextBox>(".xls", txtPDFSaveLoc));
            outputModeExtensions.Add(5, new KeyValuePair<string, Controls.PriraVikTextBox>(".png", txtPDFSaveLoc));
            outputModeExtensions.Add(6, new KeyValuePair<string, Controls.PriraVikTextBox>(".txt", null));
            outputModeExtensions.Add(7, new KeyValuePair<string, Controls.PriraVikTextBox>(".txt", null));
        }
        
        #region Variables
        /// <summary>
        /// Footer and header text held in memory for a new report. The editors return it, ShowAdd
        /// empties it on a fresh screen, and SaveHeader or SaveFooter write it only when no stored
        /// row exists yet for the name and owner they look up.
        /// </summary>
        private string footer = string.Empty;
        private string header = string.Empty;

        /// <summary>
        /// User id that owns the report. With reportName, it keys every fetch of the report's rows.
        /// ShowAdd sets it to the current user, ShowModify reads it from detail row 0, and the
        /// three-argument ShowModify sets it from its argument before the detail lookup.
        /// </summary>
        private string reportOwner = string.Empty;
        private string reportName;
        private string reportTitle;
        /// <summary>
        /// Base table of the report. ShowAdd compares a new base with this value to decide whether
        /// to rebuild the screen, and InitScreen refreshes it from BASE_TAB of the loaded row.
        /// </summary>
        private string reportBase;
        /// <summary>
        /// One-letter OUT_FORMAT code of the current output choice, taken from outputModeCodes.
        /// lbOutputFormat_SelectedIndexChanged and InitCombo set it. SaveOutputFormat and
        /// cbExecEod_SelectedIndexChanged branch on it, so it must be set before a panel's
        /// end-of-day combo is touched.
        /// </summary>
        private string outputMode;
        private readonly Dictionary<int, string> outputModeCodes;
        private readonly Dictionary<int, KeyValuePair<string, Controls.PriraVikTextBox>> outputModeExtensions;
        /// <summary>
        /// Captured once in the constructor and never changed. The two calendar handlers and
        /// setGregorianCalendar all use it, so typed, picked and parsed dates share one pattern.
        /// </summary>
        private readonly string shortDatePattern;
        /// <summary>
        /// The editor fields are created in the constructor and reused for every opening of this
        /// dialog.
        /// </summary>
        private HeaderEdit headerEdit;
        private FooterEdit footerEdit;
        private ReportDataCriteria rptDataCriteria;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// True while the report has not been stored yet. It selects insert (SaveNewRepUserRow)
        /// over update (SaveRepUserRow). Preview and run clear it after their first insert, and
        /// btnSave_Click sets it for copies.
        /// </summary>
        private bool newReport;
        /// <summary>
        /// True for a fixed report. It hides the header, footer, column header and title controls,
        /// drops the fixed text output entry, and sends the filter button to DataCriteria instead
        /// of ReportDataCriteria.
        /// </summary>
        private bool fixedRpt;
        /// <summary>
        /// True when the base allows date entry. When false, setBehavior hides the date range label
        /// and combo, which in turn makes ShowNoOfDay do nothing.
        /// </summary>
        private bool dEntry;

        /// <summary>
        /// Decides whether the next ShowAdd or ShowModify rebuilds the row and combos. Cancel, save
        /// and a successful run set it to true, and Back sets it to false. Both Show methods return
        /// it to the caller after the dialog closes.
        /// </summary>
        private bool initScreen;
        /// <summary>
        /// Set in ShowAdd when the base changes, and cleared after the first filter result in add
        /// mode. While it is set, btnCfgRptFilter_Click empties the criteria left from an earlier
        /// opening before showing the editor.
        /// </summary>
        private bool initDataCriteria;
        /// <summary>
        /// Whether the Back button stays visible. ShowModify stores its argument here, and the Load
        /// handler hides the button when the value is false.
        /// </summary>
        private bool showBackBtn = false;
        #endregion
        #region Properties
        /// <summary>
        /// This static table is shared by every instance. Save, preview and run pass it to
        /// UpdateSubTotAndGrandTotTxt, and FormClosed clears it.
        /// </summary>
        static ReportDataSet.ReportDetDataTable ReportDetailDataTable = new ReportDataSet.ReportDetDataTable();

        /// <summary>
        /// Static accessor for the shared table. Assigning it replaces the table for every
        /// instance. This table, not the instance's reportDetDataTable, is what
        /// UpdateSubTotAndGrandTotTxt receives.
        /// </summary>
        public static ReportDataSet.ReportDetDataTable reportDetailDataTable
        {
            get { return ReportDetailDataTable; }
            set { ReportDetailDataTable = value; }
        }
        /// <summary>
        /// Working table that holds the report row being edited. InitShowReportRow, the copy path
        /// of ShowAdd, InitScreen, a run and the reload after a first insert all replace it. The
        /// save, preview and run paths read its row 0.
        /// </summary>
        private ReportDataSet.ReportDataTable reportDataTable = null;
        /// <summary>
        /// Row that the controls show and whose end-of-day flags the combo handlers update. In
        /// plain add mode it is a detached row from InitShowReportRow; in modify mode and for
        /// copies it is row 0 of reportDataTable.
        /// </summary>
        private ReportDataSet.ReportRow showReportRow;
        /// <summary>
        /// Row being written during a save. It is a fresh row in SaveNewRepUserRow and row 0 of
        /// reportDataTable in SaveRepUserRow. SaveDateInfo and the panel save methods write into
        /// it.
        /// </summary>
        private ReportDataSet.ReportRow saveReportRow;
        /// <summary>
        /// Detail rows of the report's fields, handed in by ShowAdd or ShowModify. SaveReportLayout
        /// writes INIT_VAL into them, setOrientation reads BASE_TAB from row 0, and the totals text
        /// dialog receives the table.
        /// </summary>
        private ReportDataSet.ReportDetDataTable reportDetDataTable;
        /// <summary>
        /// Filter criteria returned by the criteria editor, or fetched from the source report for a
        /// copy. It stays null until one of those happens, and while it is null SaveReportLayout
        /// leaves INIT_VAL untouched.
        /// </summary>
        private ReportDataSet.DataCriteriaDataTable dataCriteriaDataTable;

        /// <summary>
        /// Chosen by ShowAdd or ShowModify before the dialog opens. The Load handler and
        /// btnCfgRptFilter_Click branch on it.
        /// </summary>
        private ShowMode showMode = ShowMode.ADD;
        #endregion

        #region SaveDialog
        /// <summary>
        /// Path chosen in the save dialog. Null means nothing was chosen since the last browse,
        /// because both browse handlers reset it to null after copying it into the boxes.
        /// </summary>
        string fileName;
        #endregion

        /// <summary>
        /// Only pnlDateRange, which holds the range combo and the day box, is toggled here. The
        /// start and end dates sit in pnlStartEndDate and are handled by ShowNoOfDay,
        /// ShowStartEndDate and HideAllDate.
        /// </summary>
        private void DtRangeAndNoOfDayVisible(bool visible)
        {
            pnlDateRange.Visible = visible;
        }

        /// <summary>
        /// Text that is not a number, including empty text, becomes DBNull, so the bound DAYS
        /// column is set to null instead of the binding failing. For example, "7" is stored as 7m
        /// and "" as null.
        /// </summary>
        private static void NumberOfDays_Parse(object sender, ConvertEventArgs e)
        {
            decimal days;
            // A value that is not a string also falls through to DBNull, not only text that fails
            // to parse.
            if (e.Value is string && decimal.TryParse(e.Value.ToString(), out days))
            {
                e.Value = days;
                return;
            }
            e.Value = DBNull.Value;
        }

        /// <summary>
        /// With getInfo false, the fixedRpt and dEntry values already held are used. This is the
        /// add path, where InitShowReportRow has set them.
        /// </summary>
        private void setBehavior(bool getInfo)
        {
            // getInfo true is the modify path. Row 0 of reportDataTable must exist then, because
            // the fixed flag, date flag and owner are read from it without a count check.
            if (getInfo)
            {
                fixedRpt = reportDataTable[0].FIXED_REPORT;
                dEntry = reportDataTable[0].D_ENTRY;
                reportOwner = reportDataTable[0].USERID;
            }

            // Without date entry, the range label and combo are hidden. Because ShowNoOfDay acts
            // only while lblDateRange is visible, later range changes leave the date controls
            // hidden as well.
            if (!dEntry)
            {
                HideAllDate();
                lblDateRange.Visible = false;
                cbDateRange.Visible = false;
            }
            else
            {
                // With date entry, only the outer range panel is shown here. The day box or the
                // start and end dates follow the range choice set later by InitComboValue or
                // InitCombo.
                DtRangeAndNoOfDayVisible(true);
            }

            if (fixedRpt)
            {
                chkUseHeader.Visible = false;
                chkUseFooter.Visible = false;
                btnFooter.Visible = false;
                btnHeader.Visible = false;
                // Removes the last output choice (fixed text, index 7) for fixed reports. This
                // runs on every call, so it removes the entry only while the list still holds it.
                if (lbOutputFormat.Items.Count > 7)
                {
                    lbOutputFormat.Items.RemoveAt(7);
                }
                // Fixed reports keep the designer title; only the other reports get the advanced
                // title.
                return;
            }
            this.Text = Resources.REPORT_SCREEN_TITLE_ADV;
        }

        private void InitShowReportRow()
        {
            // The row is rebuilt only on a fresh screen. When the same base is reopened, the
            // previous row is kept, and only its base and name are refreshed below.
            if (initScreen)
            {
                // NewReportRow creates a detached row that is not added to the table, so
                // reportDataTable.Count stays 0. The preview and run paths use that zero count to
                // load the stored row after their first insert.
                reportDataTable = new ReportDataSet.ReportDataTable();
                showReportRow = reportDataTable.NewReportRow();
                // Defaults for a new report: USE_DATA, USE_DATE, USE_FOOT, USE_HEAD, MULTILINE,
                // FIXED_REPORT and PRINT_EOD off, output and page layout "P", DAYS null, owner the
                // current user. fixedRpt is reset here too, because setBehavior(false) reads it in
                // the Load handler.
                showReportRow.USE_DATA = false;
                showReportRow.USE_DATE = false;
                showReportRow.USE_FOOT = false;
                showReportRow.USE_HEAD = false;
                showReportRow.OUT_FORMAT = "P";
                showReportRow.MULTILINE = false;
                showReportRow.PAGE_LAYOUT = "P";
                showReportRow.SetDAYSNull();
                showReportRow.FIXED_REPORT = fixedRpt = false;
                showReportRow.PRINT_EOD = false;
                showReportRow.USERID = Controller.User.UserID;
                showReportRow.VISIBILITY = "A";
                // D_ENTRY and EXEC_EOD come from the base table settings, so a new report follows
                // its base. The date selection starts at "D" only when date entry is allowed.
                dEntry = setBaseFlags(showReportRow, reportBase);
                showReportRow.SEL_D = dEntry ? "D" : string.Empty;
            }
            // These two lines run on every call. Reopening with the same base but another name
            // therefore carries the earlier choices over to the new name.
            showReportRow.BASE_TAB = reportBase;
            showReportRow.REPNAME = reportName;
        }

        private bool setBaseFlags(ReportDataSet.ReportRow reportRow, string baseName)
        {
            // The settings table is disposed when the using block ends, after its two flags have
            // been copied onto the row. Only row 0 is read when several rows come back.
            using (ReportDataSet.RepTabDataTable repTabDataTable = Controller.ReportAdapter.RepTabListByBaseTab(baseName))
            {
                // When no settings row exists for the base, date entry is allowed and end-of-day
                // execution is off.
                if (repTabDataTable.Count > 0)
                {
                    reportRow.D_ENTRY = repTabDataTable[0].D_ENTRY;
                    reportRow.EXEC_EOD = repTabDataTable[0].EXEC_EOD;
                }
                else
                {
                    reportRow.D_ENTRY = true;
                    reportRow.EXEC_EOD = false;
                }
            }
            // The return value becomes dEntry, so callers can decide at once whether the date
            // controls apply.
            return reportRow.D_ENTRY;
        }

        private void InitComboValue()
        {
            if (initScreen)
            {
                // The cbDateRange handler is attached only at the end of the Load handler, so
                // setting index 0 here raises nothing of this class. ShowNoOfDay is therefore
                // called directly to show the day count.
                cbDateRange.SelectedIndex = 0;
                ShowNoOfDay();
                // The first entry of every panel combo is the starting choice on a fresh screen.
                // For a copy, InitCombo then overwrites the date range, header, title, date format
                // and output choices from the stored data.
                cbOtherPageLayout.SelectedIndex = 0;
                cbOtherRptAvail.SelectedIndex = 0;
                cbOtherRptCfg.SelectedIndex = 0;
                cbPDFPageLayout.SelectedIndex = 0;
                cbPDFRptAvail.SelectedIndex = 0;
                cbPDFRptCfg.SelectedIndex = 0;
                cbPrinterPageLayout.SelectedIndex = 0;
                cbPrinterPrintEOD.SelectedIndex = 0;
                cbPrinterRptAvail.SelectedIndex = 0;
                cbPrinterRptCfg.SelectedIndex = 0;
                cbScreenPageLayout.SelectedIndex = 0;
                cbScreenRptAvail.SelectedIndex = 0;
                cbScreenRptCfg.SelectedIndex = 0;
                // Changing the list to index 0 raises lbOutputFormat_SelectedIndexChanged, which
                // shows the printer panel, runs InitPrinterPanel and sets outputMode to "P". When
                // the index is already 0, no event is raised and the panels stay as they were.
                lbOutputFormat.SelectedIndex = 0;
            }
        }

        private void InitCombo()
        {
            try
            {
                if (initScreen)
                {
                    // The stored selection code is used only when date entry is allowed and the
                    // code is not blank. Otherwise "N" is used, which is not in "DWMSR".
                    string dateSelection = showReportRow.D_ENTRY && !showReportRow.IsSEL_DNull() && !string.IsNullOrEmpty(showReportRow.SEL_D) ? showReportRow.SEL_D : "N";
                    // The position of the code in "DWMSR" is the combo index. For example, "M"
                    // gives 2 and "R" gives 4. An unknown code, such as "N", gives -1, which falls
                    // to the default branch and hides all date controls.
                    cbDateRange.SelectedIndex = "DWMSR".IndexOf(dateSelection);
                    // The range mapping is applied here by hand, because the cbDateRange handler
                    // is not attached yet while Load runs.
                    switch (cbDateRange.SelectedIndex)
                    {
                        case 0:
                        case 1:
                        case 2:
                            ShowNoOfDay();
                            break;
                        case 3:
                            ShowStartEndDate();
                            break;
                        case 4:
                        default:
                            HideAllDate();
                            break;
                    }

                    // A null OUT_FORMAT becomes an empty string, which the check below treats as
                    // unknown. For example, with all eight entries listed, an empty code becomes
                    // "S"; with the single SDDELMAN entry it becomes "P".
                    outputMode = showReportRow.IsOUT_FORMATNull() ? string.Empty : showReportRow.OUT_FORMAT;
                    // The default output is screen (index 1) when more than one output is listed.
                    // When the list holds a single entry, as for the SDDELMAN base, the default is
                    // index 0.
                    int defaultIndex = lbOutputFormat.Items.Count > 1 ? 1 : 0;
                    // An empty or unknown stored code is replaced by the default, so some panel is
                    // always chosen.
                    if (!outputModeCodes.ContainsValue(outputMode))
                    {
                        outputMode = outputModeCodes[defaultIndex];
                    }

                    // Print settings are looked up by report name only; the owner is not part of
                    // this key.
                    string settingsReportName = reportName;
                    // A copied report reads the print settings stored under the source name.
                    if (RptCopiedFromOtherUser)
                    {
                        settingsReportName = OriginalReportName;
                    }
                    ReportDataSet.ReportPrintSettingDataTable printSettings = Controller.CommonReportInterface.GetReportPrintSettings(settingsReportName);
                    // The copied rows get the new name. AcceptChanges then marks them unchanged,
                    // so the rename is not reported as a pending edit.
                    if (RptCopiedFromOtherUser)
                    {
                        foreach (ReportDataSet.ReportPrintSettingRow settingRow in printSettings.Rows)
                        {
                            settingRow.REPNAME = reportName;
                        }
                        printSettings.AcceptChanges();
                    }

                    // A null option selects index 1 for column headers and for the title, and
                    // index 0 for the date format.
                    cbColumnHeaders.SelectedIndex = printSettings[0].IsREPORTCOLUMNHEADERDISPLAYOPTIONNull() ? 1 : Convert.ToInt32(printSettings[0].REPORTCOLUMNHEADERDISPLAYOPTION);
                    cbReportTitle.SelectedIndex = printSettings[0].IsREPORTHEADERDISPLAYOPTIONNull() ? 1 : Convert.ToInt32(printSettings[0].REPORTHEADERDISPLAYOPTION);
                    cbDateFormat.SelectedIndex = printSettings[0].IsREPORTDATEFORMATNull() ? 0 : Convert.ToInt32(printSettings[0].REPORTDATEFORMAT);

                    // Each code occurs once in outputModeCodes, so the first match is the only
                    // one. The loop turns the stored code back into its list index, for example
                    // "E" into 4.
                    foreach (KeyValuePair<int, string> outputModeCode in outputModeCodes)
                    {
                        if (outputModeCode.Value == outputMode)
                        {
                            // When the stored format lies beyond the current list (for example,
                            // index 7 after setBehavior removed it), the default index is used so
                            // that the selection stays in range.
                            if (outputModeCode.Key < lbOutputFormat.Items.Count)
                            {
                                lbOutputFormat.SelectedIndex = outputModeCode.Key;
                            }
                            else
                            {
                                lbOutputFormat.SelectedIndex = defaultIndex;
                            }
                            break;
                        }
                    }
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void InitPrinterPanel()
        {
            // For "COURIER REPORT", a user with group level above 2 at an installation in the APAC
            // region cannot change the end-of-day print choice.
            if (!showReportRow.IsNull("REPNAME") && showReportRow.REPNAME.Equals("COURIER REPORT") && Controller.User.GroupLevel > 2
                && Controller.ApplicationShipEngineAdapter.IsCountryInRegion(PriraVik.Solbeno.ShipEngine.Entities.Country.Region.APAC, Controller.SystemParametersAdapter.GetCountryOfInstallation()))
            {
                cbPrinterPrintEOD.Enabled = false;
            }

            // false gives index 0 and true gives index 1. The Save*Panel methods map the index
            // back the same way.
            cbPrinterRptCfg.SelectedIndex = Convert.ToInt32(showReportRow.USE_DATA);

            // As in InitCombo, a copy reads the source report's settings, but here only row 0 is
            // renamed and accepted.
            ReportDataSet.ReportPrintSettingDataTable printSettings;
            if (RptCopiedFromOtherUser)
            {
                printSettings = Controller.CommonReportInterface.GetReportPrintSettings(OriginalReportName);
                if (printSettings != null && printSettings.Rows.Count > 0)
                {
                    printSettings[0].REPNAME = reportName;
                    printSettings[0].AcceptChanges();
                }
            }
            else
            {
                printSettings = Controller.CommonReportInterface.GetReportPrintSettings(reportName);
            }

            // An empty destination selects the "<WINDOWS_DEFAULT>" entry, and an empty orientation
            // selects "PORTRAIT".
            cbPrinterPrintLoc.SelectedValue = printSettings[0].IsDESTINATIONNull() || string.IsNullOrEmpty(printSettings[0].DESTINATION) ? "<WINDOWS_DEFAULT>" : printSettings[0].DESTINATION;
            cbPrinterPageLayout.SelectedValue = printSettings[0].IsORIENTNull() || string.IsNullOrEmpty(printSettings[0].ORIENT) ? "PORTRAIT" : printSettings[0].ORIENT;
            // The copy count goes into the up-down control, whose range is 1 to 10. A stored value
            // outside that range makes the Value setter throw ArgumentOutOfRangeException.
            uDPrinterCopies.Value = (decimal)printSettings[0].COPIES;

            // The end-of-day choice is shown only for bases with EXEC_EOD. Otherwise the combo
            // stays hidden, and SavePrinterPanel keeps the row's own value.
            lblPrinterPrintEOD.Visible = cbPrinterPrintEOD.Visible = showReportRow.EXEC_EOD;
            if (showReportRow.EXEC_EOD)
            {
                // Setting the index raises cbExecEod_SelectedIndexChanged. outputMode is already
                // "P" at this point, so the handler writes the same value back into PRINT_EOD.
                cbPrinterPrintEOD.SelectedIndex = Convert.ToInt32(showReportRow.PRINT_EOD);
            }

            // These repeat the reads done in InitCombo, so each return to the printer panel
            // refreshes the column header, title and date format combos from the stored settings.
            cbColumnHeaders.SelectedIndex = printSettings[0].IsREPORTCOLUMNHEADERDISPLAYOPTIONNull() ? 1 : Convert.ToInt32(printSettings[0].REPORTCOLUMNHEADERDISPLAYOPTION);
            cbReportTitle.SelectedIndex = printSettings[0].IsREPORTHEADERDISPLAYOPTIONNull() ? 1 : Convert.ToInt32(printSettings[0].REPORTHEADERDISPLAYOPTION);
            cbDateFormat.SelectedIndex = printSettings[0].IsREPORTDATEFORMATNull() ? 0 : Convert.ToInt32(printSettings[0].REPORTDATEFORMAT);
        }

        private void InitPDFPanel(string strRequiredFileExt)
        {
            // USE_DATA false selects index 0 and true selects index 1, the mapping that
            // SavePDFPanel reverses.
            cbPDFRptCfg.SelectedIndex = Convert.ToInt32(showReportRow.USE_DATA);
            // Locations are stored per report name and file type. reportFileLocation turns "pdf",
            // "xls" or "png" into "PDF", "Excel" or "PNG" before the lookup.
            string saveLocation = reportFileLocation(showReportRow.REPNAME, strRequiredFileExt);
            // An empty exclude extension means any stored path with the wrong extension is
            // cleared. For example, a stored "C:\r.pdf" is cleared when the PNG panel is opened.
            verifySaveLocationAtInitPanel(string.Empty, strRequiredFileExt, saveLocation);

            if (!strRequiredFileExt.Equals("xls"))
            {
                cbPDFPageLayout.Enabled = true;
                lblPDFPageLayout.Enabled = true;
                // "L" gives index 0 and any other value gives 1. This matches the save side, where
                // index 1 is written as "P" and anything else as "L". A null layout selects index
                // 0, which is landscape.
                cbPDFPageLayout.SelectedIndex = showReportRow.IsPAGE_LAYOUTNull() ? 0 : Convert.ToInt32(showReportRow.PAGE_LAYOUT != "L");
            }
            else
            {
                // Excel output has no page layout, so the combo is emptied. With index -1,
                // SavePDFPanel stores "L".
                cbPDFPageLayout.Enabled = false;
                lblPDFPageLayout.Enabled = false;
                cbPDFPageLayout.SelectedIndex = -1;
            }

            // The end-of-day combo appears only when the base sets EXEC_EOD, the flag copied by
            // setBaseFlags for a new report or loaded with the stored row.
            lblExecEodOnPDFpanel.Visible = cbExecEodOnPDFpanel.Visible = showReportRow.EXEC_EOD;
            if (showReportRow.EXEC_EOD)
            {
                // Setting the index raises cbExecEod_SelectedIndexChanged with outputMode already
                // "F", "E" or "I", so the same flag is written back. An extension other than these
                // three leaves the combo as it was.
                switch (strRequiredFileExt)
                {
                    case "pdf":
                        cbExecEodOnPDFpanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_PDF);
                        break;
                    case "xls":
                        cbExecEodOnPDFpanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_XLS);
                        break;
                    case "png":
                        cbExecEodOnPDFpanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_PNG);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a panel extension to the file type key used to store save locations. It must agree
        /// with getFileTypeFromFormat, which maps output codes to the same keys on save.
        /// </summary>
        private string reportFileLocation(string reportName, string fileExtention)
        {
            // For example, "csv" gives "CSV" and "oth" gives "Other". An unknown extension gives
            // an empty file type, which is still passed to GetReportSaveFileLocation.
            string fileType;
            switch (fileExtention)
            {
                case "pdf":
                    fileType = "PDF";
                    break;
                case "xls":
                    fileType = "Excel";
                    break;
                case "png":
                    fileType = "PNG";
                    break;
                case "csv":
                    fileType = "CSV";
                    break;
                case "oth":
                    fileType = "Other";
                    break;
                case "txt":
                    fileType = "Fixed";
                    break;
                default:
                    fileType = string.Empty;
                    break;
            }
            return Controller.CommonReportInterface.GetReportSaveFileLocation(reportName, fileType);
        }

        /// <summary>
        /// Both save location boxes always receive the same text, because the save methods read
        /// txtPDFSaveLoc even for the other panel.
        /// </summary>
        private void verifySaveLocationAtInitPanel(string excludeExtension, string requiredFileExt, string saveLocation)
        {
            // A stored path that lacks the required extension is cleared. An empty path is copied
            // unchanged, and so is a path whose required extension equals excludeExtension.
            if (!string.IsNullOrEmpty(saveLocation) && requiredFileExt != excludeExtension && !saveLocation.ToLower().EndsWith("." + requiredFileExt))
            {
                // For example, with "pdf" required, a stored "C:\r.PDF" is kept because the path
                // is lowercased before the test, while "C:\r.csv" is cleared. Only the path is
                // lowercased, so callers pass the required extension in lower case.
                txtPDFSaveLoc.Text = string.Empty;
                Binding pdfBinding = txtPDFSaveLoc.DataBindings["Text"];
                if (pdfBinding != null)
                {
                    // WriteValue pushes the cleared text into the bound row at once, so the stale
                    // path does not come back on the next binding refresh.
                    pdfBinding.WriteValue();
                }
                txtOtherSaveLoc.Text = string.Empty;
                Binding otherBinding = txtOtherSaveLoc.DataBindings["Text"];
                if (otherBinding != null)
                {
                    otherBinding.WriteValue();
                }
                return;
            }
            txtPDFSaveLoc.Text = txtOtherSaveLoc.Text = saveLocation;
        }

        private void InitOtherPanel(string strRequiredFileExt)
        {
            try
            {
                // The same index mapping as on the PDF panel: USE_DATA false gives 0 and true
                // gives 1.
                cbOtherRptCfg.SelectedIndex = Convert.ToInt32(showReportRow.USE_DATA);
                // The "xls" request of the other panel (index 6) reads the location stored under
                // "Other", not under "Excel".
                string saveLocation = reportFileLocation(showReportRow.REPNAME, strRequiredFileExt == "xls" ? "oth" : strRequiredFileExt);
                // "xls" is excluded, because the "Other" location has no fixed extension to test.
                verifySaveLocationAtInitPanel("xls", strRequiredFileExt, saveLocation);

                // Page layout applies only to formats other than csv, xls and txt. For those
                // three, the combos are hidden as well as disabled.
                if (!strRequiredFileExt.Equals("csv") && !strRequiredFileExt.Equals("xls") && !strRequiredFileExt.Equals("txt"))
                {
                    cbOtherPageLayout.Enabled = true;
                    lblOtherPageLayout.Enabled = true;
                    cbOtherPageLayout.SelectedIndex = showReportRow.IsPAGE_LAYOUTNull() ? 0 : Convert.ToInt32(showReportRow.PAGE_LAYOUT != "L");
                    txtOtherTextQualifier.Enabled = lblOtherTextQualifier.Enabled = false;
                }
                else
                {
                    // Index -1 clears the selection. SaveOtherPanel then stores "L", because only
                    // index 1 maps to "P".
                    cbOtherPageLayout.Enabled = false;
                    lblOtherPageLayout.Enabled = false;
                    cbOtherPageLayout.Visible = false;
                    lblOtherPageLayout.Visible = false;
                    cbOtherPageLayout.SelectedIndex = -1;
                }

                // Fixed text output has no field separator and no text qualifier, so both boxes
                // are cleared. txtOtherFieldSep_Validating also skips index 7.
                if (strRequiredFileExt.Equals("txt"))
                {
                    txtOtherFieldSep.Enabled = lblOtherFieldSep.Enabled = false;
                    txtOtherFieldSep.Text = string.Empty;
                    txtOtherTextQualifier.Visible = lblOtherTextQualifier.Visible = false;
                    txtOtherTextQualifier.Enabled = lblOtherTextQualifier.Enabled = false;
                    txtOtherTextQualifier.Text = string.Empty;
                }
                else
                {
                    // For csv and other output, the separator box is enabled and filled, and
                    // txtOtherFieldSep_Validating then requires it to be non-empty before save,
                    // preview or run.
                    txtOtherFieldSep.Enabled = lblOtherFieldSep.Enabled = true;
                    // When no separator is stored, the default is a comma.
                    txtOtherFieldSep.Text = showReportRow.IsFIELD_SEPNull() ? "," : showReportRow.FIELD_SEP;
                    if (strRequiredFileExt.Equals("csv"))
                    {
                        // CSV output hides the text qualifier. SavePrintSettings still writes
                        // whatever text the hidden box holds at that moment.
                        txtOtherTextQualifier.Enabled = lblOtherTextQualifier.Enabled = false;
                        txtOtherTextQualifier.Visible = lblOtherTextQualifier.Visible = false;
                    }
                    else
                    {
                        // The qualifier is read from the settings stored under the current report
                        // name.
                        ReportDataSet.ReportPrintSettingDataTable printSettings = Controller.CommonReportInterface.GetReportPrintSettings(reportName);
                        txtOtherTextQualifier.Enabled = lblOtherTextQualifier.Enabled = true;
                        txtOtherTextQualifier.Visible = lblOtherTextQualifier.Visible = true;
                        // When no qualifier is stored, the default is a double quote.
                        txtOtherTextQualifier.Text = printSettings[0].IsREPORTTEXTQUALIFIERNull() ? "\"" : printSettings[0].REPORTTEXTQUALIFIER;
                    }
                }

                // As on the PDF panel, the end-of-day choice follows EXEC_EOD of the base. Which
                // of the row's flags is shown depends on the requested format.
                lblExecEodOnOtherPanel.Visible = cbExecEodOnOtherPanel.Visible = showReportRow.EXEC_EOD;
                if (showReportRow.EXEC_EOD)
                {
                    switch (strRequiredFileExt)
                    {
                        case "csv":
                            cbExecEodOnOtherPanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_CSV);
                            break;
                        case "txt":
                            cbExecEodOnOtherPanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_TXT);
                            break;
                        // Every request other than csv or txt uses the EXEC_OTH flag.
                        default:
                            cbExecEodOnOtherPanel.SelectedIndex = Convert.ToInt32(showReportRow.EXEC_OTH);
                            break;
                    }
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void InitScreenPanel()
        {
            try
            {
                // The report configuration choice uses the same mapping as the other panels, false
                // to index 0 and true to index 1, written out here as an if.
                if (showReportRow.USE_DATA)
                {
                    cbScreenRptCfg.SelectedIndex = 1;
                }
                else
                {
                    cbScreenRptCfg.SelectedIndex = 0;
                }

                // Screen layout: "L" and null select index 0, and any other value selects index 1.
                if (!showReportRow.IsPAGE_LAYOUTNull())
                {
                    if (showReportRow.PAGE_LAYOUT == "L")
                    {
                        cbScreenPageLayout.SelectedIndex = 0;
                    }
                    else
                    {
                        cbScreenPageLayout.SelectedIndex = 1;
                    }
                }
                else
                {
                    cbScreenPageLayout.SelectedIndex = 0;
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// The two true arguments are passed unchanged to GetPrinterListTable. The new row is
        /// created but never added, so the list is not changed.
        /// </summary>
        private void setPrinterLists()
        {
            PrintLocation.PrintersDataTable printers = Controller.SettingsAdapter.GetPrinterListTable(true, true);
            printers.NewPrintersRow();
            // The table becomes the source of cbPrinterPrintLoc, which shows PrinterName and uses
            // PrinterCode as its value. DESTINATION and the printer written to the label list
            // therefore hold the code, not the display name.
            printersDataTableBindingSource.DataSource = printers;
            // Sorting by printer name only orders the list the user sees; the value each entry
            // stands for does not change.
            printersDataTableBindingSource.Sort = printers.PrinterNameColumn.ColumnName;
        }

        private void setOrientation()
        {
            // Each pair is a display text and the value stored in ORIENT. InitPrinterPanel selects
            // "PORTRAIT" or "LANDSCAPE" by value, and SavePrintSettings writes the selected value
            // back.
            string[,] orientations = new string[,] { { Resources.PortraitOrientation, "PORTRAIT" }, { Resources.LandscapeOrientation, "LANDSCAPE" } };
            // The SDDELMAN base offers only landscape on the printer panel. The other panels keep
            // both orientations.
            if (reportDetDataTable[0].BASE_TAB.Equals("SDDELMAN"))
            {
                string[,] landscapeOnly = new string[,] { { Resources.LandscapeOrientation, "LANDSCAPE" } };
                Utils.SetItemsForComboBox(cbPrinterPageLayout, landscapeOnly, true);
            }
            else
            {
                Utils.SetItemsForComboBox(cbPrinterPageLayout, orientations, true);
            }
            // The other three panels get both orientations for every base. Their layout is saved
            // by index, not by these values: index 1 becomes "P" and anything else "L".
            Utils.SetItemsForComboBox(cbPDFPageLayout, orientations, true);
            Utils.SetItemsForComboBox(cbOtherPageLayout, orientations, true);
            Utils.SetItemsForComboBox(cbScreenPageLayout, orientations, true);
        }

        /// <summary>
        /// Only acts when the date range row is shown. An invalid start/end pair is cleared when
        /// switching away from explicit dates.
        /// </summary>
        private void ShowNoOfDay()
        {
            // When date entry is off, lblDateRange is hidden, so nothing is shown and no dates are
            // cleared.
            if (lblDateRange.Visible)
            {
                lblNoOfDay.Visible = true;
                txtNoOfDay.Visible = true;
                pnlStartEndDate.Visible = false;
                // pnlStartEndDate.Visible was just set to false, so only the start and end date
                // fields are hidden. ShowHideOnlyDateControls then makes the panel visible again
                // for the combos it also holds.
                ShowHideOnlyDateControls(pnlStartEndDate.Visible);
                if (!validateEndDate())
                {
                    // Both boxes are emptied together, and each text change raises
                    // txtDate_TextChanged, which runs validateEndDate again.
                    txtStartDate.Text = txtEndDate.Text = string.Empty;
                }
            }
        }

        private void ShowStartEndDate()
        {
            // Explicit dates replace the day count: the day box is hidden and the date fields are
            // shown through ShowHideOnlyDateControls.
            lblNoOfDay.Visible = false;
            txtNoOfDay.Visible = false;
            pnlStartEndDate.Visible = true;
            ShowHideOnlyDateControls(pnlStartEndDate.Visible);
        }

        /// <summary>
        /// Dates that fail the start-before-end check are cleared, so that a hidden pair cannot
        /// block saving.
        /// </summary>
        private void HideAllDate()
        {
            // Used for range choices other than D, W, M and S, and by both Show methods on a fresh
            // screen.
            lblNoOfDay.Visible = false;
            txtNoOfDay.Visible = false;
            pnlStartEndDate.Visible = false;
            ShowHideOnlyDateControls(pnlStartEndDate.Visible);
            if (!validateEndDate())
            {
                txtStartDate.Text = txtEndDate.Text = string.Empty;
            }
        }

        /// <summary>
        /// Users above group level 2 cannot change report visibility on any panel.
        /// </summary>
        private void HideRptAvail()
        {
            // Group levels are compared as numbers; a level of 2 or below keeps all four
            // visibility combos enabled.
            if (Controller.User.GroupLevel > 2)
            {
                cbPrinterRptAvail.Enabled = false;
                cbScreenRptAvail.Enabled = false;
                cbOtherRptAvail.Enabled = false;
                cbPDFRptAvail.Enabled = false;
            }
        }

        private bool SaveReportLayout()
        {
            try
            {
                // The criteria editor is created in the constructor; this check recreates it only
                // if the field has become null.
                if (rptDataCriteria == null)
                {
                    rptDataCriteria = new ReportDataCriteria(Controller);
                }

                // When the filter dialog was never opened for a copied report, the criteria of the
                // source report are loaded, so that its filters carry over.
                if (RptCopiedFromOtherUser && !rptDataCriteria.DataCriteriaAdded)
                {
                    rptDataCriteria.OriginalReportName = originalReportName;
                    rptDataCriteria.OriginalUserId = originalUserId;
                    rptDataCriteria.RptCopiedFromOtherUser = RptCopiedFromOtherUser;
                    // FetchDataCriteria receives the copy details set just above, and its result
                    // replaces any criteria held so far.
                    dataCriteriaDataTable = rptDataCriteria.FetchDataCriteria(reportBase);
                }

                // A null criteria table leaves INIT_VAL as it is. An empty table clears every
                // INIT_VAL.
                if (dataCriteriaDataTable != null)
                {
                    if (dataCriteriaDataTable.Count > 0)
                    {
                        // Every detail row is reset first, so a field whose criterion was removed
                        // loses its old INIT_VAL. For example, with criteria for fields A and C, a
                        // detail row for B ends with an empty INIT_VAL.
                        foreach (ReportDataSet.ReportDetRow rptDetRow in reportDetDataTable)
                        {
                            rptDetRow.INIT_VAL = string.Empty;
                            // The first criterion with a matching FLD_NAME wins. Fields with no
                            // match keep an empty INIT_VAL.
                            for (int i = 0; i < dataCriteriaDataTable.Count; i++)
                            {
                                ReportDataSet.DataCriteriaRow criteriaRow = dataCriteriaDataTable[i];
                                if (rptDetRow.FLD_NAME == criteriaRow.FLD_NAME)
                                {
                                    rptDetRow.INIT_VAL = criteriaRow.INIT_VAL;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (ReportDataSet.ReportDetRow rptDetRow in reportDetDataTable)
                        {
                            rptDetRow.INIT_VAL = string.Empty;
                        }
                    }
                }

                // This runs even when the criteria table is null, so the detail rows are then
                // written with the INIT_VAL they already hold.
                Controller.ReportAdapter.UpdateDataCriteria(reportDetDataTable);
                // A new report reloads its detail rows under the saved name and owner, so later
                // saves act on the stored rows.
                if (newReport)
                {
                    // The old detail table is disposed before the field points at the rows now
                    // stored under reportName and reportOwner.
                    reportDetDataTable.Dispose();
                    reportDetDataTable = Controller.ReportAdapter.ReportDetListByRepName(reportName, reportOwner);
                }
                return true;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Maps the date combo index to SEL_D in "DWMSR" order, the reverse of InitCombo. Relative
        /// ranges (D, W, M) clear explicit dates. "S" keeps dates and clears DAYS. "R" sets
        /// USE_DATE, so the run asks for dates, and keeps the days or dates last chosen there.
        /// </summary>
        private void SaveDateInfo()
        {
            // Index -1 reaches the default case, for example after InitCombo met an unknown or
            // blank code, and clears every date field of the row.
            switch (cbDateRange.SelectedIndex)
            {
                case 0:
                    saveReportRow.SEL_D = "D";
                    saveReportRow.USE_DATE = false;
                    saveReportRow.SetFROM_DNull();
                    saveReportRow.SetTO_DNull();
                    break;
                case 1:
                    saveReportRow.SEL_D = "W";
                    saveReportRow.USE_DATE = false;
                    saveReportRow.SetFROM_DNull();
                    saveReportRow.SetTO_DNull();
                    break;
                case 2:
                    saveReportRow.SEL_D = "M";
                    saveReportRow.USE_DATE = false;
                    saveReportRow.SetFROM_DNull();
                    saveReportRow.SetTO_DNull();
                    break;
                case 3:
                    saveReportRow.SEL_D = "S";
                    saveReportRow.USE_DATE = false;
                    saveReportRow.SetDAYSNull();
                    break;
                case 4:
                    saveReportRow.SEL_D = "R";
                    saveReportRow.USE_DATE = true;
                    break;
                default:
                    // An empty SEL_D is read back by InitCombo as "N", which keeps the date
                    // controls hidden on the next opening.
                    saveReportRow.SEL_D = string.Empty;
                    saveReportRow.USE_DATE = false;
                    saveReportRow.SetDAYSNull();
                    saveReportRow.SetFROM_DNull();
                    saveReportRow.SetTO_DNull();
                    break;
            }
        }

        private void SaveOutputFormat()
        {
            // This is written first so that the panel save methods can read OUT_FORMAT. The
            // default branch overwrites it with "S" when outputMode is unknown.
            saveReportRow.OUT_FORMAT = outputMode;
            // Each output code picks the panel whose controls hold its settings: "E" and "F" share
            // the PDF panel, and "C", "O" and "T" share the other panel.
            switch (outputMode)
            {
                case "P":
                    SavePrinterPanel();
                    break;
                case "S":
                    SaveScreenPanel();
                    break;
                case "E":
                case "F":
                    SavePDFPanel();
                    break;
                case "C":
                case "O":
                case "T":
                    SaveOtherPanel();
                    break;
                // For the VISA report, PNG output also points the DEFAULT/DPLASVIS label at
                // "<CREATE_PNG>", and the label list is then written back.
                case "I":
                    SavePDFPanel();
                    // Only the first DEFAULT/DPLASVIS row is changed, and the whole label list is
                    // written back only when such a row exists.
                    if (saveReportRow.REPNAME.Equals("VISA"))
                    {
                        using (PrintLocation.PrintLabelsDataTable printLabels = Controller.SettingsAdapter.GetPrintLabelList(1))
                        {
                            if (printLabels != null)
                            {
                                PrintLocation.PrintLabelsRow visaLabel = null;
                                foreach (PrintLocation.PrintLabelsRow labelRow in printLabels.Rows)
                                {
                                    if (labelRow.PrintLocation.Equals("DEFAULT") && labelRow.LabelName.Equals("DPLASVIS"))
                                    {
                                        visaLabel = labelRow;
                                        break;
                                    }
                                }
                                if (visaLabel != null)
                                {
                                    visaLabel.Printer = "<CREATE_PNG>";
                                    Controller.SettingsAdapter.SetPrintLabelList(printLabels, true, 1);
                                }
                            }
                        }
                    }
                    break;
                default:
                    saveReportRow.OUT_FORMAT = "S";
                    break;
            }
        }

        private bool SaveNewRepUserRow()
        {
            try
            {
                // The new table is disposed when the using block ends, after ReportInsert has run.
                // saveReportRow still refers to the row afterwards.
                using (ReportDataSet.ReportDataTable newReportDataTable = new ReportDataSet.ReportDataTable())
                {
                    // A new row is built from defaults and then from the controls. SaveDateInfo
                    // and SaveOutputFormat must run after REPNAME is set, because the output save
                    // reads it.
                    saveReportRow = newReportDataTable.NewReportRow();
                    saveReportRow.USE_DATA = false;
                    saveReportRow.USE_DATE = false;
                    saveReportRow.USE_FOOT = false;
                    saveReportRow.USE_HEAD = false;
                    saveReportRow.MULTILINE = false;
                    saveReportRow.FIXED_REPORT = false;
                    saveReportRow.PRINT_EOD = false;
                    // LAST_MODIF takes the local clock time of this machine.
                    saveReportRow.LAST_MODIF = DateTime.Now;
                    saveReportRow.REPNAME = txtReportName.Text;
                    SaveDateInfo();
                    SaveOutputFormat();
                    // The end-of-day flags come from showReportRow, where
                    // cbExecEod_SelectedIndexChanged records the combo choices.
                    saveReportRow.PRINT_EOD = showReportRow.PRINT_EOD;
                    saveReportRow.EXEC_PDF = showReportRow.EXEC_PDF;
                    saveReportRow.EXEC_XLS = showReportRow.EXEC_XLS;
                    saveReportRow.EXEC_PNG = showReportRow.EXEC_PNG;
                    saveReportRow.EXEC_CSV = showReportRow.EXEC_CSV;
                    saveReportRow.EXEC_TXT = showReportRow.EXEC_TXT;
                    saveReportRow.EXEC_OTH = showReportRow.EXEC_OTH;

                    decimal days;
                    // The day count is parsed again from the box text. Empty or non-numeric text
                    // stores null, the same rule as NumberOfDays_Parse; for example "14" stores 14
                    // and "" stores null.
                    if (decimal.TryParse(txtNoOfDay.Text, out days))
                    {
                        saveReportRow.DAYS = days;
                    }
                    else
                    {
                        saveReportRow.SetDAYSNull();
                    }

                    // "  /  /" is the text of an empty date mask, and an empty text that of a date
                    // input never shown (Mono sets no mask before). Any other text is parsed with
                    // the current culture.
                    if (txtStartDate.Text != "  /  /" && txtStartDate.Text.Length > 0)
                    {
                        // DateTime.Parse reads the text with the thread's current culture, which
                        // setGregorianCalendar may have rebuilt with the captured short date
                        // pattern.
                        saveReportRow.FROM_D = DateTime.Parse(txtStartDate.Text);
                    }
                    if (txtEndDate.Text != "  /  /" && txtEndDate.Text.Length > 0)
                    {
                        saveReportRow.TO_D = DateTime.Parse(txtEndDate.Text);
                    }

                    saveReportRow.TITLE = txtReportTitle.Text;
                    // Owner, group and base come from the current user and the dialog state, never
                    // from a copied source row.
                    saveReportRow.USERID = Controller.User.UserID;
                    saveReportRow.USE_HEAD = chkUseHeader.Checked;
                    saveReportRow.USE_FOOT = chkUseFooter.Checked;
                    saveReportRow.MULTILINE = chkMultipleLines.Checked;
                    // REPORT_FORM and DATE_FORMAT are stored empty for every new report.
                    saveReportRow.REPORT_FORM = string.Empty;
                    saveReportRow.GROUPNR = (decimal)Controller.User.GroupId;
                    saveReportRow.BASE_TAB = reportBase;
                    saveReportRow.DATE_FORMAT = string.Empty;

                    // Visibility is read from the panel shown for the chosen output. Indexes 4 and
                    // 5 use the PDF panel and indexes 6 and 7 use the other panel.
                    switch (lbOutputFormat.SelectedIndex)
                    {
                        case 0:
                            saveReportRow.VISIBILITY = cbPrinterRptAvail.SelectedValue.ToString();
                            break;
                        case 1:
                            saveReportRow.VISIBILITY = cbScreenRptAvail.SelectedValue.ToString();
                            break;
                        case 2:
                            saveReportRow.VISIBILITY = cbPDFRptAvail.SelectedValue.ToString();
                            break;
                        case 3:
                            saveReportRow.VISIBILITY = cbOtherRptAvail.SelectedValue.ToString();
                            break;
                        case 4:
                            saveReportRow.VISIBILITY = cbPDFRptAvail.SelectedValue.ToString();
                            break;
                        case 5:
                            saveReportRow.VISIBILITY = cbPDFRptAvail.SelectedValue.ToString();
                            break;
                        case 6:
                            saveReportRow.VISIBILITY = cbOtherRptAvail.SelectedValue.ToString();
                            break;
                        case 7:
                            saveReportRow.VISIBILITY = cbOtherRptAvail.SelectedValue.ToString();
                            break;
                    }

                    // The row joins the table only now, after every field is set, so ReportInsert
                    // receives a table with this single added row.
                    newReportDataTable.AddReportRow(saveReportRow);
                    Controller.ReportAdapter.ReportInsert(newReportDataTable);
                    return true;
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
                return false;
            }
        }

        private bool SaveRepUserRow()
        {
            try
            {
                // Binding is suspended so that controls do not write into the row while it is
                // being saved. On every return path except success, it stays suspended.
                reportRowBindingSource.SuspendBinding();
                // An empty table means the row was removed elsewhere. The same message is shown
                // when the update affects no rows.
                if (reportDataTable.Count == 0)
                {
                    Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                    return false;
                }

                // In the modify path, InitScreen bound the controls to this table's view. Bound
                // fields such as TITLE, VISIBILITY, DAYS, FROM_D, TO_D, USE_HEAD, USE_FOOT and
                // MULTILINE are therefore already in the row, and only the date selection and
                // output settings are written here.
                saveReportRow = reportDataTable[0];
                SaveDateInfo();
                SaveOutputFormat();

                if (Controller.ReportAdapter.ReportUpdate(reportDataTable) == 0)
                {
                    Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                    return false;
                }
                // Binding resumes only after a successful update, so the controls show the saved
                // row again.
                reportRowBindingSource.ResumeBinding();
                return true;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
                return false;
            }
        }

        private void SavePrinterPanel()
        {
            // A hidden combo means end-of-day printing does not apply, so the row's existing value
            // is kept.
            if (cbPrinterPrintEOD.Visible)
            {
                // Index 0 stores false and any later index stores true.
                saveReportRow.PRINT_EOD = cbPrinterPrintEOD.SelectedIndex > 0;
            }
            else
            {
                saveReportRow.PRINT_EOD = showReportRow.PRINT_EOD;
            }

            // For the VISA report, the DEFAULT/DPLASVIS label also takes the chosen printer and
            // copy count.
            if (!saveReportRow.IsNull("REPNAME") && saveReportRow.REPNAME.Equals("VISA"))
            {
                // The label list is fetched, searched for the first DEFAULT/DPLASVIS row, and
                // written back only when that row exists.
                using (PrintLocation.PrintLabelsDataTable printLabels = Controller.SettingsAdapter.GetPrintLabelList(1))
                {
                    if (printLabels != null)
                    {
                        PrintLocation.PrintLabelsRow visaLabel = null;
                        foreach (PrintLocation.PrintLabelsRow labelRow in printLabels.Rows)
                        {
                            if (labelRow.PrintLocation.Equals("DEFAULT") && labelRow.LabelName.Equals("DPLASVIS"))
                            {
                                visaLabel = labelRow;
                                break;
                            }
                        }
                        if (visaLabel != null)
                        {
                            // The up-down value lies between 1 and 10, so the conversion to an
                            // unsigned short cannot overflow.
                            visaLabel.CopiesReports = Convert.ToUInt16(uDPrinterCopies.Value);
                            // The printer stored for the label is the PrinterCode value of the
                            // chosen entry, the same value written to DESTINATION.
                            visaLabel.Printer = cbPrinterPrintLoc.SelectedValue.ToString();
                            Controller.SettingsAdapter.SetPrintLabelList(printLabels, true, 1);
                        }
                    }
                }
            }

            // Index 0 clears USE_DATA and any other index sets it, the reverse of
            // InitPrinterPanel.
            if (cbPrinterRptCfg.SelectedIndex == 0)
            {
                saveReportRow.USE_DATA = false;
            }
            else
            {
                saveReportRow.USE_DATA = true;
            }

            // Index 1 is portrait and any other index, including -1, is landscape.
            if (cbPrinterPageLayout.SelectedIndex == 1)
            {
                saveReportRow.PAGE_LAYOUT = "P";
            }
            else
            {
                saveReportRow.PAGE_LAYOUT = "L";
            }
            SavePrintSettings();
        }

        private void SavePDFPanel()
        {
            // As on the printer panel, index 0 clears USE_DATA and any other index sets it.
            if (cbPDFRptCfg.SelectedIndex == 0)
            {
                saveReportRow.USE_DATA = false;
            }
            else
            {
                saveReportRow.USE_DATA = true;
            }

            if (cbPDFPageLayout.SelectedIndex == 1)
            {
                saveReportRow.PAGE_LAYOUT = "P";
            }
            else
            {
                saveReportRow.PAGE_LAYOUT = "L";
            }
            SavePrintSettings();

            // OUT_FORMAT was set by SaveOutputFormat before this call, so "F", "E" and "I" give
            // "PDF", "Excel" and "PNG". The path saved is txtPDFSaveLoc, which
            // checkSaveLocationExtension tested for the same three formats.
            string fileType = getFileTypeFromFormat(saveReportRow.OUT_FORMAT);
            if (!string.IsNullOrEmpty(fileType))
            {
                Controller.CommonReportInterface.SetReportSaveFileLocation(saveReportRow.REPNAME, fileType, txtPDFSaveLoc.Text);
            }
        }

        private string getFileTypeFromFormat(string format)
        {
            // The save-side counterpart of reportFileLocation, starting from the output code
            // rather than the extension. "P" and "S" give an empty type, so no location is saved
            // for printer or screen output.
            string fileType;
            switch (format)
            {
                case "F":
                    fileType = "PDF";
                    break;
                case "E":
                    fileType = "Excel";
                    break;
                case "C":
                    fileType = "CSV";
                    break;
                case "O":
                    fileType = "Other";
                    break;
                case "T":
                    fileType = "Fixed";
                    break;
                case "I":
                    fileType = "PNG";
                    break;
                default:
                    fileType = string.Empty;
                    break;
            }
            return fileType;
        }

        /// <summary>
        /// Writes one settings row, always taken from the printer panel, the header/title combos,
        /// the date format combo and the qualifier box, whichever output is chosen. AcceptChanges
        /// runs before the call, so the rows reach SetReportPrintSettings unchanged.
        /// </summary>
        private void SavePrintSettings()
        {
            using (ReportDataSet.ReportPrintSettingDataTable printSettings = new ReportDataSet.ReportPrintSettingDataTable())
            {
                // A fresh row is built on each call, so every column comes from the controls and
                // nothing stored earlier is merged in.
                ReportDataSet.ReportPrintSettingRow settingRow = printSettings.NewReportPrintSettingRow();
                settingRow.REPNAME = reportName;
                settingRow.DESTINATION = cbPrinterPrintLoc.SelectedValue.ToString();
                settingRow.ORIENT = cbPrinterPageLayout.SelectedValue.ToString();
                // The copy count is limited to 1 to 10 by the control, so it fits in a short.
                settingRow.COPIES = (short)uDPrinterCopies.Value;
                // Combo indexes are stored directly as shorts, and InitCombo and InitPrinterPanel
                // read them back as indexes.
                settingRow.REPORTCOLUMNHEADERDISPLAYOPTION = (short)cbColumnHeaders.SelectedIndex;
                settingRow.REPORTHEADERDISPLAYOPTION = (short)cbReportTitle.SelectedIndex;
                // An unselected date format is stored as 0.
                if (cbDateFormat.SelectedIndex != -1)
                {
                    settingRow.REPORTDATEFORMAT = (short)cbDateFormat.SelectedIndex;
                }
                else
                {
                    settingRow.REPORTDATEFORMAT = 0;
                }

                if (txtOtherTextQualifier.Text != null)
                {
                    settingRow.REPORTTEXTQUALIFIER = txtOtherTextQualifier.Text;
                }
                else
                {
                    settingRow.REPORTTEXTQUALIFIER = "\"";
                }

                printSettings.AddReportPrintSettingRow(settingRow);
                printSettings.AcceptChanges();
                // The one-row table is disposed when the using block ends, after
                // SetReportPrintSettings has received it.
                Controller.CommonReportInterface.SetReportPrintSettings(printSettings);
            }
        }

        private void SaveOtherPanel()
        {
            // As on the other panels, index 0 clears USE_DATA and any later index sets it.
            if (cbOtherRptCfg.SelectedIndex == 0)
            {
                saveReportRow.USE_DATA = false;
            }
            else
            {
                saveReportRow.USE_DATA = true;
            }

            // Only index 1 stores "P". The layout combo is emptied for csv, xls and txt requests,
            // so those formats store "L".
            if (cbOtherPageLayout.SelectedIndex == 1)
            {
                saveReportRow.PAGE_LAYOUT = "P";
            }
            else
            {
                saveReportRow.PAGE_LAYOUT = "L";
            }

            // An empty separator is stored as null. InitOtherPanel then shows ",".
            if (string.IsNullOrEmpty(txtOtherFieldSep.Text))
            {
                saveReportRow.SetFIELD_SEPNull();
            }
            else
            {
                saveReportRow.FIELD_SEP = txtOtherFieldSep.Text;
            }
            SavePrintSettings();

            string fileType = getFileTypeFromFormat(saveReportRow.OUT_FORMAT);
            if (!string.IsNullOrEmpty(fileType))
            {
                // The value comes from txtPDFSaveLoc, which the browse handlers and
                // verifySaveLocationAtInitPanel keep equal to txtOtherSaveLoc.
                Controller.CommonReportInterface.SetReportSaveFileLocation(saveReportRow.REPNAME, fileType, txtPDFSaveLoc.Text);
            }
        }

        private void SaveScreenPanel()
        {
            // The screen panel stores the same two row fields as the other panels, but no file
            // location.
            if (cbScreenRptCfg.SelectedIndex == 0)
            {
                saveReportRow.USE_DATA = false;
            }
            else
            {
                saveReportRow.USE_DATA = true;
            }

            // Index 1 stores "P"; index 0 or no selection stores "L", matching InitScreenPanel.
            if (cbScreenPageLayout.SelectedIndex == 1)
            {
                saveReportRow.PAGE_LAYOUT = "P";
            }
            else
            {
                saveReportRow.PAGE_LAYOUT = "L";
            }
            SavePrintSettings();
        }

        private void SaveHeader()
        {
            // By default the header is fetched under this report's own name and owner.
            string headerReportName = reportName;
            string headerUserId = reportOwner;
            // When the header editor was not used for a copied report, the header of the source
            // report and user is read instead.
            if (RptCopiedFromOtherUser && !headerEdit.HeaderAdded)
            {
                headerReportName = OriginalReportName;
                headerUserId = OriginalUserId;
            }

            using (ReportDataSet.RepHeaderDataTable headerDataTable = Controller.ReportAdapter.getReportHeaderDataTable(headerReportName, headerUserId))
            {
                // When no header row exists, one is added from the text returned by the header
                // editor.
                if (headerDataTable.Count == 0)
                {
                    // The added row takes the current user and the report name together with the
                    // in-memory header text, which stays empty unless the header editor returned
                    // text in add mode.
                    headerDataTable.AddRepHeaderRow(Controller.User.UserID, reportName, header);
                }

                if (RptCopiedFromOtherUser)
                {
                    if (headerEdit == null || !headerEdit.HeaderAdded)
                    {
                        foreach (ReportDataSet.RepHeaderRow headerRow in headerDataTable.Rows)
                        {
                            headerRow.USERID = Controller.User.UserID;
                            headerRow.REPNAME = reportName;
                        }
                        // AcceptChanges followed by SetAdded turns the renamed rows into inserts
                        // for the new report and user, so the source rows are not updated.
                        headerDataTable.AcceptChanges();

                        foreach (ReportDataSet.RepHeaderRow headerRow in headerDataTable.Rows)
                        {
                            headerRow.SetAdded();
                        }
                    }
                }
                Controller.ReportAdapter.updateReportHeaderTable(headerDataTable);
            }
        }

        private void SaveFooter()
        {
            // The footer uses the same keys as SaveHeader: this report's name and owner, or the
            // source keys for a copy whose footer editor was not used.
            string footerReportName = reportName;
            string footerUserId = reportOwner;
            if (RptCopiedFromOtherUser && !footerEdit.FooterAdded)
            {
                footerReportName = OriginalReportName;
                footerUserId = OriginalUserId;
            }

            using (ReportDataSet.RepFooterDataTable footerDataTable = Controller.ReportAdapter.getReportFooterDataTable(footerReportName, footerUserId))
            {
                if (footerDataTable.Count == 0)
                {
                    // When no footer row exists, one is added with the current user, the report
                    // name and the in-memory footer text.
                    footerDataTable.AddRepFooterRow(Controller.User.UserID, reportName, footer);
                }

                // Same copy rule as SaveHeader: the source footer rows are inserted under the new
                // name and user.
                if (RptCopiedFromOtherUser && !footerEdit.FooterAdded)
                {
                    foreach (ReportDataSet.RepFooterRow footerRow in footerDataTable.Rows)
                    {
                        footerRow.USERID = Controller.User.UserID;
                        footerRow.REPNAME = reportName;
                    }
                    footerDataTable.AcceptChanges();

                    foreach (ReportDataSet.RepFooterRow footerRow in footerDataTable.Rows)
                    {
                        footerRow.SetAdded();
                    }
                }
                Controller.ReportAdapter.updateReportFooterDataTable(footerDataTable);
            }
        }

        /// <summary>
        /// Opens the save dialog for the chosen output and leaves the result in fileName. On any
        /// rejected path, fileName is set to empty rather than null.
        /// </summary>
        private void setFileDialog()
        {
            string extension;
            // Indexes 0 and 1 (printer and screen) have no entry, so DefaultExt becomes empty and
            // the first filter entry reads "Data Files (*.)|*.".
            if (outputModeExtensions.ContainsKey(lbOutputFormat.SelectedIndex))
            {
                extension = outputModeExtensions[lbOutputFormat.SelectedIndex].Key;
                // The extension is stored without its dot. For example, ".pdf" gives DefaultExt
                // "pdf".
                saveFileDialog.DefaultExt = extension.Substring(1);
            }
            else
            {
                saveFileDialog.DefaultExt = extension = string.Empty;
            }
            saveFileDialog.AddExtension = true;
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.CheckPathExists = false;
            // The dialog always starts at C:\ whatever location is currently shown.
            saveFileDialog.InitialDirectory = "C:\\";

            StringBuilder filter = new StringBuilder();
            // Index 6 (other) lists text files first. Every other index lists its own extension
            // first.
            if (lbOutputFormat.SelectedIndex != 6)
            {
                // For example, index 2 builds "Data Files (*.pdf)|*.pdf|Text Files
                // (*.txt)|*.txt|All Files(*.*)|*.*".
                filter.Append(string.Format("Data Files (*.{0})|*.{0}", saveFileDialog.DefaultExt));
                filter.Append("|Text Files (*.txt)|*.txt|All Files(*.*)|*.*");
            }
            else
            {
                // For index 6, DefaultExt is "txt", so the filter starts "Text Files
                // (*.txt)|*.txt" and then offers .dat files and all files.
                filter.Append(string.Format("Text Files (*.{0})|*.{0}", saveFileDialog.DefaultExt));
                filter.Append("|Data Files (*.dat)|*.dat|All Files(*.*)|*.*");
            }
            saveFileDialog.Filter = filter.ToString();

            try
            {
                // When the dialog is cancelled, fileName is not touched, so it keeps the null left
                // by the last browse handler and the boxes stay unchanged.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // For index 6, the name is kept as typed. For other formats, the extension is
                    // appended when missing. For example, "C:\r" becomes "C:\r.pdf".
                    if (lbOutputFormat.SelectedIndex == 6)
                    {
                        fileName = saveFileDialog.FileName;
                    }
                    else if (string.IsNullOrEmpty(saveFileDialog.DefaultExt) || saveFileDialog.FileName.EndsWith(extension))
                    {
                        fileName = saveFileDialog.FileName;
                    }
                    else
                    {
                        fileName = saveFileDialog.FileName + extension;
                    }

                    // Only UNC paths ("\\\\server\\share") are checked for format, existence and
                    // write access. Local paths are accepted as chosen.
                    if (fileName.StartsWith("\\\\"))
                    {
                        try
                        {
                            // The FileInfo constructor throws ArgumentException for a path with
                            // invalid characters, and the outer catch reports that as an incorrect
                            // format.
                            FileInfo fileInfo = new FileInfo(fileName);
                            // Reading IsReadOnly touches the file system, so an unreachable share
                            // shows up here as an IOException.
                            bool isReadOnly = fileInfo.IsReadOnly;

                            // Each failed check empties fileName and the dialog's FileName and
                            // DefaultExt before its message, so the browse handler then writes an
                            // empty path into both boxes.
                            if (!PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.IsValidFileNamePath(fileName))
                            {
                                saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                                Utils.ShowMessage(this, Resources.ERR_UNC_PATH_INCORRECT_FORMAT, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            bool? hasWriteAccess = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.HasFolderWriteAccess(fileInfo.DirectoryName);
                            // A null result means the folder could not be found, and false means
                            // it is found but not writable.
                            if (!hasWriteAccess.HasValue)
                            {
                                saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                                Utils.ShowMessage(this, Resources.ERR_UNC_PATH_NOT_EXIST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else if (!hasWriteAccess.Value)
                            {
                                saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                                Utils.ShowMessage(this, Resources.ERR_UNC_PATH_NO_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        catch (IOException)
                        {
                            saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                            Utils.ShowMessage(this, Resources.ERR_UNC_PATH_NOT_EXIST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                            Utils.ShowMessage(this, Resources.ERR_UNC_PATH_NO_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException from the dialog or from FileInfo is logged as a warning in
                // the admin log folder and reported to the user as a path format error.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                    Logger.LogLevel.WARNING,
                    string.Format("{0}: {1}", ex.GetType(), ex.Message),
                    Logger.LogFolder.ADMIN);
                saveFileDialog.FileName = saveFileDialog.DefaultExt = fileName = string.Empty;
                Utils.ShowMessage(this, Resources.ERR_UNC_PATH_INCORRECT_FORMAT, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets or clears the error on the start date. Returns false only when both dates are
        /// present and the start is after the end. A single or missing date passes.
        /// </summary>
        private bool validateEndDate()
        {
            string errorMessage = string.Empty;
            // The test reads the Value of each date input rather than its text; a box with no
            // Value counts as missing and never fails the check.
            if (txtStartDate.Value.HasValue && txtEndDate.Value.HasValue)
            {
                if (DateTime.Compare(txtStartDate.Value.Value, txtEndDate.Value.Value) > 0)
                {
                    errorMessage = Resources.ERR_ENDDATE_LESSTHAN_STARTDATE;
                }
            }
            // SetError with an empty text removes the icon, so a valid pair clears an earlier
            // error.
            error_provider.SetError(txtStartDate, errorMessage);
            return string.IsNullOrEmpty(errorMessage);
        }

        private bool RunReport(bool isPreview)
        {
            try
            {
                // The row is fetched again by name and owner, so the output uses what the store
                // holds after the save just made.
                ReportDataSet.ReportDataTable currentReportDataTable = Controller.ReportAdapter.ReportDetail(reportName, reportOwner);
                // A run replaces the working table with the fresh copy from the store. A preview
                // keeps the working table, but both read the report from the fresh copy.
                if (!isPreview)
                {
                    reportDataTable = currentReportDataTable;
                }

                if (currentReportDataTable.Count == 0)
                {
                    Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                    return false;
                }

                ReportDataSet.ReportRow reportRow = currentReportDataTable[0];
                // The second argument is true only when the list shows screen output, index 1.
                ReportPreview reportPreview = new ReportPreview(Controller, lbOutputFormat.SelectedIndex == 1);
                string outputFormat = string.Empty;
                bool runReport = true;

                // A report saved with "R" asks for its dates before running. Cancelling skips the
                // output but still returns true.
                if (reportRow.USE_DATE)
                {
                    DateCriteria dateCriteria = new DateCriteria(Controller);
                    // The date dialog gets the stored name, base and owner; any result other than
                    // OK skips the output.
                    runReport = DialogResult.OK == dateCriteria.ShowModify(this, reportRow.REPNAME, reportRow.BASE_TAB, reportRow.USERID);
                }

                if (runReport)
                {
                    // A null format runs as screen.
                    outputFormat = !reportRow.IsOUT_FORMATNull() ? reportRow.OUT_FORMAT : "S";
                    // Each code goes to its writer. "C" and "O" share the CSV/other writer, and an
                    // unknown code falls back to the screen view.
                    switch (outputFormat)
                    {
                        case "S":
                            reportPreview.ShowReport(this, reportRow);
                            break;
                        case "F":
                            // isPreview is passed on to the PDF, Excel and PNG writers.
                            Controller.CommonReportInterface.SaveAsPDF(reportRow, isPreview);
                            break;
                        case "E":
                            Controller.CommonReportInterface.SaveAsExcel(reportRow, isPreview);
                            break;
                        case "P":
                            // A preview of printer output is shown on screen instead of printed.
                            if (isPreview)
                            {
                                reportPreview.ShowReport(this, reportRow);
                                break;
                            }
                            Controller.CommonReportInterface.PrintAdvReport(reportRow);
                            break;
                        case "I":
                            // A PNG failure stops a run, so the dialog stays open. A failed
                            // preview is ignored.
                            if (!Controller.CommonReportInterface.SaveAsPNG(reportRow, isPreview) && !isPreview)
                            {
                                return false;
                            }
                            break;
                        case "C":
                        case "O":
                            Controller.CommonReportInterface.SaveAsCSVOther(reportRow);
                            break;
                        case "T":
                            Controller.CommonReportInterface.SaveAsFixedLength(reportRow);
                            break;
                        default:
                            reportPreview.ShowReport(this, reportRow);
                            break;
                    }

                    if (isPreview)
                    {
                        // After a preview has produced its output, the Back button is hidden.
                        btnBack.Visible = false;
                    }
                }
                return true;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the dialog for a new report on the given base. Returns initScreen, which is false
        /// only when the user closed with Back.
        /// </summary>
        public bool ShowAdd(IWin32Window owner, string reportName, string reportBase, ReportDataSet.ReportDetDataTable rptDetDT)
        {
            // Add mode always starts as a new report, even when the same instance was used for
            // another report before.
            showMode = ShowMode.ADD;
            newReport = true;

            // The field refers to the caller's table. For a new report, SaveReportLayout later
            // disposes it and points the field at a freshly loaded table.
            reportDetDataTable = rptDetDT;
            // State is reset only when the base differs from the previous call, so reopening on
            // the same base keeps the earlier choices.
            if (this.reportBase != reportBase)
            {
                initScreen = true;
                initDataCriteria = true;
            }
            this.reportBase = reportBase;
            this.reportName = reportName;
            // A new report always belongs to the current user, whatever owner the previous opening
            // used.
            reportOwner = Controller.User.UserID;
            // The header and footer buttons follow the checkboxes as they stand now, before the
            // row is rebound below.
            btnFooter.Visible = chkUseFooter.Checked;
            btnHeader.Visible = chkUseHeader.Checked;
            txtReportName.Text = reportName;
            
            // A copy starts from the source report row, renamed to the new name and the current
            // user. AcceptChanges makes the rename look unchanged.
            if (RptCopiedFromOtherUser)
            {
                reportDataTable = new ReportDataSet.ReportDataTable();
                reportDataTable = Controller.ReportAdapter.ReportDetail(OriginalReportName, OriginalUserId);
                if (reportDataTable.Rows.Count > 0)
                {
                    reportDataTable[0].REPNAME = reportName;
                    reportDataTable[0].USERID = Controller.User.UserID;
                    reportDataTable[0].AcceptChanges();
                    showReportRow = reportDataTable[0];
                }         
            }
            else
            {
                InitShowReportRow();
            }

            // The binding source points at the single row rather than a table view, so the bound
            // controls edit showReportRow directly.
            reportRowBindingSource.DataSource = showReportRow;

            HideRptAvail();
            if (initScreen)
            {
                HideAllDate();
                header = string.Empty;
                footer = string.Empty;
            }
            // The visibility list feeds all four visibility combos through
            // visibilityBindingSource.
            visibilityBindingSource.DataSource = Controller.UtilityAdapter.VisibilityList;
            setPrinterLists();
            setOrientation();

            btnTextForTotals.Enabled = false;
            // The totals text button is enabled when any detail row has a subtotal or grand total.
            foreach (ReportDataSet.ReportDetRow rptDetRow in rptDetDT)
            {
                if (rptDetRow.SUBTOTAL || rptDetRow.GRDTOTAL)
                {
                    btnTextForTotals.Enabled = true;
                }
            }

            // ShowDialog blocks until the form closes, so the returned flag reflects the button
            // that closed it.
            base.ShowDialog(owner);
            return initScreen;
        }

        /// <summary>
        /// Opens an existing report. rptDetDT must hold at least one row, because the owner and
        /// base are read from row 0.
        /// </summary>
        public bool ShowModify(IWin32Window owner, string reportName, ReportDataSet.ReportDetDataTable rptDetDT, bool showBackBtn)
        {
            // Modify mode updates the stored row, unless the report is a copy, which btnSave_Click
            // turns into an insert.
            showMode = ShowMode.MODIFY;
            newReport = false;
            reportDetDataTable = rptDetDT;
            // State is reloaded only when the report name changes, so returning through Back to
            // the same report keeps the edits.
            if (this.reportName != reportName)
            {
                initScreen = true;
            }
            this.reportName = reportName;
            reportOwner = reportDetDataTable[0].USERID;
            
            HideRptAvail();
            btnTextForTotals.Enabled = false;
            foreach (ReportDataSet.ReportDetRow rptDetRow in rptDetDT)
            {
                if (rptDetRow.SUBTOTAL || rptDetRow.GRDTOTAL)
                {
                    btnTextForTotals.Enabled = true;
                }
            }

            // A fresh screen hides the date controls and reloads the stored row through InitScreen
            // before behaviour and panels are set up.
            if (initScreen)
            {
                HideAllDate();
                InitScreen();
            }
            this.showBackBtn = showBackBtn;
            
            // setOrientation reads detail row 0 and setBehavior(true) reads row 0 of the table
            // InitScreen loaded. Both run on every opening, fresh or not.
            setPrinterLists();
            setOrientation();
            setBehavior(true);
            // The SDDELMAN base is limited to the first output entry from the resources.
            if(rptDetDT[0].BASE_TAB.Equals("SDDELMAN"))
            {
                // Clearing the list drops the selection. The single item added is the first
                // resource entry, index 0, which outputModeCodes maps to printer output.
                this.lbOutputFormat.Items.Clear();
                System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(ReportOptions));
                this.lbOutputFormat.Items.Add(res.GetString("lbOutputFormat.Items"));
            }
            try
            {
                // A NullReferenceException thrown while the dialog runs is logged rather than
                // passed to the caller.
                base.ShowDialog(owner);
            }
            catch (NullReferenceException)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                    Logger.LogLevel.ERROR,
                    "Saving file failure in SaveFileDialog",
                    Logger.LogFolder.ADMIN);
            }
            return initScreen;
        }

        /// <summary>
        /// Loads the detail rows for the report and owner, then opens the dialog. When no rows
        /// exist, only a message is shown.
        /// </summary>
        public void ShowModify(IWin32Window owner, string reportName, string userId)
        {
            // The detail table lives only while the modal dialog is open; it is disposed when
            // ShowModify returns and the using block ends.
            reportOwner = userId;
            using (ReportDataSet.ReportDetDataTable reportDetailDT = Controller.ReportAdapter.ReportDetListByRepName(reportName, reportOwner))
            {
                if (reportDetailDT != null && reportDetailDT.Count > 0)
                {
                    ShowModify(owner, reportName, reportDetailDT,false);
                }
                else
                {
                    Utils.ShowMessage(this, Resources.ERR_REPORT_NOT_FOUND, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Initializes the Report Option Screen
        /// </summary>
        public void InitScreen()
        {
            try
            {
                // The calendar swap is skipped at design time.
                if (!DesignMode)
                {
                    setGregorianCalendar();
                }

                // A copy loads the source rows, renames them to the current name and owner, and
                // marks them as added. Saving then inserts the new report instead of changing the
                // source.
                if (RptCopiedFromOtherUser)
                {
                    reportDataTable = Controller.ReportAdapter.ReportDetail(OriginalReportName,OriginalUserId);
                    foreach(ReportDataSet.ReportRow reportRow in reportDataTable.Rows)
                    {
                        reportRow.REPNAME = reportName;
                        reportRow.USERID = reportOwner;
                    }
                    // The rename is accepted first because SetAdded can only be applied to
                    // unchanged rows.
                    reportDataTable.AcceptChanges();

                    foreach (ReportDataSet.ReportRow reportRow in reportDataTable.Rows)
                    {
                        reportRow.SetAdded();
                    }
                }
                else
                {
                    // A plain modify loads the row stored under the dialog's name and owner.
                    reportDataTable = Controller.ReportAdapter.ReportDetail(reportName, reportOwner);
                }

                // An empty result means the report no longer exists, so the screen is not bound.
                if (reportDataTable.Count == 0)
                {
                    Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                    return;
                }

                // Bind Controls.
                reportRowBindingSource.DataSource = reportDataTable.DefaultView;

                // Fill EDIT boxes.
                showReportRow = reportDataTable[0];
                reportTitle = showReportRow.TITLE;
                // The base is taken from the loaded row, so a copied or reopened report uses the
                // base stored with it.
                reportBase = showReportRow.BASE_TAB;

                visibilityBindingSource.DataSource = Controller.UtilityAdapter.VisibilityList;
                // The header and footer buttons follow the checkboxes, which now show USE_HEAD and
                // USE_FOOT of the loaded row.
                btnHeader.Visible = chkUseHeader.Checked;
                btnFooter.Visible = chkUseFooter.Checked;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Replaces a non-Gregorian calendar on both thread cultures. The short date pattern
        /// captured in the constructor is kept, so the date boxes and calendar text keep the same
        /// format. Preview and run restore the previous cultures in their finally blocks.
        /// </summary>
        private void setGregorianCalendar()
        { 
            try
            {
                if (!(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar is GregorianCalendar))
                {
                    // The new culture is built from the same name with user overrides on, so it
                    // differs only in calendar and short date pattern.
                    System.Globalization.CultureInfo newCi = new CultureInfo(Thread.CurrentThread.CurrentUICulture.Name,true);
                    newCi.DateTimeFormat.Calendar =
                        new GregorianCalendar(GregorianCalendarTypes.Localized);
                    newCi.DateTimeFormat.ShortDatePattern = shortDatePattern;

                    Thread.CurrentThread.CurrentUICulture = newCi;
                }

                // The formatting culture is checked separately, because it and the UI culture can
                // use different calendars.
                if (!(Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar is GregorianCalendar))
                {
                    System.Globalization.CultureInfo newCi = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name, true);
                    newCi.DateTimeFormat.Calendar =
                        new GregorianCalendar(GregorianCalendarTypes.Localized);
                    newCi.DateTimeFormat.ShortDatePattern = shortDatePattern;
                    Thread.CurrentThread.CurrentCulture = newCi;
                }
            }
            catch (InvalidOperationException ex)
            {
                Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// SelectedIndexChanged events of the lb_OutputFormat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selecting a different ouput format
            int i = (sender as ListBox).SelectedIndex;
            // An index with no code, such as -1 after the list is cleared, is treated as the
            // printer entry.
            if (!outputModeCodes.ContainsKey(i))
            {
                i = 0;
            }
            // The code is looked up before the panel is initialised, so
            // cbExecEod_SelectedIndexChanged, raised by the panel Init methods, writes to the flag
            // of the new output.
            outputMode = outputModeCodes[i];
            
            switch (i)
            {
                case 0:
                    // Each case shows one panel, runs its Init method and hides the other three.
                    // Preview is enabled for printer, screen, PDF, Excel and PNG output only.
                    pnlPrinter.Visible = true;
                    InitPrinterPanel();
                    pnlScreen.Visible = false;
                    pnlPDF.Visible = false;
                    pnlOther.Visible = false;
                    btnPreviewRpt.Enabled = true;
                    break;
                case 1:
                    pnlScreen.Visible = true;
                    InitScreenPanel();
                    pnlPrinter.Visible = false;
                    pnlPDF.Visible = false;
                    pnlOther.Visible = false;
                    btnPreviewRpt.Enabled = true;
                    break;
                case 2:
                    // choice of destination file
                    pnlPDF.Visible = true;
                    InitPDFPanel("pdf");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlOther.Visible = false;
                    btnPreviewRpt.Enabled = true;
                    break;
                case 3:
                    // choice of destination file
                    pnlOther.Visible = true;
                    InitOtherPanel("csv");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlPDF.Visible = false;
                    // CSV, other and fixed text outputs have no preview.
                    btnPreviewRpt.Enabled = false;
                    break;
                case 4:
                    // choice of destination file
                    pnlPDF.Visible = true;
                    // Excel shares the PDF panel; InitPDFPanel disables its page layout for "xls".
                    InitPDFPanel("xls");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlOther.Visible = false;
                    btnPreviewRpt.Enabled = true;
                    break;
                case 5:
                    pnlPDF.Visible = true;
                    InitPDFPanel("png");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlOther.Visible = false;
                    btnPreviewRpt.Enabled = true;
                    break;
                case 6:
                    pnlOther.Visible = true;
                    InitOtherPanel("xls");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlPDF.Visible = false;
                    btnPreviewRpt.Enabled = false;
                    break;
                case 7:
                    pnlOther.Visible = true;
                    InitOtherPanel("txt");
                    pnlPrinter.Visible = false;
                    pnlScreen.Visible = false;
                    pnlPDF.Visible = false;
                    btnPreviewRpt.Enabled = false;
                    break;
            }
        }

        private void btnStartDate_Click(object sender, EventArgs e)
        {
            // The button toggles its calendar: a second click closes it.
            if (mCStartDate.Visible)
            {
                mCStartDate.Visible = false;
                return;
            }
            mCStartDate.Visible = true;
            // Only one calendar is open at a time, and the open one is raised above the date
            // controls.
            mCEndDate.Visible = false;
            mCStartDate.BringToFront();
        }
        
        private void mCStartDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The date is written with the captured pattern, which setGregorianCalendar also
            // keeps.
            txtStartDate.Text = e.Start.ToString(shortDatePattern);
            mCStartDate.Visible = false;
        }
        
        private void btnEndDate_Click(object sender, EventArgs e)
        {
            if (mCEndDate.Visible)
            {
                mCEndDate.Visible = false;
                return;
            }
            mCEndDate.Visible = true;
            mCStartDate.Visible = false;
            mCEndDate.BringToFront();
        }
        
        private void mCEndDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The end date is written with the same captured pattern as the start date.
            txtEndDate.Text = e.Start.ToString(shortDatePattern);
            mCEndDate.Visible = false;
        }
        
        private void cbDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same mapping as InitCombo: D, W and M show the day count, S shows start and end
            // dates, and R or no selection hides both.
            int i = cbDateRange.SelectedIndex;
            switch (i)
            {
                case 0:
                case 1:
                case 2:
                    ShowNoOfDay(); 
                    break;
                case 3:
                    ShowStartEndDate(); 
                    break;
                case 4:
                default:
                    HideAllDate(); 
                    break;
            }
            i = cbDateRange.SelectedIndex;
            // Any choice but the first clears the day count, so only that choice keeps a typed
            // count.
            if (!i.Equals(0))
            {
                txtNoOfDay.Text = string.Empty;
            }
        }
        
        #region Header,Footer,Text for Subtotals and Grand Totals
        private void btnHeader_Click(object sender, EventArgs e)
        {
            // The copy details are passed before each opening, so the editor can read a source
            // header for a copied report.
            headerEdit.RptCopiedFromOtherUser = RptCopiedFromOtherUser;
            headerEdit.OriginalUserId = OriginalUserId;
            headerEdit.OriginalReportName = OriginalReportName;

            // The title is read from the box at click time, so the editor sees title edits that
            // are not saved yet.
            reportTitle = txtReportTitle.Text;
            // A new report keeps its header text in memory until save. An existing report is
            // edited directly by the header editor.
            if (newReport)
            {
                //Passing in the report name and the title  
                headerEdit.ShowAdd(this, reportName, reportTitle, header);
                // A null ReturnData keeps the text from the previous edit.
                if (headerEdit.ReturnData != null)
                {
                    header = headerEdit.ReturnData.ToString();
                }
            }
            else
            {
                // For an existing report, the editor receives the owner instead of in-memory text.
                headerEdit.ShowModify(this, reportName, reportTitle, reportOwner);
            }
        }

        private void btnFooter_Click(object sender, EventArgs e)
        {
            // The same flow as btnHeader_Click, for the footer editor and the footer field.
            footerEdit.RptCopiedFromOtherUser = RptCopiedFromOtherUser;
            footerEdit.OriginalUserId = OriginalUserId;
            footerEdit.OriginalReportName = OriginalReportName;

            reportTitle = txtReportTitle.Text;
            if (newReport)
            {
                //Passing in the report name and the title  
                footerEdit.ShowAdd(this, reportName, reportTitle, footer);
                if (footerEdit.ReturnData != null)
                {
                    footer = footerEdit.ReturnData.ToString();
                }
            }
            else
            {
                footerEdit.ShowModify(this, reportName, reportTitle, reportOwner);
            }
        }
        
        private void btnTextForTotals_Click(object sender,EventArgs e)
        {
            // A new totals dialog is created on each click and receives the instance's detail
            // table, name and owner.
            ReportSubTotAndGrdTotTxt rpt = new ReportSubTotAndGrdTotTxt(Controller);
            rpt.ShowScreen(this, reportDetDataTable, reportName, reportOwner);
        }
        #endregion //Header,Footer
        #region Checkbox events - CheckedChanged

        private void chkUseHeader_CheckedChanged(object sender, EventArgs e)
        {
            // The header button is shown only while headers are in use.
            if (chkUseHeader.Checked)
            {
                this.btnHeader.Visible = true;
            }
            else
            {
                this.btnHeader.Visible = false;
            }
        }

        private void chkUseFooter_CheckedChanged(object sender, EventArgs e)
        {
            // The footer button is shown only while footers are in use.
            if (chkUseFooter.Checked)
            {
                this.btnFooter.Visible = true;
            }
            else
            {
                this.btnFooter.Visible = false;
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The working table is disposed and initScreen is set, so the next opening reloads
                // everything instead of reusing the cancelled edits.
                reportDataTable.Dispose();
                initScreen = true;
                this.Close();
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void btnCfgRptFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Reports that are not fixed use the criteria editor, whose returned table is kept
                // here until the next save.
                if (!fixedRpt)
                {
                    rptDataCriteria.OriginalReportName = OriginalReportName;
                    rptDataCriteria.OriginalUserId = OriginalUserId;
                    rptDataCriteria.RptCopiedFromOtherUser = RptCopiedFromOtherUser;

                    // On the first filter edit of a new report, leftover criteria from the
                    // previous use of this dialog are discarded.
                    if (dataCriteriaDataTable != null && showMode == ShowMode.ADD && initDataCriteria)
                    {
                        dataCriteriaDataTable.Clear();
                    }

                    if (dataCriteriaDataTable != null)
                    {
                        // Existing criteria are passed in for editing; without them, the editor
                        // starts empty through ShowAdd.
                        rptDataCriteria.ShowModify(this, reportName, reportBase, dataCriteriaDataTable, reportOwner);
                    }
                    else
                    {
                        rptDataCriteria.ShowAdd(this, reportName, reportBase, reportOwner);
                    }

                    // A null ReturnData keeps the previous criteria. For a new report, a result
                    // also stops the clearing above on later edits.
                    if (rptDataCriteria.ReturnData != null)
                    {
                        dataCriteriaDataTable = rptDataCriteria.ReturnData as ReportDataSet.DataCriteriaDataTable;
                        if(showMode == ShowMode.ADD)
                        {
                            initDataCriteria = false;
                        }
                    }
                }
                else //FIXED REPORT
                {
                    // A fixed report opens DataCriteria for its own name, base and owner, and
                    // nothing is kept in this dialog.
                    DataCriteria df = new DataCriteria(Controller);
                    df.ShowModify(this,reportName,reportBase,reportOwner);
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        #region Save Report dialog events
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: the date pair, the Validating handlers of enabled
                // and visible child controls, then the save location extension. Any failure
                // returns with nothing saved.
                if (!validateEndDate())
                {
                    return;
                }
                    
                if (!ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible))
                {
                    return;
                }
                
                // A copied report is always saved as a new row, never as an update of the source.
                if (RptCopiedFromOtherUser)
                {
                    newReport = true;
                }

                if (!checkSaveLocationExtension())
                {
                    return;
                }

                // A new report or copy inserts the row, then the criteria layout, and the header
                // and footer only when their checkboxes are set.
                if (newReport)
                {
                    if (SaveNewRepUserRow())
                    {
                        SaveReportLayout();

                        if (chkUseHeader.Checked)
                        {
                            SaveHeader(); 
                        }

                        if (chkUseFooter.Checked)
                        {
                            SaveFooter(); 
                        }
                    }
                }
                else
                {
                    // An existing report saves only its row and layout here; its header and footer
                    // go through the editors' ShowModify instead.
                    if (SaveRepUserRow())
                    {
                        SaveReportLayout();
                    }
                }
                // The static shared detail table is saved even when the report save above failed.
                Controller.ReportAdapter.UpdateSubTotAndGrandTotTxt(reportDetailDataTable);
                reportDataTable.Dispose();
                initScreen = true;
                // initScreen true makes the next ShowAdd or ShowModify reload the screen.
                this.Close(false);
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private bool checkSaveLocationExtension()
        { 
            bool isExtensionValid = true;
            
            // Printer and screen (indexes 0 and 1) have no entry and always pass, as do indexes 6
            // and 7, whose text box is null.
            if (outputModeExtensions.ContainsKey(lbOutputFormat.SelectedIndex))
            {
                KeyValuePair<string, Controls.PriraVikTextBox> pair = outputModeExtensions[lbOutputFormat.SelectedIndex];
                if (pair.Value != null)
                {
                    // For example, index 4 requires txtPDFSaveLoc to end with ".xls", and index 3
                    // requires txtOtherSaveLoc to end with ".csv".
                    string expectedExt = outputModeExtensions[lbOutputFormat.SelectedIndex].Key;
                    // The extension test ignores case. For example, "R.PDF" passes for ".pdf".
                    if (!pair.Value.Text.EndsWith(expectedExt, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Utils.ShowMessage(this, Resources.ERR_REPORT_FILE_NAME_INCORRECT, MessageBoxButtons.OK);
                        // Focus moves to the failing box, next to its browse button.
                        pair.Value.Focus();
                        isExtensionValid = false;
                    }
                }
            }
            return isExtensionValid;
        }

        /// <summary>
        /// saveFileDialog click - PDF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPDFBrowser_Click(object sender, EventArgs e)
        {
            setFileDialog();
            // fileName is null only when the dialog was cancelled. An empty string from a rejected
            // path is written into the boxes and then fails the required-field check.
            if (fileName != null)
            {
                // Both boxes get the same path, which keeps txtPDFSaveLoc, the box the save
                // methods read, in step with the visible box.
                txtPDFSaveLoc.Text = fileName;
                txtOtherSaveLoc.Text = fileName;
                fileName = null;
            }
        }
        /// <summary>
        /// saveFileDialog click - Other
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOtherBrowser_Click(object sender, EventArgs e)
        {
            setFileDialog();
            if (fileName != null)
            {
                // The same as the PDF browse handler: both boxes get the path and fileName is
                // reset.
                txtOtherSaveLoc.Text = fileName;
                txtPDFSaveLoc.Text = fileName;
                fileName = null;
            }
        }
        
        private void txtOtherSaveLoc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The result of RequiredFieldCheck becomes e.Cancel, so a true result keeps focus
                // on the box and makes ValidateChildren fail.
                e.Cancel = Utils.RequiredFieldCheck(sender as Control, error_provider);
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void txtPDFSaveLoc_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // As for the other save location box, the check result cancels validation.
                e.Cancel = Utils.RequiredFieldCheck(sender as Control, error_provider);
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void txtReportTitle_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The report title uses the same required-field check.
                e.Cancel = Utils.RequiredFieldCheck(sender as Control, error_provider);
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void btnPreviewRpt_Click(object sender, EventArgs e)
        {
            // The thread cultures are saved, because InitScreen may replace them through
            // setGregorianCalendar. The finally block restores them.
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                if (!validateEndDate())
                {
                    return;
                }

                if (!ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible))
                {
                    return;
                }

                if (!checkSaveLocationExtension())
                {
                    return;
                }

                // Preview saves first in the same way as btnSave_Click, so the output reflects the
                // current screen.
                if (newReport)
                {
                    if (SaveNewRepUserRow())
                    {
                        SaveReportLayout();

                        if (chkUseHeader.Checked)
                        {
                            SaveHeader(); 
                        }

                        if (chkUseFooter.Checked)
                        {
                            SaveFooter(); 
                        }
                    }
                    // After the first preview, the report counts as existing, so later actions
                    // update it instead of inserting it again.
                    newReport = false;
                    // After a plain add, reportDataTable holds only the detached row from
                    // InitShowReportRow, so its count is 0 and the inserted row is loaded here.
                    if (reportDataTable.Count <= 0)
                    {
                        reportDataTable = Controller.ReportAdapter.ReportDetail(reportName, reportOwner);
                    }
                }
                else
                {
                    int count = 0;
                    // When a row is loaded, its own REPNAME and USERID are the keys; otherwise the
                    // dialog's name and owner are.
                    if (reportDataTable != null && reportDataTable.Rows.Count != 0)
                    {
                        using (ReportDataSet.ReportDataTable currentRowData = Controller.ReportAdapter.ReportDetail(reportDataTable[0].REPNAME, reportDataTable[0].USERID))
                        {
                            count = currentRowData.Rows.Count;
                        }
                    }
                    else
                    {
                        using (ReportDataSet.ReportDataTable currentRowData = Controller.ReportAdapter.ReportDetail(reportName, reportOwner))
                        {
                            count = currentRowData.Rows.Count;
                        }
                    }

                    // The report was deleted elsewhere since the dialog opened, so it is not saved
                    // again.
                    if (count == 0)
                    {
                        Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        if (SaveRepUserRow())
                        {
                            SaveReportLayout();
                        }
                    }
                }
                // The shared static detail table is written after the save, whether or not the
                // save succeeded.
                Controller.ReportAdapter.UpdateSubTotAndGrandTotTxt(reportDetailDataTable);
                RunReport(true);
                // Reloading keeps the form bound to the stored row after a preview.
                InitScreen();
                return;
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
                return;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentUICulture;
            }
        }

        private void btnRunRpt_Click(object sender, EventArgs e)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;

            try
            {
                if (!validateEndDate())
                {
                    return;
                }

                if (!ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible))
                {
                    return;
                }

                if (!checkSaveLocationExtension())
                {
                    return;
                }

                // Run saves in the same way as preview before producing the output.
                if (newReport)
                {
                    if (SaveNewRepUserRow())
                    {
                        SaveReportLayout();

                        if (chkUseHeader.Checked)
                        {
                            SaveHeader(); 
                        }

                        if (chkUseFooter.Checked)
                        {
                            SaveFooter(); 
                        }
                    }
                    // The report now exists in the store, so later clicks update it.
                    newReport = false;
                    if (reportDataTable.Count <= 0)
                    {
                        reportDataTable = Controller.ReportAdapter.ReportDetail(reportName, reportOwner);
                    }
                }
                else
                {
                    // The count is taken by the loaded row's name and user when a row exists, and
                    // by the dialog's name and owner otherwise. Zero means it was deleted
                    // elsewhere.
                    if ((reportDataTable != null && reportDataTable.Count != 0 ? Controller.ReportAdapter.ReportCountByRepName(reportDataTable[0].REPNAME, reportDataTable[0].USERID)
                                                                               : Controller.ReportAdapter.ReportCountByRepName(reportName, reportOwner)) == 0)
                    {
                        Utils.ShowMessage(this, Resources.ERRMSG_CONCURRENCY_ISSUE, MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        if (SaveRepUserRow())
                        {
                            SaveReportLayout();
                        }
                    }
                }
                // As in preview, the shared detail table is written before the output is produced.
                Controller.ReportAdapter.UpdateSubTotAndGrandTotTxt(reportDetailDataTable);
                // When the run fails, the dialog stays open on the reloaded row. When it succeeds,
                // the dialog closes with a state reset.
                if (!RunReport(false))
                {
                    InitScreen();
                    lbOutputFormat.Focus();
                }
                else
                {
                    reportDataTable.Dispose();
                    initScreen = true;
                    this.Close(false);
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentUICulture;
            }
        }
        #endregion

        private void ReportOptions_Load(object sender, EventArgs e)
        {
            // The Load handler finishes setup that needs the list and combos ready: behaviour, the
            // first selections and, when editing or copying, the stored choices.
            switch (showMode)
            {
                case ShowMode.ADD:
                    // Add mode passes false, so setBehavior keeps the fixedRpt and dEntry values
                    // already set by InitShowReportRow or an earlier opening.
                    setBehavior(false);
                    InitComboValue();
                    // Combo values are loaded from stored data only when editing or copying. A
                    // plain new report keeps the first entries.
                    if (rptCopiedFromOtherUser)
                    {
                        InitCombo();
                        if (!this.showBackBtn)
                        {
                            this.btnBack.Visible = false;
                        }
                    }
                    break;
                case ShowMode.MODIFY:
                    // Modify mode always calls InitCombo, which acts only when initScreen is set.
                    InitCombo();
                    if (!this.showBackBtn)
                    {
                        this.btnBack.Visible = false;
                    }
                    break;
            }

            // The handler is attached after loading, so the initial selection does not clear the
            // stored day count. Each Load attaches it once more.
            this.cbDateRange.SelectedIndexChanged += new EventHandler(cbDateRange_SelectedIndexChanged);
        }

        private void DateInputTextBox_Validating(object sender, CancelEventArgs e)
        {
            PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput txtBox = sender as PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput;
            // A hidden date box never blocks validation.
            if (txtBox == null || !txtBox.Visible)
            { 
                return;
            }

            // ValidateInput returns an error text that is empty when the input is acceptable. The
            // text is shown next to the box and cancels validation.
            string result = txtBox.ValidateInput(false);
            error_provider.SetError(txtBox, result);
            e.Cancel = !string.IsNullOrEmpty(result);
        }

        private void lbOutputFormat_Click(object sender, EventArgs e)
        {
            // Clicking the output list closes any open calendar.
            mCStartDate.Visible = false;
            mCEndDate.Visible = false;
        }

        private void txtOtherFieldSep_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The field separator is required for every output except fixed text (index 7).
                if (this.lbOutputFormat.SelectedIndex != 7 && string.IsNullOrEmpty(this.txtOtherFieldSep.Text))
                {
                    e.Cancel = Utils.RequiredFieldCheck(sender as Control, error_provider);
                }
                else
                {
                    // Otherwise any earlier error on the separator is cleared.
                    this.error_provider.SetError(sender as Control, string.Empty);
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void cbPrinterPrintLoc_Validating(object sender, CancelEventArgs e)
        {
            PriraVikComboBox cmbPrintLoc = sender as PriraVikComboBox;
            // A hidden printer combo never blocks validation.
            if (cmbPrintLoc == null || !cmbPrintLoc.Visible)
            {
                return;
            }

            // With no printer code selected, no destination could be saved, so validation is
            // cancelled with a message.
            if (cmbPrintLoc.SelectedValue == null)
            {
                error_provider.SetError(cmbPrintLoc, Resources.Parameters_IPD_PrinterShouldBeSpecified);
                e.Cancel = true;
            }
            else
            {
                error_provider.SetError(cmbPrintLoc, string.Empty);
            }
        }   

        // Validated when focus lost from txbox or one of buttons was pressed

        private void txtNoOfDay_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The box holds at most two digits, so int.Parse sees 0 to 99. Zero days is
                // rejected.
                if (!string.IsNullOrEmpty(this.txtNoOfDay.Text) && int.Parse(this.txtNoOfDay.Text) == 0)
                {
                    this.error_provider.SetError(this.txtNoOfDay, Resources.ERR_REPORT_DATE_RANGE_NON_ZERO);
                    e.Cancel = true;
                }
                else
                {
                    this.error_provider.SetError(this.txtNoOfDay, string.Empty);
                }
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void ReportOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the shared static table on close means the next opening, of any instance,
            // starts with an empty table.
            reportDetailDataTable.Clear();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // initScreen false tells the caller that Back was used, and it keeps the state for
                // the next open.
                this.initScreen = false;
                this.Close(false);
            }
            catch (PriraVikException ex)
            {
                Controller.HandleException(ex);
            }
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            // The date pair is checked on every text change, so the error on the start date
            // follows typing and calendar picks.
            validateEndDate();
        }

        private void cbExecEod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is one of the three end-of-day combos, all wired to this handler in
            // InitializeComponent.
            var comboExecEod = sender as ComboBox;
            // Index 0 is false and index 1 is true. The flag lands in the showReportRow field for
            // the current output and is copied on save.
            bool execEod = Convert.ToBoolean(comboExecEod.SelectedIndex);

            // Screen output ("S") has no case, so no flag is written while it is chosen.
            switch (outputMode)
            {
                case "P":
                    showReportRow.PRINT_EOD = execEod;
                    break;
                case "F":
                    showReportRow.EXEC_PDF = execEod;
                    break;
                case "E":
                    showReportRow.EXEC_XLS = execEod;
                    break;
                case "I":
                    showReportRow.EXEC_PNG = execEod;
                    break;
                case "C":
                    showReportRow.EXEC_CSV = execEod;
                    break;
                case "T":
                    showReportRow.EXEC_TXT = execEod;
                    break;
                case "O":
                    showReportRow.EXEC_OTH = execEod;
                    break;
            }
        }

        private void pnlStartEndDate_VisibleChanged(object sender, EventArgs e)
        {
            Control pnlStartEndDateControl = sender as Control;
            // The date boxes validate only while their panel is visible.
            txtStartDate.CausesValidation = txtEndDate.CausesValidation = pnlStartEndDateControl.Visible;
        }

        #region ESCAPE STUFF

        /// <summary>
        /// Escape while no focus
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes an open calendar and is consumed. Every other key returns false here.
            bool b = false;
            // Only Escape is handled, and an open start calendar is closed before an open end
            // calendar.
            switch (keyData)
            {
                case Keys.Escape:
                    if (mCStartDate.Visible)
                    {
                        b =true;
                        mCStartDate.Visible = false;
                    }
                    else if (mCEndDate.Visible)
                    {
                        b =true;
                        mCEndDate.Visible = false;
                    }
                    
                    break;
            }
            return b;
        }

        /// <summary>
        /// The date panel always stays visible, because it also holds the date format, header and
        /// title combos. Only the date fields follow isVisible. The header and title combos are
        /// hidden for fixed reports.
        /// </summary>
        private void ShowHideOnlyDateControls(bool isVisible)
        { 
            // The six start and end date controls follow isVisible together.
            lblEndDate.Visible = btnEndDate.Visible = txtEndDate.Visible = lblStartDate.Visible = btnStartDate.Visible = txtStartDate.Visible = isVisible;
            lblDateFormat.Visible = true;
            // Setting the panel visible raises pnlStartEndDate_VisibleChanged, which turns
            // validation of the date boxes back on. DateInputTextBox_Validating then skips the
            // boxes while they are hidden.
            pnlStartEndDate.Visible = true;

            if (fixedRpt)
            {
                // Fixed reports hide the column header and title combos with their labels; other
                // reports show them.
                lblColumnHeaders.Visible = cbColumnHeaders.Visible = lblReportHeader.Visible = cbReportTitle.Visible = false;
            }
            else
            {
                lblColumnHeaders.Visible = cbColumnHeaders.Visible = lblReportHeader.Visible = cbReportTitle.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and the error provider created with it in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The order of the lbOutputFormat items must match outputModeCodes, the
        /// five cbDateRange items follow "DWMSR", and the two items of each end-of-day and report
        /// configuration combo stand for false and true by index. The save location boxes are
        /// read-only, so they change only through the browse buttons and the panel Init methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOptions));
            this.reportRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.priraVikLine1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.btnHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnFooter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikLine2 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.lblOutputFormat = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlPrinter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.uDPrinterCopies = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumericUpDown();
            this.cbPrinterRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.visibilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbPrinterRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbPrinterPrintEOD = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbPrinterPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbPrinterPrintLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.printersDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblPrinterRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPrinterRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPrinterPrintEOD = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPrinterPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPrinterCopies = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPrinterPrintLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblOtherTextQualifier = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlOther = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.cbExecEodOnOtherPanel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblExecEodOnOtherPanel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.txtOtherFieldSep = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.txtOtherTextQualifier = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.btnOtherBrowser = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.txtOtherSaveLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.cbOtherRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbOtherPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbOtherRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblOtherSaveLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblOtherRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblOtherPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblOtherFieldSep = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblOtherRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlScreen = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.cbScreenRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbScreenPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbScreenRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblScreenRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblScreenRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblScreenPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlPDF = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.cbExecEodOnPDFpanel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblExecEodOnPDFpanel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.btnPDFBrowser = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.txtPDFSaveLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.cbPDFRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbPDFPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbPDFRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblPDFSaveLoc = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPDFRptAvail = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPDFPageLayout = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblPDFRptCfg = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lbOutputFormat = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikListBox();
            this.btnCfgRptFilter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnPreviewRpt = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnRunRpt = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnSave = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.chkUseHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.chkUseFooter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.chkMultipleLines = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.txtReportName = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.lblReportName = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.priraVikLine3 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.error_provider = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikErrorProvider(this.components);
            this.txtReportTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.lblReportTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.btnTextForTotals = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnBack = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.pnlDateRange = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.txtNoOfDay = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumberTextBox();
            this.lblNoOfDay = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.cbDateRange = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblDateRange = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlStartEndDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.cbDateFormat = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblDateFormat = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.mCEndDate = new System.Windows.Forms.MonthCalendar();
            this.mCStartDate = new System.Windows.Forms.MonthCalendar();
            this.btnEndDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.txtEndDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput();
            this.lblEndDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.btnStartDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.txtStartDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput();
            this.lblStartDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.cbColumnHeaders = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.cbReportTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikComboBox();
            this.lblColumnHeaders = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblReportHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportRowBindingSource)).BeginInit();
            this.pnlPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDPrinterCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersDataTableBindingSource)).BeginInit();
            this.pnlOther.SuspendLayout();
            this.pnlScreen.SuspendLayout();
            this.pnlPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_provider)).BeginInit();
            this.pnlDateRange.SuspendLayout();
            this.pnlStartEndDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnRunRpt);
            this.pnlButtons.Controls.Add(this.btnPreviewRpt);
            this.pnlButtons.Controls.Add(this.btnCfgRptFilter);
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContent.Controls.Add(this.pnlStartEndDate);
            this.pnlContent.Controls.Add(this.pnlDateRange);
            this.pnlContent.Controls.Add(this.btnTextForTotals);
            this.pnlContent.Controls.Add(this.chkMultipleLines);
            this.pnlContent.Controls.Add(this.btnFooter);
            this.pnlContent.Controls.Add(this.chkUseFooter);
            this.pnlContent.Controls.Add(this.btnHeader);
            this.pnlContent.Controls.Add(this.chkUseHeader);
            this.pnlContent.Controls.Add(this.txtReportTitle);
            this.pnlContent.Controls.Add(this.lblReportTitle);
            this.pnlContent.Controls.Add(this.txtReportName);
            this.pnlContent.Controls.Add(this.lblReportName);
            this.pnlContent.Controls.Add(this.lbOutputFormat);
            this.pnlContent.Controls.Add(this.lblOutputFormat);
            this.pnlContent.Controls.Add(this.priraVikLine1);
            this.pnlContent.Controls.Add(this.priraVikLine2);
            this.pnlContent.Controls.Add(this.priraVikLine3);
            
            
            this.pnlContent.Controls.Add(this.pnlPrinter);
            this.pnlContent.Controls.Add(this.pnlPDF);
            this.pnlContent.Controls.Add(this.pnlOther);
            this.pnlContent.Controls.Add(this.pnlScreen);
            // 
            // reportRowBindingSource
            // 
            this.reportRowBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable);
            // 
            // priraVikLine1
            // 
            resources.ApplyResources(this.priraVikLine1, "priraVikLine1");
            this.priraVikLine1.Name = "priraVikLine1";
            this.priraVikLine1.TabStop = false;
            // 
            // btnHeader
            // 
            this.btnHeader.BackColor = System.Drawing.Color.White;
            this.btnHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnHeader, "btnHeader");
            this.btnHeader.Name = "btnHeader";
            this.btnHeader.Click += new System.EventHandler(this.btnHeader_Click);
            // 
            // btnFooter
            // 
            this.btnFooter.BackColor = System.Drawing.Color.White;
            this.btnFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnFooter, "btnFooter");
            this.btnFooter.Name = "btnFooter";
            this.btnFooter.Click += new System.EventHandler(this.btnFooter_Click);
            // 
            // priraVikLine2
            // 
            resources.ApplyResources(this.priraVikLine2, "priraVikLine2");
            this.priraVikLine2.Name = "priraVikLine2";
            this.priraVikLine2.TabStop = false;
            //
            // lblOutputFormat
            //
            this.lblOutputFormat.GlossaryId = null;
            resources.ApplyResources(this.lblOutputFormat, "lblOutputFormat");
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.lblOutputFormat.ParentControl = this.pnlContent;
            // 
            // pnlPrinter
            // 
            this.pnlPrinter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrinter.Controls.Add(this.uDPrinterCopies);
            this.pnlPrinter.Controls.Add(this.cbPrinterRptAvail);
            this.pnlPrinter.Controls.Add(this.cbPrinterRptCfg);
            this.pnlPrinter.Controls.Add(this.cbPrinterPrintEOD);
            this.pnlPrinter.Controls.Add(this.cbPrinterPageLayout);
            this.pnlPrinter.Controls.Add(this.cbPrinterPrintLoc);
            this.pnlPrinter.Controls.Add(this.lblPrinterRptAvail);
            this.pnlPrinter.Controls.Add(this.lblPrinterRptCfg);
            this.pnlPrinter.Controls.Add(this.lblPrinterPrintEOD);
            this.pnlPrinter.Controls.Add(this.lblPrinterPageLayout);
            this.pnlPrinter.Controls.Add(this.lblPrinterCopies);
            this.pnlPrinter.Controls.Add(this.lblPrinterPrintLoc);
            resources.ApplyResources(this.pnlPrinter, "pnlPrinter");
            this.pnlPrinter.Name = "pnlPrinter";
            // 
            // uDPrinterCopies
            // 
            resources.ApplyResources(this.uDPrinterCopies, "uDPrinterCopies");
            this.uDPrinterCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.uDPrinterCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uDPrinterCopies.Name = "uDPrinterCopies";
            this.uDPrinterCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbPrinterRptAvail
            // 
            this.cbPrinterRptAvail.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.reportRowBindingSource, "VISIBILITY", true));
            this.cbPrinterRptAvail.DataSource = this.visibilityBindingSource;
            this.cbPrinterRptAvail.DisplayMember = "Description";
            resources.ApplyResources(this.cbPrinterRptAvail, "cbPrinterRptAvail");
            this.cbPrinterRptAvail.FormattingEnabled = true;
            this.cbPrinterRptAvail.Name = "cbPrinterRptAvail";
            this.cbPrinterRptAvail.ValueMember = "CodeID";
            // 
            // visibilityBindingSource
            // 
            this.visibilityBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable);
            // 
            // cbPrinterRptCfg
            // 
            this.cbPrinterRptCfg.FormattingEnabled = true;
            this.cbPrinterRptCfg.Items.AddRange(new object[] {
            resources.GetString("cbPrinterRptCfg.Items"),
            resources.GetString("cbPrinterRptCfg.Items1")});
            resources.ApplyResources(this.cbPrinterRptCfg, "cbPrinterRptCfg");
            this.cbPrinterRptCfg.Name = "cbPrinterRptCfg";
            // 
            // cbPrinterPrintEOD
            // 
            this.cbPrinterPrintEOD.FormattingEnabled = true;
            this.cbPrinterPrintEOD.Items.AddRange(new object[] {
            resources.GetString("cbPrinterPrintEOD.Items"),
            resources.GetString("cbPrinterPrintEOD.Items1")});
            resources.ApplyResources(this.cbPrinterPrintEOD, "cbPrinterPrintEOD");
            this.cbPrinterPrintEOD.Name = "cbPrinterPrintEOD";
            this.cbPrinterPrintEOD.SelectedIndexChanged += new System.EventHandler(this.cbExecEod_SelectedIndexChanged);
            // 
            // cbPrinterPageLayout
            // 
            this.cbPrinterPageLayout.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrinterPageLayout, "cbPrinterPageLayout");
            this.cbPrinterPageLayout.Name = "cbPrinterPageLayout";
            // 
            // cbPrinterPrintLoc
            // 
            this.cbPrinterPrintLoc.DataSource = this.printersDataTableBindingSource;
            this.cbPrinterPrintLoc.DisplayMember = "PrinterName";
            this.cbPrinterPrintLoc.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrinterPrintLoc, "cbPrinterPrintLoc");
            this.cbPrinterPrintLoc.Name = "cbPrinterPrintLoc";
            this.cbPrinterPrintLoc.ValueMember = "PrinterCode";
            this.cbPrinterPrintLoc.Validating += new System.ComponentModel.CancelEventHandler(this.cbPrinterPrintLoc_Validating);
            // 
            // printersDataTableBindingSource
            // 
            this.printersDataTableBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation.PrintersDataTable);
            // 
            // lblPrinterRptAvail
            // 
            this.lblPrinterRptAvail.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterRptAvail, "lblPrinterRptAvail");
            this.lblPrinterRptAvail.Name = "lblPrinterRptAvail";
            this.lblPrinterRptAvail.ParentControl = this.pnlPrinter;
            // 
            // lblPrinterRptCfg
            // 
            this.lblPrinterRptCfg.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterRptCfg, "lblPrinterRptCfg");
            this.lblPrinterRptCfg.Name = "lblPrinterRptCfg";
            this.lblPrinterRptCfg.ParentControl = this.pnlPrinter;
            // 
            // lblPrinterPrintEOD
            // 
            this.lblPrinterPrintEOD.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterPrintEOD, "lblPrinterPrintEOD");
            this.lblPrinterPrintEOD.Name = "lblPrinterPrintEOD";
            this.lblPrinterPrintEOD.ParentControl = this.pnlPrinter;
            // 
            // lblPrinterPageLayout
            // 
            this.lblPrinterPageLayout.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterPageLayout, "lblPrinterPageLayout");
            this.lblPrinterPageLayout.Name = "lblPrinterPageLayout";
            this.lblPrinterPageLayout.ParentControl = this.pnlPrinter;
            // 
            // lblPrinterCopies
            // 
            this.lblPrinterCopies.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterCopies, "lblPrinterCopies");
            this.lblPrinterCopies.Name = "lblPrinterCopies";
            this.lblPrinterCopies.ParentControl = this.pnlPrinter;
            // 
            // lblPrinterPrintLoc
            // 
            this.lblPrinterPrintLoc.GlossaryId = null;
            resources.ApplyResources(this.lblPrinterPrintLoc, "lblPrinterPrintLoc");
            this.lblPrinterPrintLoc.Name = "lblPrinterPrintLoc";
            this.lblPrinterPrintLoc.ParentControl = this.pnlPrinter;
            // 
            // lblOtherTextQualifier
            // 
            this.lblOtherTextQualifier.GlossaryId = null;
            resources.ApplyResources(this.lblOtherTextQualifier, "lblOtherTextQualifier");
            this.lblOtherTextQualifier.Name = "lblOtherTextQualifier";
            this.lblOtherTextQualifier.ParentControl = this.pnlOther;
            // 
            // pnlOther
            // 
            this.pnlOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOther.Controls.Add(this.cbExecEodOnOtherPanel);
            this.pnlOther.Controls.Add(this.lblExecEodOnOtherPanel);
            this.pnlOther.Controls.Add(this.txtOtherFieldSep);
            this.pnlOther.Controls.Add(this.txtOtherTextQualifier);
            this.pnlOther.Controls.Add(this.btnOtherBrowser);
            this.pnlOther.Controls.Add(this.txtOtherSaveLoc);
            this.pnlOther.Controls.Add(this.cbOtherRptAvail);
            this.pnlOther.Controls.Add(this.cbOtherPageLayout);
            this.pnlOther.Controls.Add(this.cbOtherRptCfg);
            this.pnlOther.Controls.Add(this.lblOtherSaveLoc);
            this.pnlOther.Controls.Add(this.lblOtherRptAvail);
            this.pnlOther.Controls.Add(this.lblOtherPageLayout);
            this.pnlOther.Controls.Add(this.lblOtherFieldSep);
            this.pnlOther.Controls.Add(this.lblOtherTextQualifier);
            this.pnlOther.Controls.Add(this.lblOtherRptCfg);
            resources.ApplyResources(this.pnlOther, "pnlOther");
            this.pnlOther.Name = "pnlOther";
            // 
            // cbExecEodOnOtherPanel
            // 
            this.cbExecEodOnOtherPanel.FormattingEnabled = true;
            this.cbExecEodOnOtherPanel.Items.AddRange(new object[] {
            resources.GetString("cbExecEodOnOtherPanel.Items"),
            resources.GetString("cbExecEodOnOtherPanel.Items1")});
            resources.ApplyResources(this.cbExecEodOnOtherPanel, "cbExecEodOnOtherPanel");
            this.cbExecEodOnOtherPanel.Name = "cbExecEodOnOtherPanel";
            this.cbExecEodOnOtherPanel.SelectedIndexChanged += new System.EventHandler(this.cbExecEod_SelectedIndexChanged);
            // 
            // lblExecEodOnOtherPanel
            // 
            this.lblExecEodOnOtherPanel.GlossaryId = null;
            resources.ApplyResources(this.lblExecEodOnOtherPanel, "lblExecEodOnOtherPanel");
            this.lblExecEodOnOtherPanel.Name = "lblExecEodOnOtherPanel";
            this.lblExecEodOnOtherPanel.ParentControl = this.pnlOther;
            // 
            // txtOtherFieldSep
            // 
            resources.ApplyResources(this.txtOtherFieldSep, "txtOtherFieldSep");
            this.txtOtherFieldSep.Name = "txtOtherFieldSep";
            this.txtOtherFieldSep.Validating += new System.ComponentModel.CancelEventHandler(this.txtOtherFieldSep_Validating);
            // 
            // txtOtherTextQualifier
            // 
            resources.ApplyResources(this.txtOtherTextQualifier, "txtOtherTextQualifier");
            this.txtOtherTextQualifier.Name = "txtOtherTextQualifier";
            // 
            // btnOtherBrowser
            // 
            this.btnOtherBrowser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOtherBrowser.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnOtherBrowser, "btnOtherBrowser");
            this.btnOtherBrowser.Name = "btnOtherBrowser";
            this.btnOtherBrowser.Click += new System.EventHandler(this.btnOtherBrowser_Click);
            // 
            // txtOtherSaveLoc
            // 
            resources.ApplyResources(this.txtOtherSaveLoc, "txtOtherSaveLoc");
            this.txtOtherSaveLoc.Name = "txtOtherSaveLoc";
            this.txtOtherSaveLoc.ReadOnly = true;
            this.txtOtherSaveLoc.Validating += new System.ComponentModel.CancelEventHandler(this.txtOtherSaveLoc_Validating);
            // 
            // cbOtherRptAvail
            // 
            this.cbOtherRptAvail.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.reportRowBindingSource, "VISIBILITY", true));
            this.cbOtherRptAvail.DataSource = this.visibilityBindingSource;
            this.cbOtherRptAvail.DisplayMember = "Description";
            resources.ApplyResources(this.cbOtherRptAvail, "cbOtherRptAvail");
            this.cbOtherRptAvail.FormattingEnabled = true;
            this.cbOtherRptAvail.Name = "cbOtherRptAvail";
            this.cbOtherRptAvail.ValueMember = "CodeID";
            // 
            // cbOtherPageLayout
            // 
            this.cbOtherPageLayout.FormattingEnabled = true;
            this.cbOtherPageLayout.Items.AddRange(new object[] {
            resources.GetString("cbOtherPageLayout.Items"),
            resources.GetString("cbOtherPageLayout.Items1")});
            resources.ApplyResources(this.cbOtherPageLayout, "cbOtherPageLayout");
            this.cbOtherPageLayout.Name = "cbOtherPageLayout";
            // 
            // cbOtherRptCfg
            // 
            this.cbOtherRptCfg.FormattingEnabled = true;
            this.cbOtherRptCfg.Items.AddRange(new object[] {
            resources.GetString("cbOtherRptCfg.Items"),
            resources.GetString("cbOtherRptCfg.Items1")});
            resources.ApplyResources(this.cbOtherRptCfg, "cbOtherRptCfg");
            this.cbOtherRptCfg.Name = "cbOtherRptCfg";
            // 
            // lblOtherSaveLoc
            // 
            this.lblOtherSaveLoc.GlossaryId = null;
            resources.ApplyResources(this.lblOtherSaveLoc, "lblOtherSaveLoc");
            this.lblOtherSaveLoc.Name = "lblOtherSaveLoc";
            this.lblOtherSaveLoc.ParentControl = this.pnlOther;
            // 
            // lblOtherRptAvail
            // 
            this.lblOtherRptAvail.GlossaryId = null;
            resources.ApplyResources(this.lblOtherRptAvail, "lblOtherRptAvail");
            this.lblOtherRptAvail.Name = "lblOtherRptAvail";
            this.lblOtherRptAvail.ParentControl = this.pnlOther;
            // 
            // lblOtherPageLayout
            // 
            this.lblOtherPageLayout.GlossaryId = null;
            resources.ApplyResources(this.lblOtherPageLayout, "lblOtherPageLayout");
            this.lblOtherPageLayout.Name = "lblOtherPageLayout";
            this.lblOtherPageLayout.ParentControl = this.pnlOther;
            // 
            // lblOtherFieldSep
            // 
            this.lblOtherFieldSep.GlossaryId = null;
            resources.ApplyResources(this.lblOtherFieldSep, "lblOtherFieldSep");
            this.lblOtherFieldSep.Name = "lblOtherFieldSep";
            this.lblOtherFieldSep.ParentControl = this.pnlOther;
            // 
            // lblOtherRptCfg
            // 
            this.lblOtherRptCfg.GlossaryId = null;
            resources.ApplyResources(this.lblOtherRptCfg, "lblOtherRptCfg");
            this.lblOtherRptCfg.Name = "lblOtherRptCfg";
            this.lblOtherRptCfg.ParentControl = this.pnlOther;
            // 
            // pnlScreen
            // 
            this.pnlScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScreen.Controls.Add(this.cbScreenRptAvail);
            this.pnlScreen.Controls.Add(this.cbScreenPageLayout);
            this.pnlScreen.Controls.Add(this.cbScreenRptCfg);
            this.pnlScreen.Controls.Add(this.lblScreenRptAvail);
            this.pnlScreen.Controls.Add(this.lblScreenRptCfg);
            this.pnlScreen.Controls.Add(this.lblScreenPageLayout);
            resources.ApplyResources(this.pnlScreen, "pnlScreen");
            this.pnlScreen.Name = "pnlScreen";
            // 
            // cbScreenRptAvail
            // 
            this.cbScreenRptAvail.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.reportRowBindingSource, "VISIBILITY", true));
            this.cbScreenRptAvail.DataSource = this.visibilityBindingSource;
            this.cbScreenRptAvail.DisplayMember = "Description";
            resources.ApplyResources(this.cbScreenRptAvail, "cbScreenRptAvail");
            this.cbScreenRptAvail.FormattingEnabled = true;
            this.cbScreenRptAvail.Name = "cbScreenRptAvail";
            this.cbScreenRptAvail.ValueMember = "CodeID";
            // 
            // cbScreenPageLayout
            // 
            this.cbScreenPageLayout.FormattingEnabled = true;
            this.cbScreenPageLayout.Items.AddRange(new object[] {
            resources.GetString("cbScreenPageLayout.Items"),
            resources.GetString("cbScreenPageLayout.Items1")});
            resources.ApplyResources(this.cbScreenPageLayout, "cbScreenPageLayout");
            this.cbScreenPageLayout.Name = "cbScreenPageLayout";
            // 
            // cbScreenRptCfg
            // 
            this.cbScreenRptCfg.FormattingEnabled = true;
            this.cbScreenRptCfg.Items.AddRange(new object[] {
            resources.GetString("cbScreenRptCfg.Items"),
            resources.GetString("cbScreenRptCfg.Items1")});
            resources.ApplyResources(this.cbScreenRptCfg, "cbScreenRptCfg");
            this.cbScreenRptCfg.Name = "cbScreenRptCfg";
            // 
            // lblScreenRptAvail
            // 
            this.lblScreenRptAvail.GlossaryId = null;
            resources.ApplyResources(this.lblScreenRptAvail, "lblScreenRptAvail");
            this.lblScreenRptAvail.Name = "lblScreenRptAvail";
            this.lblScreenRptAvail.ParentControl = this.pnlScreen;
            // 
            // lblScreenRptCfg
            // 
            this.lblScreenRptCfg.GlossaryId = null;
            resources.ApplyResources(this.lblScreenRptCfg, "lblScreenRptCfg");
            this.lblScreenRptCfg.Name = "lblScreenRptCfg";
            this.lblScreenRptCfg.ParentControl = this.pnlScreen;
            // 
            // lblScreenPageLayout
            // 
            this.lblScreenPageLayout.GlossaryId = null;
            resources.ApplyResources(this.lblScreenPageLayout, "lblScreenPageLayout");
            this.lblScreenPageLayout.Name = "lblScreenPageLayout";
            this.lblScreenPageLayout.ParentControl = this.pnlScreen;
            // 
            // pnlPDF
            // 
            this.pnlPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPDF.Controls.Add(this.cbExecEodOnPDFpanel);
            this.pnlPDF.Controls.Add(this.lblExecEodOnPDFpanel);
            this.pnlPDF.Controls.Add(this.btnPDFBrowser);
            this.pnlPDF.Controls.Add(this.txtPDFSaveLoc);
            this.pnlPDF.Controls.Add(this.cbPDFRptAvail);
            this.pnlPDF.Controls.Add(this.cbPDFPageLayout);
            this.pnlPDF.Controls.Add(this.cbPDFRptCfg);
            this.pnlPDF.Controls.Add(this.lblPDFSaveLoc);
            this.pnlPDF.Controls.Add(this.lblPDFRptAvail);
            this.pnlPDF.Controls.Add(this.lblPDFPageLayout);
            this.pnlPDF.Controls.Add(this.lblPDFRptCfg);
            resources.ApplyResources(this.pnlPDF, "pnlPDF");
            this.pnlPDF.Name = "pnlPDF";
            // 
            // cbExecEodOnPDFpanel
            // 
            this.cbExecEodOnPDFpanel.FormattingEnabled = true;
            this.cbExecEodOnPDFpanel.Items.AddRange(new object[] {
            resources.GetString("cbExecEodOnPDFpanel.Items"),
            resources.GetString("cbExecEodOnPDFpanel.Items1")});
            resources.ApplyResources(this.cbExecEodOnPDFpanel, "cbExecEodOnPDFpanel");
            this.cbExecEodOnPDFpanel.Name = "cbExecEodOnPDFpanel";
            this.cbExecEodOnPDFpanel.SelectedIndexChanged += new System.EventHandler(this.cbExecEod_SelectedIndexChanged);
            // 
            // lblExecEodOnPDFpanel
            // 
            this.lblExecEodOnPDFpanel.GlossaryId = null;
            resources.ApplyResources(this.lblExecEodOnPDFpanel, "lblExecEodOnPDFpanel");
            this.lblExecEodOnPDFpanel.Name = "lblExecEodOnPDFpanel";
            this.lblExecEodOnPDFpanel.ParentControl = this.pnlPDF;
            // 
            // btnPDFBrowser
            // 
            this.btnPDFBrowser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPDFBrowser.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnPDFBrowser, "btnPDFBrowser");
            this.btnPDFBrowser.Name = "btnPDFBrowser";
            this.btnPDFBrowser.Click += new System.EventHandler(this.btnPDFBrowser_Click);
            // 
            // txtPDFSaveLoc
            // 
            resources.ApplyResources(this.txtPDFSaveLoc, "txtPDFSaveLoc");
            this.txtPDFSaveLoc.Name = "txtPDFSaveLoc";
            this.txtPDFSaveLoc.ReadOnly = true;
            this.txtPDFSaveLoc.Validating += new System.ComponentModel.CancelEventHandler(this.txtPDFSaveLoc_Validating);
            // 
            // cbPDFRptAvail
            // 
            this.cbPDFRptAvail.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.reportRowBindingSource, "VISIBILITY", true));
            this.cbPDFRptAvail.DataSource = this.visibilityBindingSource;
            this.cbPDFRptAvail.DisplayMember = "Description";
            resources.ApplyResources(this.cbPDFRptAvail, "cbPDFRptAvail");
            this.cbPDFRptAvail.FormattingEnabled = true;
            this.cbPDFRptAvail.Name = "cbPDFRptAvail";
            this.cbPDFRptAvail.ValueMember = "CodeID";
            // 
            // cbPDFPageLayout
            // 
            this.cbPDFPageLayout.FormattingEnabled = true;
            this.cbPDFPageLayout.Items.AddRange(new object[] {
            resources.GetString("cbPDFPageLayout.Items"),
            resources.GetString("cbPDFPageLayout.Items1")});
            resources.ApplyResources(this.cbPDFPageLayout, "cbPDFPageLayout");
            this.cbPDFPageLayout.Name = "cbPDFPageLayout";
            // 
            // cbPDFRptCfg
            // 
            this.cbPDFRptCfg.FormattingEnabled = true;
            this.cbPDFRptCfg.Items.AddRange(new object[] {
            resources.GetString("cbPDFRptCfg.Items"),
            resources.GetString("cbPDFRptCfg.Items1")});
            resources.ApplyResources(this.cbPDFRptCfg, "cbPDFRptCfg");
            this.cbPDFRptCfg.Name = "cbPDFRptCfg";
            // 
            // lblPDFSaveLoc
            // 
            this.lblPDFSaveLoc.GlossaryId = null;
            resources.ApplyResources(this.lblPDFSaveLoc, "lblPDFSaveLoc");
            this.lblPDFSaveLoc.Name = "lblPDFSaveLoc";
            this.lblPDFSaveLoc.ParentControl = this.pnlPDF;
            // 
            // lblPDFRptAvail
            // 
            this.lblPDFRptAvail.GlossaryId = null;
            resources.ApplyResources(this.lblPDFRptAvail, "lblPDFRptAvail");
            this.lblPDFRptAvail.Name = "lblPDFRptAvail";
            this.lblPDFRptAvail.ParentControl = this.pnlPDF;
            // 
            // lblPDFPageLayout
            // 
            this.lblPDFPageLayout.GlossaryId = null;
            resources.ApplyResources(this.lblPDFPageLayout, "lblPDFPageLayout");
            this.lblPDFPageLayout.Name = "lblPDFPageLayout";
            this.lblPDFPageLayout.ParentControl = this.pnlPDF;
            // 
            // lblPDFRptCfg
            // 
            this.lblPDFRptCfg.GlossaryId = null;
            resources.ApplyResources(this.lblPDFRptCfg, "lblPDFRptCfg");
            this.lblPDFRptCfg.Name = "lblPDFRptCfg";
            this.lblPDFRptCfg.ParentControl = this.pnlPDF;
            // 
            // lbOutputFormat
            // 
            this.lbOutputFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lbOutputFormat, "lbOutputFormat");
            this.lbOutputFormat.FormattingEnabled = true;
            this.lbOutputFormat.Items.AddRange(new object[] {
            resources.GetString("lbOutputFormat.Items"),
            resources.GetString("lbOutputFormat.Items1"),
            resources.GetString("lbOutputFormat.Items2"),
            resources.GetString("lbOutputFormat.Items3"),
            resources.GetString("lbOutputFormat.Items4"),
            resources.GetString("lbOutputFormat.Items5"),
            resources.GetString("lbOutputFormat.Items6"),
            resources.GetString("lbOutputFormat.Items7")});
            this.lbOutputFormat.Name = "lbOutputFormat";
            this.lbOutputFormat.Click += new System.EventHandler(this.lbOutputFormat_Click);
            this.lbOutputFormat.SelectedIndexChanged += new System.EventHandler(this.lbOutputFormat_SelectedIndexChanged);
            // 
            // btnCfgRptFilter
            // 
            this.btnCfgRptFilter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnCfgRptFilter, "btnCfgRptFilter");
            this.btnCfgRptFilter.Name = "btnCfgRptFilter";
            this.btnCfgRptFilter.Click += new System.EventHandler(this.btnCfgRptFilter_Click);
            // 
            // btnPreviewRpt
            // 
            this.btnPreviewRpt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnPreviewRpt, "btnPreviewRpt");
            this.btnPreviewRpt.Name = "btnPreviewRpt";
            this.btnPreviewRpt.Click += new System.EventHandler(this.btnPreviewRpt_Click);
            // 
            // btnRunRpt
            // 
            this.btnRunRpt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnRunRpt, "btnRunRpt");
            this.btnRunRpt.Name = "btnRunRpt";
            this.btnRunRpt.Click += new System.EventHandler(this.btnRunRpt_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkUseHeader
            // 
            resources.ApplyResources(this.chkUseHeader, "chkUseHeader");
            this.chkUseHeader.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.reportRowBindingSource, "USE_HEAD", true));
            this.chkUseHeader.GlossaryId = null;
            this.chkUseHeader.Name = "chkUseHeader";
            this.chkUseHeader.UseVisualStyleBackColor = true;
            this.chkUseHeader.CheckedChanged += new System.EventHandler(this.chkUseHeader_CheckedChanged);
            // 
            // chkUseFooter
            // 
            resources.ApplyResources(this.chkUseFooter, "chkUseFooter");
            this.chkUseFooter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.reportRowBindingSource, "USE_FOOT", true));
            this.chkUseFooter.GlossaryId = null;
            this.chkUseFooter.Name = "chkUseFooter";
            this.chkUseFooter.UseVisualStyleBackColor = true;
            this.chkUseFooter.CheckedChanged += new System.EventHandler(this.chkUseFooter_CheckedChanged);
            // 
            // chkMultipleLines
            // 
            resources.ApplyResources(this.chkMultipleLines, "chkMultipleLines");
            this.chkMultipleLines.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.reportRowBindingSource, "MULTILINE", true));
            this.chkMultipleLines.GlossaryId = null;
            this.chkMultipleLines.Name = "chkMultipleLines";
            this.chkMultipleLines.UseVisualStyleBackColor = true;
            // 
            // txtReportName
            // 
            this.txtReportName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.reportRowBindingSource, "REPNAME", true));
            resources.ApplyResources(this.txtReportName, "txtReportName");
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.ReadOnly = true;
            // 
            // lblReportName
            // 
            this.lblReportName.GlossaryId = null;
            resources.ApplyResources(this.lblReportName, "lblReportName");
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.ParentControl = this.pnlContent;
            // 
            // priraVikLine3
            // 
            resources.ApplyResources(this.priraVikLine3, "priraVikLine3");
            this.priraVikLine3.Name = "priraVikLine3";
            this.priraVikLine3.TabStop = false;
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // error_provider
            // 
            this.error_provider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.error_provider.ContainerControl = this;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.reportRowBindingSource, "TITLE", true));
            resources.ApplyResources(this.txtReportTitle, "txtReportTitle");
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Validating += new System.ComponentModel.CancelEventHandler(this.txtReportTitle_Validating);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.GlossaryId = null;
            resources.ApplyResources(this.lblReportTitle, "lblReportTitle");
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.ParentControl = this.pnlContent;
            // 
            // btnTextForTotals
            // 
            this.btnTextForTotals.BackColor = System.Drawing.Color.White;
            this.btnTextForTotals.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnTextForTotals, "btnTextForTotals");
            this.btnTextForTotals.Name = "btnTextForTotals";
            this.btnTextForTotals.Click += new System.EventHandler(this.btnTextForTotals_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.Controls.Add(this.txtNoOfDay);
            this.pnlDateRange.Controls.Add(this.lblNoOfDay);
            this.pnlDateRange.Controls.Add(this.cbDateRange);
            this.pnlDateRange.Controls.Add(this.lblDateRange);
            resources.ApplyResources(this.pnlDateRange, "pnlDateRange");
            this.pnlDateRange.Name = "pnlDateRange";
            // 
            // txtNoOfDay
            // 
            this.txtNoOfDay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.reportRowBindingSource, "DAYS", true));
            this.txtNoOfDay.DigitsAfterDecimalPoint = 0;
            this.txtNoOfDay.DigitsBeforeDecimalPoint = 2;
            resources.ApplyResources(this.txtNoOfDay, "txtNoOfDay");
            this.txtNoOfDay.Name = "txtNoOfDay";
            this.txtNoOfDay.Validating += new System.ComponentModel.CancelEventHandler(this.txtNoOfDay_Validating);
            // 
            // lblNoOfDay
            // 
            this.lblNoOfDay.GlossaryId = null;
            resources.ApplyResources(this.lblNoOfDay, "lblNoOfDay");
            this.lblNoOfDay.Name = "lblNoOfDay";
            this.lblNoOfDay.ParentControl = this.pnlDateRange;
            // 
            // cbDateRange
            // 
            this.cbDateRange.FormattingEnabled = true;
            this.cbDateRange.Items.AddRange(new object[] {
            resources.GetString("cbDateRange.Items"),
            resources.GetString("cbDateRange.Items1"),
            resources.GetString("cbDateRange.Items2"),
            resources.GetString("cbDateRange.Items3"),
            resources.GetString("cbDateRange.Items4")});
            resources.ApplyResources(this.cbDateRange, "cbDateRange");
            this.cbDateRange.Name = "cbDateRange";
            // 
            // lblDateRange
            // 
            this.lblDateRange.GlossaryId = null;
            resources.ApplyResources(this.lblDateRange, "lblDateRange");
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.ParentControl = this.pnlDateRange;
            // 
            // pnlStartEndDate
            // 
            this.pnlStartEndDate.Controls.Add(this.cbDateFormat);
            this.pnlStartEndDate.Controls.Add(this.lblDateFormat);
            this.pnlStartEndDate.Controls.Add(this.mCEndDate);
            this.pnlStartEndDate.Controls.Add(this.mCStartDate);
            this.pnlStartEndDate.Controls.Add(this.btnEndDate);
            this.pnlStartEndDate.Controls.Add(this.txtEndDate);
            this.pnlStartEndDate.Controls.Add(this.lblEndDate);
            this.pnlStartEndDate.Controls.Add(this.btnStartDate);
            this.pnlStartEndDate.Controls.Add(this.txtStartDate);
            this.pnlStartEndDate.Controls.Add(this.lblStartDate);
            this.pnlStartEndDate.Controls.Add(this.cbColumnHeaders);
            this.pnlStartEndDate.Controls.Add(this.cbReportTitle);
            this.pnlStartEndDate.Controls.Add(this.lblColumnHeaders);
            this.pnlStartEndDate.Controls.Add(this.lblReportHeader);
            resources.ApplyResources(this.pnlStartEndDate, "pnlStartEndDate");
            this.pnlStartEndDate.Name = "pnlStartEndDate";
            this.pnlStartEndDate.VisibleChanged += new System.EventHandler(this.pnlStartEndDate_VisibleChanged);
            // 
            // cbDateFormat
            // 
            this.cbDateFormat.FormattingEnabled = true;
            this.cbDateFormat.Items.AddRange(new object[] {
            resources.GetString("cbDateFormat.Items"),
            resources.GetString("cbDateFormat.Items1"),
            resources.GetString("cbDateFormat.Items2"),
            resources.GetString("cbDateFormat.Items3"),
            resources.GetString("cbDateFormat.Items4"),
            resources.GetString("cbDateFormat.Items5"),
            resources.GetString("cbDateFormat.Items6")});
            resources.ApplyResources(this.cbDateFormat, "cbDateFormat");
            this.cbDateFormat.Mandatory = false;
            this.cbDateFormat.Name = "cbDateFormat";
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.GlossaryId = null;
            resources.ApplyResources(this.lblDateFormat, "lblDateFormat");
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.ParentControl = this.pnlStartEndDate;
            // 
            // mCEndDate
            // 
            this.mCEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mCEndDate, "mCEndDate");
            this.mCEndDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mCEndDate.MaxSelectionCount = 1;
            this.mCEndDate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.mCEndDate.Name = "mCEndDate";
            this.mCEndDate.ShowToday = false;
            this.mCEndDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mCEndDate_DateSelected);
            // 
            // mCStartDate
            // 
            this.mCStartDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mCStartDate, "mCStartDate");
            this.mCStartDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mCStartDate.MaxSelectionCount = 1;
            this.mCStartDate.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.mCStartDate.Name = "mCStartDate";
            this.mCStartDate.ShowToday = false;
            this.mCStartDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mCStartDate_DateSelected);
            // 
            // btnEndDate
            // 
            this.btnEndDate.BackColor = System.Drawing.Color.White;
            this.btnEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEndDate, "btnEndDate");
            this.btnEndDate.Name = "btnEndDate";
            this.btnEndDate.Click += new System.EventHandler(this.btnEndDate_Click);
            // 
            // txtEndDate
            // 
            this.txtEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.reportRowBindingSource, "TO_D", true));
            resources.ApplyResources(this.txtEndDate, "txtEndDate");
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Value = null;
            this.txtEndDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtEndDate.Validating += new System.ComponentModel.CancelEventHandler(this.DateInputTextBox_Validating);
            // 
            // lblEndDate
            // 
            this.lblEndDate.GlossaryId = null;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.ParentControl = this.pnlStartEndDate;
            // 
            // btnStartDate
            // 
            this.btnStartDate.BackColor = System.Drawing.Color.White;
            this.btnStartDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnStartDate, "btnStartDate");
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Click += new System.EventHandler(this.btnStartDate_Click);
            // 
            // txtStartDate
            // 
            this.txtStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.reportRowBindingSource, "FROM_D", true));
            resources.ApplyResources(this.txtStartDate, "txtStartDate");
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Value = null;
            this.txtStartDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtStartDate.Validating += new System.ComponentModel.CancelEventHandler(this.DateInputTextBox_Validating);
            // 
            // lblStartDate
            // 
            this.lblStartDate.GlossaryId = null;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.ParentControl = this.pnlStartEndDate;
            // 
            // cbColumnHeaders
            // 
            this.cbColumnHeaders.FormattingEnabled = true;
            this.cbColumnHeaders.Items.AddRange(new object[] {
            resources.GetString("cbColumnHeaders.Items"),
            resources.GetString("cbColumnHeaders.Items1"),
            resources.GetString("cbColumnHeaders.Items2")});
            resources.ApplyResources(this.cbColumnHeaders, "cbColumnHeaders");
            this.cbColumnHeaders.Name = "cbColumnHeaders";
            // 
            // cbReportTitle
            // 
            this.cbReportTitle.FormattingEnabled = true;
            this.cbReportTitle.Items.AddRange(new object[] {
            resources.GetString("cbReportTitle.Items"),
            resources.GetString("cbReportTitle.Items1"),
            resources.GetString("cbReportTitle.Items2")});
            resources.ApplyResources(this.cbReportTitle, "cbReportTitle");
            this.cbReportTitle.Name = "cbReportTitle";
            // 
            // lblColumnHeaders
            // 
            this.lblColumnHeaders.GlossaryId = null;
            resources.ApplyResources(this.lblColumnHeaders, "lblColumnHeaders");
            this.lblColumnHeaders.Name = "lblColumnHeaders";
            this.lblColumnHeaders.ParentControl = this.pnlStartEndDate;
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.GlossaryId = null;
            resources.ApplyResources(this.lblReportHeader, "lblReportHeader");
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.ParentControl = this.pnlStartEndDate;
            // 
            // ReportOptions
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ReportOptions";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportOptions_FormClosed);
            this.Load += new System.EventHandler(this.ReportOptions_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportRowBindingSource)).EndInit();
            this.pnlPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uDPrinterCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibilityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printersDataTableBindingSource)).EndInit();
            this.pnlOther.ResumeLayout(false);
            this.pnlOther.PerformLayout();
            this.pnlScreen.ResumeLayout(false);
            this.pnlPDF.ResumeLayout(false);
            this.pnlPDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_provider)).EndInit();
            this.pnlDateRange.ResumeLayout(false);
            this.pnlDateRange.PerformLayout();
            this.pnlStartEndDate.ResumeLayout(false);
            this.pnlStartEndDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.PriraVikLine priraVikLine1;
        private Controls.PriraVikButton btnHeader;
        private Controls.PriraVikButton btnFooter;
        private Controls.PriraVikLine priraVikLine2;

        private Controls.PriraVikLabel lblOutputFormat;

        private Controls.PriraVikPanel pnlPrinter;
        /// <summary>
        /// Its eight items, in the order set in InitializeComponent, are the indexes that
        /// outputModeCodes and outputModeExtensions use; setBehavior and ShowModify may shorten the
        /// list.
        /// </summary>
        private Controls.PriraVikListBox lbOutputFormat;

        private Controls.PriraVikLabel lblPrinterPrintLoc;
        private Controls.PriraVikComboBox cbPrinterRptCfg;

        private Controls.PriraVikComboBox cbPrinterPrintEOD;
        private Controls.PriraVikComboBox cbPrinterPageLayout;
        private Controls.PriraVikComboBox cbPrinterPrintLoc;

        private Controls.PriraVikLabel lblPrinterRptAvail;
        private Controls.PriraVikLabel lblPrinterRptCfg;
        private Controls.PriraVikLabel lblPrinterPrintEOD;
        private Controls.PriraVikLabel lblPrinterPageLayout;
        private Controls.PriraVikLabel lblPrinterCopies;
        private Controls.PriraVikComboBox cbPrinterRptAvail;

        private Controls.PriraVikPanel pnlScreen;
        private Controls.PriraVikComboBox cbScreenRptAvail;
        private Controls.PriraVikComboBox cbScreenPageLayout;
        private Controls.PriraVikComboBox cbScreenRptCfg;

        private Controls.PriraVikLabel lblScreenRptAvail;
        private Controls.PriraVikLabel lblScreenRptCfg;
        private Controls.PriraVikLabel lblScreenPageLayout;

        private Controls.PriraVikPanel pnlPDF;
        private Controls.PriraVikPanel pnlOther;

        private Controls.PriraVikComboBox cbOtherRptAvail;
        private Controls.PriraVikComboBox cbOtherPageLayout;
        private Controls.PriraVikComboBox cbOtherRptCfg;
        private Controls.PriraVikLabel lblOtherSaveLoc;
        private Controls.PriraVikLabel lblOtherRptAvail;
        private Controls.PriraVikLabel lblOtherPageLayout;
        private Controls.PriraVikLabel lblOtherFieldSep;
        private Controls.PriraVikLabel lblOtherRptCfg;

        private Controls.PriraVikComboBox cbPDFRptAvail;
        private Controls.PriraVikComboBox cbPDFPageLayout;
        private Controls.PriraVikComboBox cbPDFRptCfg;
        private Controls.PriraVikLabel lblPDFSaveLoc;
        private Controls.PriraVikLabel lblPDFRptAvail;
        private Controls.PriraVikLabel lblPDFPageLayout;
        private Controls.PriraVikLabel lblPDFRptCfg;

        /// <summary>
        /// Limited to 1 to 10 copies by InitializeComponent.
        /// </summary>
        private Controls.PriraVikNumericUpDown uDPrinterCopies;
        private Controls.PriraVikButton btnCancel;
        private Controls.PriraVikButton btnSave;
        private Controls.PriraVikButton btnRunRpt;
        private Controls.PriraVikButton btnPreviewRpt;
        private Controls.PriraVikButton btnCfgRptFilter;
        /// <summary>
        /// Bound to the report row: ShowAdd points it at a single row and InitScreen at the loaded
        /// table's view.
        /// </summary>
        private System.Windows.Forms.BindingSource reportRowBindingSource;
        private Controls.PriraVikCheckBox chkUseHeader;
        private Controls.PriraVikCheckBox chkUseFooter;
        private Controls.PriraVikCheckBox chkMultipleLines;
        private Controls.PriraVikTextBox txtReportName;
        private Controls.PriraVikLabel lblReportName;
        private Controls.PriraVikLine priraVikLine3;
        private System.Windows.Forms.BindingSource visibilityBindingSource;
        private System.Windows.Forms.BindingSource printersDataTableBindingSource;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private Controls.PriraVikErrorProvider error_provider;
        private Controls.PriraVikTextBox txtReportTitle;
        private Controls.PriraVikLabel lblReportTitle;
        private Controls.PriraVikTextBox txtOtherFieldSep;
        private Controls.PriraVikButton btnTextForTotals;
        private Controls.PriraVikButton btnBack;
        private Controls.PriraVikButton btnOtherBrowser;
        private Controls.PriraVikTextBox txtOtherSaveLoc;
        private Controls.PriraVikButton btnPDFBrowser;
        /// <summary>
        /// Read-only path box that both the PDF and the other panel save methods read.
        /// </summary>
        private Controls.PriraVikTextBox txtPDFSaveLoc;
        private Controls.PriraVikComboBox cbExecEodOnPDFpanel;
        private Controls.PriraVikLabel lblExecEodOnPDFpanel;
        private Controls.PriraVikComboBox cbExecEodOnOtherPanel;
        private Controls.PriraVikLabel lblExecEodOnOtherPanel;
        private Controls.PriraVikPanel pnlDateRange;
        /// <summary>
        /// Bound to DAYS, with at most two digits and no decimals.
        /// </summary>
        private Controls.PriraVikNumberTextBox txtNoOfDay;
        private Controls.PriraVikLabel lblNoOfDay;
        /// <summary>
        /// Its five items stand for "D", "W", "M", "S" and "R", in that order.
        /// </summary>
        private Controls.PriraVikComboBox cbDateRange;
        private Controls.PriraVikLabel lblDateRange;
        private Controls.PriraVikPanel pnlStartEndDate;
        private System.Windows.Forms.MonthCalendar mCEndDate;
        private System.Windows.Forms.MonthCalendar mCStartDate;
        private Controls.PriraVikButton btnEndDate;
        /// <summary>
        /// Bound to TO_D and checked against the start date by validateEndDate.
        /// </summary>
        private Controls.PriraVikDateInput txtEndDate;
        private Controls.PriraVikLabel lblEndDate;
        private Controls.PriraVikButton btnStartDate;
        /// <summary>
        /// Bound to FROM_D; the error for a start after the end is shown on this box.
        /// </summary>
        private Controls.PriraVikDateInput txtStartDate;
        private Controls.PriraVikLabel lblStartDate;
        private Controls.PriraVikTextBox txtOtherTextQualifier;
        private Controls.PriraVikLabel lblOtherTextQualifier;
        private Controls.PriraVikComboBox cbColumnHeaders;
        private Controls.PriraVikLabel lblColumnHeaders;
        private Controls.PriraVikComboBox cbReportTitle;
        private Controls.PriraVikLabel lblReportHeader;
        private Controls.PriraVikComboBox cbDateFormat;
        private Controls.PriraVikLabel lblDateFormat;

        /// <summary>
        /// Set by the two Show methods; ADD also covers copies.
        /// </summary>
        private enum ShowMode
        {
            ADD,
            MODIFY
        }
    }
}
