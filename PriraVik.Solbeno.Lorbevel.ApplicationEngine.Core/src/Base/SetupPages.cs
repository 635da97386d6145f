/*
 * Builds generic setup screens from delegates instead of per-table forms. SetupGridPage gets a
 * DataTable from a load delegate and binds it to a grid. Save passes only the changed rows to a
 * save delegate, then reloads. Add collects a new row through RowEntryPopup. SetupFormPage keeps
 * its input controls under names so callers can read them back with Value or Input.
 * RowSelectionPopup returns the objects behind the checked lines. On both pages a button click
 * that throws is handed to the controller's HandleException, and Close sends an empty application
 * command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    /// <summary>
    /// A page of one table: a title, the rows in a grid, and the buttons the owner adds; Close
    /// leaves the page.
    /// </summary>
    public class SetupGridPage : PageBase
    {
        /// <summary>
        /// Called on every Reload; whatever it returns replaces the bound table, so unsaved edits
        /// are dropped.
        /// </summary>
        private readonly Func<DataTable> load;
        /// <summary>
        /// Receives only the changed rows and returns the count shown to the user; when null, the
        /// page gets no Save or Add button.
        /// </summary>
        private readonly Func<DataTable, int> save;
        protected PriraVikLabel lblTitle;
        protected PriraVikDataGridView grid;
        protected FlowLayoutPanel buttons;
        /// <summary>
        /// The currently bound table, assigned only by Reload, so it stays null until the first
        /// PageLoad.
        /// </summary>
        protected DataTable table;

        public SetupGridPage(IController controller, string title, Func<DataTable> load, Func<DataTable, int> save, bool readOnly)
            : base(controller)
        {
            this.load = load;
            this.save = save;
            // readOnly both locks the grid and, together with a null save, leaves out the Save and
            // Add buttons. Because the button panel flows right to left, Close, added first, sits
            // rightmost.
            InitializeComponent(title, readOnly);
        }

        private void InitializeComponent(string title, bool readOnly)
        {
            SuspendLayout();
            lblTitle = new PriraVikLabel { Text = title, Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            grid = new PriraVikDataGridView { Dock = DockStyle.Fill, ReadOnly = readOnly, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            AddButton("Close", delegate { Controller.HandleCommand(ApplicationCommand.Empty, CommandSource.NotSet); });
            if (save != null && !readOnly)
            {
                AddButton("Save", delegate { SaveChanges(); });
                // Mono's grid fails on its own new row (binding, entering or leaving it), so Add
                // asks the new row's values in a dialog and puts the row into the table.
                AddButton("Add", delegate
                {
                    using (RowEntryPopup popup = new RowEntryPopup(Controller, title, table))
                    {
                        if (popup.ShowDialog(this) == DialogResult.OK)
                        {
                            table.Rows.Add(popup.NewRow());
                        }
                    }
                });
            }
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(grid);
            pnlContent.Controls.Add(lblTitle);
            pnlButtons.Controls.Add(buttons);
            // The content fills what the buttons leave, so the grid's scroll bars stay in view.
            pnlContent.BringToFront();
            Dock = DockStyle.Fill;
            ResumeLayout(false);
        }

        /// <summary>
        /// Wraps the handler so an exception goes to the controller instead of escaping the click
        /// event. Buttons line up right to left in the order they are added.
        /// </summary>
        public PriraVikButton AddButton(string text, EventHandler click)
        {
            PriraVikButton button = new PriraVikButton { Text = text, AutoSize = true };
            button.Click += delegate(object sender, EventArgs e)
            {
                try
                {
                    click(sender, e);
                }
                catch (Exception exc)
                {
                    Controller.HandleException(exc);
                }
            };
            buttons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Null when the grid has no current row or that row is not bound to a DataRowView.
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        /// <summary>
        /// The base load runs first, then the table is fetched again, so the data is fresh each
        /// time the page is shown.
        /// </summary>
        public override void PageLoad(object pageData)
        {
            base.PageLoad(pageData);
            Reload();
        }

        /// <summary>
        /// Forwards to the overload above with no page data.
        /// </summary>
        public override void PageLoad()
        {
            PageLoad(null);
        }

        public void Reload()
        {
            table = load();
            grid.DataSource = table;
        }

        /// <summary>
        /// EndEdit commits the cell being typed into. GetChanges returns null when no row was
        /// added, changed or deleted; then nothing is saved and no message is shown. If, say, two
        /// rows are edited and one is added, save receives those three rows, and the shown count is
        /// whatever save returns.
        /// </summary>
        private void SaveChanges()
        {
            grid.EndEdit();
            // The row in edit keeps its new values proposed until its edit ends.
            grid.BindingContext[table].EndCurrentEdit();
            DataTable changes = table.GetChanges();
            if (changes == null)
            {
                return;
            }
            Utils.ShowMessage(this, string.Format("Rows saved: {0}.", save(changes)), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The pending changes are cleared by fetching a new table, not by accepting changes on
            // this one.
            Reload();
        }
    }

    /// <summary>
    /// A page of labelled input fields and the buttons the owner adds.
    /// </summary>
    public class SetupFormPage : PageBase
    {
        private readonly TableLayoutPanel fields;
        private readonly FlowLayoutPanel buttons;
        /// <summary>
        /// Keyed by field name; adding a second field under the same name replaces the entry, yet
        /// both controls stay on the page.
        /// </summary>
        private readonly Dictionary<string, Control> inputs = new Dictionary<string, Control>();

        public SetupFormPage(IController controller, string title)
            : base(controller)
        {
            SuspendLayout();
            PriraVikLabel lblTitle = new PriraVikLabel { Text = title, Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            // Two columns, so each label and its control fill one row together.
            fields = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(8, 0, 0, 0) };
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.AutoScroll = true;
            // Later-added controls dock nearer the top edge, so this order puts the title first,
            // then the fields, then the buttons.
            pnlContent.Controls.Add(buttons);
            pnlContent.Controls.Add(fields);
            pnlContent.Controls.Add(lblTitle);
            Dock = DockStyle.Fill;
            ResumeLayout(false);
        }

        public T AddField<T>(string name, string label, T control) where T : Control
        {
            // Widens narrow controls to 260 and leaves wider ones as they are.
            control.Width = Math.Max(control.Width, 260);
            fields.Controls.Add(new PriraVikLabel { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            fields.Controls.Add(control);
            inputs[name] = control;
            return control;
        }

        public PriraVikTextBox AddText(string name, string label, string value)
        {
            return AddField(name, label, new PriraVikTextBox { Text = value ?? string.Empty });
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException; null text reads as empty and the value is
        /// trimmed.
        /// </summary>
        public string Value(string name)
        {
            Control control = inputs[name];
            return control.Text == null ? string.Empty : control.Text.Trim();
        }

        public Control Input(string name)
        {
            return inputs[name];
        }

        public PriraVikButton AddButton(string text, EventHandler click)
        {
            PriraVikButton button = new PriraVikButton { Text = text, AutoSize = true };
            button.Click += delegate(object sender, EventArgs e)
            {
                try
                {
                    click(sender, e);
                }
                catch (Exception exc)
                {
                    Controller.HandleException(exc);
                }
            };
            buttons.Controls.Add(button);
            return button;
        }

        public void AddCloseButton()
        {
            // Sends the same empty command as the grid page's Close button.
            AddButton("Close", delegate { Controller.HandleCommand(ApplicationCommand.Empty, CommandSource.NotSet); });
        }
    }

    /// <summary>
    /// A dialog listing rows with a check box each; OK hands back the checked rows.
    /// </summary>
    public class RowSelectionPopup : PopupFormBase
    {
        /// <summary>
        /// CheckOnClick lets one click toggle a box instead of first selecting the line.
        /// </summary>
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public RowSelectionPopup(IController controller, string title, string caption)
            : base(controller)
        {
            Text = title;
            Size = new Size(460, 360);
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Each button's DialogResult closes the modal dialog with that result, with no click
            // handler needed. The panel flows right to left, so OK ends up left of Cancel.
            PriraVikButton cancel = new PriraVikButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            PriraVikButton ok = new PriraVikButton { Text = "OK", DialogResult = DialogResult.OK };
            buttonPanel.Controls.Add(cancel);
            buttonPanel.Controls.Add(ok);
            // The Fill list is added first, so it is docked last and takes whatever the caption
            // and button panel leave.
            Controls.Add(list);
            Controls.Add(new PriraVikLabel { Text = caption, Dock = DockStyle.Top, Height = 24 });
            Controls.Add(buttonPanel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void AddItem(object item, string text, bool isChecked)
        {
            list.Items.Add(new ListItem(item, text), isChecked);
        }

        /// <summary>
        /// Builds a new list on each read, in list order, holding the original objects passed to
        /// AddItem.
        /// </summary>
        public List<object> CheckedItems
        {
            get
            {
                List<object> items = new List<object>();
                foreach (ListItem item in list.CheckedItems)
                {
                    items.Add(item.Item);
                }
                return items;
            }
        }

        /// <summary>
        /// The list shows each entry's ToString, so this wrapper lets the shown text differ from
        /// the item it stands for.
        /// </summary>
        private sealed class ListItem
        {
            public ListItem(object item, string text)
            {
                Item = item;
                Text = text;
            }

            public object Item { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }

    /// <summary>
    /// A dialog with a text box for each column of a table; NewRow gives a row of the table made
    /// of what was typed (an empty box is the column's default, no value where it has none).
    /// </summary>
    public class RowEntryPopup : PopupFormBase
    {
        /// <summary>
        /// Only read for its columns and to make the new row; the popup never adds the row to it.
        /// </summary>
        private readonly DataTable table;
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };

        public RowEntryPopup(IController controller, string title, DataTable table)
            : base(controller)
        {
            this.table = table;
            Text = title;
            // Each column adds 30 pixels to a 110 base: 5 columns give 260. From 17 columns on,
            // 110 + 510 = 620 is capped at 600, and the fields panel scrolls.
            Size = new Size(460, Math.Min(600, 110 + 30 * table.Columns.Count));
            foreach (DataColumn column in table.Columns)
            {
                // A Guid column without a default gets a new Guid, which no user would type.
                object value = column.DataType == typeof(Guid) && column.DefaultValue == DBNull.Value ? Guid.NewGuid() : column.DefaultValue;
                fields.Controls.Add(new PriraVikLabel { Text = column.ColumnName, AutoSize = true, Anchor = AnchorStyles.Left });
                // The box is named after its column so NewRow can find it through Controls[name].
                // For a column with no default, Convert.ToString turns DBNull into an empty box.
                fields.Controls.Add(new PriraVikTextBox { Name = column.ColumnName, Width = 260, Anchor = AnchorStyles.Left, Text = Convert.ToString(value) });
            }
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            PriraVikButton cancel = new PriraVikButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            PriraVikButton ok = new PriraVikButton { Text = "OK", DialogResult = DialogResult.OK };
            buttonPanel.Controls.Add(cancel);
            buttonPanel.Controls.Add(ok);
            pnlContent.Controls.Add(fields);
            pnlButtons.Controls.Add(buttonPanel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Makes a detached row with the table's schema. An empty box takes the column default,
        /// which is DBNull when there is none. Other text goes through the column type's converter,
        /// so text like "abc" in an Int32 column throws. Called from the grid page's Add, that
        /// exception reaches its button wrapper and no row is added.
        /// </summary>
        public DataRow NewRow()
        {
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                string text = fields.Controls[column.ColumnName].Text.Trim();
                row[column] = text.Length == 0 ? column.DefaultValue : TypeDescriptor.GetConverter(column.DataType).ConvertFromString(text);
            }
            return row;
        }
    }
}
