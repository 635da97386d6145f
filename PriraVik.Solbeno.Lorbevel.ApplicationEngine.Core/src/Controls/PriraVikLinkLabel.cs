/*
 * Extends the link label with a glossary mode, a hand cursor and space-key clicks. Setting
 * GlossaryId switches the colors and underline between a purple glossary look and standard link
 * colors, and a click raises the glossary event after the normal click when an id is set. Text
 * changes widen the label to leave room for an image, and AutoSize stays off so long text wraps.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikLinkLabel : LinkLabel, IGlossary, IPriraVikControl, IPriraVikClickControl
    {
        private string glossaryId;
        private bool allowAction;
        internal event EventHandler<GlossaryEventArgs> GlossaryClick;

        public PriraVikLinkLabel()
        {
            this.InitializeComponent();

            //set the default font
            this.Font = Utils.DefaultFont;

            this.LinkColor = Color.Blue;
            this.Cursor = Cursors.Hand;

            //enable wordwrap
            this.AutoSize = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.TextChanged += new EventHandler(PriraVikLinkLabel_TextChanged);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turning AutoSize on lets the label size itself to the new text, the image width plus 4
        /// pixels is then added, and AutoSize goes off again to keep that width. Example: text
        /// sized at 80 pixels with a 16 pixel image gives a width of 100. Labels without an image
        /// keep their current size.
        /// </summary>
        private void PriraVikLinkLabel_TextChanged(object sender, EventArgs e)
        {
            if (this.Image != null)
            {
                //set the size
                if (!this.AutoSize)
                {
                    this.AutoSize = true;
                }

                this.Width += this.Image.Size.Width + 4;

                this.AutoSize = false;
            }
        }

        #region Event Handlers

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!string.IsNullOrEmpty(glossaryId))
            {
                if (GlossaryClick != null)
                {
                    GlossaryClick(this, new GlossaryEventArgs(glossaryId));
                }
            }
        }

        /// <summary>
        /// OnKeyDown event to raise onclick event when user press "space" key
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                // Marking the key handled keeps the base handling out; the click then runs through
                // the OnClick override above, so glossary labels raise their event too.
                e.Handled = true;
                this.OnClick(EventArgs.Empty);
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        #endregion

        #region Properties

           
        [Category("Misc"),
        DefaultValue(false),
        Description("PriraVik: value indicating whether to allow click action in view mode")]
        public bool AllowAction
        {
            get
            {
                return this.allowAction; 
            }
            set
            {
                this.allowAction = value;
            }
        }

        [Category("Behavior")]
        [DefaultValue("")]
        [Description("PriraVik Glossary Id to show on click")]
        public string GlossaryId
        {
            get { return glossaryId; }
            // Each assignment applies a full color set, so clearing the id brings back the
            // standard link colors instead of leaving the purple ones.
            set
            {
                glossaryId = value;
                if (!string.IsNullOrEmpty(glossaryId))
                {
                    setGlossaryProperties();
                }
                else
                {
                    setStandardProperties();
                }
            }
        }




        private void setGlossaryProperties()
        {
            // One color for all three keeps the text purple whether the link is enabled or
            // disabled, and dropping the underline sets it apart from ordinary links.
            this.ForeColor = LinkColor
                = DisabledLinkColor = Core.Properties.Settings.Default.PriraVikColor_Purple;
            this.LinkBehavior = LinkBehavior.NeverUnderline;
        }

        private void setStandardProperties()
        {
            // These values undo setGlossaryProperties; the ForeColor matches the designer default
            // declared on the ForeColor override.
            ForeColor = SystemColors.ControlText;
            LinkColor = Color.Blue;
            DisabledLinkColor = Color.FromArgb(85, 85, 85);
            LinkBehavior = LinkBehavior.SystemDefault;
        }

        /// <summary>
        /// Overridden only to give the designer a category, default and description; get and set
        /// pass straight to the base.
        /// </summary>
        [Category("Appearance"),
        DefaultValue(typeof(Color), "ControlText"),
        Description("ForeColor set automatically according link or glossary)")]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        [Category("Appearance"),
        DefaultValue(typeof(Cursor), "Default"),
        Description("Cursor set automatically to Hand for ShowAslink or glossary)")]
        public override Cursor Cursor
        {
            get { return base.Cursor; }
            set { base.Cursor = value; }
        }

        #endregion Properties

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
