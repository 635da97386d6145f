/*
 * Lists the entries of one kind in a read-only grid, with one column per entry of the kind's
 * ListColumns, a filter bar linked to the grid, and buttons below. The table comes from the kind
 * through Reload, which rebinds the binding source. A confirmed add or modify reloads it, and so
 * does every delete attempt. The buttons open RecordDetailPopup or call the kind's delete, and Run
 * hands any exception to the controller. Nothing in this class loads the list before Reload is
 * first called, so Table is null until then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// The list of one entry kind with a filter bar, and buttons to add, modify (or view) and
    /// delete entries through the detail popup and the kind's adapter.
    /// </summary>
    public class RecordListControl : UserControlBase
    {
        private readonly EntryKind kind;
        /// <summary>
        /// In read-only mode, New and Delete are not created, the remaining button reads View, and
        /// entries open in ReadOnly mode.
        /// </summary>
        private readonly bool readOnly;
        private PriraVikDataGridView grid;
        private PriraVikDataGridViewFilterBar filterBar;
        private BindingSource bindingSource;
        private FlowLayoutPanel buttons;
        /// <summary>
        /// Each Reload replaces this table. Delete writes through this instance when the kind has
        /// no Delete action.
        /// </summary>
        private DataTable table;

        public RecordListControl(IController controller, EntryKind kind, bool readOnly, bool multiSelect)
            : base(controller)
        {
            this.kind = kind;
            this.readOnly = readOnly;
            InitializeComponent();
            // This is set after InitializeComponent, because the grid does not exist before that.
            this.grid.MultiSelect = multiSelect;
        }

        /// <summary>
        /// Raised when the user double-clicks a row or presses Enter on it.
        /// </summary>
        public event EventHandler RowActivated;

        public EntryKind Kind
        {
            get { return this.kind; }
        }

        public DataTable Table
        {
            get { return this.table; }
        }

        /// <summary>
        /// The rows selected, in the order of the list.
        /// </summary>
        public List<DataRow> SelectedRows
        {
            get
            {
                List<DataRow> rows = new List<DataRow>();
                // The loop walks the grid rows rather than the grid's selection so that the result
                // follows the displayed order. Rows not bound to a DataRowView are skipped.
                foreach (DataGridViewRow gridRow in this.grid.Rows)
                {
                    if (gridRow.Selected && gridRow.DataBoundItem is DataRowView)
                    {
                        rows.Add(((DataRowView)gridRow.DataBoundItem).Row);
                    }
                }
                return rows;
            }
        }

        /// <summary>
        /// Reads the list again from the kind's adapter.
        /// </summary>
        public void Reload()
        {
            // A new table replaces the old one. Rows handed out earlier still belong to the old
            // table.
            this.table = this.kind.List();
            this.bindingSource.DataSource = this.table;
        }

        /// <summary>
        /// Shows only the rows whose column starts with the value; a fixed filter cannot be
        /// changed by the user.
        /// </summary>
        public void SetFilter(string column, string value, bool fixedFilter)
        {
            // The filter bar holds one box per grid column in the same order, so the column's
            // position is the box's index; filtering the second list column sets box 1. If no
            // column matches, nothing changes.
            int index = 0;
            foreach (DataGridViewColumn gridColumn in this.grid.Columns)
            {
                if (gridColumn.DataPropertyName == column)
                {
                    this.filterBar[index] = value;
                    this.filterBar.Controls[index].Enabled = !fixedFilter;
                    return;
                }
                index++;
            }
        }

        #region Event Handlers

        private void addButton_Click(object sender, EventArgs e)
        {
            Run(delegate
            {
                DialogResult result;
                // The entry from NewEntry opens in Create mode without the temporary option. The
                // list reloads only when the popup returned the table, that is, on OK.
                if (RecordDetailPopup.Show(Controller, this.FindForm(), this.kind, this.kind.NewEntry(Controller, null), RecordDetailPopup.Mode.Create, false, null, out result) != null)
                {
                    this.Reload();
                }
            });
        }

        private void modifyButton_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.SelectedRows;
            if (rows.Count == 0)
            {
                return;
            }
            Run(delegate
            {
                DialogResult result;
                // With a Detail function, the entry is read afresh through the kind. Otherwise a
                // one-row copy of the list row is edited, so the list's own row is untouched.
                DataTable entry = this.kind.Detail == null ? CopyOf(rows[0]) : this.kind.Detail(rows[0]);
                // An empty result means the entry was removed after the list was read. After the
                // warning, control falls through to Reload, so the list catches up.
                if (entry.Rows.Count == 0)
                {
                    Utils.ShowMessage(this.FindForm(), "The entry no longer exists.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (RecordDetailPopup.Show(Controller, this.FindForm(), this.kind, entry, this.readOnly ? RecordDetailPopup.Mode.ReadOnly : RecordDetailPopup.Mode.Modify, false, null, out result) == null)
                {
                    // A cancelled popup leaves the list as it is.
                    return;
                }
                this.Reload();
            });
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.SelectedRows;
            if (rows.Count == 0 || Utils.ShowMessage(this.FindForm(), "Delete the selected entries?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Run(delegate
            {
                // The list is read again also when a delete fails, so it shows what is stored.
                try
                {
                    // Each row is either removed by the kind's Delete or marked deleted in the
                    // table, to be written in one go after the loop.
                    foreach (DataRow row in rows)
                    {
                        if (this.kind.Delete != null)
                        {
                            this.kind.Delete(row);
                        }
                        else
                        {
                            row.Delete();
                        }
                    }
                    // Write runs only on the path without Delete, and saves all the marked rows
                    // together.
                    if (this.kind.Delete == null && !this.kind.Write(this.table))
                    {
                        Utils.ShowMessage(this.FindForm(), "The entries could not be deleted.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Address book listeners are notified even when the write reported failure.
                    if (this.kind.AddressBook)
                    {
                        Controller.PropagateAddressBookUpdateEvent();
                    }
                }
                finally
                {
                    this.Reload();
                }
            });
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                this.OnRowActivated();
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from also moving to the next row on
                // Enter.
                e.Handled = true;
                this.OnRowActivated();
            }
        }

        private void OnRowActivated()
        {
            if (this.RowActivated != null)
            {
                this.RowActivated(this, EventArgs.Empty);
            }
            else
            {
                // Without a listener, activating a row does what the Modify or View button does.
                this.modifyButton_Click(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// A table of the row's type holding a copy of the row.
        /// </summary>
        public static DataTable CopyOf(DataRow row)
        {
            // Clone copies only the schema. ImportRow then copies the values and the row state.
            DataTable copy = row.Table.Clone();
            copy.ImportRow(row);
            return copy;
        }

        /// <summary>
        /// Runs the action and passes any exception to the controller, so a failing adapter call
        /// does not leave the click handler.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Buttons flow left to right in the order they are added: New, then Modify or View, then
        /// Delete.
        /// </summary>
        private PriraVikButton AddButton(string text, EventHandler click)
        {
            PriraVikButton button = new PriraVikButton();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            this.buttons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Grid columns come only from the kind's ListColumns: each is 140 wide, or 600 when there
        /// is just one. Controls are added as grid, filter bar, buttons. Docking starts from the
        /// last one added, so the two bars take the top and bottom and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSource = new BindingSource();
            this.grid = new PriraVikDataGridView();
            this.filterBar = new PriraVikDataGridViewFilterBar();
            this.buttons = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterBar)).BeginInit();
            this.SuspendLayout();
            //
            // grid
            //
            this.grid.Dock = DockStyle.Fill;
            this.grid.AutoGenerateColumns = false;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.RowHeadersVisible = false;
            foreach (string column in this.kind.ListColumns)
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = column;
                gridColumn.HeaderText = EntryKind.Label(column);
                gridColumn.Width = this.kind.ListColumns.Length == 1 ? 600 : 140;
                this.grid.Columns.Add(gridColumn);
            }
            this.grid.DataSource = this.bindingSource;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            //
            // filterBar
            //
            this.filterBar.Dock = DockStyle.Top;
            this.filterBar.Height = 22;
            this.filterBar.LinkedGrid = this.grid;
            //
            // buttons
            //
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.Height = 34;
            this.buttons.Padding = new Padding(0, 4, 0, 0);
            if (!this.readOnly)
            {
                this.AddButton("New", new EventHandler(this.addButton_Click));
            }
            this.AddButton(this.readOnly ? "View" : "Modify", new EventHandler(this.modifyButton_Click));
            if (!this.readOnly)
            {
                this.AddButton("Delete", new EventHandler(this.deleteButton_Click));
            }
            //
            // RecordListControl
            //
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filterBar);
            this.Controls.Add(this.buttons);
            this.Dock = DockStyle.Fill;
            this.Name = "RecordListControl";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
