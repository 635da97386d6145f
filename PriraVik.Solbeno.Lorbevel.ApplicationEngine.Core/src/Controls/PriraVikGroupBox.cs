/*
 * Draws a group box with its own frame and header and raises a glossary event on click. OnPaint
 * draws a light gray border and, when there is text, a bold header one point larger than the
 * control font, orange without a glossary id and purple with one, underlined by an orange line.
 * Clicks run the normal handling first and then raise the glossary event when an id is set;
 * explicit interface members forward to that event and to Visible and Enabled.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikGroupBox : GroupBox, IGlossary, IPriraVikControl
    {
        private string glossaryId;
        internal event EventHandler<GlossaryEventArgs> GlossaryClick;

        public PriraVikGroupBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        [Category("Behavior")]
        [DefaultValue("")]
        [Description("PriraVik Glossary Id to show on click")]
        public string GlossaryId
        {
            get { return glossaryId; }
            set { glossaryId = value; }
        }

        /// <summary>
        /// Returns a new Font on each call; the caller owns it and must dispose it, as OnPaint does
        /// with its using block.
        /// </summary>
        private Font MakeHeaderFont()
        {
            return new Font(this.Font.Name, this.Font.Size + 1, FontStyle.Bold);
        }

        /// <summary>
        /// base.OnPaint is not called, so the standard group box frame and caption are not drawn;
        /// only what follows appears.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom edges of the border inside the
            // client area.
            e.Graphics.DrawRectangle(Pens.LightGray, 0, 0, this.Width - 1, this.Height - 1);

            if (!String.IsNullOrEmpty(this.Text))
            {
                Font headerFont = MakeHeaderFont();
                using (headerFont)
                {
                    SizeF textSize = e.Graphics.MeasureString(this.Text, headerFont);

                    if (String.IsNullOrEmpty(glossaryId))
                    {
                        e.Graphics.DrawString(this.Text, headerFont, new SolidBrush(Core.Properties.Settings.Default.PriraVikColor_Orange), 0, 0);
                    }
                    else
                    {
                        e.Graphics.DrawString(this.Text, headerFont, new SolidBrush(Core.Properties.Settings.Default.PriraVikColor_Purple), 0, 0);
                    }
                    // The rule sits at the measured text height, directly under the header, and
                    // spans the full width.
                    e.Graphics.DrawLine(new Pen(Core.Properties.Settings.Default.PriraVikColor_Orange), 0, textSize.Height, this.Width - 1, textSize.Height);
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!String.IsNullOrEmpty(glossaryId) && GlossaryClick != null)
            {
                GlossaryClick(this, new GlossaryEventArgs(glossaryId));
            }
        }

        #region Implemenation Private Interface

        event EventHandler<GlossaryEventArgs> IGlossary.GlossaryClick
        {
            add
            {
                GlossaryClick += value;
            }
            remove
            {
                GlossaryClick -= value;
            }
        }

        bool IPriraVikControl.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        bool IPriraVikControl.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion
    }
}
