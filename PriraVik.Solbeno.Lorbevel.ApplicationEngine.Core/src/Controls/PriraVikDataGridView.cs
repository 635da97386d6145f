/*
 * Wraps the standard grid with read-only, full-row-select defaults and keyboard handling for
 * data-entry screens. Setting SelectColumn before the control is created inserts a check box
 * column at index 0, which GetSelectedRows and SetAllRowsSelected then read and write.
 * ProcessCmdKey takes over Tab and Shift+Tab to hop between visible, editable cells, skipping
 * columns registered through SetTabStopFalse, and adds Ctrl+C, Enter and Escape handling.
 * ApplyMaxLength copies string length limits from a bound DataTable onto text columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikDataGridView : DataGridView
    {
        /// <summary>
        /// Read only in OnCreateControl, so it must be set before the control is created to have
        /// any effect.
        /// </summary>
        private bool hasSelectColumn;
        private bool preventRowDeselect;
        /// <summary>
        /// Column indexes that Tab navigation passes over; filled by SetTabStopFalse and never
        /// cleared.
        /// </summary>
        private List<int> columnsToSkip;
        private IContainer components;

        public PriraVikDataGridView()
        {
            InitializeComponent();

            this.BackgroundColor = Core.Properties.Settings.Default.PageBaseBackColor;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Core.Properties.Settings.Default.PriraVikColor_LightSilver;
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Core.Properties.Settings.Default.GridHighLightTextColor;
            this.Font = Utils.DefaultFont;

            this.columnsToSkip = new List<int>();

        }

        public delegate void EnterKeyPressedEventHandler(object sender, EventArgs e);
        public event EnterKeyPressedEventHandler EnterKeyPressed;

        #region Event Handlers

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // A context menu the editing control already has is kept; only editors without one get
            // the shared menu.
            if (e.Control.ContextMenu == null)
            {
                e.Control.ContextMenu = Utils.GetContextMenu();
            }

            // Cleared every time an editor is shown, so nothing stored on the reused editing
            // control carries over into the next cell.
            e.Control.Tag = null;


            if (e.Control is ComboBox)
            {
                ///add below to avoid duplicate events added, especially when control is shared in several rows
                e.Control.Leave -= new EventHandler(Utils.dataGridView_Combo_Leave);

                e.Control.Leave += new EventHandler(Utils.dataGridView_Combo_Leave);
            }
            else if (e.Control is TextBoxBase)
            {
                Utils.AllowAlphabeticAndNumericGridColumn(e);
            }
            
            base.OnEditingControlShowing(e);
        }


        protected override void OnCreateControl()
        {
            // Inserting at index 0 is what GetSelectedRows() and SetAllRowsSelected rely on when
            // they use column 0.
            if (this.SelectColumn)
            {
                DataGridViewCheckBoxColumn selectColumn = new DataGridViewCheckBoxColumn();
                selectColumn.ReadOnly = false;
                selectColumn.Resizable = DataGridViewTriState.False;
                selectColumn.Width = 5;

                this.Columns.Insert(0, selectColumn);
            }

            base.OnCreateControl();
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // With PreventRowDeselect on, a Ctrl+click on the current row is swallowed, so in
            // full-row-select mode that row cannot be Ctrl-clicked out of the selection;
            // Ctrl+clicks on other rows pass through.
            if (this.preventRowDeselect && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.RowIndex == this.CurrentCellAddress.Y)
                {
                    return;
                }
            }

            base.OnCellMouseDown(e);
        }

        #endregion
        
        #region Properties

        [DefaultValue(true), Browsable(true)]
        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool SelectColumn
        {
            get { return this.hasSelectColumn; }
            set { this.hasSelectColumn = value; }
        }

        [DefaultValue(false), Browsable(true)]
        public bool PreventRowDeselect
        {
            get { return this.preventRowDeselect; }
            set { this.preventRowDeselect = value; }
        }

        #endregion Properties

        /// <summary>
        /// Only grids bound through a BindingSource over a DataTable are touched; any other data
        /// source leaves the columns unchanged.
        /// </summary>
        public void ApplyMaxLength()
        {
            DataTable dataSource;
            DataColumn dataColumn = null;


            if (this.DataSource is BindingSource &&
                (this.DataSource as BindingSource).DataSource is DataTable)
            {
                dataSource = (this.DataSource as BindingSource).DataSource as DataTable;
                foreach (DataGridViewColumn column in this.Columns)
                {
                    if (column is DataGridViewTextBoxColumn)
                    {
                        // 32767 is the text column's default MaxInputLength, so only columns not
                        // yet limited are overwritten. Example: a string DataColumn with MaxLength
                        // 50 turns a default column into MaxInputLength 50; MaxLength -1, meaning
                        // no limit, leaves it at 32767.
                        if ((column as DataGridViewTextBoxColumn).MaxInputLength == 32767)
                        {
                            if (dataSource.Columns.Contains(column.DataPropertyName))
                            {
                                dataColumn = dataSource.Columns[column.DataPropertyName];
                                if (dataColumn.DataType == typeof(string))
                                {
                                    if (dataColumn.MaxLength != -1)
                                    {
                                        (column as DataGridViewTextBoxColumn).MaxInputLength = dataColumn.MaxLength;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Method to retrieve the selected rows for the grid (IF the select exists)

        /// <summary>
        /// Reads the select column that OnCreateControl puts at index 0; T must be a DataRow type.
        /// </summary>
        public List<T> GetSelectedRows<T>() where T : DataRow
        {
            return GetSelectedRows<T>(0);
        }
  
        /// <summary>
        /// Walks every grid row and keeps those whose check cell in columnIndex is ticked;
        /// EditedFormattedValue is read so a tick still being edited counts. Rows whose underlying
        /// DataRow is not a T are left out.
        /// </summary>
        public List<T> GetSelectedRows<T>(int columnIndex) where T : class
        {
            List<T> rows = new List<T>();

            foreach (DataGridViewRow row in this.Rows)
            {
                try
                {
                    if ((bool)row.Cells[columnIndex].EditedFormattedValue)
                    {
                        T dataRow = (row.DataBoundItem as DataRowView).Row as T;
                        if (dataRow != null)
                        {
                            rows.Add(dataRow);
                        }
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // Ignore Exception, This occurs when no rows are displayed in the result set
                }
            }

            return rows;
        }

        public void SetAllRowsSelected()
        {
            foreach (DataGridViewRow row in this.Rows)
            {
                // Writes Value directly on each row's first cell, then repaints column 0 so all
                // the ticks show at once.
                row.Cells[0].Value = true;
            }

            InvalidateColumn(0);
        }

        #endregion

        #region Validation for Allowed Input Values

        /// <summary>
        /// Searches from the cell right of the current one; with no current cell nextCell stays
        /// null and the method returns false, letting the grid handle Tab itself.
        /// </summary>
        private bool selectNextEditableCell()
        {
            DataGridViewCell currentCell = this.CurrentCell;

            DataGridViewCell nextCell = null;
            if (currentCell != null)
            {
                nextCell = lookupEditableCellForward(currentCell.ColumnIndex + 1, currentCell.RowIndex);
            }
            return SetNextCell(nextCell);



        }

        /// <summary>
        /// Moves to the cell, opens it for editing without selecting all its text and focuses the
        /// editor. An InvalidOperationException from these steps is swallowed; the result only
        /// reports whether a target was found, so it can be true even when the move failed.
        /// </summary>
        public bool SetNextCell(DataGridViewCell nextCell)
        {
            if (nextCell != null)
            {
                try
                {
                    this.CurrentCell = nextCell;

                    this.BeginEdit(false);

                    if (this.EditingControl != null)
                    {
                        this.EditingControl.Select();
                    }
                }
                catch (InvalidOperationException)
                {

                }
            }
            return (nextCell != null);
        }

        public void SetTabStopFalse(string modelElement)
        {
            // Maps the model element to a column by its position in the '|'-separated Tag, adding
            // the dg_ prefix when missing, so Tag must list names in column order. Example: Tag
            // "dg_Name|dg_Age" and "Age" give index 1, so column 1 is skipped; an unknown name
            // gives -1 and adds nothing.
            int skipColumnIndex = Array.IndexOf(this.Tag.ToString().Split('|'), modelElement.StartsWith("dg_") ? modelElement : "dg_" + modelElement);
            if (skipColumnIndex != -1) this.columnsToSkip.Add(skipColumnIndex);
        }

        private bool selectPreviousEditableCell()
        {
            DataGridViewCell currentCell = this.CurrentCell;

            DataGridViewCell nextCell = null;
            if (currentCell != null)
            {
                // Starts left of the current cell; from column 0 the start is -1, so the search
                // begins at the last column of the previous row.
                nextCell = lookupEditableCellBackward(currentCell.ColumnIndex - 1, currentCell.RowIndex);
            }
            return SetNextCell(nextCell);
        }

        /// <summary>
        /// Scans row by row from startCol, restarting at column 0 on later rows, and stops after
        /// the last row without wrapping to the top. Example: 4 columns and the current cell at row
        /// 2, column 3: startCol 4 skips row 2, then row 3 is scanned from column 0.
        /// </summary>
        private DataGridViewCell lookupEditableCellForward(int startCol, int startRow)
        {
            DataGridViewCell nextCell = null;
            bool isFound = false;

            for (int rowIndex = startRow; !isFound && rowIndex < this.RowCount; rowIndex++)
            {
                for (int columnIndex = startCol; !isFound && columnIndex < this.ColumnCount; columnIndex++)
                {
                    nextCell = this.Rows[rowIndex].Cells[columnIndex];
                    if (nextCell != null && nextCell.Visible && !nextCell.ReadOnly && !columnsToSkip.Contains(columnIndex))
                    {
                        isFound = true;
                    }
                }
                if (!isFound)
                {
                    startCol = 0;
                }
            }

            if (!isFound)
            {
                return null;
            }
            else
            {
                return nextCell;
            }
        }

        /// <summary>
        /// Mirror of the forward scan: right to left, restarting at the last column on earlier rows
        /// and stopping after row 0.
        /// </summary>
        private DataGridViewCell lookupEditableCellBackward(int startCol, int startRow)
        {
            DataGridViewCell nextCell = null;
            bool isFound = false;

            for (int rowIndex = startRow; !isFound && rowIndex >= 0; rowIndex--)
            {
                for (int columnIndex = startCol; !isFound && columnIndex >= 0; columnIndex--)
                {
                    nextCell = this.Rows[rowIndex].Cells[columnIndex];
                    if (nextCell != null && nextCell.Visible && !nextCell.ReadOnly && !columnsToSkip.Contains(columnIndex))
                    {
                        isFound = true;
                    }
                }
                if (!isFound)
                {
                    startCol = this.ColumnCount - 1;
                }
            }

            if (!isFound)
            {
                return null;
            }
            else
            {
                return nextCell;
            }
        }

        /// <summary>
        /// Returning true marks a key as handled and keeps it from the base grid; false passes it
        /// to base.ProcessCmdKey on the last line.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool retVal = false;
            try
            {
                switch (keyData)
                {
                    case Keys.Tab:
                        retVal = this.selectNextEditableCell();
                        break;
                    case Keys.Shift | Keys.Tab:
                        retVal = this.selectPreviousEditableCell();
                        break;
                    // Ctrl+C copies plain text only: the selected text of an open text editor,
                    // else the string in the first cell of a single selected row that reports
                    // exactly one cell, else a single selected string cell. The clipboard is
                    // cleared first, so it ends empty when nothing qualifies, and the key counts
                    // as handled either way.
                    case Keys.Control | Keys.C:
                        #region copy clipboard
                        Clipboard.Clear();
                        if (this.IsCurrentCellInEditMode)
                        {
                            Control control = this.EditingControl;
                            if (control is DataGridViewTextBoxEditingControl)
                            {
                                string text = (control as DataGridViewTextBoxEditingControl).SelectedText;
                                if (!string.IsNullOrEmpty(text))
                                {
                                    Clipboard.SetText(text);
                                }
                            }
                        }
                        else if (this.SelectedRows != null && this.SelectedRows.Count == 1)
                        {
                            if (this.SelectedRows[0].Cells != null
                                && this.SelectedRows[0].Cells.Count == 1
                                && this.SelectedRows[0].Cells[0].ValueType == typeof(string))
                            {
                                string text = this.SelectedRows[0].Cells[0].Value as string;
                                if (!string.IsNullOrEmpty(text))
                                {
                                    Clipboard.SetText(text);
                                }
                            }
                        }
                        else if (this.SelectedCells != null
                            && this.SelectedCells.Count == 1
                            && this.SelectedCells[0].ValueType == typeof(string))
                        {
                            string text = this.SelectedCells[0].Value as string;
                            if (!string.IsNullOrEmpty(text))
                            {
                                Clipboard.SetText(text);
                            }
                        }
                        retVal = true;
                        #endregion
                        break;
                    case Keys.Enter:
                        // Enter is consumed only when something listens to EnterKeyPressed;
                        // otherwise the grid's own Enter handling runs.
                        if (this.EnterKeyPressed != null)
                        {
                            this.EnterKeyPressed(this, EventArgs.Empty);
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    case Keys.Escape:
                        // Commits the cell edit and the BindingSource's pending row edit, then
                        // returns false so the grid still processes Escape.
                        this.EndEdit();
                        if (this.DataSource is BindingSource)
                        {
                            (this.DataSource as BindingSource).EndEdit();
                        }
                        retVal = false;
                        break;
                    default:
                        retVal = false;
                        break;
                }
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                // Clipboard calls throw ExternalException when the clipboard cannot be accessed;
                // the error goes to the controller's handler and the key is treated as handled.
                retVal = true;
                PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controller.GetInstance().HandleException(new PriraVikException(ex.Message, ex));
            }

            return retVal ? retVal : base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
