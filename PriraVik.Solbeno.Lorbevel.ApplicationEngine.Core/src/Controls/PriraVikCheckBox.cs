/*
 * Extends the standard check box with a focus highlight and a glossary click. Gaining focus swaps
 * in a light silver back color, and losing focus puts the earlier color back. With a glossary id
 * set, a mouse click on the caption side, away from the box, raises the glossary event instead of
 * the normal click handling. Explicit interface members route IGlossary and IPriraVikControl
 * callers to the same event and properties.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikCheckBox : CheckBox, IGlossary, IPriraVikControl
    {
        private string glossaryId;
        /// <summary>
        /// Holds the back color from before the focus highlight so OnLostFocus can restore it; it
        /// only holds a real value once OnGotFocus has run.
        /// </summary>
        private Color oldBackColor;

        #region IGlossary Members

        [Category("Behavior")]
        public string GlossaryId
        {
            get { return this.glossaryId; }
            set { this.glossaryId = value; }
        }


        internal event EventHandler<GlossaryEventArgs> GlossaryClick;

        #endregion

        public PriraVikCheckBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        #region Event Handling

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            this.oldBackColor = this.BackColor;
            this.BackColor = Core.Properties.Settings.Default.PriraVikColor_LightSilver;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            this.BackColor = this.oldBackColor;
        }

        protected override void OnClick(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.glossaryId))
            {
                MouseEventArgs me = e as MouseEventArgs;

                // Keyboard clicks arrive as plain EventArgs, fail this cast and fall through to
                // the normal toggle.
                if (me != null)
                {
                    bool getLeft = false;
                    bool getRight = false;

                    // Only the left and right check alignments give a side to test; centred
                    // alignments leave both flags false, so every click toggles.
                    switch (this.CheckAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            getLeft = true;
                            getRight = false;
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            getLeft = false;
                            getRight = true;
                            break;
                        default:
                            getLeft = false;
                            getRight = false;
                            break;
                    }

                    // Clicks more than 15 pixels from the check side count as caption clicks.
                    // Example: width 120 with the check on the left, a click at X=40 raises the
                    // glossary event, while X=10 toggles the box.
                    if ((getRight && me.X < this.Size.Width - 15) ||
                        (getLeft && me.X > 15))
                    {
                        if (this.GlossaryClick != null)
                        {
                            this.GlossaryClick(this, new GlossaryEventArgs(this.glossaryId));
                        }

                        // Returning skips base.OnClick, so the check state does not change and
                        // Click is not raised.
                        return;
                    }
                }
            }

            base.OnClick(e);
        }
        #endregion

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
