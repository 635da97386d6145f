/*
 * Logs a user on through the controller and decides whether the dialog may close. The logon button
 * trims the user name and stops early when it is empty. Otherwise it calls Logon with the name and
 * the untrimmed password, under a wait cursor. An exception goes to the controller's handler,
 * unless the server had already answered and the exception is a PriraVikException. On success the
 * dialog logs the event and closes. On any other result messageOf turns the result and reject
 * reason into a warning, the password is cleared, and the user can try again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using CoreResources = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client
{
    /// <summary>
    /// The log-on dialog: logs the user on at the server through the controller. It closes with OK
    /// once the server has accepted the user and the controller has connected, with Cancel when the
    /// user gives up; a refused log-on is told and the dialog stays open.
    /// </summary>
    internal class LoginForm : PopupFormBase
    {
        /// <summary>
        /// The reject reason before the server has answered; Logon replaces it by the answer's.
        /// </summary>
        private const LoginRejectReason NoAnswer = (LoginRejectReason)(-1);

        /// <summary>
        /// Kept beside the base class's copy for Logon, HandleException and HasLoggedOut.
        /// </summary>
        private readonly Controller controller;

        public LoginForm(Controller controller)
            : base(controller)
        {
            this.controller = controller;
            InitializeComponent();
            // The field lengths come from the server for a logged-on user; none is logged on yet.
            this.ApplyMaxLength = false;
            this.CancelMessageEnabled = false;
        }

        #region Event Handlers

        private void logonButton_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as missing; the password is passed
            // exactly as typed.
            string userName = this.userTextBox.Text.Trim();
            if (userName.Length == 0)
            {
                Utils.ShowMessage(this, Resources.LOGON_USER_REQUIRED, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.userTextBox.Focus();
                return;
            }

            // Starting at NoAnswer lets the catch tell whether Logon threw before it set its out
            // parameter. An out argument is written through to this variable, so a value other
            // than NoAnswer means the server had answered.
            LoginRejectReason rejectReason = NoAnswer;
            LoginResult result;
            // The finally block restores the default cursor on every path, including the early
            // return from the catch.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                result = this.controller.Logon(userName, this.passwordTextBox.Text, out rejectReason);
            }
            catch (Exception ex)
            {
                // With an answer from the server the failure came from connecting, which has shown
                // its PriraVikException already.
                if (rejectReason == NoAnswer || !(ex is PriraVikException))
                {
                    this.controller.HandleException(ex);
                }
                // Returning here leaves the dialog open with both fields unchanged.
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // HasLoggedOut stays true when the server accepted the user but sent no user row.
            if (result == LoginResult.Ok && !this.controller.HasLoggedOut)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "User " + userName + " logged on.");
                this.Close(false);
                return;
            }

            // Reached for every non-Ok result, and also for Ok while HasLoggedOut is still true;
            // in that case messageOf falls to its default and shows LOGON_FAILED.
            Utils.ShowMessage(this, messageOf(result, rejectReason), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Only the password is cleared; the user name stays for the next attempt.
            this.passwordTextBox.Clear();
            this.passwordTextBox.Focus();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // true marks the cancel close; a successful logon passes false.
            this.Close(true);
        }

        #endregion

        /// <summary>
        /// The reject reason is read only for RequestRejected. A reason with no case of its own,
        /// NoAnswer included, gives LOGON_REJECTED, and any result without a case, Ok included,
        /// gives LOGON_FAILED.
        /// </summary>
        private static string messageOf(LoginResult result, LoginRejectReason rejectReason)
        {
            switch (result)
            {
                case LoginResult.CredentialsIncorrect:
                    return Resources.LOGON_CREDENTIALS_INCORRECT;
                case LoginResult.PasswordNotProvided:
                    return Resources.LOGON_PASSWORD_NOT_PROVIDED;
                case LoginResult.RequestRejected:
                    switch (rejectReason)
                    {
                        case LoginRejectReason.Migration:
                            return Resources.LOGON_REJECTED_MIGRATION;
                        case LoginRejectReason.Shutdown:
                            return Resources.LOGON_REJECTED_SHUTDOWN;
                        case LoginRejectReason.InitialSetup:
                            return Resources.LOGON_REJECTED_INITIALSETUP;
                        case LoginRejectReason.InvalidMeter:
                            return Resources.LOGON_REJECTED_INVALIDMETER;
                        default:
                            return Resources.LOGON_REJECTED;
                    }
                case LoginResult.SystemFailure:
                    return Resources.LOGON_SYSTEM_FAILURE;
                case LoginResult.VersionMismatch:
                    return Resources.LOGON_VERSION_MISMATCH;
                case LoginResult.DbVersionMismatch:
                    return Resources.LOGON_DBVERSION_MISMATCH;
                default:
                    return Resources.LOGON_FAILED;
            }
        }

        #region Windows Form Designer generated code

        private PriraVikLabel userLabel;
        private PriraVikTextBox userTextBox;
        private PriraVikLabel passwordLabel;
        private PriraVikTextBox passwordTextBox;
        private PriraVikButton logonButton;
        private PriraVikButton cancelButton;

        /// <summary>
        /// pnlContent and pnlButtons come from the base form: 106 plus 44 fill the 150-high client
        /// area. Enter triggers logon through AcceptButton and Esc triggers cancel through
        /// CancelButton. Both text boxes are capped at 50 characters here.
        /// </summary>
        private void InitializeComponent()
        {
            this.userLabel = new PriraVikLabel();
            this.userTextBox = new PriraVikTextBox();
            this.passwordLabel = new PriraVikLabel();
            this.passwordTextBox = new PriraVikTextBox();
            this.logonButton = new PriraVikButton();
            this.cancelButton = new PriraVikButton();
            this.pnlContent.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // userLabel
            // 
            this.userLabel.Location = new Point(16, 24);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new Size(100, 20);
            this.userLabel.Text = Resources.LOGON_USER;
            // 
            // userTextBox
            // 
            this.userTextBox.Location = new Point(120, 21);
            this.userTextBox.MaxLength = 50;
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new Size(220, 20);
            this.userTextBox.TabIndex = 0;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new Point(16, 60);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new Size(100, 20);
            this.passwordLabel.Text = Resources.LOGON_PASSWORD;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new Point(120, 57);
            this.passwordTextBox.MaxLength = 50;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new Size(220, 20);
            this.passwordTextBox.TabIndex = 1;
            // 
            // logonButton
            // 
            this.logonButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.logonButton.Location = new Point(176, 10);
            this.logonButton.Name = "logonButton";
            this.logonButton.Size = new Size(80, 24);
            this.logonButton.TabIndex = 2;
            this.logonButton.Text = Resources.LOGON_BUTTON;
            this.logonButton.Click += new EventHandler(this.logonButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cancelButton.Location = new Point(264, 10);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(80, 24);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = CoreResources.CANCEL_BUTTON;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new Size(360, 106);
            this.pnlContent.Controls.Add(this.userLabel);
            this.pnlContent.Controls.Add(this.userTextBox);
            this.pnlContent.Controls.Add(this.passwordLabel);
            this.pnlContent.Controls.Add(this.passwordTextBox);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 106);
            this.pnlButtons.Size = new Size(360, 44);
            this.pnlButtons.Controls.Add(this.logonButton);
            this.pnlButtons.Controls.Add(this.cancelButton);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.logonButton;
            this.ActiveControl = this.userTextBox;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "LoginForm";
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Resources.LOGON_TITLE;
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
