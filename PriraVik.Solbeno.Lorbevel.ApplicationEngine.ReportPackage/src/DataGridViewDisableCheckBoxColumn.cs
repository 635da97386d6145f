namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>
    /// A check box column whose cells can be shown disabled
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// Initializes a new instance of the DataGridViewDisableCheckBoxColumn class.
        /// </summary>
        public DataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>
    /// A check box cell that paints a greyed check box when it is not enabled
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabled = true;

        /// <summary>
        /// Gets or sets a value indicating whether the check box is enabled
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Copies the cell with its Enabled value
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        /// <summary>
        /// Paints the check box as its state says
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            paintEmptyCell(graphics, cellBounds, cellStyle, advancedBorderStyle, paintParts);
            bool isChecked = value is bool && (bool)value;
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedDisabled);
            Point glyphLocation = new Point(cellBounds.X + (cellBounds.Width - glyphSize.Width) / 2,
                cellBounds.Y + (cellBounds.Height - glyphSize.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, glyphLocation,
                isChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled);
        }

        /// <summary>
        /// Paints the background and the border of a cell without its content
        /// </summary>
        private void paintEmptyCell(Graphics graphics, Rectangle cellBounds,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                this.PaintBorder(graphics, cellBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
        }
    }
}
