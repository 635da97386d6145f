using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Combo box of the application. AutoComplete (when set) suggests from the list as the user
    /// types; AllowFreeText accepts a text that is not in the list; Mandatory, when set, decides
    /// whether the form validator checks the box.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikComboBox : ComboBox, IPriraVikControl
    {
        private bool? autoComplete;
        private bool allowFreeText;
        private bool? mandatory;
        private bool invalidMessageSameAsRequired;
        private string textOnEnter = string.Empty;

        public PriraVikComboBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
            this.ContextMenu = Utils.GetContextMenu();
        }

        [Category("Behavior")]
        [DefaultValue(null)]
        public bool? AutoComplete
        {
            get { return this.autoComplete; }
            set
            {
                this.autoComplete = value;
                if (value.HasValue && value.Value)
                {
                    this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                else
                {
                    this.AutoCompleteMode = AutoCompleteMode.None;
                }
            }
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool AllowFreeText
        {
            get { return this.allowFreeText; }
            set { this.allowFreeText = value; }
        }

        [Category("Behavior")]
        [DefaultValue(null)]
        public bool? Mandatory
        {
            get { return this.mandatory; }
            set { this.mandatory = value; }
        }

        /// <summary>
        /// A text not in the list is reported with the required field message.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool InvalidMessageSameAsRequired
        {
            get { return this.invalidMessageSameAsRequired; }
            set { this.invalidMessageSameAsRequired = value; }
        }

        /// <summary>
        /// True when the text differs from the one the box had when it got the focus.
        /// </summary>
        [Browsable(false)]
        public bool CanUndo
        {
            get { return !string.Equals(this.textOnEnter, this.Text); }
        }

        /// <summary>
        /// Gives the box back the text it had when it got the focus.
        /// </summary>
        public void Undo()
        {
            this.Text = this.textOnEnter;
        }

        /// <summary>
        /// True when the clipboard holds text that may go into an editable box.
        /// </summary>
        public bool ValidateDataToPaste()
        {
            return this.DropDownStyle != ComboBoxStyle.DropDownList && this.Enabled && Clipboard.ContainsText(TextDataFormat.Text);
        }

        protected override void OnEnter(EventArgs e)
        {
            this.textOnEnter = this.Text;
            base.OnEnter(e);
        }
    }
}
