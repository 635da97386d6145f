/*
 * Keeps a row of filter text boxes lined up under the visible columns of a linked grid. It
 * rebuilds them when the grid's column widths or data source change, when LinkedGrid is set
 * outside BeginInit/EndInit, and at EndInit. Typed texts survive a rebuild by position. Any text
 * change rebuilds the filter on the grid's BindingSource: each non-empty box adds a prefix match
 * on its column read as a string, joined with AND. ApplyMaxLength copies string column lengths
 * from the bound DataTable onto the boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// A row of filter boxes above a grid, one per visible column of LinkedGrid, each as wide as
    /// its column. The rows of the grid's binding source are narrowed to those whose columns start
    /// with the texts typed.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikDataGridViewFilterBar : Panel, ISupportInitialize
    {
        private PriraVikDataGridView linkedGrid;
        /// <summary>
        /// True between BeginInit and EndInit; while it is set, assigning LinkedGrid does not build
        /// the boxes.
        /// </summary>
        private bool initializing;

        [Category("Behavior")]
        [DefaultValue(null)]
        public PriraVikDataGridView LinkedGrid
        {
            get { return this.linkedGrid; }
            set
            {
                // The old grid is unhooked first so its later layout changes no longer rebuild
                // this bar.
                if (this.linkedGrid != null)
                {
                    this.linkedGrid.ColumnWidthChanged -= this.linkedGrid_LayoutChanged;
                    this.linkedGrid.DataSourceChanged -= this.linkedGrid_LayoutChanged;
                }
                this.linkedGrid = value;
                if (value != null)
                {
                    value.ColumnWidthChanged += this.linkedGrid_LayoutChanged;
                    value.DataSourceChanged += this.linkedGrid_LayoutChanged;
                }
                if (!this.initializing)
                {
                    this.buildFilterBoxes();
                }
            }
        }

        /// <summary>
        /// The text of the filter box at index.
        /// </summary>
        public string this[int index]
        {
            // The index is a position among the boxes, which exist only for visible columns; with
            // grid column 0 hidden, this[0] is the box for column 1.
            get { return this.Controls[index].Text; }
            // Null is stored as empty; a change raises TextChanged and so refilters.
            set { this.Controls[index].Text = value ?? string.Empty; }
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.buildFilterBoxes();
        }

        /// <summary>
        /// Limits each filter box to the length of the data column it filters.
        /// </summary>
        public void ApplyMaxLength()
        {
            // Does nothing unless the grid is bound through a BindingSource to a DataTable or to a
            // named table of a DataSet.
            DataTable table = this.boundTable();
            if (table == null)
            {
                return;
            }
            foreach (Control control in this.Controls)
            {
                TextBox box = control as TextBox;
                // The Tag holds the column's DataPropertyName; a box for an unbound column has an
                // empty name that matches no table column.
                string columnName = box == null ? null : box.Tag as string;
                if (columnName != null && table.Columns.Contains(columnName))
                {
                    DataColumn column = table.Columns[columnName];
                    // Only string columns with a positive length are used, since
                    // DataColumn.MaxLength is -1 when unlimited.
                    if (column.DataType == typeof(string) && column.MaxLength > 0)
                    {
                        box.MaxLength = column.MaxLength;
                    }
                }
            }
        }

        private void linkedGrid_LayoutChanged(object sender, EventArgs e)
        {
            this.buildFilterBoxes();
        }

        private void buildFilterBoxes()
        {
            // Texts are saved by position and restored into the new boxes at the same positions,
            // so they follow position rather than column.
            string[] texts = new string[this.Controls.Count];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = this.Controls[i].Text;
            }
            this.SuspendLayout();
            this.Controls.Clear();
            if (this.linkedGrid != null)
            {
                // Boxes start after the row headers: with headers 41 wide and columns 100 and 80,
                // the boxes sit at 41 and 141.
                int left = this.linkedGrid.RowHeadersVisible ? this.linkedGrid.RowHeadersWidth : 0;
                foreach (DataGridViewColumn column in this.linkedGrid.Columns)
                {
                    if (!column.Visible)
                    {
                        continue;
                    }
                    PriraVikTextBox box = new PriraVikTextBox();
                    box.Tag = column.DataPropertyName;
                    box.Left = left;
                    box.Top = 0;
                    box.Width = column.Width;
                    // Controls.Count is the number of boxes added so far, which is this box's
                    // position.
                    box.Text = this.Controls.Count < texts.Length ? texts[this.Controls.Count] : string.Empty;
                    // The handler is attached after Text is restored, so rebuilding does not
                    // refilter once per box.
                    box.TextChanged += this.filterBox_TextChanged;
                    this.Controls.Add(box);
                    left += column.Width;
                }
            }
            this.ResumeLayout(false);
        }

        private void filterBox_TextChanged(object sender, EventArgs e)
        {
            // Only a BindingSource can be filtered this way; with any other data source, typing
            // has no effect.
            BindingSource bindingSource = this.linkedGrid == null ? null : this.linkedGrid.DataSource as BindingSource;
            if (bindingSource == null)
            {
                return;
            }
            StringBuilder filter = new StringBuilder();
            foreach (Control control in this.Controls)
            {
                string columnName = control.Tag as string;
                // Boxes with no column name or no text add nothing; when all are empty the filter
                // becomes empty, which removes it.
                if (string.IsNullOrEmpty(columnName) || string.IsNullOrEmpty(control.Text))
                {
                    continue;
                }
                if (filter.Length > 0)
                {
                    filter.Append(" AND ");
                }
                // A box for column Name holding ab adds CONVERT([Name], 'System.String') LIKE
                // 'ab*', a prefix match on the column read as text. A closing bracket in the
                // column name is escaped with a backslash.
                filter.AppendFormat("CONVERT([{0}], 'System.String') LIKE '{1}*'", columnName.Replace("]", "\\]"), Utils.EscapeSQLLikeString(control.Text));
            }
            bindingSource.Filter = filter.ToString();
        }

        /// <summary>
        /// Returns the DataTable behind the grid's BindingSource, or the DataSet table named by
        /// DataMember, or null when neither applies or the name is not found.
        /// </summary>
        private DataTable boundTable()
        {
            BindingSource bindingSource = this.linkedGrid == null ? null : this.linkedGrid.DataSource as BindingSource;
            if (bindingSource == null)
            {
                return null;
            }
            DataTable table = bindingSource.DataSource as DataTable;
            if (table == null && bindingSource.DataSource is DataSet && !string.IsNullOrEmpty(bindingSource.DataMember))
            {
                table = ((DataSet)bindingSource.DataSource).Tables[bindingSource.DataMember];
            }
            return table;
        }
    }
}
