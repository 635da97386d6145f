/*
 * A designer-visible control that draws one straight line, horizontal or vertical, through the
 * middle of its bounds. Setting LineType or LineColor stores the value and invalidates the
 * control, so OnPaint redraws it with a pen that MakePen builds from the chosen color.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikLine : UserControl
    {
        public enum LineTypeEnum
        {
            Horizontal,
            Vertical
        }

        public enum LineColorEnum
        {
            PriraVik_Orange,
            PriraVik_Grey,
            PriraVik_Purple,
            PriraVik_Green,
            PriraVik_Red,
            Black
        }

        LineTypeEnum lineType;
        /// <summary>
        /// Unset fields start as the first enum members, Horizontal and PriraVik_Orange, which
        /// match the DefaultValue attributes on the properties.
        /// </summary>
        LineColorEnum lineColor;

        public PriraVikLine()
        {
            InitializeComponent();
            Font = Utils.DefaultFont;
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DefaultValue(LineTypeEnum.Horizontal)]
        public LineTypeEnum LineType
        {
            get => lineType;
            set
            {
                lineType = value;
                // Invalidate queues a repaint so the new orientation shows without waiting for
                // another redraw.
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [DefaultValue(LineColorEnum.PriraVik_Orange)]
        public LineColorEnum LineColor
        {
            get => lineColor;
            set
            {
                lineColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Returns a new pen on each call, and the caller must dispose it. Colors other than Black
        /// are read from application settings, and any value outside the enum falls back to black.
        /// </summary>
        private Pen MakePen()
        {
            switch (lineColor)
            {                
                case LineColorEnum.PriraVik_Green:
                    return new Pen(Settings.Default.PriraVikColor_Green);
                case LineColorEnum.PriraVik_Grey:
                    return new Pen(Settings.Default.PriraVikColor_Gray);
                case LineColorEnum.PriraVik_Orange:
                    return new Pen(Settings.Default.PriraVikColor_Orange);
                case LineColorEnum.PriraVik_Purple:
                    return new Pen(Settings.Default.PriraVikColor_Purple);
                case LineColorEnum.PriraVik_Red:
                    return new Pen(Settings.Default.PriraVikColor_Red);
                case LineColorEnum.Black:
                    return new Pen(Color.Black);
                default:
                    return new Pen(Color.Black);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // A fresh pen is made on every paint, so the using block disposes it once drawing
            // ends.
            using (var pen = MakePen())
			{
                // The line's position uses integer division; with a Height of 15, a horizontal
                // line runs at y = 7 from x = 0 to Width.
                if (lineType == LineTypeEnum.Horizontal)
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                else
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }
        
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only when disposing is true, and the base class then
        /// releases the rest.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // PriraVikLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PriraVikLine";
            this.Size = new System.Drawing.Size(419, 15);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
