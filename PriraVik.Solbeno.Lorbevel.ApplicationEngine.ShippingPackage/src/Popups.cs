/*
 * Three modal popups on PopupFormBase for the shipping screens, each with CancelMessageEnabled off
 * and closing through the base Close overloads. GridPopup binds a DataView, records each visible
 * row's values when it opens, and on any close other than OK or Yes drops the rows added since
 * then and puts the recorded values back. InputPopup gathers one trimmed text per label.
 * ChoicePopup returns the index of the button pressed, or -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// Popup that shows rows of a table in a grid. Editable unless read-only; Cancel gives the
    /// rows back the values they had when the popup opened and drops the rows added in it.
    /// </summary>
    public class GridPopup : PopupFormBase
    {
        private readonly PriraVikDataGridView grid;
        private readonly DataView view;
        /// <summary>
        /// Maps each row to a copy of its values; ItemArray returns a new array, so later edits do
        /// not change the snapshot.
        /// </summary>
        private readonly Dictionary<DataRow, object[]> snapshot = new Dictionary<DataRow, object[]>();

        public GridPopup(IController controller, string title, DataView view, bool readOnly, bool allowAdd, params string[] columns)
            : base(controller)
        {
            this.view = view;
            this.CancelMessageEnabled = false;
            this.Text = title;
            this.ClientSize = new Size(760, 420);
            this.AllowResizing = true;
            // Only rows the view shows when the popup opens are recorded; Restore treats every
            // other row in the view as added.
            foreach (DataRowView rowView in view)
            {
                snapshot[rowView.Row] = rowView.Row.ItemArray;
            }

            grid = new PriraVikDataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = true;
            grid.AllowUserToAddRows = allowAdd && !readOnly;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = readOnly;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grid.DataSource = view;
            // After binding, columns whose DataPropertyName is not listed are hidden; a null or
            // empty list leaves all columns visible.
            grid.DataBindingComplete += delegate
            {
                if (columns != null && columns.Length > 0)
                {
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        column.Visible = Array.IndexOf(columns, column.DataPropertyName) >= 0;
                    }
                }
            };
            pnlContent.Controls.Add(grid);

            AddButton(readOnly ? "Close" : "Cancel", DialogResult.Cancel);
            // A read-only popup without adding gets only Close, so callers add their own button
            // with the OK result when they need a choice.
            if (!readOnly || allowAdd)
            {
                AddButton("OK", DialogResult.OK);
            }
        }

        public DataGridView Grid
        {
            get { return grid; }
        }

        /// <summary>
        /// The row of the grid's current cell, or null.
        /// </summary>
        public DataRow SelectedRow
        {
            get
            {
                DataRowView rowView = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                return rowView == null ? null : rowView.Row;
            }
        }

        /// <summary>
        /// Adds a button at the right of the button panel; it closes the popup with the result.
        /// </summary>
        public Button AddButton(string text, DialogResult result)
        {
            PriraVikButton button = new PriraVikButton();
            button.Text = text;
            button.Width = 110;
            button.Dock = DockStyle.Right;
            button.Click += delegate
            {
                // OK and Yes commit first: the grid's pending cell edit, then the binding's
                // current row edit, so the last typed value is in the row before Close receives
                // SelectedRow.
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    grid.EndEdit();
                    BindingContext[view].EndCurrentEdit();
                    Close(false, SelectedRow);
                    DialogResult = result;
                }
                else
                {
                    // Every other result undoes the changes and closes as cancelled.
                    Restore();
                    Close(true);
                    DialogResult = result;
                }
            };
            pnlButtons.Controls.Add(button);
            return button;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Covers closes that bypass the buttons, such as the title bar. After Cancel, Restore
            // runs a second time, finds no added rows and writes the same values again.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Yes)
            {
                Restore();
            }
            base.OnFormClosing(e);
        }

        private void Restore()
        {
            // Pending edits are cancelled first so they cannot be committed over the restored
            // values.
            grid.CancelEdit();
            BindingContext[view].CancelCurrentEdit();
            // Added rows are collected before any is removed, because removing them changes the
            // view being enumerated.
            List<DataRow> added = new List<DataRow>();
            foreach (DataRowView rowView in view)
            {
                if (!snapshot.ContainsKey(rowView.Row))
                {
                    added.Add(rowView.Row);
                }
            }
            foreach (DataRow row in added)
            {
                row.Table.Rows.Remove(row);
            }
            foreach (KeyValuePair<DataRow, object[]> pair in snapshot)
            {
                // Rows no longer in a table, or deleted, are skipped; assigning values to a
                // deleted row throws.
                if (pair.Key.RowState != DataRowState.Detached && pair.Key.RowState != DataRowState.Deleted)
                {
                    pair.Key.ItemArray = pair.Value;
                }
            }
        }

        /// <summary>
        /// Shows the rows of the table that pass the filter; true when the user pressed OK.
        /// </summary>
        public static bool Show(IController controller, IWin32Window owner, string title, DataTable table, string filter, bool readOnly, params string[] columns)
        {
            // The view shows the table's current rows that pass the filter, unsorted; adding is
            // off, and a null owner falls back to the shell form.
            using (GridPopup popup = new GridPopup(controller, title, new DataView(table, filter, null, DataViewRowState.CurrentRows), readOnly, false, columns))
            {
                return popup.ShowDialog(owner ?? controller.ShellForm) == DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// Popup with one text box per field; Values holds the texts after OK.
    /// </summary>
    public class InputPopup : PopupFormBase
    {
        private readonly List<PriraVikTextBox> boxes = new List<PriraVikTextBox>();

        public InputPopup(IController controller, string title, string[] labels, string[] values)
            : base(controller)
        {
            this.CancelMessageEnabled = false;
            this.Text = title;
            // Height grows 30 per field: three labels give 60 + 90 + 44 = 194.
            this.ClientSize = new Size(420, 60 + 30 * labels.Length + 44);
            for (int i = 0; i < labels.Length; i++)
            {
                PriraVikLabel label = new PriraVikLabel();
                label.Text = labels[i];
                label.SetBounds(12, 16 + 30 * i, 150, 22);
                PriraVikTextBox box = new PriraVikTextBox();
                box.SetBounds(170, 14 + 30 * i, 220, 22);
                // Missing or short values leave the remaining boxes empty.
                box.Text = values == null || i >= values.Length ? string.Empty : values[i];
                pnlContent.Controls.Add(label);
                pnlContent.Controls.Add(box);
                boxes.Add(box);
            }
            PriraVikButton cancel = new PriraVikButton();
            cancel.Text = "Cancel";
            cancel.Width = 110;
            cancel.Dock = DockStyle.Right;
            cancel.Click += delegate { Close(true); };
            PriraVikButton ok = new PriraVikButton();
            ok.Text = "OK";
            ok.Width = 110;
            ok.Dock = DockStyle.Right;
            // OK passes the current Values to Close; Cancel passes nothing.
            ok.Click += delegate { Close(false, Values); };
            pnlButtons.Controls.Add(cancel);
            pnlButtons.Controls.Add(ok);
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string[] Values
        {
            // Texts come back trimmed and in the order of the labels.
            get { return boxes.ConvertAll(box => box.Text.Trim()).ToArray(); }
        }
    }

    /// <summary>
    /// Popup with a message and one button per name; Choice is the index of the button pressed,
    /// -1 when the popup was closed otherwise.
    /// </summary>
    public class ChoicePopup : PopupFormBase
    {
        /// <summary>
        /// Stays -1 unless a button sets it, so closing through the control box gives -1.
        /// </summary>
        private int choice = -1;

        public ChoicePopup(IController controller, string message, string[] buttonNames, bool controlBox)
            : base(controller)
        {
            this.CancelMessageEnabled = false;
            this.Text = Core.Properties.Resources.MESSAGEBOX_TITLE;
            this.ControlBox = controlBox;
            // Width fits the buttons: four names give max(420, 500) = 500; two give 420.
            this.ClientSize = new Size(Math.Max(420, 120 * buttonNames.Length + 20), 180);
            PriraVikLabel label = new PriraVikLabel();
            label.Text = message;
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(12);
            pnlContent.Controls.Add(label);
            for (int i = buttonNames.Length - 1; i >= 0; i--)
            {
                // The loop variable is copied because the click handlers capture it; the for
                // variable is one variable shared by all iterations.
                int index = i;
                PriraVikButton button = new PriraVikButton();
                button.Text = buttonNames[i];
                button.Width = 115;
                button.Dock = DockStyle.Right;
                button.Click += delegate
                {
                    // The choice is stored before Close so Choice reads it after ShowDialog
                    // returns.
                    choice = index;
                    Close(false, index);
                };
                pnlButtons.Controls.Add(button);
            }
        }

        public int Choice
        {
            get { return choice; }
        }

        /// <summary>
        /// Shows the message with the buttons and gives the index of the one pressed.
        /// </summary>
        public static int Ask(IController controller, string message, bool controlBox, params string[] buttonNames)
        {
            // The popup is disposed after ShowDialog, and the stored choice is returned.
            using (ChoicePopup popup = new ChoicePopup(controller, message, buttonNames, controlBox))
            {
                popup.ShowDialog(controller.ShellForm);
                return popup.Choice;
            }
        }
    }
}
