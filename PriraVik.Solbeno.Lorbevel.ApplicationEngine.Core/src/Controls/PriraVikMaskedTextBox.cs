/*
 * Keeps the text as it was when focus entered. After a validation that was not cancelled, it
 * compares that text with the current one and raises ValueChanged only when they differ. Typing
 * alone, or leaving with the text unchanged, raises nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Masked text box that raises ValueChanged once the user leaves it with a changed text.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikMaskedTextBox : MaskedTextBox, IPriraVikControl
    {
        private string textOnEnter;

        public event EventHandler ValueChanged;

        public PriraVikMaskedTextBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        protected override void OnEnter(EventArgs e)
        {
            this.textOnEnter = this.Text;
            base.OnEnter(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (!string.Equals(this.textOnEnter, this.Text))
            {
                // Refreshing the snapshot keeps a second validation without re-entry from raising
                // the event again.
                this.textOnEnter = this.Text;
                this.OnValueChanged();
            }
        }

        protected virtual void OnValueChanged()
        {
            EventHandler handler = this.ValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
