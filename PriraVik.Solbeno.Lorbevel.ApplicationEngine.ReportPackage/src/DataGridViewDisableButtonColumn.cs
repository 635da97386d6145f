namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>
    /// A button column whose cells can hide their button or show it disabled
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// Initializes a new instance of the DataGridViewDisableButtonColumn class.
        /// </summary>
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    /// <summary>
    /// A button cell that paints its button only when ShowButton is set, and greyed when it is
    /// not enabled
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabled = true;
        private bool showButton;

        /// <summary>
        /// Gets or sets a value indicating whether the button can be clicked
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the button is painted
        /// </summary>
        public bool ShowButton
        {
            get { return showButton; }
            set { showButton = value; }
        }

        /// <summary>
        /// Copies the cell with its Enabled and ShowButton values
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            cell.ShowButton = this.ShowButton;
            return cell;
        }

        /// <summary>
        /// Paints the button as its state says
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (showButton && enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            paintEmptyCell(graphics, cellBounds, cellStyle, advancedBorderStyle, paintParts);
            if (showButton)
            {
                Rectangle buttonArea = cellBounds;
                Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;
                ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);
                if (formattedValue is string)
                {
                    TextRenderer.DrawText(graphics, (string)formattedValue, this.DataGridView.Font, buttonArea, SystemColors.GrayText);
                }
            }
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
