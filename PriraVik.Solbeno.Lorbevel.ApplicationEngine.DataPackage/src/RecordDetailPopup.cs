/*
 * Builds an edit form for the single row of a table: for each of the entry kind's edit columns
 * that the table has and that is not hidden, it lays out a label and a control, all bound through
 * one binding source to that row. The static Show method runs the form modally and returns the
 * same table only when the dialog ended with OK. OK validates the fields, commits the binding
 * source, checks the required columns, applies the keep flag and writes through the kind before
 * closing. Cancel reverts the pending edit. The table must hold at least one row before the form
 * is built, because OnLoad and OK both read Rows[0].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// Shows the first row of a table of one entry kind, field by field, to create, modify or
    /// view it; OK writes the row through the kind's adapter and closes with the table as return
    /// data.
    /// </summary>
    public class RecordDetailPopup : PopupFormBase
    {
        /// <summary>
        /// Create and Modify both leave the fields editable and show OK. ReadOnly disables every
        /// field, hides OK, and turns Cancel into Close, which then also acts as the accept button.
        /// </summary>
        public enum Mode
        {
            Create,
            Modify,
            ReadOnly
        }

        /// <summary>
        /// A field for one of these columns is a drop-down filled from the utility adapter's
        /// country list. CreateField treats VISIBILITY the same way but fills it from the
        /// visibility list.
        /// </summary>
        private static readonly string[] CountryColumns = { "CNTY_CODE", "CNTY_MAN", "DEST_CNTY" };

        private readonly EntryKind kind;
        private readonly DataTable table;
        private readonly Mode mode;
        /// <summary>
        /// This is true only when the caller asked for it and the table has a TEMP_FLAG column.
        /// Outside read-only mode it adds a keep check box, whose state is written back into that
        /// flag inverted.
        /// </summary>
        private readonly bool allowTemporary;
        /// <summary>
        /// Fields for these columns are created disabled. Hidden columns get no field at all, and
        /// OK skips them in the required check.
        /// </summary>
        private readonly List<string> fixedColumns;
        private readonly List<string> hiddenColumns;
        private BindingSource bindingSource;
        /// <summary>
        /// CreateField fills this list so that OnLoad can set each drop-down's first selection once
        /// the form is loading.
        /// </summary>
        private readonly List<PriraVikComboBox> comboBoxes = new List<PriraVikComboBox>();
        /// <summary>
        /// This stays null unless the temporary option applies and the mode is not read-only, so OK
        /// only touches TEMP_FLAG when the box exists.
        /// </summary>
        private PriraVikCheckBox keepCheckBox;
        private PriraVikButton okButton;
        private PriraVikButton cancelButton;

        public RecordDetailPopup(IController controller, EntryKind kind, DataTable table, Mode mode, bool allowTemporary,
            IEnumerable<string> fixedColumns, IEnumerable<string> hiddenColumns, string subtitle)
            : base(controller)
        {
            this.kind = kind;
            this.table = table;
            this.mode = mode;
            // Checking for the column here keeps InitializeComponent and OK from reading a
            // TEMP_FLAG that the table lacks.
            this.allowTemporary = allowTemporary && table.Columns.Contains("TEMP_FLAG");
            // A null sequence becomes an empty list, so Contains can be called later without a
            // null check.
            this.fixedColumns = new List<string>(fixedColumns ?? new string[0]);
            this.hiddenColumns = new List<string>(hiddenColumns ?? new string[0]);
            this.CancelMessageEnabled = false;
            // InitializeComponent reads kind, table, mode and the column lists, so it has to run
            // after they are set.
            InitializeComponent();
            // For example, a kind titled "Contact" in Modify mode with the subtitle "(A)" gives
            // the caption "Contact - Modify (A)".
            this.Text = string.Format("{0} - {1}", kind.Title, mode == Mode.Create ? "New" : mode == Mode.Modify ? "Modify" : "View")
                + (string.IsNullOrEmpty(subtitle) ? string.Empty : " " + subtitle);
        }

        /// <summary>
        /// Shows the popup modal; gives the table when the user confirmed it, else null.
        /// </summary>
        public static DataTable Show(IController controller, IWin32Window owner, EntryKind kind, DataTable table, Mode mode,
            bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult,
            IEnumerable<string> fixedColumns = null, IEnumerable<string> hiddenColumns = null, string subtitle = null)
        {
            // The using block disposes the form once ShowDialog returns. The table handed back is
            // the caller's own instance, which the bindings edited.
            using (RecordDetailPopup popup = new RecordDetailPopup(controller, kind, table, mode, allowTemporary, fixedColumns, hiddenColumns, subtitle))
            {
                if (closeEventHandler != null)
                {
                    // The handler is attached before ShowDialog, so it sees the close that ends
                    // the dialog.
                    popup.Closed += closeEventHandler;
                }
                dialogResult = popup.ShowDialog(owner ?? controller.ShellForm);
                // Any result other than OK gives null.
                return dialogResult == DialogResult.OK ? table : null;
            }
        }

        #region Event Handlers

        /// <summary>
        /// The lists of the combo boxes are filled once they are created: each shows the value
        /// of its column then, or nothing when the column is empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (PriraVikComboBox comboBox in this.comboBoxes)
            {
                // Each combo box has exactly one binding, added in CreateField, and its field
                // names the column to read.
                Binding binding = comboBox.DataBindings[0];
                object value = this.table.Rows[0][binding.BindingMemberInfo.BindingField];
                if (value == DBNull.Value)
                {
                    comboBox.SelectedIndex = -1;
                }
                else
                {
                    comboBox.SelectedValue = value;
                    // If the stored code is not in the list, SelectedValue does not take it. The
                    // selection is then cleared so that no unrelated entry shows; a code missing
                    // from the country list, for example, leaves the box blank.
                    if (!value.Equals(comboBox.SelectedValue))
                    {
                        comboBox.SelectedIndex = -1;
                    }
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateChildren raises Validating on every field. If a field's text fails to
                // convert, the warning wired up in CreateField is shown and OK stops here.
                if (!this.ValidateChildren())
                {
                    return;
                }
                // EndEdit pushes the pending values into row 0 before the row is checked and
                // written.
                this.bindingSource.EndEdit();
                DataRow row = this.table.Rows[0];
                foreach (string column in this.kind.RequiredColumns)
                {
                    // A value counts as missing when it is null or only whitespace, so "  " fails.
                    // Only the first missing column is reported, and the popup stays open.
                    if (!this.hiddenColumns.Contains(column) && (row.IsNull(column) || row[column].ToString().Trim().Length == 0))
                    {
                        Utils.ShowMessage(this, string.Format("Please enter the {0}.", EntryKind.Label(column).ToLower()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (this.keepCheckBox != null)
                {
                    // Checked means keep, so an unchecked box marks the row temporary.
                    EntryKind.SetTemporary(row, !this.keepCheckBox.Checked);
                }
                // For a kind without Save, the values are only collected, and the caller receives
                // the edited table unsaved.
                if (this.kind.Save != null)
                {
                    if (!this.kind.Write(this.table))
                    {
                        Utils.ShowMessage(this, "The entry could not be saved.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (this.kind.AddressBook)
                    {
                        // Other address book views are told to refresh only after the write
                        // succeeded.
                        Controller.PropagateAddressBookUpdateEvent();
                    }
                }
                this.Close(false, this.table);
            }
            catch (Exception exception)
            {
                // An exception from validation or the write goes to the controller, and the popup
                // stays open.
                Controller.HandleException(exception);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // CancelEdit reverts the current row's pending edit before the popup closes as
            // cancelled.
            this.bindingSource.CancelEdit();
            this.Close(true);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Chooses the control by column: country and VISIBILITY columns get a drop-down of codes,
        /// bool columns a check box, DateTime columns a date picker, and all others a text box.
        /// Each is bound to its column and written back when the field validates. NullValue is what
        /// the control shows for a DBNull cell (empty text, unchecked, today's date, or no
        /// selection), and DataSourceNullValue sends a blank value back as DBNull.
        /// </summary>
        private Control CreateField(DataColumn column)
        {
            Control field;
            string property;
            object nullValue = string.Empty;
            if (Array.IndexOf(CountryColumns, column.ColumnName) >= 0 || column.ColumnName == "VISIBILITY")
            {
                PriraVikComboBox comboBox = new PriraVikComboBox();
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox.DisplayMember = "Description";
                comboBox.ValueMember = "CodeID";
                comboBox.DataSource = new DataView(column.ColumnName == "VISIBILITY" ? Controller.UtilityAdapter.VisibilityList : Controller.UtilityAdapter.CountryList);
                this.comboBoxes.Add(comboBox);
                field = comboBox;
                property = "SelectedValue";
                nullValue = null;
            }
            else if (column.DataType == typeof(bool))
            {
                field = new PriraVikCheckBox();
                property = "Checked";
                nullValue = false;
            }
            else if (column.DataType == typeof(DateTime))
            {
                field = new DateTimePicker { Format = DateTimePickerFormat.Short };
                property = "Value";
                nullValue = DateTime.Today;
            }
            else
            {
                field = new PriraVikTextBox();
                property = "Text";
            }
            // With formatting enabled, the binding converts between the control's value and the
            // column's type.
            Binding binding = new Binding(property, this.bindingSource, column.ColumnName, true, DataSourceUpdateMode.OnValidation);
            binding.NullValue = nullValue;
            binding.DataSourceNullValue = DBNull.Value;
            // Mono's binding does not give DataSourceNullValue for the NullValue text: an empty
            // field of a column that is not text (a number) is stored as null here.
            binding.Parse += delegate(object sender, ConvertEventArgs e)
            {
                if (column.DataType != typeof(string) && string.Empty.Equals(e.Value))
                {
                    e.Value = DBNull.Value;
                }
            };
            field.DataBindings.Add(binding);
            // The binding keeps the focus in a field whose text does not convert to its column.
            field.Validating += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // This handler only warns. The cancel itself comes from the failed conversion.
                if (e.Cancel)
                {
                    Utils.ShowMessage(this, string.Format("Please enter a valid {0}.", EntryKind.Label(column.ColumnName).ToLower()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            };
            field.Width = 280;
            // A field is editable only outside read-only mode and when its column is not fixed.
            field.Enabled = this.mode != Mode.ReadOnly && !this.fixedColumns.Contains(column.ColumnName);
            field.Name = column.ColumnName;
            return field;
        }

        /// <summary>
        /// Lays out labels on the left and fields on the right, in the order of the kind's
        /// EditColumns. Columns missing from the table or hidden are skipped, and a required
        /// column's label ends with an asterisk. For recipient groups, a members control for the
        /// table's data set fills the rest of the content panel. The height is 29 per row plus 70,
        /// plus 220 for the members, capped at 640; for example, 6 rows without members give
        /// 6*29+70 = 244.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSource = new BindingSource();
            this.bindingSource.DataSource = this.table;
            PriraVikTableLayoutPanel fields = new PriraVikTableLayoutPanel();
            fields.ColumnCount = 2;
            fields.AutoSize = true;
            fields.Dock = DockStyle.Top;
            fields.Padding = new Padding(8);
            int rows = 0;
            foreach (string columnName in this.kind.EditColumns)
            {
                if (!this.table.Columns.Contains(columnName) || this.hiddenColumns.Contains(columnName))
                {
                    continue;
                }
                DataColumn column = this.table.Columns[columnName];
                PriraVikLabel label = new PriraVikLabel();
                label.Text = EntryKind.Label(columnName) + (Array.IndexOf(this.kind.RequiredColumns, columnName) >= 0 ? " *" : string.Empty);
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                fields.Controls.Add(label, 0, rows);
                fields.Controls.Add(this.CreateField(column), 1, rows);
                rows++;
            }
            if (this.allowTemporary && this.mode != Mode.ReadOnly)
            {
                this.keepCheckBox = new PriraVikCheckBox();
                this.keepCheckBox.Text = "Keep in the address book";
                this.keepCheckBox.AutoSize = true;
                this.keepCheckBox.Checked = !(bool)this.table.Rows[0]["TEMP_FLAG"];
                fields.Controls.Add(this.keepCheckBox, 1, rows);
                rows++;
            }

            this.okButton = new PriraVikButton();
            this.okButton.Text = "OK";
            this.okButton.Visible = this.mode != Mode.ReadOnly;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton = new PriraVikButton();
            this.cancelButton.Text = this.mode == Mode.ReadOnly ? "Close" : "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.pnlContent.Controls.Add(fields);
            int membersHeight = 0;
            if (this.kind.GroupRecipients)
            {
                RecipientGroupMembersControl members = new RecipientGroupMembersControl(Controller, (RecipientGroupDataSet)this.table.DataSet, this.mode == Mode.ReadOnly);
                members.Dock = DockStyle.Fill;
                this.pnlContent.Controls.Add(members);
                members.BringToFront();
                membersHeight = 220;
            }
            this.pnlButtons.Controls.Add(buttons);
            this.AcceptButton = this.mode == Mode.ReadOnly ? this.cancelButton : this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(460, Math.Min(640, rows * 29 + 70 + membersHeight));
            this.Name = "RecordDetailPopup";
        }

        #endregion
    }
}
