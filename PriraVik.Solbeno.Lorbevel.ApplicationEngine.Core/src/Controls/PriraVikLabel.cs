using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Label whose text opens glossary help when GlossaryId is set: it is then drawn in the
    /// glossary colour with a hand cursor. ParentControl makes the label transparent over that
    /// control (a picture, a coloured panel).
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikLabel : Label, IGlossary, IPriraVikControl
    {
        private string glossaryId;
        private Control parentControl;
        private Color oldForeColor;

        public event EventHandler<GlossaryEventArgs> GlossaryClick;

        public PriraVikLabel()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        [Category("Behavior")]
        public string GlossaryId
        {
            get { return this.glossaryId; }
            set
            {
                bool wasGlossary = !string.IsNullOrEmpty(this.glossaryId);
                this.glossaryId = value;
                if (!string.IsNullOrEmpty(value))
                {
                    if (!wasGlossary)
                    {
                        this.oldForeColor = this.ForeColor;
                    }
                    this.ForeColor = Core.Properties.Settings.Default.PriraVikColor_Purple;
                    this.Cursor = Cursors.Hand;
                }
                else if (wasGlossary)
                {
                    this.ForeColor = this.oldForeColor;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The control the label lies on; the label becomes its child with a transparent back.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(null)]
        public Control ParentControl
        {
            get { return this.parentControl; }
            set
            {
                this.parentControl = value;
                if (value != null)
                {
                    this.Parent = value;
                    this.BackColor = Color.Transparent;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.glossaryId) && this.GlossaryClick != null)
            {
                this.GlossaryClick(this, new GlossaryEventArgs(this.glossaryId));
            }
            base.OnClick(e);
        }
    }
}
