using System;
using System.Text;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System.ComponentModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Text.RegularExpressions;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    /// <summary>
    /// The CommStatusDialog class .
    /// </summary>
    public partial class CommStatusDialog : PopupFormBase, IAECallable
    {
        /// <summary>
        /// Holds the last "Length:" status string passed to SetStatusMessage, so that
        /// getProgressBarStatus can parse it later.
        /// </summary>
        string properties = string.Empty;
        #region Methods

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="isBackgroundCommunicationMode">if set to <c>true</c> [is background communication mode].</param>
        public CommStatusDialog(IController controller, bool isBackgroundCommunicationMode)
            : this(controller, controller.ShellForm, null, false, isBackgroundCommunicationMode) 
        { 

        }


        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public CommStatusDialog(IController controller)
            : this(controller, controller.ShellForm, null, false,false) 
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="isBackgroundCommunicationMode">if set to <c>true</c> [is background communication mode].</param>
        public CommStatusDialog(IController controller, IWin32Window owner, bool isBackgroundCommunicationMode)
            : this(controller, owner, null, false,isBackgroundCommunicationMode) 
        { 

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="owner">The owner.</param>
        public CommStatusDialog(IController controller, IWin32Window owner)
            : this(controller, owner, null, false,false) 
        {

        }

            /// <summary>
            /// Backing field for IsBackgroundCommunicationMode. The five-argument constructor sets
            /// it through the property, before InitializeComponent and Show run.
            /// </summary>
            bool isBackgroundCommunicationMode;
        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="bgw">The BGW.</param>
        /// <param name="modalOwner">if set to <c>true</c> [modal owner].</param>
        /// <param name="isBackgroundCommunicationMode">if set to <c>true</c> [is background communication mode].</param>
        public CommStatusDialog(IController controller, IWin32Window owner, BackgroundWorker bgw, bool modalOwner, bool isBackgroundCommunicationMode)
            : base(controller)
        {
            // Set before Show and before the status channel is requested, so that any message
            // arriving early is already routed by the right mode.
            IsBackgroundCommunicationMode = isBackgroundCommunicationMode;
            this.backGroundWorker = bgw;
            this.modalOwner = modalOwner;
            InitializeComponent();
            CancelMessageEnabled = false;
            bool retval = Controller.ApplicationShipEngineAdapter.RequestMessageStatusChannel(this);
            if (retval)
            {
                // Cancel is offered only when a BackgroundWorker is supplied, and the same value
                // drives both visibility and enabled state.
                this.cancelButton.Visible = this.cancelButton.Enabled = (bgw != null);
            }
            else
            {
                this.cancelButton.Visible = false;
                this.cancelButton.Enabled = false;
            }
            // Closing must unregister from the status channel; otherwise the adapter would keep
            // calling into a disposed form.
            Closed += new EventHandler<PopupFormEventArgs>(CommStatusDialog_Closed);

            // The dialog is non-modal, so the constructor returns right away and the caller keeps
            // working. Showing it also fires VisibleChanged, which disables the shell unless
            // modalOwner is set.
            this.Show(owner);

            if (isBackgroundCommunicationMode == false)
            {

                this.Focus();

            }
            else
            {
                // In background mode the form is shown and then hidden at once. The window handle
                // then exists, so later BeginInvoke calls from worker threads still reach the UI
                // thread.
                this.Hide();
            }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommStatusDialog"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="bgw">The BGW.</param>
        /// <param name="modalOwner">if set to <c>true</c> [modal owner].</param>
        public CommStatusDialog(IController controller, IWin32Window owner, BackgroundWorker bgw, bool modalOwner)
            : base(controller)
        {
            // This overload always runs in foreground mode and writes the field directly.
            this.isBackgroundCommunicationMode = false;
            this.backGroundWorker = bgw;
            this.modalOwner = modalOwner;
            InitializeComponent();
            CancelMessageEnabled = false;
            bool retval = Controller.ApplicationShipEngineAdapter.RequestMessageStatusChannel(this);
            if (retval)
            {
                this.cancelButton.Visible = this.cancelButton.Enabled = (bgw != null);
            }
            else
            {
                this.cancelButton.Visible = false;
                this.cancelButton.Enabled = false;
            }
            Closed += new EventHandler<PopupFormEventArgs>(CommStatusDialog_Closed);

            this.Show(owner);
            this.Focus();
        }
        #endregion

        #region Class Variables
        private bool cancelFlag = false;
        private BackgroundWorker backGroundWorker;
        //By default application is disabled thru this property
        private bool modalOwner = false;
        #endregion
        #region Event-Handling
        private delegate void EnableApplicationDelegate(bool enable);
        /// <summary>
        /// Enables or disables the shell form on the UI thread. The call is queued only when a
        /// handle exists; if it does not, the request is dropped.
        /// </summary>
        private void EnableApplication(bool enable)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    EnableApplicationDelegate SContactDelegate = new EnableApplicationDelegate(EnableApplication);
                    if (this.IsHandleCreated)
                        this.BeginInvoke(SContactDelegate, new object[] { enable });
                }
                else
                {
                    // Passes this dialog along, so that it presumably stays usable while the shell
                    // is disabled.
                    Controller.EnableShellForm(enable, this);
                }
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }

        private delegate void SetMessageTextDelegate(string text);
        /// <summary>
        /// Sets the message text.
        /// </summary>
        /// <param name="text">The text.</param>
        private void SetMessageText(string text)
        {
            // Marshals to the UI thread with BeginInvoke (fire-and-forget). If no handle has been
            // created yet, the text is dropped.
            if (this.InvokeRequired)
            {
                SetMessageTextDelegate SContactDelegate = new SetMessageTextDelegate(SetMessageText);
                if (this.IsHandleCreated)
                    this.BeginInvoke(SContactDelegate, new object[] { text });
            }
            else
            {
                // In background mode no label text is set. Instead, clients get a fixed "rate
                // download in background" notice.
                if (!IsBackgroundCommunicationMode)
                {
                    message.Text = text;
                }
                else
                {
                    Controller.ApplicationShipEngineAdapter.NotifyAllClients(ComStatusDialog.RATEDOWNLOADINBACKGROUND);
                }
            }
        }

        private delegate void SetProgessBarValueDelegate(int value);
        /// <summary>
        /// Sets the progess bar value.
        /// </summary>
        /// <param name="value">The value.</param>
        private void SetProgessBarValue(int value)
        {
            // Same marshalling rule as SetMessageText: it is asynchronous, and the value is lost
            // when no handle exists.
            if (this.InvokeRequired)
            {
                SetProgessBarValueDelegate SContactDelegate = new SetProgessBarValueDelegate(SetProgessBarValue);
                if (this.IsHandleCreated)
                    this.BeginInvoke(SContactDelegate, new object[] { value });
            }
            else
            {
                // The value must already be limited to 0..100. getProgressBarStatus clamps it
                // before calling here.
                commProgressBar.Value = value;

            }
        }
        #endregion
        private void CommStatusDialog_Closed(object sender, PopupFormEventArgs e)
        {
            try
            {
                // The null-conditional guards against an adapter that is already gone during
                // shutdown. The empty notification clears the status text shown by other clients.
                Controller.ApplicationShipEngineAdapter?.UnregisterFromMessageStatusChannel();
                Controller.ApplicationShipEngineAdapter?.NotifyAllClients(string.Empty);
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }

        /// <summary>
        /// Handles the Click event of the cancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set first, so hasCanceled reports true even if the cancel request
                // below throws.
                cancelFlag = true;
                if (this.backGroundWorker != null)
                {
                    backGroundWorker.CancelAsync();
                }
                else
                {
                    // Without a worker, cancelling goes to the adapter's session instead.
                    Controller.ApplicationShipEngineAdapter.CancelSession();
                }

            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        
        }


        /// <summary>
        /// Handles the VisibleChanged event of the CommStatusDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void CommStatusDialog_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (!modalOwner)
                {
                    // The shell is disabled while the dialog is visible and re-enabled when it
                    // hides, unless the owner handles modality itself.
                    EnableApplication(!this.Visible);
                }
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        
        }


        //CSP- Disable Alt+F4 and Window Close Button for Registartion.
        /// <summary>
        /// Handles the KeyDown event of the CommStatusDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// AlT + F4 for this status dialog will be handled suppressed as 
        /// WE will not allow user to quit the application in the middle if rate/transit time download/installation.
        /// </remarks>
        private void CommStatusDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is always swallowed, so the dialog cannot be closed that way. Cancel is
            // re-triggered only if cancel was already requested.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                //If cancel enabled then user should be able to cancel the download process
                if (cancelFlag == true)
                    cancelButton_Click(cancelButton, EventArgs.Empty);
                e.Handled = true;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets or sets a value indicating whether the dialog runs in background communication mode.
        /// </summary>
        public bool IsBackgroundCommunicationMode
        {
            get { return isBackgroundCommunicationMode; }
            set { isBackgroundCommunicationMode = value; }
        }

        /// <summary>
        /// for PreRating we need to switch this without reconfiguring PICs
        /// since PICs may be busy
        /// </summary>
        public void SwitchtoBackgroundCommunicationMode()
        {
            // Only the mode and visibility change here. Hiding fires VisibleChanged, which
            // re-enables the shell.
            this.IsBackgroundCommunicationMode = true;
            this.Hide();

        }
        /// <summary>
        /// to reset communication mode back to foreground..
        /// </summary>
        public void SwitchToForegroundCOmmunicationMode()
        {
            this.IsBackgroundCommunicationMode = false;
            this.Show();
            this.Focus();

        }

        /// <summary>
        /// Gets a value indicating whether [has canceled].
        /// </summary>
        /// <value><c>true</c> if [has canceled]; otherwise, <c>false</c>.</value>
        public bool hasCanceled
        {
            get { return cancelFlag; }
        }

        /// <summary>
        /// Sets the status message.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void SetStatusMessage(string  propertyName)
        {
            try
            {
                // "Length:" messages carry progress counts rather than text. TYPE-, START- and
                // END- markers are ignored, and any other message is looked up as a resource key.
                if (propertyName.StartsWith("Length:") == true)
                {
                    properties = propertyName;
                    this.getProgressBarStatus();
                }
                else if (!propertyName.StartsWith("TYPE-")
                    && !propertyName.StartsWith("START-")
                    && !propertyName.StartsWith("END-"))
                {

                    // A null result from the lookup means no resource exists for the key, so the
                    // raw string is shown as is.
                    string resourcestring = ComStatusDialog.ResourceManager.GetString(propertyName);

                    if (!string.IsNullOrEmpty(resourcestring))
                    {
                        SetMessageText(resourcestring);
                    }
                    else
                    {
                        SetMessageText(propertyName);
                    }
                }
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }
        /// <summary>
        /// Gets the progress bar status.
        /// </summary>
        /// <returns></returns>
        public  void getProgressBarStatus()
        {
            try
            {
                // The string is parsed only when it contains at least one digit. Otherwise the bar
                // keeps its previous value.
                Regex rdigit = new Regex("[0-9]");
                if (rdigit.IsMatch(properties) == true)
                {
                    char[] chars1 = new char[] { ' ' };
                    char[] chars = new char[] { ':', ',', '"' };
                    string[] results;

                    // Splitting on ':', ',' and '"' is expected to put the total at index 1 and
                    // the current value at the start of index 3. For example,
                    // Length:"200",Read:"50 bytes" gives results[1]="200" and results[3]="50
                    // bytes", so current is 50.
                    results = properties.Split(chars, StringSplitOptions.RemoveEmptyEntries);
                    decimal totalvalue = Convert.ToDecimal(results[1]);
                    decimal currentvalue = Convert.ToDecimal(results[3].Split(chars1, StringSplitOptions.RemoveEmptyEntries)[0]);

                    // A zero total is skipped to avoid division by zero.
                    if (totalvalue != 0)
                    {
                        // With current 50 and total 200, this gives 50*100/200 = 25. decimal.Round
                        // uses banker's rounding, so 12.5 becomes 12.
                        int value = Convert.ToInt32(decimal.Round((currentvalue * 100) / totalvalue));
                        if (value < 0)
                        {
                            value = 0;
                        }
                        if (value > 100)
                        {
                            value = 100;
                        }
                        SetProgessBarValue(value);
                    }
                }
            }
            catch (PriraVikException fe)
            {
                Controller.HandleException(fe);
            }
            catch (FormatException FormatException)
            {
                Controller.HandleException(FormatException);
            }

        }

        /// <summary>
        /// Ends the comm status dialog.
        /// </summary>
        public void EndCommStatusDialog()
        {
            try
            {
                if (!modalOwner)
                {
                    EnableApplication(true);
                }
                // The cancel state goes to Close. The shell is re-enabled before closing so that
                // it is not left disabled.
                this.Close(hasCanceled);
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }

        /// <summary>
        /// Resets the cancel.
        /// </summary>
        public void ResetCancel()
        {
            // Clears the flag so that the dialog can be reused after a cancelled step.
            cancelFlag = false;
        }

        private void commProgressBar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the custom message.
        /// </summary>
        /// <param name="tNTDownloadMessage">The t NT download message.</param>
        public void SetCustomMessage(string tNTDownloadMessage)
        {
            // The label stays hidden until it is first given text, and it is never hidden again
            // afterwards.
            tntDownloadLabel.Text = tNTDownloadMessage;
            tntDownloadLabel.Visible = true;
        }

        #endregion
    }
}
