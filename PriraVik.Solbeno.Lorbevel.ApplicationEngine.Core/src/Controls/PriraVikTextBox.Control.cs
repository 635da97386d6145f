using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Text box of the application: the focused box is highlighted, pasting keeps to MaxLength
    /// and the allowed characters, a GlossaryId makes a double click open the glossary help.
    /// Frozen keeps the text from being changed by the user while the box stays readable.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikTextBox : TextBox, IPriraVikEditControl, IGlossary
    {
        // control character produced by Ctrl+V
        private const char CtrlV = (char)22;

        private string glossaryId;
        private bool frozen;
        private bool viewModeReadOnly = true;
        private Color oldBackColor;

        public event EventHandler<GlossaryEventArgs> GlossaryClick;

        public PriraVikTextBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
            this.ContextMenu = Utils.GetContextMenu();
        }

        [Category("Behavior")]
        public string GlossaryId
        {
            get { return this.glossaryId; }
            set { this.glossaryId = value; }
        }

        /// <summary>
        /// While frozen, key presses and pastes leave the text as it is.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool Frozen
        {
            get { return this.frozen; }
            set { this.frozen = value; }
        }

        /// <summary>
        /// The Enabled and ReadOnly state the box takes when its page is shown read-only.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool ViewModeReadOnly
        {
            get { return this.viewModeReadOnly; }
            set { this.viewModeReadOnly = value; }
        }

        /// <summary>
        /// True when the clipboard holds text that may be pasted into the box.
        /// </summary>
        public static bool ValidateDataToPaste(PriraVikTextBox textBox)
        {
            if (textBox == null || textBox.ReadOnly || textBox.Frozen)
            {
                return false;
            }
            string data;
            int index;
            bool exceedMaxLength;
            bool specialCharsErrorFlag;
            return textBox.validateDataToPaste(out data, out index, out exceedMaxLength, out specialCharsErrorFlag);
        }

        /// <summary>
        /// Builds the text the box would hold after pasting the clipboard (see Utils.ValidateDataToPaste).
        /// </summary>
        protected virtual bool validateDataToPaste(out string data, out int index, out bool exceedMaxLength, out bool specialCharsErrorFlag)
        {
            return Utils.ValidateDataToPaste(this, out data, out index, out exceedMaxLength, Utils.GetSpecialCharsListForControl(), out specialCharsErrorFlag);
        }

        public new void Paste()
        {
            if (this.ReadOnly || this.frozen)
            {
                return;
            }
            string data;
            int index;
            bool exceedMaxLength;
            bool specialCharsErrorFlag;
            if (this.validateDataToPaste(out data, out index, out exceedMaxLength, out specialCharsErrorFlag))
            {
                this.Text = data;
                this.SelectionStart = index;
            }
            else if (specialCharsErrorFlag)
            {
                Utils.ShowMessage(this.FindForm(), Properties.Resources.ERRMSG_SPECCHAR_PASTE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+V is pasted by OnKeyPress; the text box's own paste of the key is held back.
            e.Handled = e.KeyData == (Keys.Control | Keys.V);
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.frozen)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == CtrlV)
            {
                this.Paste();
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.oldBackColor = this.BackColor;
            if (!this.ReadOnly)
            {
                this.BackColor = Core.Properties.Settings.Default.PriraVikColor_LightSilver;
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.BackColor = this.oldBackColor;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.glossaryId) && this.GlossaryClick != null)
            {
                this.GlossaryClick(this, new GlossaryEventArgs(this.glossaryId));
            }
            base.OnDoubleClick(e);
        }
    }
}
