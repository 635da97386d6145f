namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Method to display the progress bar and dialog box
    /// while processing the shipment.
    /// </summary>
    public partial class ShipmentProcessStatusDialog : PopupFormBase
    {
        /// <summary>
        /// Indicates whether the process status dialog has been shown.
        /// </summary>
        private bool isShowingDialog;

        /// <summary>
        /// Initializes a new instance of the ShipmentProcessStatusDialog class
        /// </summary>          
        /// <param name="controller">Controller object is responsible for communication between UI and Service.</param>
        /// <param name="messageText">Text to be displayed in the Dialog box while processing shipment.</param>
        public ShipmentProcessStatusDialog(IController controller, string messageText)
            : base(controller)
        {
            this.InitializeComponent();
            // A null or empty message falls back to the default resource text, which is how the
            // one-argument constructor gets the default.
            this.lblMessage.Text = string.IsNullOrEmpty(messageText) ? Resources.PLEASEWAITDURINGSHIPPROCESS : messageText;
        }

        /// <summary>
        /// Initializes a new instance of the ShipmentProcessStatusDialog class
        /// </summary>          
        /// <param name="controller">Controller object is responsible for communication between UI and Service.</param>
        public ShipmentProcessStatusDialog(IController controller)
            : this(controller, string.Empty)
        {
        }

        /// <summary>
        /// Gets a value indicating whether the Process status dialog is showing.
        /// </summary>
        public bool IsStatusShowing
        {
            get { return this.isShowingDialog; }
        }

        /// <summary>
        /// Method to SHow the Process status dialog.
        /// </summary>
        /// <param name="owner">Parent window of the current user control.</param>
        public void ShowStatusDialog(IWin32Window owner)
        {
            this.isShowingDialog = true;
            // The flag is set before ShowDialog because ShowDialog is modal and does not return
            // until the dialog closes, so a later assignment would only run after the dialog is
            // gone.
            ShowDialog(owner);
        }

        /// <summary>
        /// Method to Hide the process status dialog.
        /// </summary>
        public void EndStatusDialog()
        {
            Visible = false;
            Close(false);
        }

        /// <summary>
        /// Method to set Display Text.
        /// </summary>
        /// <param name="textMsg">String that contains the text to be set.</param>
        public void SetDisplayText(string textMsg)
        {
            // This uses the same fallback as the constructor, so the label is never left blank.
            if (string.IsNullOrEmpty(textMsg))
            {
                this.lblMessage.Text = Resources.PLEASEWAITDURINGSHIPPROCESS;
            }
            else
            {
                this.lblMessage.Text = textMsg;
            }
        }

        /// <summary>
        /// Method to set the progress value.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs object that contains the event data</param>
        public void SetProgress(object sender, EventArgs e)
        {
            // The bar steps by 10 and wraps at 100, so a value of 90 becomes 100 and the next call
            // resets it to 0; the check only matches when the value lands exactly on 100.
            if (this.processingProgressBar.Value == 100)
            {
                this.processingProgressBar.Value = 0;
            }
            else
            {
                this.processingProgressBar.Value += 10;
            }
            
            // Refresh repaints the bar at once instead of waiting for a later paint message.
            this.processingProgressBar.Refresh();
        }

        /// <summary>
        /// Method to dispose the resourced used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field is not assigned in InitializeComponent, so this check avoids a
            // null dereference.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
