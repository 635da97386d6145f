/*
 * Draws a progress bar itself instead of leaving it to the system style. The constructor turns on
 * user painting, so each repaint runs OnPaint, which fills the share of the client area matching
 * the current Value with a solid brush of ProgressBarColor and then draws a two-tone border.
 * Resizing and changing the color both invalidate the control, so the bar is redrawn at the new
 * size or color.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikProgressBar : ProgressBar
    {
        /// <summary>
        /// These bounds and val mirror the base Minimum, Maximum and Value, and are copied from
        /// them each time the bar is painted.
        /// </summary>
        int max = 100;
        int min;
        int val;
        Color BarColor = Color.Blue;

        public PriraVikProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.Invalidate(); //call OnPaint
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            min = this.Minimum;
            max = this.Maximum;
            val = this.Value;

            SolidBrush ProgressBrush = new SolidBrush(BarColor);

            // Fraction of the range completed: with Minimum 0, Maximum 200 and Value 50 this is 50
            // / 200 = 0.25, so the filled rectangle covers a quarter of the client width.
            float fPercent = ((float)(val - min) / (float)(max - min));
            Rectangle r = this.ClientRectangle;

            r.Width = (int)(r.Width * fPercent);
            g.FillRectangle(ProgressBrush, r);

            Draw3DBorder(g);

            ProgressBrush.Dispose();
            g.Dispose();
        }
        public Color ProgressBarColor
        {
            get
            {
                return this.BarColor;
            }
            set
            {
                BarColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Dark gray top and left lines with white bottom and right lines give a sunken look; the
        /// right and bottom edges are pulled in by the pen width so they fall inside the client
        /// area.
        /// </summary>
        private void Draw3DBorder(Graphics g)
        {
            int PenWidth = (int)Pens.White.Width;
            g.DrawLine(Pens.DarkGray, new Point(ClientRectangle.Left, ClientRectangle.Top),
            new Point(ClientRectangle.Width - PenWidth, ClientRectangle.Top));

            g.DrawLine(Pens.DarkGray, new Point(ClientRectangle.Left, ClientRectangle.Top),
            new Point(ClientRectangle.Left, ClientRectangle.Height - PenWidth));

            g.DrawLine(Pens.White, new Point(ClientRectangle.Left, ClientRectangle.Height - PenWidth),
            new Point(ClientRectangle.Width - PenWidth, ClientRectangle.Height - PenWidth));

            g.DrawLine(Pens.White, new Point(ClientRectangle.Width - PenWidth, ClientRectangle.Top),
            new Point(ClientRectangle.Width - PenWidth, ClientRectangle.Height - PenWidth));
        }
    }
}
