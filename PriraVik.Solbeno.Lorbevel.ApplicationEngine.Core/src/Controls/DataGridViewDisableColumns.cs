/*
 * Provides grid columns whose cells can be switched off one at a time. Each column sets a custom
 * cell template, so the cells it creates are the disable-aware types. Every cell keeps its own
 * flags, which Clone copies because the grid makes new cells by cloning the template. Painting
 * draws the standard cell when it is enabled. Otherwise it paints the frame itself and draws
 * greyed content with the system check box or button renderer, or leaves a hidden button blank.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Check box column whose cells can be disabled one by one.
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // Cells added to this column are clones of this template.
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>
    /// Check box cell that is drawn greyed and keeps its value while not Enabled.
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabled = true;

        [DefaultValue(true)]
        public bool Enabled
        {
            get { return this.enabled; }
            // Enabled also sets ReadOnly, so a disabled box cannot be toggled; setting ReadOnly
            // directly leaves Enabled unchanged.
            set
            {
                this.enabled = value;
                this.ReadOnly = !value;
            }
        }

        /// <summary>
        /// The base clone does not know the private field, so without this copy every clone of a
        /// disabled template would come back enabled.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.enabled = this.enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (this.enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Everything but the content is painted, so background, border, selection and focus
            // stay standard before the greyed glyph is drawn over them.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedDisabled);
            // Centres the glyph with integer division: a 13 by 13 glyph in a 100 by 22 cell at the
            // origin lands at (43, 4).
            Point location = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            // Anything other than a boxed true, null included, is drawn unchecked.
            bool isChecked = formattedValue is bool && (bool)formattedValue;
            CheckBoxRenderer.DrawCheckBox(graphics, location, isChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled);
        }
    }

    /// <summary>
    /// Button column whose cells can be disabled or hidden one by one.
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    /// <summary>
    /// Button cell that is drawn greyed while not Enabled and blank while not ShowButton.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabled = true;
        /// <summary>
        /// Both flags start true, so a new cell paints as a normal button.
        /// </summary>
        private bool showButton = true;

        [DefaultValue(true)]
        public bool Enabled
        {
            get { return this.enabled; }
            // Unlike the check box cell, this flag affects only painting and does not touch
            // ReadOnly.
            set { this.enabled = value; }
        }

        [DefaultValue(true)]
        public bool ShowButton
        {
            get { return this.showButton; }
            set { this.showButton = value; }
        }

        /// <summary>
        /// Copies both private flags so clones of the template keep them.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.enabled = this.enabled;
            cell.showButton = this.showButton;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (this.enabled && this.showButton)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // The background and border are painted only when the grid asks for those parts, just
            // as the base paint would.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(brush, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            // A hidden button stops after the background and border, leaving the cell blank.
            if (!this.showButton)
            {
                return;
            }
            // A 2-pixel inset on each side: an 80 by 24 cell gets a 76 by 20 button.
            Rectangle buttonArea = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);
            // Text is drawn only for a string value, in grey with the grid's font, inside the
            // button area.
            if (formattedValue is string)
            {
                TextRenderer.DrawText(graphics, (string)formattedValue, this.DataGridView.Font, buttonArea, SystemColors.GrayText);
            }
        }
    }
}
