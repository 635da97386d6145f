/*
 * Lets the user choose which fields of a base report appear in a report, in what order, and with
 * which sort and total settings, then hands the result to the options step. The fields are
 * ReportDetRow objects held in two lists behind BindingSources. The template grid shows the fields
 * not in the report and the display grid shows those that are. Buttons and drag and drop move rows
 * between and within the grids through the static row-moving helpers. ShowAdd and ShowModify fill
 * the lookups and grids; the category and field tables must be built before the grids are filled,
 * and InitializeIdx must run before the per-row cell setup can happen. On Next the checks run, the
 * displayed layout is written back into reportDetDataTable, and that table goes to ReportOptions;
 * a successful save reloads the grids and closes the dialog.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using BaseController;
    using Core;
    using Core.Base;
    using Core.Controls;
    using Core.Forms;
    using DataAccess.CommonLogic;
    using DataAccess.DataSets;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

    /// <summary>
    /// In both the new-layout and saved-layout paths, the row objects shown in the two grids are
    /// rows of reportDetDataTable itself, so edits made in the grids change that table directly.
    /// The grids bind to plain lists of those rows, not to the table, which is why moves between
    /// grids go through the list helpers further down.
    /// </summary>
    public class ReportLayout : PopupFormBase
    {
        /// <summary>
        /// Maps each category name of reportBase to its display text, one row per category.
        /// InitializeCategoriesNFieldsDataSources fills it and sets its default view to sort by the
        /// display text.
        /// </summary>
        private readonly DataSets.ReportUtilDataSet.KeyValueDataTable categoryEntries = new DataSets.ReportUtilDataSet.KeyValueDataTable();
        /// <summary>
        /// Drags that start in the template grid use Copy. Drags within or from the display grid
        /// use the Move effect below. The DragEnter and DragOver handlers report these effects back
        /// to the drag source.
        /// </summary>
        private readonly DragDropEffects dbTemplateDragDropEffect = DragDropEffects.Copy;
        /// <summary>
        /// A drag starts in either grid only when the mouse moves with this button held.
        /// </summary>
        private readonly MouseButtons dragDropMouseButtonTrigger = MouseButtons.Left;
        private readonly DragDropEffects displayOrderDragDropEffect = DragDropEffects.Move;
        /// <summary>
        /// Holds one key-value table for each category that has at least one field. The keys are
        /// "field.table" names in the same form as FLD_NAME, and the values are header texts. The
        /// grid-fill methods index it with the category found through GetCategoryResourceID, so
        /// that category must have an entry here.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, DataSets.ReportUtilDataSet.KeyValueDataTable> fieldEntries = new System.Collections.Generic.Dictionary<string, DataSets.ReportUtilDataSet.KeyValueDataTable>();
        /// <summary>
        /// Index of the Pageskip column in the display grid. The cursor and header-click handlers
        /// compare column indices with it and with SortIdx.
        /// </summary>
        private int FFIdx = 0;
        private int GrandIdx = 0;
        /// <summary>
        /// Set once by InitializeIdx and never reset afterwards, so it stays true for the rest of
        /// the form's life.
        /// </summary>
        private bool InitIdx = false;
        /// <summary>
        /// Created on the first Next and reused by later clicks, so a second Next after a save that
        /// returned false works with the same options form.
        /// </summary>
        private ReportOptions options = null;
        private int OrderIdx = 0;
        /// <summary>
        /// Base table key of the report, which is the ValueMember of the combo. InitializeDataGrid
        /// returns at once while it is null, and the category and field loaders read it.
        /// </summary>
        private String reportBase = null;
        /// <summary>
        /// Stored report name used for lookups in storage. It can differ from the ReportName
        /// property, which reads the text box. In add mode it is copied from the text box when a
        /// base is chosen.
        /// </summary>
        private String reportName = null;
        /// <summary>
        /// Owner whose saved detail rows are loaded. ShowAdd uses the current user, and ShowModify
        /// takes it from the caller. Next passes it to ReportOptions as the original owner.
        /// </summary>
        private String userId = null;
        private bool rptCopiedFromOtherUser = false;
        /// <summary>
        /// Name the report was loaded under. It is kept because the text box is cleared for a
        /// copied report, and it goes to ReportOptions.
        /// </summary>
        private String originalReportName = null;
        /// <summary>
        /// Field resource rows of reportBase. GetCategoryResourceID looks them up by table and
        /// field through FindByTABLEFIELD, and InitializeFields scans them by category name.
        /// </summary>
        private ReportDataSet.RepFieldResourceIDDataTable reportFieldTable = null;
        /// <summary>
        /// Detail rows that Next hands to ReportOptions. InitializeFields, InitializeDataGrid and
        /// PopulateTemplateFields each replace it, so the last of these to run decides which table
        /// the grids and Next work on.
        /// </summary>
        private ReportDataSet.ReportDetDataTable reportDetDataTable = null;
        /// <summary>
        /// Set by ShowModify and cleared by ShowAdd. It keeps base-combo changes from rebuilding
        /// the grids and keeps PopulateTemplateFields from clearing the previous table.
        /// </summary>
        private bool ModifyMode = false;
        /// <summary>
        /// True when ShowModify loads a stored layout through InitializeDataGrid instead of
        /// rebuilding it from the base fields. Next then uses the options form's modify path,
        /// unless the report was copied from another user.
        /// </summary>
        private bool advRpt = false;
        /// <summary>
        /// Receives the rows that start in the display grid. PopulateTemplateFields appends to it
        /// without clearing it first, and InitializeDataGrid and InitializeDisplayOrder replace it
        /// with a new list.
        /// </summary>
        private System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> displayEntries = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
        private int SortIdx = 0;
        private int SubIdx = 0;
        private int TotalIdx = 0;
        private int TotalIndIdx = 0;
        /// <summary>
        /// Used with a split count of 2, so a name is cut at its first dot only.
        /// </summary>
        private readonly string[] tableFieldSeparator = new string[] { "." };
        /// <summary>
        /// Format string taken from the label's designer text. UpdateTotalLength writes the label
        /// from it, so it must be captured before the first update overwrites that text.
        /// </summary>
        private string totalLengthTemplate = string.Empty;

        /// <summary>
        /// Owns the binding sources and the error provider created in InitializeComponent, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriraVikButton btnDown;
        private PriraVikButton btnUp;
        private PriraVikButton btnRemoveAll;
        private PriraVikButton btnRemove;
        private PriraVikButton btnAdd;
        /// <summary>
        /// Grid of the fields in the report. It is bound to displayOrderBindingSource, allows a
        /// single full-row selection, and enters edit mode as soon as a cell is entered.
        /// </summary>
        private PriraVikDataGridView dgvDisplayOrder;
        private PriraVikLabel lblTotalLength;
        private PriraVikLabel lblDisplayOrder;
        private PriraVikLabel lblTemplate;
        private PriraVikLabel lblInstruction;
        private PriraVikLabel lblReportBasedOn;
        private PriraVikLabel lblReportName;
        private BindingSource dbTemplateBindingSource;
        private BindingSource displayOrderBindingSource;
        private BindingSource reportBaseBindingSource;
        private PriraVikComboBox cbRepBasedOn;
        private PriraVikButton btnCancel;
        private PriraVikButton btnNext;
        private PriraVikErrorProvider ReportLayoutErrorProvider;
        private BindingSource sortOrderBindingSource;
        private PriraVikTextBox txtReportName;
        /// <summary>
        /// Grid of the fields not in the report. It is bound to dbTemplateBindingSource and keeps
        /// the default multi-row selection.
        /// </summary>
        private PriraVikDataGridView dgvTemplate;
        private DataGridViewTextBoxColumn tABLEDISPLAYDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fIELDDISPLAYDataGridViewTextBoxColumn;
        /// <summary>
        /// This first display column is bound to TABLE_DISPLAY, and the column named FLD_HEAD is
        /// bound to FIELD_DISPLAY, where the user can edit the header text. PrepareDisplayOrderData
        /// copies that text into the row's FLD_HEAD.
        /// </summary>
        private DataGridViewTextBoxColumn dESCRIPLABELDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn FLD_HEAD;
        private DataGridViewTextBoxColumn lENGTHDataGridViewTextBoxColumn;
        /// <summary>
        /// Combo column bound to SORT_DIR with the lookup from InitializeSortOrder. It sits at
        /// index 3, which PrepareDisplayOrderData reads directly.
        /// </summary>
        private DataGridViewComboBoxColumn Sort;
        /// <summary>
        /// Bound to ORDER_DISPLAY, which holds text. It accepts one character, so the valid sort
        /// orders are the single digits 1 to 4.
        /// </summary>
        private DataGridViewTextBoxColumn Order;
        /// <summary>
        /// Unbound column. Each row's cell here is replaced by either a button cell or a disabled
        /// check box cell, depending on the row's sort order.
        /// </summary>
        private DataGridViewDisableButtonColumn TotalInd;
        private DataGridViewDisableCheckBoxColumn Pageskip;
        private DataGridViewDisableCheckBoxColumn SubTotal;
        private DataGridViewDisableCheckBoxColumn GrandTotal;
        /// <summary>
        /// TOT_REC, IND_PERC and IND_END use the strings "true" and "false" as their cell values.
        /// These columns and the two text columns TOT_TXT and TOT_END are filled from the
        /// total-indication dialog.
        /// </summary>
        private DataGridViewCheckBoxColumn TOT_REC;
        private DataGridViewTextBoxColumn TOT_TXT;
        private DataGridViewCheckBoxColumn IND_PERC;
        private DataGridViewCheckBoxColumn IND_END;
        private DataGridViewTextBoxColumn TOT_END;
        /// <summary>
        /// Read-only and bound to TOTAL. Its value enables or disables the sub-total and
        /// grand-total cells in InitializeButtonAndCheckBox.
        /// </summary>
        private DataGridViewCheckBoxColumn TOTAL;

        /// <summary>
        /// Must be set before ShowModify, which reads it to decide whether the name is cleared and
        /// the rows are re-owned. Next reads it again to choose the save path and to re-mark rows
        /// as Added.
        /// </summary>
        public bool RptCopiedFromOtherUser
        {
            get
            {
                return this.rptCopiedFromOtherUser;
            }
            set
            {
                this.rptCopiedFromOtherUser = value;
            }
        }

        /// <summary>
        /// Reads and writes the text box, not the reportName field, so it always reflects what the
        /// user has typed.
        /// </summary>
        public string ReportName
        {
            get
            {
                return this.txtReportName.Text;
            }
            set
            {
                this.txtReportName.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent builds the controls and wires the designer handlers. The constructor
        /// then rebinds the grids and adds list-change handlers, so that the button states follow
        /// the list counts.
        /// </summary>
        public ReportLayout(IController controller)
            : base(controller)
        {
            this.InitializeComponent();
            // Mono's grid takes the properties its columns show from its source only when the
            // source is set, and the lists it is later given hold rows: its source is set again
            // once the binding sources are of the rows' type.
            this.dbTemplateBindingSource.DataSource = typeof(DataSets.ReportDataSet.ReportDetRow);
            this.displayOrderBindingSource.DataSource = typeof(DataSets.ReportDataSet.ReportDetRow);
            this.dgvTemplate.DataSource = null;
            this.dgvTemplate.DataSource = this.dbTemplateBindingSource;
            this.dgvDisplayOrder.DataSource = null;
            this.dgvDisplayOrder.DataSource = this.displayOrderBindingSource;
            // Mono's DataGridView raises no RowsAdded or RowsRemoved for the rows of its bound list,
            // so the row count handlers also follow the changes of the bound lists.
            this.dbTemplateBindingSource.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
            {
                // A change to a single item leaves the count unchanged. Every other change type,
                // including the Reset raised when SyncDataSource rebinds a list, updates the Add
                // button.
                if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged)
                {
                    this.dgvTemplate_RowsCountChanged();
                }
            };
            this.displayOrderBindingSource.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
            {
                if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged)
                {
                    // The handler does not read its event arguments, so null is passed. It
                    // refreshes the buttons and the total length and, once InitIdx is set,
                    // rebuilds the total-indication cells. It recomputes everything from the
                    // current state, so running it more than once for one change leaves the same
                    // result.
                    this.dgvDisplayOrder_RowsAdded(sender, null);
                }
            };
        }

        /// <summary>
        /// Passes straight to the base form. ShowAdd and ShowModify open the dialog with ShowDialog
        /// instead, after preparing the data.
        /// </summary>
        public override void Show(IWin32Window owner, object pageData)
        {
            base.Show(owner, pageData);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing the current display count as the index appends the selected template rows
            // after the last display row.
            MoveSelectedRows(this.dgvTemplate, this.dgvDisplayOrder, this.displayOrderBindingSource.Count);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel has CausesValidation off and DialogResult Cancel, so the name and base
                // checks do not block this Close.
                this.Close();
            }
            catch (PriraVikException exc)
            {
                base.Controller.HandleException(exc);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int selectedRowCount = this.dgvDisplayOrder.SelectedRows.Count;
            if (0 < selectedRowCount)
            {
                int rowCount = this.dgvDisplayOrder.Rows.Count;
                // Down moves by the last selected row and Up by the first. With single selection
                // these are the same row.
                int index = this.dgvDisplayOrder.SelectedRows[selectedRowCount - 1].Index;
                if ((rowCount - 1) > index)
                {
                    // With MultiSelect off, only one row is selected. Passing index + 2 becomes
                    // index + 1 after MoveSelectedRows subtracts the removed row, so the row swaps
                    // with the one below it.
                    MoveSelectedRows(this.dgvDisplayOrder, index + 2);
                }
            }
            this.dgvDisplayOrder.Focus();
        }

        /// <summary>
        /// Checks run in this order: child validation, then every sort order in 1 to 4, then no
        /// duplicate sort order, then a unique report name. Only after all of them pass are the
        /// rows prepared and the options step opened. The first failure shows a message and leaves
        /// the dialog open.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren runs the Validating handlers of the name box and the base
                // combo. If either one cancels, nothing further happens on this click.
                if (this.ValidateChildren())
                {
                    int rowCount = this.dgvDisplayOrder.Rows.Count;
                    int sortOrderCount = 0;
                    int index = 0;
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    // Walks every display row once. For each non-empty order it checks the range
                    // and collects the text for the duplicate check below.
                    while (index < rowCount)
                    {
                        if (this.dgvDisplayOrder.Rows[index].Cells[this.OrderIdx].Value != null && (!string.IsNullOrEmpty(this.dgvDisplayOrder.Rows[index].Cells[this.OrderIdx].Value.ToString())))
                        {
                            string value = this.dgvDisplayOrder[this.OrderIdx, index].Value.ToString();
                            short result = 0;
                            // Text that does not parse gives 0, so it is reported as below the
                            // minimum.
                            short.TryParse(value, out result);

                            if (result <= 0)
                            {
                                Utils.ShowMessage(this, Core.Properties.Resources.ERR_REPORT_MIN_1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            if (result > 4)
                            {
                                Utils.ShowMessage(this, Core.Properties.Resources.ERR_REPORT_MAX_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        // Orders are compared as text. The Order column takes only one character,
                        // so text equality matches numeric equality for the allowed values.
                        if ((this.dgvDisplayOrder.Rows[index].Cells[this.OrderIdx].Value != null))
                        {
                            if (!string.IsNullOrEmpty(this.dgvDisplayOrder[this.OrderIdx, index].Value.ToString()))
                            {
                                sortOrderCount++;
                                list.Add(this.dgvDisplayOrder[this.OrderIdx, index].Value.ToString());
                            }
                        }

                        index++;
                    }
                    // After sorting, equal sort orders sit next to each other, so checking
                    // neighbours finds duplicates. Example: "1", "2", "2" fails on the second
                    // pair. sortOrderCount always equals list.Count.
                    list.Sort();
                    int listIndex = 0;
                    while (listIndex < (sortOrderCount - 1))
                    {
                        if (list[listIndex] == list[listIndex + 1])
                        {
                            Utils.ShowMessage(this, Core.Properties.Resources.ERR_EXDOC_DUP_VAL, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        listIndex++;
                    }
                    // A read-only name belongs to an existing report being modified, and that name
                    // is expected to exist already.
                    if (!txtReportName.ReadOnly)
                    {
                        if (this.reportNameDuplicate())
                        {
                            Utils.ShowMessage(this, Core.Properties.Resources.DUPLICATE_VALUE_ENTERED, MessageBoxButtons.OK);
                            this.txtReportName.Focus();
                            return;
                        }
                    }
                    // Commits an open cell edit into the bound row before the rows are re-marked
                    // and read.
                    this.dgvDisplayOrder.EndEdit();

                    if (RptCopiedFromOtherUser)
                    {
                        // copied rows must be saved as new rows of the current user
                        for (int i = 0; i < this.dgvDisplayOrder.RowCount; i++)
                        {
                            DataSets.ReportDataSet.ReportDetRow displayRow = this.displayOrderBindingSource[i] as DataSets.ReportDataSet.ReportDetRow;
                            // DataRow.SetAdded only works on an Unchanged row, so AcceptChanges
                            // comes first for rows that were loaded or modified.
                            if (displayRow.RowState != DataRowState.Added)
                            {
                                displayRow.AcceptChanges();
                                displayRow.SetAdded();
                            }
                        }
                        // Marks every row of the table, including those left in the template grid,
                        // as Added. The table-wide AcceptChanges first brings each row back to
                        // Unchanged, so that SetAdded is allowed.
                        this.reportDetDataTable.AcceptChanges();
                        foreach (DataSets.ReportDataSet.ReportDetRow detailRow in this.reportDetDataTable.Rows)
                        {
                            detailRow.SetAdded();
                        }
                    }
                    // Ends any pending edit on the display list's current item before the rows are
                    // written back.
                    this.displayOrderBindingSource.EndEdit();

                    // FLD_ORDER, SEL and FLD_SEQ have to be written into reportDetDataTable before
                    // ReportOptions receives it.
                    PrepareDisplayOrderData();
                    if (this.options == null)
                        this.options = new ReportOptions(base.Controller);

                    // The copy flag, the name the report was loaded under and its owner are passed
                    // to the options form before either of its Show methods is called.
                    options.RptCopiedFromOtherUser = this.RptCopiedFromOtherUser;
                    options.OriginalReportName = this.originalReportName;
                    options.OriginalUserId = this.userId;

                    bool saved;
                    // Only a stored advanced report that is not a copy takes the modify path. A
                    // copy from another user, a new report and a rebuilt standard layout all go
                    // through ShowAdd with the base chosen in the combo.
                    if (ModifyMode && advRpt && !RptCopiedFromOtherUser)
                    {
                        // A report with no stored detail rows under this name for the current user
                        // stops the modify path with an error.
                        if (((IControllerBaseAdapters)base.Controller).ReportAdapter.ReportDetCountByRepName(this.reportName, ((IControllerBase)base.Controller).User.UserID) == 0)
                        {
                            Utils.ShowMessage((IWin32Window)this, Core.Properties.Resources.ERR_REPORT_NOT_FOUND, MessageBoxButtons.OK);
                            return;
                        }
                        // The options form receives the typed name and the prepared table. Its
                        // boolean result decides whether this dialog reloads and closes.
                        saved = this.options.ShowModify((IWin32Window)this, this.ReportName, this.reportDetDataTable, true);
                    }
                    else
                    {
                        saved = this.options.ShowAdd(this, this.ReportName, this.cbRepBasedOn.SelectedValue as string, this.reportDetDataTable);
                    }

                    if (saved)
                    {
                        // Reloads the grids from storage after a successful save. This requires
                        // reportBase and reportName to be set; otherwise it returns at once.
                        InitializeDataGrid();
                        // Close(false) is the base form's overload. The dialog closes only after a
                        // save; otherwise it stays open for further changes.
                        base.Close(false);
                    }
                }
            }
            catch (PriraVikException exc)
            {
                base.Controller.HandleException(exc);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The selected display rows go back to the end of the template grid.
            MoveSelectedRows(this.dgvDisplayOrder, this.dgvTemplate, this.dgvTemplate.RowCount);
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Every display row moves back to the end of the template grid, keeping its display
            // order.
            MoveAllRows(this.dgvDisplayOrder, this.dgvTemplate, this.dgvTemplate.RowCount);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (0 < this.dgvDisplayOrder.SelectedRows.Count)
            {
                // SelectedRows[0] is the only selected row, because the display grid has
                // MultiSelect off.
                int index = this.dgvDisplayOrder.SelectedRows[0].Index;
                if (0 < index)
                {
                    // index - 1 needs no correction, because the removed row lies after the
                    // target.
                    MoveSelectedRows(this.dgvDisplayOrder, index - 1);
                }
            }
            this.dgvDisplayOrder.Focus();
        }

        /// <summary>
        /// Ignored in modify mode, where the base is fixed. The SelectedValue assignment in
        /// ShowModify also raises this event, and so does the binding of the base list in ShowAdd,
        /// which is ignored while the grid indices are not yet set.
        /// </summary>
        private void cbRepBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the BASE_TAB of the chosen row. It is null when nothing is
            // selected, as after ShowAdd sets SelectedIndex to -1.
            string selectedValue = this.cbRepBasedOn.SelectedValue as string;
            if (selectedValue != null && this.InitIdx)
            {
                if (!ModifyMode)
                {
                    // reportName takes the typed name, so that InitializeFields looks up saved
                    // headers under it. reportBase takes the chosen base, which the category and
                    // field loaders read.
                    reportName = ReportName;
                    reportBase = selectedValue;
                    // The category and field tables must exist before PopulateTemplateFields runs,
                    // because it looks up display texts in them.
                    this.InitializeDataSources();
                    this.PopulateTemplateFields(selectedValue);
                    // Newly bound rows start with the designer's default cells, so their
                    // total-indication cells and check box states are rebuilt here.
                    if (this.dgvDisplayOrder.Rows.Count > 0)
                    {
                        this.InitializeButtonAndCheckBox();
                    }
                }
            }
        }

        /// <summary>
        /// Validation is skipped while Cancel has focus, so the dialog can close with missing
        /// values. It is also skipped while the name is still empty.
        /// </summary>
        private void cbRepBasedOn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.btnCancel.Focused || string.IsNullOrEmpty(this.ReportName))
                {
                    return;
                }
                // e.Cancel takes the check's result. A true result keeps focus on the combo and
                // makes ValidateChildren fail in Next.
                e.Cancel = Core.Utils.RequiredFieldCheck(sender as Control, this.ReportLayoutErrorProvider);
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Opens the total-indication dialog only when the cell is an enabled button cell. On
        /// return, the five total fields are copied back into the row.
        /// </summary>
        private void dgvDisplayOrder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks carry a row index of -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    // The column object itself is compared, so this check holds wherever TotalInd
                    // sits in the column order.
                    if (this.dgvDisplayOrder.Columns[e.ColumnIndex] == this.TotalInd)
                    {
                        DataGridViewCell cell = this.dgvDisplayOrder.Rows[e.RowIndex].Cells[this.TotalIndIdx];
                        // Rows whose order is outside 1 to 4 hold a disabled check box cell in
                        // this column instead of the button, so the type test also filters those
                        // rows out.
                        if ((cell is DataGridViewDisableButtonCell) && ((DataGridViewDisableButtonCell)cell).Enabled)
                        {
                            DataGridViewRow row = this.dgvDisplayOrder.Rows[e.RowIndex];
                            TotalIndication indication = new TotalIndication(base.Controller);
                            // The dialog gets the grid row itself. When ReturnData stays null, the
                            // row is left as it was.
                            indication.ShowModify(this, row);
                            if (indication.ReturnData != null)
                            {
                                row = indication.ReturnData as DataGridViewRow;
                                // Cells are addressed by column name, and the returned row must
                                // have cells with these five names.
                                this.dgvDisplayOrder.Rows[e.RowIndex].Cells["TOT_TXT"].Value = row.Cells["TOT_TXT"].Value;
                                this.dgvDisplayOrder.Rows[e.RowIndex].Cells["TOT_END"].Value = row.Cells["TOT_END"].Value;
                                this.dgvDisplayOrder.Rows[e.RowIndex].Cells["IND_PERC"].Value = row.Cells["IND_PERC"].Value;
                                this.dgvDisplayOrder.Rows[e.RowIndex].Cells["TOT_REC"].Value = row.Cells["TOT_REC"].Value;
                                this.dgvDisplayOrder.Rows[e.RowIndex].Cells["IND_END"].Value = row.Cells["IND_END"].Value;
                            }
                        }
                    }
                }
            }
            catch (PriraVikException exc)
            {
                base.Controller.HandleException(exc);
            }
        }

        private void dgvDisplayOrder_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Headers of the page-skip and sort columns open glossary help, so a hand cursor marks
            // them.
            if (e.RowIndex == -1 && (this.FFIdx == e.ColumnIndex || this.SortIdx == e.ColumnIndex))
            {
                if (Cursors.Arrow == Cursor.Current)
                {
                    Cursor.Current = Cursors.Hand;
                }
            }
            else if (Cursors.Hand == Cursor.Current)
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvDisplayOrder_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (Cursors.Hand == Cursor.Current)
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvDisplayOrder_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && (this.FFIdx == e.ColumnIndex || this.SortIdx == e.ColumnIndex))
            {
                if (Cursors.Arrow == Cursor.Current)
                {
                    Cursor.Current = Cursors.Hand;
                }
            }
            else if (Cursors.Hand == Cursor.Current)
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvDisplayOrder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns are told apart by their Name. The length column keeps its long designer
                // name.
                if (this.dgvDisplayOrder.Columns[e.ColumnIndex].Name == "Order")
                {
                    DataGridViewCell cell = this.dgvDisplayOrder.Rows[e.RowIndex].Cells[this.TotalIndIdx];
                    // Pageskip cells are disabled-check-box cells, so this cast holds for every
                    // row.
                    DataGridViewDisableCheckBoxCell cellff = (DataGridViewDisableCheckBoxCell)this.dgvDisplayOrder.Rows[e.RowIndex].Cells[this.FFIdx];
                    if (this.dgvDisplayOrder.CurrentCell.Value != null)
                    {
                        if (!string.IsNullOrEmpty(this.dgvDisplayOrder.CurrentCell.Value.ToString()))
                        {
                            short result;
                            short.TryParse(this.dgvDisplayOrder.CurrentCell.Value.ToString(), out result);
                            if (result <= 0)
                            {
                                // The message does not undo the edit. Next checks the range again
                                // before anything is saved.
                                Utils.ShowMessage(this, Core.Properties.Resources.ERR_REPORT_MIN_1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            if (result > 4)
                            {
                                Utils.ShowMessage(this, Core.Properties.Resources.ERR_REPORT_MAX_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            // The total-indication button and page skip are available only for
                            // sort orders 1 to 4. A value that fails to parse becomes 0 and counts
                            // as out of range.
                            setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, (result > 0) && (result <= 4));
                        }
                        else
                        {
                            setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, false);
                        }
                    }
                    else
                    {
                        setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, false);
                    }
                    // The replacement cell built by setTotalIndicationBtnAndFFcheckboxVisibility
                    // has to be put back into the row. Mono's cell indexer inserts rather than
                    // replaces, so the old cell is taken out first.
                    this.dgvDisplayOrder.Rows[e.RowIndex].Cells.RemoveAt(this.TotalIndIdx);
                    this.dgvDisplayOrder.Rows[e.RowIndex].Cells[this.TotalIndIdx] = cell;
                    this.dgvDisplayOrder.Invalidate();
                }
                else if (this.dgvDisplayOrder.Columns[e.ColumnIndex].Name == "lENGTHDataGridViewTextBoxColumn")
                {
                    // A length edit changes the sum shown in the total length label.
                    this.UpdateTotalLength();
                }
                else if (String.Compare(this.dgvDisplayOrder.Columns[e.ColumnIndex].Name, "GRANDTOTAL", true) == 0 ||
                         String.Compare(this.dgvDisplayOrder.Columns[e.ColumnIndex].Name, "SUBTOTAL", true) == 0)
                {
                    // A disabled sub-total or grand-total box can still hold true. An edit
                    // reported on such a cell sets it back to false.
                    DataGridViewDisableCheckBoxCell checkBoxCell = (DataGridViewDisableCheckBoxCell)this.dgvDisplayOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (checkBoxCell.Enabled == false)
                    {
                        DataGridViewCell cell = this.dgvDisplayOrder.CurrentCell;

                        // The change is made through CurrentCell, and the cast requires that cell
                        // to hold a bool.
                        if ((bool)cell.Value)
                        {
                            cell.Value = false;
                        }
                    }
                }
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        private void dgvDisplayOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (-1 == e.RowIndex)
                {
                    // Only the sort and page-skip headers have glossary entries. Clicks on other
                    // headers return without opening anything.
                    string glossary = string.Empty;
                    if (e.ColumnIndex == this.SortIdx)
                    {
                        glossary = "GLOSSARY_REPORTS_SORT";
                    }
                    else if (e.ColumnIndex == this.FFIdx)
                    {
                        glossary = "GLOSSARY_REPORTS_FORM_FEED";
                    }
                    else
                    {
                        return;
                    }
                    // A new glossary form is created on each qualifying header click.
                    new GlossaryText(base.Controller).ShowGlossary(this, glossary, false);
                }
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        private void dgvDisplayOrder_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

            // A null ORDER_DISPLAY read through the typed row raises StrongTypingException. That
            // error is swallowed for the Order column only.
            if ((this.Order.Index == e.ColumnIndex) && (e.Exception.InnerException is System.Data.StrongTypingException))
            {
                e.ThrowException = false;
            }

        }

        private void dgvDisplayOrder_DragDrop(object sender, DragEventArgs e)
        {
            // Only this form's payload type is handled, and any other dropped data is ignored.
            if (e.Data.GetDataPresent(typeof(AdvanceReportEditDragDrop)))
            {
                AdvanceReportEditDragDrop dragDrop = (AdvanceReportEditDragDrop)e.Data.GetData(typeof(AdvanceReportEditDragDrop));
                // The payload's source grid decides between the copy-in path and the reorder path.
                if (dragDrop.DataGridView.Equals(this.dgvTemplate))
                {
                    this.dgvDisplayOrder_DragDrop_Template(dragDrop, e);
                }
                else if (dragDrop.DataGridView.Equals(this.dgvDisplayOrder))
                {
                    this.dgvDisplayOrder_DragDrop_Self(dragDrop, e);
                }
            }
        }

        private void dgvDisplayOrder_DragDrop_Self(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
            // Hit testing uses the drop's screen coordinates.
            int destinationIndex = GetDragDropHoveredItem(this.dgvDisplayOrder, e.X, e.Y);
            // A hit test outside any row returns -1, and the drop then appends to the end.
            if (0 > destinationIndex)
            {
                destinationIndex = this.displayOrderBindingSource.Count;
            }
            else if (destinationIndex > dragDrop.Rows[0].Index)
            {
                destinationIndex++;
            }
            MoveSelectedRows(this.dgvDisplayOrder, destinationIndex);
        }

        private void dgvDisplayOrder_DragDrop_Template(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
            int destinationIndex = GetDragDropHoveredItem(this.dgvDisplayOrder, e.X, e.Y);
            // A drop outside any row appends the rows to the end.
            if (0 > destinationIndex)
            {
                destinationIndex = this.displayOrderBindingSource.Count;
            }
            // The rows moved are taken from the template grid's current selection, not from the
            // payload.
            MoveSelectedRows(this.dgvTemplate, this.dgvDisplayOrder, destinationIndex);
        }

        private void dgvDisplayOrder_DragEnter(object sender, DragEventArgs e)
        {
            // Sets the effect when the drag enters. A payload of another type leaves the effect at
            // its initial None, so the drop is refused.
            if (e.Data.GetDataPresent(typeof(AdvanceReportEditDragDrop)))
            {
                AdvanceReportEditDragDrop dragDrop = (AdvanceReportEditDragDrop)e.Data.GetData(typeof(AdvanceReportEditDragDrop));
                if (dragDrop.DataGridView.Equals(this.dgvTemplate))
                {
                    e.Effect = this.dbTemplateDragDropEffect;
                }
                else if (dragDrop.DataGridView.Equals(this.dgvDisplayOrder))
                {
                    e.Effect = this.displayOrderDragDropEffect;
                }
            }
        }

        private void dgvDisplayOrder_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(AdvanceReportEditDragDrop)))
            {
                AdvanceReportEditDragDrop dragDrop = (AdvanceReportEditDragDrop)e.Data.GetData(typeof(AdvanceReportEditDragDrop));
                if (dragDrop.DataGridView.Equals(this.dgvTemplate))
                {
                    this.dgvDisplayOrder_DragOver_Template(dragDrop, e);
                }
                else if (dragDrop.DataGridView.Equals(this.dgvDisplayOrder))
                {
                    this.dgvDisplayOrder_DragOver_Self(dragDrop, e);
                }
            }
        }
    

        private void dgvDisplayOrder_DragOver_Self(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
            // Dropping a row on itself would not move it, so the drop is refused.
            if (GetDragDropHoveredItem(this.dgvDisplayOrder, e.X, e.Y) == dragDrop.Rows[0].Index)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = this.displayOrderDragDropEffect;
            }
        }

        private void dgvDisplayOrder_DragOver_Template(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
            // A template row can be dropped anywhere in the display grid, including outside the
            // rows, where it is appended.
            e.Effect = this.dbTemplateDragDropEffect;
        }

        private void dgvDisplayOrder_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

                // sender is the display grid, the only grid wired to this handler.
                DataGridView dataGridView = sender as DataGridView;
                // Columns 2 and 4 are length and Order, the numeric columns, so letters are
                // blocked while editing them.
                if (dataGridView.CurrentCell.ColumnIndex.Equals(2) || dataGridView.CurrentCell.ColumnIndex.Equals(4))
                {
                    Utils.DoNotAllowAlphabeticForNumericGridColumn(dataGridView, e, 0);
                }
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        private void dgvDisplayOrder_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragDropMouseButtonTrigger == e.Button)
            {
                // The hit-test helper expects screen coordinates, so the client mouse point is
                // converted first.
                Point point = this.dgvDisplayOrder.PointToScreen(e.Location);
                // No drag starts from columns 1 to 4, the editable ones, so that selecting text in
                // a cell is not taken as a drag.
                if (((0 <= GetDragDropHoveredItem(this.dgvDisplayOrder, point.X, point.Y)) && (0 < this.dgvDisplayOrder.SelectedRows.Count)) &&
                    (this.dgvDisplayOrder.CurrentCell.ColumnIndex != 1 &&
                     this.dgvDisplayOrder.CurrentCell.ColumnIndex != 2 &&
                     this.dgvDisplayOrder.CurrentCell.ColumnIndex != 3 &&
                     this.dgvDisplayOrder.CurrentCell.ColumnIndex != 4))
                {
                    // The payload carries the grid and its selected rows. DoDragDrop returns only
                    // when the drag has ended.
                    AdvanceReportEditDragDrop dragDrop = new AdvanceReportEditDragDrop(this.dgvDisplayOrder, this.dgvDisplayOrder.SelectedRows);
                    this.dgvDisplayOrder.DoDragDrop(dragDrop, this.displayOrderDragDropEffect);
                }
            }
        }

        private void dgvDisplayOrder_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs on each grid row addition, and also from the binding source's ListChanged
            // handler set up in the constructor.
            this.dgvDisplayOrder_RowsCountChanged();
            // InitializeButtonAndCheckBox reads cells by the stored column indices, so it waits
            // until InitIdx is set.
            if ((this.dgvDisplayOrder.Rows.Count > 0) && this.InitIdx)
            {
                this.InitializeButtonAndCheckBox();
            }
        }

        /// <summary>
        /// Next needs at least one displayed field.
        /// </summary>
        private void dgvDisplayOrder_RowsCountChanged()
        {
            if (0 >= this.displayOrderBindingSource.Count)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            // Up, Down and Remove depend on the selection, which can change along with the row
            // count.
            this.RefreshUpDownRemoveButtons();
            this.UpdateTotalLength();
        }

        private void dgvDisplayOrder_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing rows also rebuilds the remaining rows' cells once the indices are known.
            this.dgvDisplayOrder_RowsCountChanged();
            if ((this.dgvDisplayOrder.Rows.Count > 0) && this.InitIdx)
            {
                this.InitializeButtonAndCheckBox();
            }
        }

        private void dgvDisplayOrder_SelectionChanged(object sender, EventArgs e)
        {
            // A selection change affects only the move and remove buttons.
            this.RefreshUpDownRemoveButtons();
        }

        /// <summary>
        /// Each left click on column 0 or 1 flips the sort direction and the header glyph. Column 0
        /// sorts by table and then field. Its descending pass reverses the table order only, and
        /// fields stay ascending within each table.
        /// </summary>
        private void dgvTemplate_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button==MouseButtons.Left)
            {
                bool ordering;

                switch (e.ColumnIndex)
                {
                    case 0:
                        {
                            // Case 0: a glyph of None or Ascending before the click means the next
                            // order is descending by table. The first click on a fresh grid
                            // therefore gives descending tables, with fields ascending inside each
                            // table.
                            ordering = false;

                            System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> sortingList =
                                this.dbTemplateBindingSource.DataSource as System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>;

                            // The source is a List only after SyncDataSource has bound one. Before
                            // that, while the source is still a type, the click does nothing.
                            if (sortingList != null)
                            {
                                // Binding is suspended while the bound list is sorted in place.
                                this.dbTemplateBindingSource.SuspendBinding();
                                if ((((DataGridViewColumn)this.dgvTemplate.Columns[0]).HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending)
                                    || (((DataGridViewColumn)this.dgvTemplate.Columns[0]).HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.None))
                                {
                                    sortingList.Sort(delegate(DataSets.ReportDataSet.ReportDetRow r1, DataSets.ReportDataSet.ReportDetRow r2)
                                    {
                                        return (r1.TABLE_DISPLAY.CompareTo(r2.TABLE_DISPLAY) == 0 ?
                                                r1.FIELD_DISPLAY.CompareTo(r2.FIELD_DISPLAY) :
                                                -r1.TABLE_DISPLAY.CompareTo(r2.TABLE_DISPLAY));
                                    });

                                    ordering = false;
                                }
                                else
                                {
                                    sortingList.Sort(delegate(DataSets.ReportDataSet.ReportDetRow r1, DataSets.ReportDataSet.ReportDetRow r2)
                                    {
                                        return (r1.TABLE_DISPLAY.CompareTo(r2.TABLE_DISPLAY) == 0 ?
                                                r1.FIELD_DISPLAY.CompareTo(r2.FIELD_DISPLAY) :
                                                r1.TABLE_DISPLAY.CompareTo(r2.TABLE_DISPLAY));
                                    });

                                    ordering = true;
                                }

                                this.dbTemplateBindingSource.ResumeBinding();
                                // Rebinding makes the grid show the new order of the same list.
                                SyncDataSource(this.dbTemplateBindingSource, sortingList);

                                if (ordering)
                                {
                                    ((DataGridViewColumn)this.dgvTemplate.Columns[0]).HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                                }
                                else
                                {
                                    ((DataGridViewColumn)this.dgvTemplate.Columns[0]).HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                                }

                                this.dgvTemplate.Invalidate();
                            }
                            break;
                        }
                    case 1:
                        {
                            // Case 1 sorts by field name alone, across all tables.
                            ordering = false;

                            System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> sortingList =
                                this.dbTemplateBindingSource.DataSource as System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>;

                            if (sortingList != null)
                            {
                                this.dbTemplateBindingSource.SuspendBinding();

                                sortingList.Sort(delegate(DataSets.ReportDataSet.ReportDetRow r1, DataSets.ReportDataSet.ReportDetRow r2)
                                {
                                    return r1.FIELD_DISPLAY.CompareTo(r2.FIELD_DISPLAY);
                                });

                                // The glyph before the click decides the result. None or Ascending
                                // gives a reversed, descending list; Descending keeps the
                                // ascending sort.
                                if ((((DataGridViewColumn)this.dgvTemplate.Columns[1]).HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending)
                                    || (((DataGridViewColumn)this.dgvTemplate.Columns[1]).HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.None))
                                {
                                    // The field sort always runs ascending; reversing the list
                                    // afterwards gives the descending order.
                                    sortingList.Reverse();

                                    ordering = false;
                                }
                                else
                                {

                                    ordering = true;
                                }

                                this.dbTemplateBindingSource.ResumeBinding();
                                SyncDataSource(this.dbTemplateBindingSource, sortingList);

                                if (ordering)
                                {
                                    ((DataGridViewColumn)this.dgvTemplate.Columns[1]).HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                                }
                                else
                                {
                                    ((DataGridViewColumn)this.dgvTemplate.Columns[1]).HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                                }

                                this.dgvTemplate.Invalidate();
                            }
                            break;
                        }
                }
               
            }
        }

        private void dgvTemplate_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(AdvanceReportEditDragDrop)))
            {
                AdvanceReportEditDragDrop dragDrop = (AdvanceReportEditDragDrop)e.Data.GetData(typeof(AdvanceReportEditDragDrop));
                // The payload's source grid picks between the self-drop, which changes nothing,
                // and the return of rows from the display grid.
                if (dragDrop.DataGridView.Equals(this.dgvTemplate))
                {
                    this.dgvTemplate_DragDrop_Self(dragDrop, e);
                }
                else if (dragDrop.DataGridView.Equals(this.dgvDisplayOrder))
                {
                    this.dgvTemplate_DragDrop_DisplayOrder(dragDrop, e);
                }
            }
        }

        private void dgvTemplate_DragDrop_DisplayOrder(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
            // Drop position in the template grid. Outside any row, the rows are appended.
            int destinationIndex = GetDragDropHoveredItem(this.dgvTemplate, e.X, e.Y);
            if (0 > destinationIndex)
            {
                destinationIndex = this.dgvTemplate.RowCount;
            }
            // The rows taken are the display grid's current selection.
            MoveSelectedRows(this.dgvDisplayOrder, this.dgvTemplate, destinationIndex);
        }

        /// <summary>
        /// A drop back onto the template grid leaves its order as it is.
        /// </summary>
        private void dgvTemplate_DragDrop_Self(AdvanceReportEditDragDrop dragDrop, DragEventArgs e)
        {
        }

        private void dgvTemplate_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(AdvanceReportEditDragDrop)))
            {
                AdvanceReportEditDragDrop dragDrop = (AdvanceReportEditDragDrop)e.Data.GetData(typeof(AdvanceReportEditDragDrop));
                if (dragDrop.DataGridView.Equals(this.dgvTemplate))
                {
                    e.Effect = this.dbTemplateDragDropEffect;
                }
                else if (dragDrop.DataGridView.Equals(this.dgvDisplayOrder))
                {
                    e.Effect = this.displayOrderDragDropEffect;
                }
            }
        }

        /// <summary>
        /// The template grid's columns are read-only, so a drag can start from any cell of a row.
        /// </summary>
        private void dgvTemplate_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragDropMouseButtonTrigger == e.Button)
            {
                Point point = this.dgvTemplate.PointToScreen(e.Location);
                // A drag starts only over a row and with at least one row selected.
                if (((0 <= GetDragDropHoveredItem(this.dgvTemplate, point.X, point.Y)) && (0 < this.dgvTemplate.SelectedRows.Count)))
                {
                    AdvanceReportEditDragDrop dragDrop = new AdvanceReportEditDragDrop(this.dgvTemplate, this.dgvTemplate.SelectedRows);
                    // The template grid allows several selected rows, and all of them travel
                    // together in one drag.
                    this.dgvTemplate.DoDragDrop(dragDrop, this.dbTemplateDragDropEffect);
                }
            }
        }

        private void dgvTemplate_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.dgvTemplate_RowsCountChanged();
        }

        private void dgvTemplate_RowsCountChanged()
        {
            // Add is enabled while the template list holds at least one row.
            this.btnAdd.Enabled = 0 < this.dbTemplateBindingSource.Count;
        }

        private void dgvTemplate_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.dgvTemplate_RowsCountChanged();
        }

        /// <summary>
        /// Falls back to the key itself when the common label resource has no text for it.
        /// </summary>
        private string GetCategoryOrFieldDisplayName(string str)
        {
            // GetResource is asked for the key itself. A null or empty answer falls back to the
            // key.
            string commonLabel = ((IControllerBase)base.Controller).CommonLabelInterface.GetResource(str);
            if (!string.IsNullOrEmpty(commonLabel))
            {
                return commonLabel;
            }
            return str;
        }

        /// <summary>
        /// table_dot_field must contain a dot; otherwise separator[1] is out of range. The lookup
        /// key is (table, field). It returns "FALSE" when no row matches.
        /// </summary>
        private string GetCategoryResourceID(string table_dot_field)
        {
            // Splitting with a count of 2 keeps everything after the first dot in the second part.
            string[] separator = table_dot_field.Split(this.tableFieldSeparator, 2,
        StringSplitOptions.None);

            ReportDataSet.RepFieldResourceIDRow reportRow =
                this.reportFieldTable.FindByTABLEFIELD(separator[1], separator[0]);

            return reportRow == null ? "FALSE" : reportRow.CATEGORY_NAME;
        }

        
        #region drag ugly method=============================================================================================
        /// <summary>
        /// Inserts rows at index in the destination grid's BindingSource and selects them. The
        /// destination grid must be bound to a BindingSource.
        /// </summary>
        private static void AddRows(DataGridView dataGridView, int index, System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> rows)
        {
            System.Windows.Forms.BindingSource bs = dataGridView.DataSource as BindingSource;
            // Clearing the selection first makes the inserted rows the only selected ones while
            // they go in.
            dataGridView.ClearSelection();
            bs.SuspendBinding();
            // Reverse insertion at one index keeps the list order.
            for (int ii = rows.Count - 1; 0 <= ii; --ii)
            {
                // Each insertion at the same index pushes the previous one down. Example: rows X
                // and Y inserted at 2 go in as Y then X, ending with X at 2 and Y at 3.
                bs.Insert(index, rows[ii]);
                dataGridView.Rows[index].Selected = true;
            }
            bs.ResumeBinding();
            bs.EndEdit();

            // ScrollIntoView also clears the selection, leaving only the first inserted row
            // selected.
            ScrollIntoView(dataGridView, index);
        }

        private delegate void RowsFilter(DataGridView dataGridView,
                System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> filteredRows);

        /// <summary>
        /// Empties the grid's BindingSource. ExtractAllRows calls this only after it has copied the
        /// bound rows.
        /// </summary>
        private static void DeleteAllRows(DataGridView dataGridView)
        {
            System.Windows.Forms.BindingSource bs = dataGridView.DataSource as BindingSource;
            // Clear empties the bound list itself, so the rows must already have been copied out.
            bs.Clear();
            bs.EndEdit();
        }

        /// <summary>
        /// Copies every bound row of the grid, in display order, and then empties the grid. An
        /// empty grid leaves extractedRows empty.
        /// </summary>
        private static void ExtractAllRows(DataGridView dataGridView, System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> extractedRows)
        {
            extractedRows.Clear();
            DataGridViewRowCollection rows = dataGridView.Rows;
            if (0 >= rows.Count)
            {
                // noting can be extracted
                return;
            }
            foreach (DataGridViewRow row in rows)
            {
                // DataBoundItem is the list item behind each grid row, so the copy holds the same
                // row objects, not clones.
                extractedRows.Add(row.DataBoundItem as DataSets.ReportDataSet.ReportDetRow);

            }
            DeleteAllRows(dataGridView);
        }

        /// <summary>
        /// Removes the selected rows from the grid's BindingSource and hands them back in grid
        /// order. Afterwards, selection moves to the row that now sits where the first removed row
        /// was, clamped to the new last row. Example: 10 rows with 2 selected starting at index 8
        /// gives Min(8, 10 - 2 - 1) = 7. If every row is removed, the value is -1 and nothing is
        /// selected.
        /// </summary>
        private static void ExtractSelectedRows(DataGridView dataGridView, System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> extractedRows)
        {
            extractedRows.Clear();
            System.Windows.Forms.DataGridViewSelectedRowCollection SelectedRows = dataGridView.SelectedRows;
            if (0 >= SelectedRows.Count)
            {
                // noting can be extracted
                return;
            }

            System.Windows.Forms.BindingSource bs = dataGridView.DataSource as BindingSource;

            // remember selection position
            int positionToSelect = Math.Min(SelectedRows[0].Index,
                    dataGridView.Rows.Count - SelectedRows.Count - 1);
            bs.SuspendBinding();
            // Walking backwards and inserting at 0 keeps extractedRows in grid order, and removing
            // from the end keeps the remaining indices valid.
            for (int ii = SelectedRows.Count - 1; 0 <= ii; --ii)
            {
                extractedRows.Insert(0, SelectedRows[ii].DataBoundItem as DataSets.ReportDataSet.ReportDetRow);
                // The grid row index equals the position in the bound list, so it can be passed
                // straight to RemoveAt.
                bs.RemoveAt(SelectedRows[ii].Index);
            }
            bs.ResumeBinding();
            bs.EndEdit();
            // ResetBindings makes the grid redraw after the removals done while binding was
            // suspended.
            bs.ResetBindings(false);

            // correct selection if possible
            if (0 <= positionToSelect)
            {
                dataGridView.Rows[positionToSelect].Selected = true;
                ScrollIntoView(dataGridView, positionToSelect);
            }
        }

        /// <summary>
        /// x and y are screen coordinates; drag events and the MouseMove handlers both pass screen
        /// points. The result is the row index under the point, or -1 when the point is over a
        /// header or empty space.
        /// </summary>
        private static int GetDragDropHoveredItem(DataGridView dataGridView, int x, int y)
        {
            // find hovered item
            Point pt = dataGridView.PointToClient(new Point(x, y));
            // HitTest takes client coordinates, hence the conversion above.
            DataGridView.HitTestInfo info = dataGridView.HitTest(pt.X, pt.Y);
            // return index or special case (-1)
            return info.RowIndex;
        }

        private static void MoveAllRows(DataGridView origin, DataGridView destination, int destinationIndex)
        {
            // ExtractAllRows empties the origin grid, and the rows then go in at destinationIndex.
            MoveRows(origin, destination, destinationIndex, ExtractAllRows);
        }

        /// <summary>
        /// A filter that yields no rows leaves the destination untouched.
        /// </summary>
        private static void MoveRows(DataGridView origin, DataGridView destination, int destinationIndex, RowsFilter filter)
        {
            System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> rows = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
            // The filter fills rows and also removes them from the origin.
            filter(origin, rows);
            if (0 < rows.Count)
            {
                // The destination index counts positions in the destination list, which removal
                // from a different grid does not shift.
                AddRows(destination, destinationIndex, rows);
            }
        }

        private static void MoveSelectedRows(DataGridView origin, DataGridView destination, int destinationIndex)
        {
            // Callers pass the destination's row count to append, or a hit-tested row from a drop.
            MoveRows(origin, destination, destinationIndex, ExtractSelectedRows);
        }

        /// <summary>
        /// Moves the selected rows to a new position inside the same grid. destinationIndex is a
        /// position in the list as it was before the move. It is shifted down by one for each moved
        /// row above it, because those rows are removed first. Example: row 3 is moved with
        /// destinationIndex 5. Removing row 3 makes the target 4, so the row lands after the row
        /// that used to be at index 4.
        /// </summary>
        private static void MoveSelectedRows(DataGridView dataGridView, int destinationIndex)
        {
            DataGridViewSelectedRowCollection selectedRows = dataGridView.SelectedRows;
            if (0 >= selectedRows.Count)
            {
                return;
            }

            System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> rows = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
            BindingSource bs = dataGridView.DataSource as BindingSource;
            foreach (DataGridViewRow row in selectedRows)
            {
                // clonning the items to move...
                rows.Add(row.DataBoundItem as DataSets.ReportDataSet.ReportDetRow);
                // take care of the fact that we are going to remove items from the same control
                if (row.Index < destinationIndex)
                    --destinationIndex;
            }

            // remove selected rows from the underlying data source
            dataGridView.ClearSelection();
            bs.SuspendBinding();
            // Removing from the last selected index backwards keeps the lower indices valid while
            // rows are taken out.
            for (int ii = selectedRows.Count - 1; 0 <= ii; --ii)
            {
                bs.RemoveAt(selectedRows[ii].Index);
            }

            // insert them at the specified location
            for (int ii = rows.Count - 1; 0 <= ii; --ii)
            {
                // Re-inserting in reverse at one index keeps the moved rows in their original
                // order.
                bs.Insert(destinationIndex, rows[ii]);
                dataGridView.Rows[destinationIndex].Selected = true;
            }
            bs.ResumeBinding();
            bs.EndEdit();

            // ensure the newly inserted items are visible
            ScrollIntoView(dataGridView, destinationIndex);
        }

        /// <summary>
        /// Scrolls only when the row is not fully visible. GetRowDisplayRectangle with cutOverflow
        /// true returns an empty rectangle for rows that are off screen. The row always ends up as
        /// the only selected row.
        /// </summary>
        private static void ScrollIntoView(DataGridView view, int row)
        {
            Rectangle box = view.GetRowDisplayRectangle(row, true);
            if (box.IsEmpty
                    || (!view.DisplayRectangle.Contains(box)))
            {
                // the cell is not entirelly inside the display rectangle (cut in the middle)
                // hence we have to position it there...
                view.FirstDisplayedScrollingRowIndex = row;
            }

            // select the item
            view.ClearSelection();
            view.Rows[row].Selected = true;
        }

        /// <summary>
        /// Setting DataSource to null first forces the BindingSource to rebind, even when the same
        /// list instance was re-sorted in place.
        /// </summary>
        private static void SyncDataSource(System.Windows.Forms.BindingSource bs, object attachedSource)
        {
            bs.DataSource = null;
            bs.DataSource = attachedSource;
        }
        #endregion

        /// <summary>
        /// Rebuilds the per-row state of the total-indication and page-skip cells from each row's
        /// sort order. It enables sub-total and grand-total only when the row's TOTAL flag is set.
        /// It needs the column indices from InitializeIdx.
        /// </summary>
        private void InitializeButtonAndCheckBox()
        {
            try
            {

                // Each row's cells are rebuilt from the row's values, so running this again after
                // any change gives the same result.
                foreach (DataGridViewRow row in this.dgvDisplayOrder.Rows)
                {
                    // The cell is held in a variable so the replacement cell can be written back
                    // below.
                    DataGridViewCell cell = row.Cells[this.TotalIndIdx];
                    var cellff = (DataGridViewDisableCheckBoxCell)row.Cells[this.FFIdx];
                    var cellST = (DataGridViewDisableCheckBoxCell)row.Cells[this.SubIdx];
                    var cellGT = (DataGridViewDisableCheckBoxCell)row.Cells[this.GrandIdx];
                    var cellTotal = (DataGridViewCheckBoxCell)row.Cells[this.TotalIdx];

                    if (row.Cells[this.OrderIdx].Value != null)
                    {
                        if (!string.IsNullOrEmpty(row.Cells[this.OrderIdx].Value.ToString()))
                        {
                            short result;
                            short.TryParse(row.Cells[this.OrderIdx].Value.ToString(), out result);
                            if ((result > 0) && (result <= 4))
                            {
                                setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, true);
                            }
                            else
                            {
                                setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, false);
                            }
                        }
                        else
                        {
                            setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, false);
                        }
                    }
                    else
                    {
                        setTotalIndicationBtnAndFFcheckboxVisibility(ref cell, cellff, false);
                    }
                    // This cast requires TOTAL to hold a bool. A null value would throw here.
                    cellGT.Enabled = cellST.Enabled = (bool)cellTotal.Value;
                    // Mono's cell indexer inserts rather than replaces.
                    row.Cells.RemoveAt(this.TotalIndIdx);
                    row.Cells[this.TotalIndIdx] = cell;

                    // Invalidate makes the grid repaint the replaced cells.
                    this.dgvDisplayOrder.Invalidate();
                }
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Builds the category list and one field table per category for reportBase. Both are
        /// sorted ascending by display text. fieldEntries is rebuilt from scratch on every call.
        /// </summary>
        private void InitializeCategoriesNFieldsDataSources()
        {
            // Maps each category name to its table for the base. One category entry and one field
            // table are built per pair.
            System.Collections.Generic.Dictionary<string, string> resources = ((IControllerBaseAdapters)base.Controller).ReportAdapter.RepFieldResourceIDListCategoryNameAndTable(this.reportBase);
            // reportFieldTable must be loaded before the loop, because InitializeFields filters
            // its rows by category.
            this.reportFieldTable = ((IControllerBaseAdapters)base.Controller).ReportAdapter.RepFieldResourceIDList(this.reportBase);
            categoryEntries.Clear();
            // MinimumCapacity only reserves room for the expected number of categories.
            categoryEntries.MinimumCapacity = resources.Count;
            this.fieldEntries.Clear();
            foreach (System.Collections.Generic.KeyValuePair<string, string> entry in resources)
            {
                string table = entry.Value;
                string cat_name = entry.Key;
                string cat_resource = GetCategoryOrFieldDisplayName(cat_name);
                this.categoryEntries.AddKeyValueRow(cat_name, cat_resource);
                this.InitializeFields(table, cat_name);
            }
            // Sorting goes through the default view, and the table's own row order stays as the
            // rows were added.
            this.categoryEntries.DefaultView.Sort = string.Format("Value {0}", "ASC");
        }

        /// <summary>
        /// Loads a saved advanced report for reportName and userId. SEL rows go to the display grid
        /// in FLD_SEQ order, with a null sequence treated as 0. The rest go to the template grid.
        /// Nothing is bound when the report has no detail rows.
        /// </summary>
        private void InitializeDataGrid()
        {
            try
            {
                if (this.reportBase == null || this.reportName == null)
                {
                    return;
                }

                // userId is the report's owner, which for a copied report is the other user.
                this.reportDetDataTable = ((IControllerBaseAdapters)base.Controller).ReportAdapter.ReportDetListByRepName(this.reportName, userId);

                if (this.reportDetDataTable.Count > 0)
                {
                    System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> dbTempEntries = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
                    System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow> itemlist = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
                    this.displayEntries = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
                    DataSets.ReportDataSet.ReportDetDataTable itemDatatable = new DataSets.ReportDataSet.ReportDetDataTable();
                    foreach (DataSets.ReportDataSet.ReportDetRow row in reportDetDataTable.Rows)
                    {
                        DataSets.ReportDataSet.ReportDetRow item = itemDatatable.NewReportDetRow();

                        // A null FLD_ORDER leaves SORT_ORDER, SORT_DIR and ORDER_DISPLAY as they
                        // were loaded.
                        if (!row.IsFLD_ORDERNull())
                        {
                            decimal d = row.FLD_ORDER;
                            if (!string.IsNullOrEmpty(d.ToString()))
                            {
                                // Decodes the signed FLD_ORDER. For example, -3 gives SORT_ORDER
                                // 3, SORT_DIR -1 and ORDER_DISPLAY "3". Only orders 1 to 4 set
                                // ORDER_DISPLAY on the row.
                                row.SORT_ORDER = (short)Math.Abs(row.FLD_ORDER);
                                if (row.FLD_ORDER < 0)
                                {
                                    row.SORT_DIR = -1;
                                }
                                if ((row.FLD_ORDER == 0) || (row.FLD_ORDER > 4))
                                {
                                    item.ORDER_DISPLAY = string.Empty;
                                }
                                else
                                {
                                    row.ORDER_DISPLAY = row.SORT_ORDER.ToString();
                                }
                            }
                        }
                        string columnName = row.FLD_NAME;
                        string cat_resource = GetCategoryResourceID(columnName);
                        // A field that has a category but no matching key keeps a single space as
                        // its field text.
                        string tableDisplay = " ";
                        string fieldDisplay = " ";
                        // "FALSE" is the marker from GetCategoryResourceID for a field with no
                        // category entry. Such a field shows the raw parts of its FLD_NAME.
                        if (cat_resource != "FALSE")
                        {
                            tableDisplay = GetCategoryOrFieldDisplayName(cat_resource);
                            // The category's field table is searched for the row whose key equals
                            // this FLD_NAME. Column 1 of that row holds the header text.
                            foreach (DataSets.ReportUtilDataSet.KeyValueRow fieldRow in fieldEntries[cat_resource].Rows)
                            {
                                if (!fieldRow.IsKeyNull() && fieldRow.Key.Equals(columnName))
                                {
                                    fieldDisplay = fieldRow[1].ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // FLD_NAME is "field.table" and is split at the first dot only. For
                            // example, "A.B.C" gives "A" and "B.C". The table part fills the first
                            // column and the field part fills the second.
                            string[] parts = columnName.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
                            tableDisplay = parts[1];
                            fieldDisplay = parts[0];
                            row.FLD_HEAD = parts[0];
                        }

                        row.TABLE_DISPLAY = tableDisplay;
                        row.FIELD_DISPLAY = fieldDisplay;
                        // The grids receive the loaded table row itself, so edits in the grids
                        // change reportDetDataTable.
                        item = row;
                        // SEL decides which grid a saved field starts in.
                        if (row.SEL)
                        {
                            itemlist.Add(item);
                            this.displayEntries.Add(item);
                            
                        }
                        else
                        {
                            dbTempEntries.Add(item);
                        }
                    }

                    
                    // Example: sequences 2, null and 1 come out as null, 1, 2.
                    itemlist.Sort((rp1, rp2) => {
                        return (rp1.IsFLD_SEQNull() ? 0M : rp1.FLD_SEQ).CompareTo(rp2.IsFLD_SEQNull() ? 0M : rp2.FLD_SEQ);
                    });
                    // This sort is followed by a full table-then-field sort. List.Sort is not
                    // stable, so the final order comes from the second comparison alone.
                    dbTempEntries.Sort((rp1, rp2) => (rp1.IsTABLE_DISPLAYNull() ? string.Empty : rp1.TABLE_DISPLAY).CompareTo(rp2.IsTABLE_DISPLAYNull() ? string.Empty : rp2.TABLE_DISPLAY));
                    dbTempEntries.Sort((rp1, rp2) => rp1.TABLE_DISPLAY.CompareTo(rp2.TABLE_DISPLAY) == 0 ? rp1.FIELD_DISPLAY.CompareTo(rp2.FIELD_DISPLAY) : rp1.TABLE_DISPLAY.CompareTo(rp2.TABLE_DISPLAY));

                    // Binding each list raises a Reset, which refreshes the Add, Next and move
                    // buttons and the total length through the constructor's handlers.
                    SyncDataSource(this.dbTemplateBindingSource, dbTempEntries);
                    SyncDataSource(this.displayOrderBindingSource, itemlist);
                    // Header styling is applied only when a saved layout with rows is loaded.
                    this.InitializeHyperlinkHelp();
                }
                return;


            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        private void InitializeDataSources()
        {
            this.InitializeCategoriesNFieldsDataSources();
        }

        private void InitializeDisplayOrder()
        {
            // A new empty list replaces any earlier one, so an added report starts with nothing
            // displayed.
            this.displayEntries = new System.Collections.Generic.List<DataSets.ReportDataSet.ReportDetRow>();
            SyncDataSource(this.displayOrderBindingSource, this.displayEntries);
        }

        /// <summary>
        /// Builds the "field.table" to header map for one category. A header saved in the report
        /// detail takes precedence. Otherwise the header comes from a service-option lookup or the
        /// label resource. Categories with no fields get no entry in fieldEntries.
        /// </summary>
        private void InitializeFields(string table, string categoryName)
        {
            System.Collections.Generic.List<DataSets.ReportDataSet.RepFieldResourceIDRow> rows = new System.Collections.Generic.List<DataSets.ReportDataSet.RepFieldResourceIDRow>();
            // Keeps only the field resource rows of this category.
            foreach (DataSets.ReportDataSet.RepFieldResourceIDRow row in this.reportFieldTable.Rows)
            {
                if (row.CATEGORY_NAME.Equals(categoryName))
                {
                    rows.Add(row);
                }
            }
            DataSets.ReportUtilDataSet.KeyValueDataTable fieldTable = new DataSets.ReportUtilDataSet.KeyValueDataTable();
            fieldTable.MinimumCapacity = rows.Count;
            // Saved details for reportName and userId are read again for each category. The later
            // methods that fill the grids replace this table.
            this.reportDetDataTable = ((IControllerBaseAdapters)base.Controller).ReportAdapter.ReportDetListByRepName(this.reportName, userId);
            
            // A name that already exists means the loaded details belong to another report, so
            // they are dropped and not used as saved headers.
            if (reportNameDuplicate())
            {
                this.reportDetDataTable.Clear();
            }
            string header = string.Empty;

            foreach (DataSets.ReportDataSet.RepFieldResourceIDRow row in rows)
            {
                header = string.Empty;
                // The key has the same "field.table" form as FLD_NAME, so it matches saved detail
                // rows directly.
                string key = string.Format("{0}.{1}", row.FIELD, table);
                // All matching detail rows are visited without a break, so when several match, the
                // header of the last one stays.
                foreach (DataSets.ReportDataSet.ReportDetRow detailRow in this.reportDetDataTable.Rows)
                {
                    if (detailRow.FLD_NAME == key)
                    {
                        //for service report needs
                        if (detailRow.FLD_HEAD.StartsWith("SVC_", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string alternateName;
                            // SVC_ headers end in a two-character handling code. For example,
                            // "SVC_AB" is looked up as "AB". When the lookup fails, a fixed text
                            // naming that code is used.
                            string FLD_HEAD = detailRow.FLD_HEAD.Substring(detailRow.FLD_HEAD.Length - 2);
                            bool retrieval = ((IControllerBaseAdapters)base.Controller).ApplicationShipEngineAdapter.GetHandlingCodeMediumName(FLD_HEAD, out header, out alternateName);
                            if (!retrieval)
                            {
                                header = "New Service Option code: " + FLD_HEAD;
                            }
                        }

                        else if (detailRow.FLD_HEAD.Contains("SHL_") || detailRow.FLD_HEAD.Contains("IML_")
                            || detailRow.FLD_HEAD.Contains("RCL_") || detailRow.FLD_HEAD.Contains("SNL_") || detailRow.FLD_HEAD.Contains("BKL_")
                            || detailRow.FLD_HEAD.Contains("CIL_") || detailRow.FLD_HEAD.Contains("PAL_") || detailRow.FLD_HEAD.Contains("PCL_")
                            || detailRow.FLD_HEAD.Contains("CML_") || detailRow.FLD_HEAD.Contains("PRL_") || detailRow.FLD_HEAD.Contains("ELL_") || detailRow.FLD_HEAD.Contains("TXL_"))
                        {
                            header = GetCategoryOrFieldDisplayName(row.FIELD_NAME);
                        }
                        else
                        {
                            // For these fixed report names, a DESCRIP_LABEL carrying one of the
                            // label prefixes takes its header from the resource. The continue
                            // skips the FLD_HEAD assignment below.
                            if (reportName.Equals("COMMODITY") || reportName.Equals("SHIPMENT") || reportName.Equals("SHIPMENT HISTORY")
                                || reportName.Equals("RATE OVERVIEW") || reportName.Equals("POD") || reportName.Equals("COURIER REPORT") || reportName.Equals("VISA"))
                            {
                                if (detailRow.DESCRIP_LABEL.Contains("SHL_") || detailRow.DESCRIP_LABEL.Contains("IML_")
                                    || detailRow.DESCRIP_LABEL.Contains("RCL_") || detailRow.DESCRIP_LABEL.Contains("SNL_") || detailRow.DESCRIP_LABEL.Contains("BKL_")
                                    || detailRow.DESCRIP_LABEL.Contains("CIL_") || detailRow.DESCRIP_LABEL.Contains("PAL_") || detailRow.DESCRIP_LABEL.Contains("PCL_")
                                    || detailRow.DESCRIP_LABEL.Contains("CML_") || detailRow.DESCRIP_LABEL.Contains("PRL_") || detailRow.DESCRIP_LABEL.Contains("ELL_"))
                                {
                                    header = GetCategoryOrFieldDisplayName(row.FIELD_NAME);
                                    continue;
                                }
                            }
                            // Otherwise the saved header is used exactly as it is stored.
                            header = detailRow.FLD_HEAD;
                        }
                    }
                }
                // With no saved header, the field's own name decides: a service-option code or the
                // label resource.
                if ((string.IsNullOrEmpty(header)))
                {
                    // Applies the same two-character lookup and fallback text as for a saved SVC_
                    // header, but to the field's own name.
                    if (row.FIELD_NAME.StartsWith("SVC_", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string alternateName;
                        string FLD_HEAD = row.FIELD_NAME.Substring(row.FIELD_NAME.Length - 2);
                        bool retrieval = ((IControllerBaseAdapters)base.Controller).ApplicationShipEngineAdapter.GetHandlingCodeMediumName(FLD_HEAD, out header, out alternateName);
                        if (!retrieval)
                        {
                            header = "New Service Option code: " + FLD_HEAD;
                        }

                    }
                    else
                    {
                        header = GetCategoryOrFieldDisplayName(row.FIELD_NAME);
                    }
                }

                // Every field of the category gets a row, keyed by its "field.table" name.
                fieldTable.AddKeyValueRow(key, header);
            }
            if (0 < fieldTable.Count)
            {

                // Sorting by header text goes through the default view. Scans of Rows in the
                // grid-fill methods see the rows in insertion order.
                fieldTable.DefaultView.Sort = string.Format("Value {0}", "ASC");
                this.fieldEntries.Add(categoryName, fieldTable);
            }
          
        }

        private void InitializeHyperlinkHelp()
        {
            // Custom header styles show only when visual styles are turned off for the headers.
            this.dgvDisplayOrder.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn column in this.dgvDisplayOrder.Columns)
            {
                // Every display header takes the style of the template grid's first header.
                column.HeaderCell.Style.ApplyStyle(this.dgvTemplate.Columns[0].HeaderCell.Style);
            }
            // The sort and page-skip headers, which open glossary help when clicked, get a
            // distinct fixed fore colour.
            this.Sort.HeaderCell.Style.ForeColor = Color.FromArgb(102, 0, 153);
            this.Pageskip.HeaderCell.Style.ForeColor = Color.FromArgb(102, 0, 153);
        }

        /// <summary>
        /// Column indices are looked up by name, so reordering the columns in the designer does not
        /// break the handlers. InitIdx stays false until this has run, which keeps RowsAdded and
        /// RowsRemoved from using the indices (all 0) while the grid is first being filled.
        /// </summary>
        private void InitializeIdx()
        {
            this.FFIdx = this.dgvDisplayOrder.Columns["Pageskip"].Index;
            this.TotalIndIdx = this.dgvDisplayOrder.Columns["TotalInd"].Index;
            this.SortIdx = this.dgvDisplayOrder.Columns["Sort"].Index;
            this.OrderIdx = this.dgvDisplayOrder.Columns["Order"].Index;
            this.SubIdx = this.dgvDisplayOrder.Columns["SubTotal"].Index;
            this.GrandIdx = this.dgvDisplayOrder.Columns["GrandTotal"].Index;
            this.TotalIdx = this.dgvDisplayOrder.Columns["TOTAL"].Index;
            this.InitIdx = true;
        }

        /// <summary>
        /// Fills the base-report list. Each entry's display text comes from resource "RPT_" +
        /// BASE_TAB. Some bases are removed for every user, and three more for group level 73. For
        /// other group levels, those three are moved just after ADSHIPCD in the fixed order
        /// shipment, package, shipment-currency. If ADSHIPCD is absent, insertAt stays -1 and they
        /// go to positions 0, 1 and 2.
        /// </summary>
        private void InitializeReportTemplate()
        {

            DataSets.ReportDataSet.RepTabDataTable reportTable = ((IControllerBaseAdapters)base.Controller).ReportAdapter.RepTabList();
            int insertAt = -1;
            DataRow tipShipActvity = null, tipShipCurrency = null, TipCtCurrency = null;
            int groupLevel = ((IControllerBase)base.Controller).User.GroupLevel;
            foreach (DataSets.ReportDataSet.RepTabRow row in reportTable)
            {
                // ResourceManager.GetString returns null when the base has no RPT_ resource.
                string format = string.Format("RPT_{0}", row.BASE_TAB);
                row.BASE_TAB_DISPLAY = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ResourceManager.GetString(format);
                if (row.BASE_TAB.Equals("ADSHIPCD", StringComparison.OrdinalIgnoreCase))
                {
                    // The index is taken from the full row collection at the moment ADSHIPCD is
                    // met.
                    insertAt = reportTable.Rows.IndexOf(row);
                }

                if (row.BASE_TAB.Equals("SDVISA", StringComparison.OrdinalIgnoreCase) ||
                    row.BASE_TAB.Equals("SDSHIPOV", StringComparison.OrdinalIgnoreCase) ||
                    row.BASE_TAB.Equals("SDSHIPHOV", StringComparison.OrdinalIgnoreCase) ||
                    (groupLevel == (int)SecurityGroup.USER && row.BASE_TAB.Equals("ADIPDSHIPD", StringComparison.OrdinalIgnoreCase)) ||
                    (groupLevel == (int)SecurityGroup.USER && row.BASE_TAB.Equals("ADIPDSHIPCD", StringComparison.OrdinalIgnoreCase)) ||
                    (groupLevel == (int)SecurityGroup.USER && row.BASE_TAB.Equals("ADIPDPACKD", StringComparison.OrdinalIgnoreCase)))
                {

                    row.Delete();
                }
                
                // Reading a field of a row already deleted above would throw, so deleted rows are
                // skipped here.
                if (groupLevel != (int)SecurityGroup.USER)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row.BASE_TAB.Equals("ADIPDSHIPD", StringComparison.OrdinalIgnoreCase))
                        {
                            tipShipActvity = reportTable.NewRow();
                            // ItemArray is copied into a new detached row before the original is
                            // deleted, so that the row can be inserted again later.
                            tipShipActvity.ItemArray = row.ItemArray;
                            row.Delete();
                        }
                        else if (row.BASE_TAB.Equals("ADIPDPACKD", StringComparison.OrdinalIgnoreCase))
                        {
                            tipShipCurrency = reportTable.NewRow();
                            tipShipCurrency.ItemArray = row.ItemArray;
                            row.Delete();
                        }
                        else if (row.BASE_TAB.Equals("ADIPDSHIPCD", StringComparison.OrdinalIgnoreCase))
                        {

                            TipCtCurrency = reportTable.NewRow();
                            TipCtCurrency.ItemArray = row.ItemArray;
                            row.Delete();
                        }


                    }
                }
            }

            // The rows are inserted in the order shipment, package, shipment-currency, each at a
            // position counted from ADSHIPCD.
            if (groupLevel != (int)SecurityGroup.USER)//the sequence : tipshipactivity-tipshipcurrency-tipshipctcurrency 
            {
                if (tipShipActvity != null)
                {
                    reportTable.Rows.InsertAt(tipShipActvity, insertAt + 1);
                }
                if (tipShipCurrency != null)
                {
                    reportTable.Rows.InsertAt(tipShipCurrency, insertAt + 2);
                }
                if (TipCtCurrency != null)
                {
                    reportTable.Rows.InsertAt(TipCtCurrency, insertAt + 3);
                }
            }
            // Entries without display text are hidden, so a base with no RPT_ resource never
            // appears in the combo.
            reportTable.DefaultView.RowFilter = "((" + reportTable.BASE_TAB_DISPLAYColumn.ColumnName + "<>''))";
            // The combo binds to the filtered default view rather than to the table itself.
            this.reportBaseBindingSource.DataSource = reportTable.DefaultView;
        }

        /// <summary>
        /// Sort direction lookup: ID 1 is ascending and -1 is descending, which matches SORT_DIR.
        /// MaxLength is widened first so that longer localized text does not break AddSortDirRow.
        /// </summary>
        private void InitializeSortOrder()
        {
            DataSets.ReportDataSet.SortDirDataTable sortDirDataTable = new DataSets.ReportDataSet.SortDirDataTable();
            string sortDir_ascending = Core.Properties.Resources.SortDir_ASC;
            string sortDir_descending = Core.Properties.Resources.SortDir_DESC;

            // A null resource makes this lifted comparison false, so MaxLength stays as it is.
            if (sortDirDataTable.DESCRIPColumn.MaxLength < sortDir_ascending?.Length)
            {
                sortDirDataTable.DESCRIPColumn.MaxLength = sortDir_ascending.Length;
            }
            sortDirDataTable.AddSortDirRow(1, sortDir_ascending);

            if (sortDirDataTable.DESCRIPColumn.MaxLength < sortDir_descending?.Length)
            {
                sortDirDataTable.DESCRIPColumn.MaxLength = sortDir_descending.Length;
            }
            sortDirDataTable.AddSortDirRow(-1, sortDir_descending);

            this.sortOrderBindingSource.DataSource = sortDirDataTable;
        }

        /// <summary>
        /// The label's designer text is kept as a format string with {0}. This must run before any
        /// rows are added, or the template would be read after it has been overwritten.
        /// </summary>
        private void InitializeTotalLengthTemplate()
        {
            this.totalLengthTemplate = this.lblTotalLength.Text;
            this.UpdateTotalLength();
        }

        /// <summary>
        /// Builds a fresh reportDetDataTable from the base's field list with default layout values.
        /// P_SELECT fields start displayed, sorted by DESCRIP_LABEL, and the rest go to the
        /// template grid sorted by table and field. Outside modify mode, the previous details are
        /// cleared first.
        /// </summary>
        private void PopulateTemplateFields(string basedTemplate)
        {
            try
            {
                // reportBase is set even when the argument is null, so a null argument also clears
                // it before the early return.
                reportBase = basedTemplate;
                if (!this.ModifyMode)
                {
                    // In add mode, the previous base's rows are cleared before a new table
                    // replaces them.
                    if (this.reportDetDataTable != null)
                    {
                        this.reportDetDataTable.Clear();
                    }
                }
                
                System.Collections.Generic.List<ReportDataSet.ReportDetRow> dbTempEntries = new System.Collections.Generic.List<ReportDataSet.ReportDetRow>();
                System.Collections.Generic.List<ReportDataSet.ReportDetRow> itemlist = new System.Collections.Generic.List<ReportDataSet.ReportDetRow>();
                if (reportBase == null)
                {
                    return;
                }

                // The field list is disposed at the end of the using block, and its values are
                // copied into new detail rows.
                using (ReportDataSet.RepFieldDataTable repFieldTable = ((IControllerBaseAdapters)base.Controller).ReportAdapter.RepFieldListByBaseTab(reportBase))
                {
                    if (repFieldTable == null)
                    {
                        return;

                    }
                    this.reportDetDataTable = new DataSets.ReportDataSet.ReportDetDataTable();
                    DataSets.ReportDataSet.ReportDetRow item;
                    foreach (ReportDataSet.RepFieldRow row in repFieldTable.Rows)
                    {
                        DataSets.ReportDataSet.ReportDetRow detRow = this.reportDetDataTable.NewReportDetRow();
                        // New rows belong to the current user and carry the typed name.
                        detRow.USERID = ((IControllerBase)base.Controller).User.UserID;
                        detRow.REPNAME = this.ReportName;
                        detRow.DESCRIP_LABEL = row.DESCRIP_LABEL;
                        detRow.FLD_NAME = row.FLD_NAME;
                        detRow.LENGTH = row.LENGTH;
                        detRow.BASE_TAB = row.BASE_TAB;
                        detRow.FLD_ORDER = 0;
                        detRow.SORT_ORDER = 0;
                        detRow.ORDER_DISPLAY = string.Empty;
                        // FLD_HEAD starts as the description label. For a field with no category
                        // it becomes the field part of its name.
                        detRow.FLD_HEAD = row.DESCRIP_LABEL;
                        detRow.SEL = row.P_SELECT;
                        detRow.TOTAL = row.TOTAL;
                        detRow.SUBTOTAL = false;
                        detRow.PAGESKIP = false;
                        detRow.GRDTOTAL = false;
                        detRow.FLD_SEQ = 0;
                        detRow.TOT_REC = false;
                        detRow.IND_PERC = false;
                        detRow.IND_END = false;
                        detRow.TOT_TXT = string.Empty;
                        detRow.TOT_END = string.Empty;
                        // SORT_DIR 1 means ascending, as in the sort-direction lookup.
                        detRow.SORT_DIR = 1;
                        string fld_name = row.FLD_NAME;
                        string cat_resource = GetCategoryResourceID(fld_name);
                        string tableDisplay = " ";
                        string fieldDisplay = " ";
                        if (cat_resource != "FALSE")
                        {
                            tableDisplay = GetCategoryOrFieldDisplayName(cat_resource);
                            // fieldEntries must hold the category found for this field.
                            foreach (DataSets.ReportUtilDataSet.KeyValueRow fieldRow in this.fieldEntries[cat_resource].Rows)
                            {
                                if (!fieldRow.IsKeyNull() && fieldRow.Key.Equals(fld_name))
                                {
                                    fieldDisplay = fieldRow[1].ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            string[] parts = fld_name.Split(this.tableFieldSeparator, 2, StringSplitOptions.None);
                            tableDisplay = parts[1];
                            fieldDisplay = parts[0];
                            detRow.FLD_HEAD = parts[0];
                        }

                        detRow.TABLE_DISPLAY = tableDisplay;
                        detRow.FIELD_DISPLAY = fieldDisplay;

                        // The row is added to reportDetDataTable before it goes on a list, so the
                        // grids show the table's own rows.
                        this.reportDetDataTable.AddReportDetRow(detRow);
                        item = detRow;
                        if (row.P_SELECT)
                        {
                            itemlist.Add(item);
                            // displayEntries is appended to here and is not cleared first.
                            this.displayEntries.Add(item);
                        }
                        else
                        {
                            dbTempEntries.Add(item);
                        }
                    }


                    
                    // Fields selected by default are displayed in DESCRIP_LABEL order, with a null
                    // label sorting as empty.
                    itemlist.Sort((rp1, rp2) => (rp1.IsDESCRIP_LABELNull() ? string.Empty : rp1.DESCRIP_LABEL).CompareTo(rp2.IsDESCRIP_LABELNull() ? string.Empty : rp2.DESCRIP_LABEL));

                    dbTempEntries.Sort((rp1, rp2) => (rp1.IsTABLE_DISPLAYNull() ? string.Empty : rp1.TABLE_DISPLAY).CompareTo(rp2.IsTABLE_DISPLAYNull() ? string.Empty : rp2.TABLE_DISPLAY));
                    dbTempEntries.Sort((rp1, rp2) => rp1.TABLE_DISPLAY.CompareTo(rp2.TABLE_DISPLAY) == 0 ? rp1.FIELD_DISPLAY.CompareTo(rp2.FIELD_DISPLAY) : rp1.TABLE_DISPLAY.CompareTo(rp2.TABLE_DISPLAY));



                    // Rebinding both lists replaces any rows the grids held before.
                    SyncDataSource(this.dbTemplateBindingSource, dbTempEntries);
                    SyncDataSource(this.displayOrderBindingSource, itemlist);
                }
                return;


            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Copies the displayed layout back into reportDetDataTable. Every row is first reset to
        /// unselected with sequence 0. Rows shown in the display grid become SEL with a 1-based
        /// FLD_SEQ equal to their position. FLD_ORDER stores the sort order with its sign as the
        /// direction: order 2 with "DESC" in the sort column becomes -2, and order 2 ascending
        /// stays 2. An empty order stores 0.
        /// </summary>
        private void PrepareDisplayOrderData()
        {
            try
            {
                // With no displayed rows, the table is left untouched.
                if (this.dgvDisplayOrder.RowCount > 0)
                {
                    this.displayOrderBindingSource.EndEdit();
                    foreach (DataSets.ReportDataSet.ReportDetRow row in this.reportDetDataTable.Rows)
                    {
                        // REPNAME takes the typed name on every row, including rows left in the
                        // template grid.
                        row.REPNAME = this.ReportName;
                        row.SEL = false;
                        row.FLD_SEQ = 0M;
                        // For each table row, the display list is scanned by FLD_NAME. Rows that
                        // are not found keep SEL false and FLD_SEQ 0.
                        for (int i = 0;
                            i < this.dgvDisplayOrder.RowCount; i++)
                        {
                            DataSets.ReportDataSet.ReportDetRow displayRow = this.displayOrderBindingSource[i] as DataSets.ReportDataSet.ReportDetRow;
                            if (row.FLD_NAME == displayRow.FLD_NAME)
                            {
                                // Column 3 is the Sort combo box. EditedFormattedValue holds the
                                // text currently shown, which includes an edit not yet committed,
                                // and that text is compared with "DESC".
                                string sortDirection = (this.dgvDisplayOrder.Rows[i].Cells[3] as DataGridViewComboBoxCell).EditedFormattedValue.ToString();
                                if (!displayRow.IsORDER_DISPLAYNull())
                                {
                                    if (!string.IsNullOrEmpty(displayRow.ORDER_DISPLAY))
                                    {
                                        // ORDER_DISPLAY is held as text and is converted to a
                                        // decimal here.
                                        decimal order = Convert.ToDecimal(displayRow.ORDER_DISPLAY);
                                        if ((sortDirection == "DESC") && (order > 0M))
                                        {
                                            row.FLD_ORDER = order * -1M;
                                        }
                                        else
                                        {
                                            row.FLD_ORDER = order;
                                        }
                                    }
                                    else
                                    {
                                        row.FLD_ORDER = 0M;
                                    }
                                }
                                else
                                {
                                    row.FLD_ORDER = 0M;
                                }
                                row.SEL = true;
                                // FLD_SEQ is the 1-based display position, and InitializeDataGrid
                                // sorts by it when the report is loaded again.
                                row.FLD_SEQ = i + 1;
                                if (!displayRow.IsFIELD_DISPLAYNull())
                                {
                                    // FIELD_DISPLAY, edited in the FLD_HEAD column, becomes the
                                    // stored header.
                                    row.FLD_HEAD = displayRow.FIELD_DISPLAY;
                                }
                                // Pushing i past RowCount ends the inner loop once the matching
                                // display row has been handled.
                                i = this.dgvDisplayOrder.RowCount + 1;
                            }
                        }
                    }
                }
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// A name counts as taken when the current user already has a report with that name, or
        /// when it matches a fixed report owned by "SU". The Rows.Contains call passes the pair
        /// (UserID, name) as the table's key.
        /// </summary>
        private bool reportNameDuplicate()
        {            
            bool exists = false;

            // The user's report list is disposed at the end of the block.
            using (ReportDataSet.ReportDataTable dt = ((IControllerBaseAdapters)base.Controller).ReportAdapter.ReportListByUserId(((IControllerBase)base.Controller).User.UserID))
            {
                if (dt.Rows.Contains(new string[] { ((IControllerBase)base.Controller).User.UserID, this.ReportName }))
                {
                    exists = true;
                }
                else
                {

                    // This query reads the list of the "SU" owner and keeps the rows that have
                    // FIXED_REPORT set and an exactly equal name.
                    var fixedReportList = from d in ((IControllerBaseAdapters)base.Controller).ReportAdapter.ReportListByUserId("SU")
                                          where d.FIXED_REPORT && d.REPNAME.Equals(ReportName)
                                          select d;

                    if (fixedReportList.Count() > 0)
                    {
                        exists = true;
                    }
                }

            }
            return exists;
        }

        /// <summary>
        /// Up is enabled unless the first row is selected, and Down unless the last one is. Remove
        /// and Remove All need a selection.
        /// </summary>
        private void RefreshUpDownRemoveButtons()
        {
            int selectedRowCount = this.dgvDisplayOrder.SelectedRows.Count;
            if (0 < selectedRowCount)
            {
                int rowCount = this.dgvDisplayOrder.RowCount;
                this.btnUp.Enabled = 0 < this.dgvDisplayOrder.SelectedRows[0].Index;
                this.btnDown.Enabled = (rowCount - 1) > this.dgvDisplayOrder.SelectedRows[selectedRowCount - 1].Index;
                this.btnRemove.Enabled = this.btnRemoveAll.Enabled = true;
            }
            else
            {
                this.btnUp.Enabled = this.btnDown.Enabled = this.btnRemove.Enabled = this.btnRemoveAll.Enabled = false;
            }
        }

        /// <summary>
        /// Cell states set before the form loaded may not show, so they are applied again once the
        /// form is shown.
        /// </summary>
        private void ReportLayout_Load(object sender, EventArgs e)
        {
            if (this.dgvDisplayOrder.Rows.Count > 0)
            {
                this.InitializeButtonAndCheckBox();
            }
        }

        /// <summary>
        /// The button cell and the disabled check box cell are different cell types, so the cell
        /// object is replaced rather than altered. The caller must assign tiBtnCell back into the
        /// row for the change to show. visible also enables or disables the page-skip check box.
        /// </summary>
        private static void setTotalIndicationBtnAndFFcheckboxVisibility(
            ref DataGridViewCell tiBtnCell, DataGridViewDisableCheckBoxCell cbFFCell, bool visible)
        {
            if (visible)
            {
                // A button cell is shown for orders 1 to 4. Otherwise a disabled check box cell
                // takes its place.
                cbFFCell.Enabled = true;
                tiBtnCell = new DataGridViewDisableButtonCell();
                ((DataGridViewDisableButtonCell)tiBtnCell).ShowButton = true;
            }
            else
            {
                cbFFCell.Enabled = false;
                tiBtnCell = new DataGridViewDisableCheckBoxCell();
                ((DataGridViewDisableCheckBoxCell)tiBtnCell).Enabled = false;
            }
        }

        /// <summary>
        /// Every Initialize step, including InitializeIdx, runs before ShowDialog. Setting
        /// SelectedIndex to -1 leaves the grids empty until the user picks a base report.
        /// </summary>
        public void ShowAdd(System.Windows.Forms.IWin32Window owner)
        {
            // userId is the current user, so saved headers come from the user's own details.
            this.userId = ((IControllerBase)base.Controller).User.UserID;
            this.ModifyMode = false;
            // The length template is read before any list is bound, because binding updates the
            // label.
            this.InitializeTotalLengthTemplate();
            this.InitializeDisplayOrder();
            this.InitializeReportTemplate();
            this.InitializeSortOrder();
            // The indices are set before a base is chosen, so the combo handler and the row
            // handlers run fully afterwards.
            this.InitializeIdx();
            // Next stays disabled until the display grid has rows.
            this.btnNext.Enabled = false;
            this.cbRepBasedOn.SelectedIndex = -1;
            this.txtReportName.Enabled = true;
            // ShowDialog blocks until the dialog closes.
            base.ShowDialog(owner);
        }

        /// <summary>
        /// Advanced reports load their saved layout; others rebuild theirs from the base fields.
        /// The base combo is locked. A report copied from another user gets an empty name for the
        /// user to fill in. Its original name is kept for ReportOptions, and its rows are re-owned
        /// by the current user.
        /// </summary>
        public void ShowModify(System.Windows.Forms.IWin32Window owner, string reportName, string reportBase, bool advRpt, string userId)
        {
            // The stored name and base come from the caller. The text box is set from the name
            // near the end.
            this.reportName = reportName;
            this.reportBase = reportBase;
            this.userId = userId;
            this.advRpt = advRpt;
            this.ModifyMode = true;

            this.InitializeTotalLengthTemplate();
            this.InitializeReportTemplate();
            this.InitializeSortOrder();
            // The category and field tables are built before either grid-fill path, because both
            // of them read these tables.
            this.InitializeDataSources();
            if (advRpt)
            {
                this.InitializeDataGrid();
            }
            else
            {
                this.PopulateTemplateFields(this.reportBase);
            }
            // The indices are set only after the grids are filled. The row handlers therefore skip
            // the cell setup while the grids fill, and it is run once here instead.
            this.InitializeIdx();
            if (this.dgvDisplayOrder.Rows.Count > 0)
            {
                this.InitializeButtonAndCheckBox();
            }
            // Add and Next are set here from the counts after filling.
            if (0 >= this.dgvTemplate.RowCount)
            {
                this.btnAdd.Enabled = false;
            }
            else
            {
                this.btnAdd.Enabled = true;
            }
            if (0 >= this.dgvDisplayOrder.RowCount)
            {
                this.btnNext.Enabled = false;
                this.btnUp.Enabled = this.btnDown.Enabled = false;
                this.btnRemove.Enabled = this.btnRemoveAll.Enabled = false;
            }
            else
            {
                // Up and Down are left to the selection handler when there are rows.
                this.btnNext.Enabled = true;
                this.btnRemoveAll.Enabled = true;
            }
            this.UpdateTotalLength();

            // Setting SelectedValue shows the stored base, and the change event does nothing in
            // modify mode.
            this.cbRepBasedOn.SelectedValue = this.reportBase;
            this.cbRepBasedOn.Enabled = false;
            if (this.advRpt)
            {
                if (RptCopiedFromOtherUser)
                {
                    this.originalReportName = this.reportName;
                    // The cleared name fails the required-field check until a new one is typed.
                    // Because the box is writable, Next also checks the new name for duplicates.
                    this.ReportName = string.Empty;
                    this.txtReportName.ReadOnly = false;
                    foreach (DataSets.ReportDataSet.ReportDetRow row in this.reportDetDataTable.Rows)
                    {
                        // All rows are re-owned by the current user before the copy is edited.
                        row.USERID = ((IControllerBase)base.Controller).User.UserID;
                    }
                }
                else
                {
                    this.ReportName = this.reportName;
                    // A read-only name also skips the duplicate check in Next.
                    this.txtReportName.ReadOnly = true;
                }
            }
            else
            {
                this.ReportName = this.reportName;
                // A standard report's name stays editable.
                this.txtReportName.ReadOnly = false;
            }

            base.ShowDialog(owner);
        }

        /// <summary>
        /// Sums LENGTH over the displayed rows. For example, lengths 10 and 25 show 35. A total of
        /// 0, or no rows, shows "--".
        /// </summary>
        private void UpdateTotalLength()
        {
            int totalLength = 0;
            if (this.displayOrderBindingSource.Count >= 0)
            {
                foreach (DataSets.ReportDataSet.ReportDetRow row in this.displayOrderBindingSource)
                {
                    // Each LENGTH is converted to text and parsed as an integer.
                    totalLength += int.Parse(row.LENGTH.ToString());
                }
                if (0 < totalLength)
                {
                    this.lblTotalLength.Text = string.Format(this.totalLengthTemplate, totalLength);
                }
                else
                {
                    this.lblTotalLength.Text = string.Format(this.totalLengthTemplate, "--");
                }
            }
        }

        /// <summary>
        /// Skipped while Cancel has focus, so leaving an empty name does not block closing.
        /// </summary>
        private void txtReportName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.btnCancel.Focused)
                {
                    return;
                }
                // Unlike the combo check, this check also runs when the name is empty, which is
                // the case it exists to catch.
                e.Cancel = Core.Utils.RequiredFieldCheck(sender as Control, this.ReportLayoutErrorProvider);
            }
            catch (PriraVikException exception)
            {
                base.Controller.HandleException(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every grid, button and combo handler above. The display
        /// columns come in a fixed order (TABLE_DISPLAY, FIELD_DISPLAY, LENGTH, Sort, Order,
        /// TotalInd and the rest), which the hard-coded indices 1 to 4 used elsewhere rely on. The
        /// display grid has MultiSelect off, full-row selection and EditOnEnter, while the template
        /// grid keeps multi-selection. Cancel and the move buttons have CausesValidation off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLayout));
            this.btnDown = new PriraVikButton();
            this.btnUp = new PriraVikButton();
            this.btnRemoveAll = new PriraVikButton();
            this.btnRemove = new PriraVikButton();
            this.btnAdd = new PriraVikButton();
            this.dgvDisplayOrder = new PriraVikDataGridView();
            this.dESCRIPLABELDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.FLD_HEAD = new DataGridViewTextBoxColumn();
            this.lENGTHDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Sort = new DataGridViewComboBoxColumn();
            this.sortOrderBindingSource = new BindingSource(this.components);
            this.Order = new DataGridViewTextBoxColumn();
            this.TotalInd = new DataGridViewDisableButtonColumn();
            this.Pageskip = new DataGridViewDisableCheckBoxColumn();
            this.SubTotal = new DataGridViewDisableCheckBoxColumn();
            this.GrandTotal = new DataGridViewDisableCheckBoxColumn();
            this.TOT_REC = new DataGridViewCheckBoxColumn();
            this.TOT_TXT = new DataGridViewTextBoxColumn();
            this.IND_PERC = new DataGridViewCheckBoxColumn();
            this.IND_END = new DataGridViewCheckBoxColumn();
            this.TOT_END = new DataGridViewTextBoxColumn();
            this.TOTAL = new DataGridViewCheckBoxColumn();
            this.displayOrderBindingSource = new BindingSource(this.components);
            this.dbTemplateBindingSource = new BindingSource(this.components);
            this.lblTotalLength = new PriraVikLabel();
            this.lblDisplayOrder = new PriraVikLabel();
            this.lblTemplate = new PriraVikLabel();
            this.lblInstruction = new PriraVikLabel();
            this.reportBaseBindingSource = new BindingSource(this.components);
            this.lblReportBasedOn = new PriraVikLabel();
            this.lblReportName = new PriraVikLabel();
            this.cbRepBasedOn = new PriraVikComboBox();
            this.btnNext = new PriraVikButton();
            this.btnCancel = new PriraVikButton();
            this.ReportLayoutErrorProvider = new PriraVikErrorProvider(this.components);
            this.txtReportName = new PriraVikTextBox();
            this.dgvTemplate = new PriraVikDataGridView();
            this.tABLEDISPLAYDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fIELDDISPLAYDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportLayoutErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNext);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.dgvTemplate);
            this.pnlContent.Controls.Add(this.txtReportName);
            this.pnlContent.Controls.Add(this.cbRepBasedOn);
            this.pnlContent.Controls.Add(this.btnDown);
            this.pnlContent.Controls.Add(this.btnUp);
            this.pnlContent.Controls.Add(this.btnRemoveAll);
            this.pnlContent.Controls.Add(this.btnRemove);
            this.pnlContent.Controls.Add(this.btnAdd);
            this.pnlContent.Controls.Add(this.lblTotalLength);
            this.pnlContent.Controls.Add(this.lblDisplayOrder);
            this.pnlContent.Controls.Add(this.lblTemplate);
            this.pnlContent.Controls.Add(this.lblInstruction);
            this.pnlContent.Controls.Add(this.lblReportBasedOn);
            this.pnlContent.Controls.Add(this.lblReportName);
            this.pnlContent.Controls.Add(this.dgvDisplayOrder);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.White;
            this.btnDown.CausesValidation = false;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.White;
            this.btnUp.CausesValidation = false;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.BackColor = Color.White;
            this.btnRemoveAll.CausesValidation = false;
            resources.ApplyResources(this.btnRemoveAll, "btnRemoveAll");
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Click += new EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = Color.White;
            this.btnRemove.CausesValidation = false;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.White;
            this.btnAdd.CausesValidation = false;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dgvDisplayOrder
            // 
            this.dgvDisplayOrder.AllowDrop = true;
            this.dgvDisplayOrder.AllowUserToAddRows = false;
            this.dgvDisplayOrder.AllowUserToDeleteRows = false;
            this.dgvDisplayOrder.AllowUserToResizeRows = false;
            this.dgvDisplayOrder.AutoGenerateColumns = false;
            this.dgvDisplayOrder.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDisplayOrder.BackgroundColor = Color.White;
            this.dgvDisplayOrder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayOrder.Columns.AddRange(new DataGridViewColumn[] {
                this.dESCRIPLABELDataGridViewTextBoxColumn,
                this.FLD_HEAD,
                this.lENGTHDataGridViewTextBoxColumn,
                this.Sort,
                this.Order,
                this.TotalInd,
                this.Pageskip,
                this.SubTotal,
                this.GrandTotal,
                this.TOT_REC,
                this.TOT_TXT,
                this.IND_PERC,
                this.IND_END,
                this.TOT_END,
                this.TOTAL});
            this.dgvDisplayOrder.DataSource = this.displayOrderBindingSource;
            this.dgvDisplayOrder.EditMode = DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgvDisplayOrder, "dgvDisplayOrder");
            this.dgvDisplayOrder.MultiSelect = false;
            this.dgvDisplayOrder.Name = "dgvDisplayOrder";
            this.dgvDisplayOrder.ReadOnly = false;
            this.dgvDisplayOrder.RowHeadersVisible = false;
            this.dgvDisplayOrder.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
            this.dgvDisplayOrder.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgvDisplayOrder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisplayOrder.ShowCellToolTips = false;
            this.dgvDisplayOrder.CellContentClick += new DataGridViewCellEventHandler(this.dgvDisplayOrder_CellContentClick);
            this.dgvDisplayOrder.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvDisplayOrder_CellMouseEnter);
            this.dgvDisplayOrder.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvDisplayOrder_CellMouseLeave);
            this.dgvDisplayOrder.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgvDisplayOrder_CellMouseMove);
            this.dgvDisplayOrder.CellValueChanged += new DataGridViewCellEventHandler(this.dgvDisplayOrder_CellValueChanged);
            this.dgvDisplayOrder.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDisplayOrder_ColumnHeaderMouseClick);
            this.dgvDisplayOrder.DataError += new DataGridViewDataErrorEventHandler(this.dgvDisplayOrder_DataError);
            this.dgvDisplayOrder.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDisplayOrder_EditingControlShowing);
            this.dgvDisplayOrder.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvDisplayOrder_RowsAdded);
            this.dgvDisplayOrder.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvDisplayOrder_RowsRemoved);
            this.dgvDisplayOrder.SelectionChanged += new EventHandler(this.dgvDisplayOrder_SelectionChanged);
            this.dgvDisplayOrder.DragDrop += new DragEventHandler(this.dgvDisplayOrder_DragDrop);
            this.dgvDisplayOrder.DragEnter += new DragEventHandler(this.dgvDisplayOrder_DragEnter);
            this.dgvDisplayOrder.DragOver += new DragEventHandler(this.dgvDisplayOrder_DragOver);
            this.dgvDisplayOrder.MouseMove += new MouseEventHandler(this.dgvDisplayOrder_MouseMove);
            // 
            // dESCRIPLABELDataGridViewTextBoxColumn
            // 
            this.dESCRIPLABELDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dESCRIPLABELDataGridViewTextBoxColumn.DataPropertyName = "TABLE_DISPLAY";
            resources.ApplyResources(this.dESCRIPLABELDataGridViewTextBoxColumn, "dESCRIPLABELDataGridViewTextBoxColumn");
            this.dESCRIPLABELDataGridViewTextBoxColumn.Name = "dESCRIPLABELDataGridViewTextBoxColumn";
            this.dESCRIPLABELDataGridViewTextBoxColumn.ReadOnly = true;
            this.dESCRIPLABELDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // FLD_HEAD
            // 
            this.FLD_HEAD.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.FLD_HEAD.DataPropertyName = "FIELD_DISPLAY";
            resources.ApplyResources(this.FLD_HEAD, "FLD_HEAD");
            this.FLD_HEAD.MaxInputLength = 60;
            this.FLD_HEAD.Name = "FLD_HEAD";
            this.FLD_HEAD.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // lENGTHDataGridViewTextBoxColumn
            // 
            this.lENGTHDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.lENGTHDataGridViewTextBoxColumn.DataPropertyName = "LENGTH";
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.lENGTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.lENGTHDataGridViewTextBoxColumn, "lENGTHDataGridViewTextBoxColumn");
            this.lENGTHDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.lENGTHDataGridViewTextBoxColumn.Name = "lENGTHDataGridViewTextBoxColumn";
            this.lENGTHDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Sort
            // 
            this.Sort.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Sort.DataPropertyName = "SORT_DIR";
            this.Sort.DataSource = this.sortOrderBindingSource;
            this.Sort.DisplayMember = "DESCRIP";
            resources.ApplyResources(this.Sort, "Sort");
            this.Sort.Name = "Sort";
            this.Sort.ValueMember = "ID";
            // 
            // sortOrderBindingSource
            // 
            this.sortOrderBindingSource.DataSource = typeof(DataSets.ReportDataSet.SortDirDataTable);
            // 
            // Order
            // 
            this.Order.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "ORDER_DISPLAY";
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Order, "Order");
            this.Order.MaxInputLength = 1;
            this.Order.Name = "Order";
            this.Order.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // TotalInd
            // 
            this.TotalInd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.TotalInd.FillWeight = 37.38318F;
            resources.ApplyResources(this.TotalInd, "TotalInd");
            this.TotalInd.Name = "TotalInd";
            this.TotalInd.Resizable = DataGridViewTriState.True;
            // 
            // Pageskip
            // 
            this.Pageskip.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Pageskip.DataPropertyName = "PAGESKIP";
            this.Pageskip.FillWeight = 37.38318F;
            resources.ApplyResources(this.Pageskip, "Pageskip");
            this.Pageskip.Name = "Pageskip";
            this.Pageskip.Resizable = DataGridViewTriState.True;
            // 
            // SubTotal
            // 
            this.SubTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SubTotal.DataPropertyName = "SUBTOTAL";
            this.SubTotal.FillWeight = 37.38318F;
            resources.ApplyResources(this.SubTotal, "SubTotal");
            this.SubTotal.Name = "SubTotal";
            this.SubTotal.Resizable = DataGridViewTriState.True;
            // 
            // GrandTotal
            // 
            this.GrandTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.GrandTotal.DataPropertyName = "GRDTOTAL";
            this.GrandTotal.FillWeight = 37.38318F;
            resources.ApplyResources(this.GrandTotal, "GrandTotal");
            this.GrandTotal.Name = "GrandTotal";
            this.GrandTotal.Resizable = DataGridViewTriState.True;
            // 
            // TOT_REC
            // 
            this.TOT_REC.DataPropertyName = "TOT_REC";
            this.TOT_REC.FalseValue = "false";
            resources.ApplyResources(this.TOT_REC, "TOT_REC");
            this.TOT_REC.Name = "TOT_REC";
            this.TOT_REC.TrueValue = "true";
            // 
            // TOT_TXT
            // 
            this.TOT_TXT.DataPropertyName = "TOT_TXT";
            resources.ApplyResources(this.TOT_TXT, "TOT_TXT");
            this.TOT_TXT.Name = "TOT_TXT";
            // 
            // IND_PERC
            // 
            this.IND_PERC.DataPropertyName = "IND_PERC";
            this.IND_PERC.FalseValue = "false";
            resources.ApplyResources(this.IND_PERC, "IND_PERC");
            this.IND_PERC.Name = "IND_PERC";
            this.IND_PERC.TrueValue = "true";
            // 
            // IND_END
            // 
            this.IND_END.DataPropertyName = "IND_END";
            this.IND_END.FalseValue = "false";
            resources.ApplyResources(this.IND_END, "IND_END");
            this.IND_END.Name = "IND_END";
            this.IND_END.TrueValue = "true";
            // 
            // TOT_END
            // 
            this.TOT_END.DataPropertyName = "TOT_END";
            resources.ApplyResources(this.TOT_END, "TOT_END");
            this.TOT_END.Name = "TOT_END";
            // 
            // TOTAL
            // 
            this.TOTAL.DataPropertyName = "TOTAL";
            this.TOTAL.FalseValue = "";
            resources.ApplyResources(this.TOTAL, "TOTAL");
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.ReadOnly = true;
            this.TOTAL.TrueValue = "";
            // 
            // displayOrderBindingSource
            // 
            this.displayOrderBindingSource.DataSource = typeof(DataSets.ReportDataSet.ReportDetDataTable);
            this.displayOrderBindingSource.Sort = "";
            // 
            // dbTemplateBindingSource
            // 
            this.dbTemplateBindingSource.DataSource = typeof(DataSets.ReportDataSet.ReportDetDataTable);
            // 
            // lblTotalLength
            // 
            resources.ApplyResources(this.lblTotalLength, "lblTotalLength");
            this.lblTotalLength.GlossaryId = null;
            this.lblTotalLength.Name = "lblTotalLength";
            this.lblTotalLength.ParentControl = this.pnlContent;
            // 
            // lblDisplayOrder
            // 
            resources.ApplyResources(this.lblDisplayOrder, "lblDisplayOrder");
            this.lblDisplayOrder.GlossaryId = null;
            this.lblDisplayOrder.Name = "lblDisplayOrder";
            this.lblDisplayOrder.ParentControl = this.pnlContent;
            // 
            // lblTemplate
            // 
            resources.ApplyResources(this.lblTemplate, "lblTemplate");
            this.lblTemplate.GlossaryId = null;
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.ParentControl = this.pnlContent;
            // 
            // lblInstruction
            // 
            resources.ApplyResources(this.lblInstruction, "lblInstruction");
            this.lblInstruction.GlossaryId = null;
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.ParentControl = this.pnlContent;
            // 
            // reportBaseBindingSource
            // 
            this.reportBaseBindingSource.DataSource = typeof(DataSets.ReportDataSet.ReportDataTable);
            // 
            // lblReportBasedOn
            // 
            resources.ApplyResources(this.lblReportBasedOn, "lblReportBasedOn");
            this.lblReportBasedOn.GlossaryId = null;
            this.lblReportBasedOn.Name = "lblReportBasedOn";
            this.lblReportBasedOn.ParentControl = this.pnlContent;
            // 
            // lblReportName
            // 
            resources.ApplyResources(this.lblReportName, "lblReportName");
            this.lblReportName.GlossaryId = null;
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.ParentControl = this.pnlContent;
            // 
            // cbRepBasedOn
            // 
            this.cbRepBasedOn.DataSource = this.reportBaseBindingSource;
            this.cbRepBasedOn.DisplayMember = "BASE_TAB_DISPLAY";
            resources.ApplyResources(this.cbRepBasedOn, "cbRepBasedOn");
            this.cbRepBasedOn.FormattingEnabled = true;
            this.cbRepBasedOn.Name = "cbRepBasedOn";
            this.cbRepBasedOn.ValueMember = "BASE_TAB";
            this.cbRepBasedOn.SelectedIndexChanged += new EventHandler(this.cbRepBasedOn_SelectedIndexChanged);
            this.cbRepBasedOn.Validating += new System.ComponentModel.CancelEventHandler(this.cbRepBasedOn_Validating);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = Color.White;
            this.btnNext.Cursor = Cursors.Hand;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ReportLayoutErrorProvider
            // 
            this.ReportLayoutErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.ReportLayoutErrorProvider.ContainerControl = this;
            // 
            // txtReportName
            // 
            resources.ApplyResources(this.txtReportName, "txtReportName");
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Validating += new System.ComponentModel.CancelEventHandler(this.txtReportName_Validating);
            // 
            // dgvTemplate
            // 
            this.dgvTemplate.AllowUserToAddRows = false;
            this.dgvTemplate.AllowUserToDeleteRows = false;
            this.dgvTemplate.AllowUserToResizeRows = false;
            this.dgvTemplate.AutoGenerateColumns = false;
            this.dgvTemplate.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTemplate.BackgroundColor = Color.White;
            this.dgvTemplate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate.Columns.AddRange(new DataGridViewColumn[] {
                this.tABLEDISPLAYDataGridViewTextBoxColumn,
                this.fIELDDISPLAYDataGridViewTextBoxColumn});
            this.dgvTemplate.DataSource = this.dbTemplateBindingSource;
            resources.ApplyResources(this.dgvTemplate, "dgvTemplate");
            this.dgvTemplate.Name = "dgvTemplate";
            this.dgvTemplate.RowHeadersVisible = false;
            this.dgvTemplate.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
            this.dgvTemplate.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgvTemplate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplate.ShowCellToolTips = false;
            this.dgvTemplate.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTemplate_ColumnHeaderMouseClick);
            this.dgvTemplate.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvTemplate_RowsAdded);
            this.dgvTemplate.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvTemplate_RowsRemoved);
            this.dgvTemplate.DragDrop += new DragEventHandler(this.dgvTemplate_DragDrop);
            this.dgvTemplate.DragEnter += new DragEventHandler(this.dgvTemplate_DragEnter);
            this.dgvTemplate.MouseMove += new MouseEventHandler(this.dgvTemplate_MouseMove);
            // 
            // tABLEDISPLAYDataGridViewTextBoxColumn
            // 
            this.tABLEDISPLAYDataGridViewTextBoxColumn.DataPropertyName = "TABLE_DISPLAY";
            resources.ApplyResources(this.tABLEDISPLAYDataGridViewTextBoxColumn, "tABLEDISPLAYDataGridViewTextBoxColumn");
            this.tABLEDISPLAYDataGridViewTextBoxColumn.Name = "tABLEDISPLAYDataGridViewTextBoxColumn";
            this.tABLEDISPLAYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fIELDDISPLAYDataGridViewTextBoxColumn
            // 
            this.fIELDDISPLAYDataGridViewTextBoxColumn.DataPropertyName = "FIELD_DISPLAY";
            resources.ApplyResources(this.fIELDDISPLAYDataGridViewTextBoxColumn, "fIELDDISPLAYDataGridViewTextBoxColumn");
            this.fIELDDISPLAYDataGridViewTextBoxColumn.Name = "fIELDDISPLAYDataGridViewTextBoxColumn";
            this.fIELDDISPLAYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ReportLayout
            // 
            this.AcceptButton = this.btnNext;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ReportLayout";
            this.Load += new EventHandler(this.ReportLayout_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportLayoutErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Drag payload. It carries the grid the drag started from, so the drop handlers can tell a
        /// move within one list from a move between the two lists. It also carries the rows that
        /// were selected when the drag began.
        /// </summary>
        private class AdvanceReportEditDragDrop
        {
            /// <summary>
            /// The grid the drag started from, which the drop handlers compare with Equals.
            /// </summary>
            private PriraVikDataGridView dataGridView;
            /// <summary>
            /// The selected rows at the start of the drag. The self-drop and self-over handlers
            /// read Rows[0].
            /// </summary>
            private DataGridViewSelectedRowCollection rows;

            public AdvanceReportEditDragDrop(PriraVikDataGridView view, DataGridViewSelectedRowCollection row)
            {
                this.DataGridView = view;
                this.Rows = row;
            }

            public PriraVikDataGridView DataGridView
            {
                get
                {
                    return this.dataGridView;
                }
                set
                {
                    this.dataGridView = value;
                }
            }

            public DataGridViewSelectedRowCollection Rows
            {
                get
                {
                    return this.rows;
                }
                set
                {
                    this.rows = value;
                }
            }
        }
    }
}
