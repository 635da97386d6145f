using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikNumericUpDown : NumericUpDown, IPriraVikEditControl, IPriraVikControl
    {
        String oldText;

        private ClearBehavior clearAction;

        #region Constructors
        public PriraVikNumericUpDown()
            : base()
        {
            // Typing past Maximum is checked on every key release rather than only when the
            // control loses focus.
            KeyUp += new KeyEventHandler(PriraVikNumericUpDown_KeyUp);
            // Under Mono the keys go to the inner edit box, whose KeyUp is not raised on this control.
            foreach (Control control in Controls)
                control.KeyUp += new KeyEventHandler(PriraVikNumericUpDown_KeyUp);
            
            Font = Utils.DefaultFont;
            // Starts empty so CanUndo is true until the first Leave stores the shown text.
            oldText = String.Empty;
            clearAction = ClearBehavior.Reset;
        }
        #endregion
        public enum ClearBehavior
        {
            /// <summary>
            /// Do not take any action
            /// </summary>
            None = 0,
            /// <summary>
            /// when text is cleared (becomes empty string) restore the current value
            /// </summary>
            Reset,
            /// <summary>
            /// when text is cleared (becomes empty string) change this value equal to its minimum
            /// </summary>
            SetMinimum
        }
        /// <summary>
        /// set/get what happens to the value when cleared (when Text is empty)
        /// </summary>
        [Category("Behavior")]
        [Description("(PriraVik) when text cleared automatically reset value,set minimum value or do not take any action")]
        [DefaultValue(ClearBehavior.Reset)]
        public ClearBehavior ClearAction
        {
            get { return this.clearAction; }
            set { this.clearAction = value; }
        }
        /// <summary>
        /// verify and change value when maximum entered manually
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraVikNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Value may trail the typed text until the base control parses it, so a typed number
            // is parsed here; parsing keeps it within Minimum and Maximum.
            decimal typed;
            if (Decimal.TryParse(Text, out typed))
                ValidateEditText();
            if (Value > this.Maximum)
            {
                // Setting Text rather than Value replaces the typed digits in the box itself.
                this.Text = this.Maximum.ToString();
            }
        }
        /// <summary>
        /// processes command keys and reports external exceptions thrown meanwhile
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Clipboard shortcuts run inside the base key handling and can throw ExternalException
            // when the clipboard is busy.
            try
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (ExternalException ex)
            {
                Controller.GetInstance().HandleException(new PriraVikException(ex.Message, ex));
                // Returning true marks the key as handled so it is not passed on after the error
                // has been reported.
                return true;
            }
        }
        /// <summary>
        /// remember old Text
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Stored after base.OnLeave so Undo swaps back to the text shown when focus last left.
            oldText = Text;
        }
        /// <summary>
        /// keep a white background when disabled
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Only the disabled state is forced to white; enabling again does not restore any
            // earlier colour.
            if (!Enabled)
                base.BackColor = Color.White;
        }
        /// <summary>
        /// if text is empty, set value as clearAction determines
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Runs before base validation, so the base code never sees an empty box.
            if (String.IsNullOrEmpty(Text))
            {
                if (clearAction == ClearBehavior.Reset)
                    this.Text = this.Value.ToString();
                else if (this.clearAction == ClearBehavior.SetMinimum)
                {
                    // Value is set before Text so the text shows the minimum actually stored.
                    this.Value = this.Minimum;
                    this.Text = this.Value.ToString();
                }
            }
            base.OnValidating(e);
        }
        #region IPriraVikEditControl Members
        public bool CanUndo
        {
            // Compares text only, so retyping the same number counts as nothing to undo.
            get { return !oldText.Equals(Text); }
        }
        public void Undo()
        {
            // Swaps the texts so a second Undo restores what the first one replaced.
            String h = Text;
            Text = oldText;
            oldText = h;
        }
        public void Cut()
        {
            Copy();
            Clear();
        }
        public void Copy()
        {
            // Copies the shown text, which may differ from Value while editing; an empty box
            // leaves the clipboard as it was, as a text box does.
            if (!String.IsNullOrEmpty(Text))
                Clipboard.SetText(Text);
        }
        public void Clear()
        {
            Text = String.Empty;
        }
        public void Paste()
        {
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                string txtClip = Clipboard.GetText();
                long pastetextinlong;
                // Only whole numbers that fit in Int64 are accepted; decimals, signs with spaces
                // or other text are ignored without a message.
                if (Int64.TryParse(txtClip, out pastetextinlong))
                {
                    // Out-of-range numbers are dropped instead of clamped, leaving the current
                    // value untouched.
                    if (Convert.ToDecimal(pastetextinlong) >= Minimum && Convert.ToDecimal(pastetextinlong) <= Maximum)
                    {
                        // Text is set to the clipboard string first and the same string is then
                        // parsed into Value.
                        Value = Convert.ToDecimal(Text = txtClip);
                    }
                }
            }
        }
        public void SelectAll()
        {
            this.Select(0, this.Text.Length);
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MaxLength
        {
            // Stored only to meet the interface; nothing in this control reads it.
            get;
            set;
        }
        IAsyncResult IPriraVikEditControl.BeginInvoke(Delegate method)
        {
   
            return this.BeginInvoke(method);
        }
        #endregion
        #region IPriraVikControl Members
        bool IPriraVikControl.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }
        bool IPriraVikControl.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }
        #endregion
    }
}
