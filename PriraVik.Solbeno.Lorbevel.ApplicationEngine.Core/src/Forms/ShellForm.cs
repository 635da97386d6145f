/*
 * Runs the application's main window. Every menu item and header tab carries a string Tag naming
 * an ApplicationCommand, which is parsed and passed to the Controller. Pages are hosted in a
 * PageStack, and the active page decides tab highlighting and Edit-menu state. Load filters menus
 * with CommandAllowed, applies proxy settings and runs StartUpShell, then calls
 * LaunchStartUpCommand, which may show terms or unread-message prompts before issuing the start
 * command. Closing can ask for confirmation and then either cancel into End of Day or upload
 * pending ETD documents. A static instance and culture let a culture change rebuild the whole
 * form.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.ExceptionCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class ShellForm : Form
    {
        #region Members
        /// <summary>
        /// Set by the constructor, which also hands the controller a reference back to this form;
        /// commands, adapters and exception handling in this class all go through it.
        /// </summary>
        private Controller controller;
        /// <summary>
        /// Command that LaunchStartUpCommand issues at its end. Load launches it only when it is
        /// not Empty, and LaunchStartUpCommand replaces it with Message when the unread-message
        /// prompt returns true.
        /// </summary>
        private ApplicationCommand startUpApplicationCommand;
        /// <summary>
        /// True only while ShellForm_Load runs; the finally block of Load resets it even when
        /// loading throws.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Result of StartUpShell.ProcessShell. A value of Exit or EndOfDay stops Load from
        /// launching the normal start command.
        /// </summary>
        private ApplicationCommand startUpShellApplicationCommand;
        /// <summary>
        /// Static, so the UserHasLoggedOut property, HandleClientLogout and the closing logic all
        /// share one flag; it is passed by ref to PerformLogout, which may change it.
        /// </summary>
        private static bool userHasLoggedOut;
        /// <summary>
        /// When set, FormClosing takes the same no-question path as a relogon close: no exit prompt
        /// and no End of Day check.
        /// </summary>
        private bool skipExitConfirmation = false;
        /// <summary>
        /// Becomes null once the splash is closed or the form has been shown; members that touch it
        /// check IsDisposed and Disposing first.
        /// </summary>
        private SplashForm splashForm;

        /// <summary>
        /// UI culture last seen by refreshCulture; it is compared by parent culture name to decide
        /// whether the form must be rebuilt.
        /// </summary>
        private static CultureInfo initialCulture;
        /// <summary>
        /// Overwritten by each new shell, so the static refreshCulture always works on the most
        /// recently constructed form.
        /// </summary>
        private static ShellForm instance = null;
        #endregion //Members

        #region ProgressBar Variables
        /// <summary>
        /// Static, so the background worker that shows the dialog and the caller that later ends it
        /// share one dialog; each show request replaces it.
        /// </summary>
        private static ShipmentProcessStatusDialog waitDialog;
        /// <summary>
        /// Set true by waitDialog_Shown; the hide path of ShowProgressBar polls it so a dialog is
        /// never ended before it has appeared.
        /// </summary>
        private static bool isWaitDialogShown = false;

        #endregion

        #region Delegates and Events

        /// <summary>
        /// Signature matching HandleClientLogout, for invoking a logout through a delegate.
        /// </summary>
        public delegate void HandleLogoutHandler(bool askUser, bool exitFlag);

        /// <summary>
        /// Used by MinimizeWindow to re-post itself onto the UI thread with the same state object.
        /// </summary>
        private delegate void MinimizeWindowsDelegate(object stateInfo);

        #endregion //Delegates and Events

        #region Events
        /// <summary>
        /// Raised from ShellForm_Shown, after the window is first displayed, with the form as
        /// sender.
        /// </summary>
        public event EventHandler FormLoaded;
        #endregion //Events

        #region Constructors (1 + static)
        public ShellForm(ApplicationCommand startUpApplicationCommand, Controller controller, SplashForm splashForm)
        {
            // Must run first so the designer controls and their event wiring exist before anything
            // else touches them.
            this.InitializeComponent();
            this.Icon = ResourceImages.AppIcon;
            this.startUpApplicationCommand = startUpApplicationCommand;
            this.controller = controller;
            this.splashForm = splashForm;
            // Registers this form with the controller before any command is handled.
            controller.ParentShellForm = this;
            instance = this;
        }

        /// <summary>
        /// Runs once, before the first instance is built. It captures the starting UI culture and
        /// subscribes refreshCulture to ControllerBase connect events for the rest of the process.
        /// </summary>
        static ShellForm()
        {
            initialCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            ControllerBase.ConnectEvent += new ConnectEventHandler(refreshCulture);
        }
        #endregion //Constructors (1 + static)

        #region Properties (7)

        public bool IsLoading
        {
            get { return isLoading; }
        }

        internal Controller Controller
        {
            get { return this.controller; }
        }

        /// <summary>
        /// Sets the main window visibility.
        /// </summary>
        internal bool IsVisible
        {
            set
            {
                // Ignored before the window exists and when the value is unchanged, so repeated
                // calls cost nothing.
                if (this.Created && this.Visible != value)
                {
                    // Assignment, not comparison: Visible takes the value and the branch runs only
                    // when it was set to true. Going from hidden to shown closes the splash; going
                    // from shown to hidden only hides.
                    if (this.Visible = value)
                        closeSplashScreen(); // first screen was seen
                }
            }
        }

        public bool UserHasLoggedOut
        {
            get { return userHasLoggedOut; }
            internal set { userHasLoggedOut = value; }
        }

        internal bool SkipExitConfirmation
        {
            set { skipExitConfirmation = value; }
        }

        internal IWin32Window OwnerForMessages
        {
            get
            {
                // While the splash still exists, message boxes are owned by it so they appear
                // above it during startup; afterwards they are owned by this form.
                return ((this.splashForm == null) || this.splashForm.IsDisposed || this.splashForm.Disposing) ? this : this.splashForm;
            }
        }

        #endregion //Properties

        #region Methods (27)
        #region Public Methods (12) 

        /// <summary>
        /// TabMenuItems names have the form main_sub, e.g. shipButton_shipIPD splits into
        /// shipButton and shipIPD. With noSubmenuChecked the sub part is dropped and the main tab
        /// is shown Pressed; otherwise the pair is shown Checked, and a name without an underscore
        /// gives a null sub.
        /// </summary>
        public void RefreshTabMenu(TabMenuItems selectedTab, bool noSubmenuChecked)
        {
            string[] selectedArr = selectedTab.ToString().Split('_');
            priraVikHeader.SetMenuButtonChecked(selectedArr[0], noSubmenuChecked ? null : (selectedArr.Length > 1 ? selectedArr[1] : null), noSubmenuChecked ? PriraVikHeader.TabState.Pressed : PriraVikHeader.TabState.Checked);
        }

        public void CheckTabMenu(string mainMenuName, string subMenuName)
        {
            // Called after every PushPage with the page's own main and sub names, using the
            // NotChecked state.
            priraVikHeader.SetMenuButtonChecked(mainMenuName, subMenuName, PriraVikHeader.TabState.NotChecked);
        }

        public void SetStatusErrorMessage(string messageToShow)
        {
            // Same dark red as the designer default for the label, with the text centred.
            this.statusLabel.ForeColor = Color.FromArgb(192, 0, 0);
            this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.statusLabel.Text = messageToShow;
        }

        public void SetStatusNormalMessage(string messageToShow)
        {
            // Leaves TextAlign unchanged, so centring set earlier by SetStatusErrorMessage carries
            // over to normal messages.
            this.statusLabel.ForeColor = Color.Black;
            this.statusLabel.Text = messageToShow;
        }

        public void ShowDownloadDeltaProgressBar(string toolTip)
        {
            // The tooltip is attached to the hosted ProgressBar control rather than the
            // ToolStripItem, because a ToolTip component works on Controls.
            toolTipDeltaProgress.SetToolTip(this.progressBarDownloadDelta.Control, toolTip);
            this.progressBarDownloadDelta.Visible = true;
            // The label width is recomputed so the label and both bars still fit in the strip.
            setStatusLabelWidth();
            this.statusStrip.Refresh();
        }

        public void HideDownloadDeltaProgressBar()
        {
            // RemoveAll clears every tooltip on toolTipDeltaProgress; in this class only the delta
            // bar has one.
            toolTipDeltaProgress.RemoveAll();
            this.progressBarDownloadDelta.Visible = false;
            setStatusLabelWidth();
            this.statusStrip.Refresh();
        }
        public void HideDownloadDeltaProgressBar(string statusMessage)
        {
            // Hides the bar first, then writes the message into the resized label in normal black.
            HideDownloadDeltaProgressBar();
            SetStatusNormalMessage(statusMessage);
        }
        public void StatusBarShow()
        {
            // Shows the marquee bar beside the label and shrinks the label to make room for it.
            statusProgressBar.Visible = true;
            setStatusLabelWidth();
            this.statusStrip.Refresh();
        }

        public void StatusBarHide()
        {
            statusProgressBar.Visible = false;
            setStatusLabelWidth();
            this.statusStrip.Refresh();
        }


        public void ShowClientMessage(string messageToShow)
        {
            Utils.ShowMessage(this, messageToShow, MessageBoxButtons.OK);
        }
        /// <summary>
        /// errorMessageCode holds two fields separated by the ASCII record separator (char 30). For
        /// input A&lt;RS&gt;B, the label shows ERR_ETD_UPLOAD formatted with B and with the text
        /// GetEtdErrorString returns for A.
        /// </summary>
        public void SetEtdErrorOnStatusMessage(string errorMessageCode)
        {
            try
            {
                string[] errorString = errorMessageCode.Split((char)30);
                statusLabel.Text = string.Format(Resources.ERR_ETD_UPLOAD, errorString[1], ControllerBase.GetEtdErrorString(errorString[0]));
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                // Copied into an Exception local because a ref parameter of type Exception needs a
                // variable of exactly that type; the same pattern repeats in the two catches
                // below.
                Exception indexException = indexOutOfRangeException;
                ControllerBase.HandleException(ref indexException);
            }
            catch (FormatException formatException)
            {
                Exception formatExp = formatException;
                ControllerBase.HandleException(ref formatExp);
            }
            catch (ArgumentException argumentException)
            {
                Exception argexception = argumentException;
                ControllerBase.HandleException(ref argexception);
            }
        }
        public void ProcessDisconnect(string str)
        {
            // The user is told the connection was lost before Logout is issued as a header-tab
            // command with false as its extra argument.
            Utils.ShowMessage(this, Resources.ERRSERVER_CONNECTIONLOST, MessageBoxButtons.OK);
            this.Controller.HandleCommand(ApplicationCommand.Logout, CommandSource.HeaderTabsMenu, false);
        }

        public void HandleClientLogout(bool askUser, bool exitFlag)
        {
            // askUser is stored before any prompt, so it is already set even if the user then
            // answers No.
            userHasLoggedOut = askUser;   // cache the setting for ReLogon request ...

            // Defaults to Yes, so when askUser is false the logout proceeds without a question.
            DialogResult dlgResponse = DialogResult.Yes;
            if (askUser)
                dlgResponse = Utils.ShowMessage(this, Resources.CLIENT_LOGOUT, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResponse == DialogResult.Yes)
            {
                try
                {
                    // userHasLoggedOut is passed by ref, so PerformLogout may change the cached
                    // value before the window closes.
                    controller.PerformLogout(exitFlag, ref userHasLoggedOut);

                    // The close is posted with BeginInvoke, so it runs after the current message
                    // finishes; it is skipped when no window handle exists.
                    if (this.IsHandleCreated)
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                    }
                }
                catch (PriraVikException ex)
                {
                    controller.HandleException(ex);
                }
            }
        }

        private static void refreshCulture()
        {
            // Only parent culture names are compared, so moving between two regional variants of
            // one language (fr-FR to fr-CA, both with parent fr) does not rebuild, while a change
            // of language does.
            if (!initialCulture.Parent.Name.Equals(System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.Name))
            {
                instance.SuspendLayout();
                // Drops every control so InitializeComponent can build fresh ones with resources
                // for the new culture.
                instance.Controls.Clear();
                // Load, Shown and FormClosing are unsubscribed because InitializeComponent
                // subscribes them again; without this each would run twice.
                instance.Load -= instance.ShellForm_Load;
                instance.Shown -= instance.ShellForm_Shown;
                instance.FormClosing -= instance.ShellForm_FormClosing;
                instance.InitializeComponent();
                instance.ResumeLayout();
            }
            // Updated on every connect event, whether or not a rebuild took place.
            initialCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }

        public void LaunchStartUpCommand()
        {
            // A client instance that is not also the server starts log cleanup in the background.
            // A non-client instance asks for the delta download state instead. Both paths then go
            // on to the terms checks, message checks and start command below.
            if (controller.ClientInstance)
            {
                // a pure client cleans up its own log folders in the background
                if (!controller.ServerInstance)
                {
                    bgwClearClientLogs.RunWorkerAsync();
                }
            }
            else
            {
                DeltaVersionResponse deltaResponse = controller.EndOfDayAdapter.DownloadingDeltaVersion();
                bool? isFullVersion = deltaResponse.IsFullVersion;
                string deltaVersion = deltaResponse.DeltaVersion;
                // The bar appears only when the response says which kind of download it is and
                // names a version. For example, IsFullVersion false with version set gives the
                // patch tooltip; a null IsFullVersion or an empty version shows nothing.
                if (isFullVersion.HasValue && !string.IsNullOrEmpty(deltaVersion))
                {
                    if (isFullVersion.Value)
                    {
                        ShowDownloadDeltaProgressBar(string.Format(Resources.DeltaBackgroundProgress, deltaVersion));
                    }
                    else
                    {
                        ShowDownloadDeltaProgressBar(string.Format(Resources.DeltaBackgroundPatchProgress, deltaVersion));
                    }
                }
            }

            // Only GroupLevel values above SUPERVISOR get the terms checks. Each enabled feature
            // whose terms are not yet accepted shows its dialog modally over this form, Returns
            // first, then ETD.
            if (controller.User.GroupLevel > (int)SecurityGroup.SUPERVISOR)
            {
                ShippingParametersResponse shippingParams = controller.SystemParametersAdapter.ShippingParams_GetAll();
                if (shippingParams.AllowIR && !shippingParams.IRTermsAccepted)
                {
                    using (TermsAndConditions returnsTerms = new TermsAndConditions(controller, "Returns"))
                    {
                        returnsTerms.ShowTerms(this);
                    }
                }
                if (shippingParams.AllowETD && !shippingParams.ETDTermsAccepted)
                {
                    using (TermsAndConditions etdTerms = new TermsAndConditions(controller, "ETD"))
                    {
                        etdTerms.ShowTerms(this);
                    }
                }
            }

            // With alert popups on and unread messages for the default account and meter, the
            // user-enabled warning is offered; a true result switches the start command to
            // Message.
            if (controller.SystemParametersAdapter.MessageParams_GetAll().ShowAlertPopup)
            {
                int unreadMessages = controller.MessageAdapter.GetCountUnreadMessages(controller.User.DefaultAccountNumber, controller.User.DefaultMeterNumber);
                if (unreadMessages > 0
                    && controller.ShipPackage.ShowUserEnabledMessage("UnreadMessageWarning", string.Format(Resources.MessageBroadcast_Message, unreadMessages)))
                {
                    // Made visible first so the Message page opens in a shown window, which also
                    // closes the splash.
                    this.IsVisible = true;
                    startUpApplicationCommand = ApplicationCommand.Message;
                }
            }

            controller.HandleCommand(startUpApplicationCommand, CommandSource.Menu);
        }

        #endregion //Public Methods 

        #region Internal Methods (10)

        internal void RouteCommandToActivePage(ApplicationCommand applicationCommand)
        {
            // Lets a command reach whichever page is currently on top of the stack.
            this.pageStack.RouteCommandToActivePage(applicationCommand);
        }

        internal void PushPage(string pageTypeNameAssemblyName, bool popTopPageFirst, Object pageData)
        {
            // Builds the page from its type and assembly name, passing the controller along with
            // the page data.
            this.pageStack.Push(pageTypeNameAssemblyName, popTopPageFirst, pageData, this.controller);
        }

        internal void PushPage(PageBase page, bool popTopPageFirst)
        {
            // MainAndSubMenuItem is read before the push and is indexed at 0 and 1, main then sub;
            // the pair is mirrored into the header once the page is on the stack.
            string[] subMenu = page.MainAndSubMenuItem;

            this.pageStack.PushPage(page, popTopPageFirst);

            CheckTabMenu(subMenu[0], subMenu[1]);
        }
        internal void PushPage(PageBase page, bool popTopPageFirst, Object pageData)
        {
            // Same as the overload above, with page data passed to the stack.
            string[] subMenu = page.MainAndSubMenuItem;

            this.pageStack.PushPage(page, popTopPageFirst, pageData);

            CheckTabMenu(subMenu[0], subMenu[1]);
        }

        internal void RefreshSplashSreen()
        {
            // Repaints the splash only while the shell is still hidden and the splash is still
            // alive.
            if (!this.Visible && this.splashForm != null && !this.splashForm.IsDisposed && !this.splashForm.Disposing)
            {
                this.splashForm.Refresh();
            }
        }
        internal TabMenuItems ActiveMenuTab
        {
            // Returns __none when no page is on the stack.
            get { return this.pageStack.ActivePage != null ? this.pageStack.ActivePage.TabMenuItem : TabMenuItems.__none; }
        }

        internal void DisableButStatus(bool disable)
        {
            // Disables or re-enables the close box, the active page (only when visible), the menu,
            // the header and every owned form; the status strip is left active.
            this.ControlBox = !disable;
            if (this.pageStack.ActivePage != null && this.pageStack.ActivePage.Visible)
            {
                this.pageStack.ActivePage.Enabled = !disable;
            }

            this.mainMenu.Enabled = !disable;
            this.priraVikHeader.Enabled = !disable;
            
            foreach (Form form in OwnedForms)
            {
                form.Enabled = !disable;
            }
        }
        public void HandleApplicationUIException(object sender, ThreadExceptionEventArgs e)
        {   
            // When HandleException returns true a Logout follows, otherwise an Exit; both are sent
            // from the menu source with false as the extra argument.
            if (this.Controller.HandleException(e.Exception))
            {
                this.Controller.HandleCommand(ApplicationCommand.Logout, CommandSource.Menu, false);
            }
            else
            {
                this.Controller.HandleCommand(ApplicationCommand.Exit, CommandSource.Menu, false);
            }
        }

        internal void ShowProgressBar(string waitingText, bool show)
        {
            // show=true builds a new dialog and a new worker on each call and shows the dialog
            // from the worker's thread, so this call returns without waiting. show=false returns
            // at once if no dialog was ever created, and ends a showing dialog only after its
            // Shown event has fired.
            if (show)
            {
                waitDialog = new ShipmentProcessStatusDialog(Controller, waitingText);
                // Reset before the worker starts, so the hide path waits for this dialog's own
                // Shown event.
                isWaitDialogShown = false;
                waitDialog.Shown += new EventHandler(waitDialog_Shown);
                waitDialog.StartPosition = FormStartPosition.CenterScreen;

                // A fresh worker replaces the designer-created one, so DoWork is attached exactly
                // once per show.
                displayWaitMessageBgWorker = new BackgroundWorker();
                displayWaitMessageBgWorker.DoWork += new DoWorkEventHandler(displayWaitMessageBgWorker_DoWork);
                displayWaitMessageBgWorker.RunWorkerAsync(waitDialog);
            }
            else
            {
                if (waitDialog == null)
                {
                    return;
                }
                if (waitDialog.IsStatusShowing)
                {
                    // Polls every 100 ms until Shown has fired, blocking the calling thread
                    // meanwhile, so the dialog is never ended before it has appeared.
                    while (!isWaitDialogShown)
                    {
                        Thread.Sleep(100);
                    }

                    if (waitDialog.InvokeRequired)
                    {
                        // EndInvoke around BeginInvoke makes the call synchronous: EndStatusDialog
                        // runs on the dialog's thread, and this method returns only after it
                        // finishes.
                        waitDialog.EndInvoke(waitDialog.BeginInvoke(new Shared.Action(waitDialog.EndStatusDialog)));
                    }
                    else
                    {
                        waitDialog.EndStatusDialog();
                    }
                }
            }
        }

        public void EnableMeunAndHeader(bool isEnable)
        {
            // Narrower than DisableButStatus: only the menu and header change, while pages, owned
            // forms and the close box keep their state.
            mainMenu.Enabled = isEnable;
            priraVikHeader.Enabled = isEnable;
        }

        void waitDialog_Shown(object sender, EventArgs e)
        {
            // Runs when the dialog is first displayed and releases the wait loop in
            // ShowProgressBar.
            isWaitDialogShown = true;
        }

        void displayWaitMessageBgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            (e.Argument as ShipmentProcessStatusDialog).ShowStatusDialog(null);
        }

        #endregion //Interal Methods

        #region Private Methods (5)
        #region clear client logs background worker ...
        /// <summary>
        /// The server log folder cleanup is superceded by the client log folder cleanup
        /// because ALL the Server log activities originate in Client sessions.
        /// </summary>
        private void bgwClearClientLogs_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds a list of cleanup requests: client logs, server logs, then BP and TL caches
            // when each has a path. All of them run in one OnDemandCleanupList call. The response,
            // or a caught IO or access exception, becomes e.Result for the completed handler.
            try
            {
                // 45 days is used for the client, server and BP entries; GetLogFolderTL later
                // overwrites it through its out parameter before the TL entry is built.
                int ageToRemove = 45;    // start with the default log purge in aserver.config ...
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, string.Format(
                              "standard server and client log root folder: {0}, cleanup days to keep: {1}", Shared.Utils.DataFileLocation, ageToRemove),
                              Logger.LogFolder.Settings);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, string.Format(
                              "server log relative path: {0}", Shared.Utils.GetLogFolderServer(true)), Logger.LogFolder.Settings);
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, string.Format(
                              "client log relative path: {0}", Shared.Utils.GetLogFolderClient(true)), Logger.LogFolder.Settings);
                List<PriraVik.Solbeno.AdminService.Entities.FileCleanup> cleanUpListClient = new List<PriraVik.Solbeno.AdminService.Entities.FileCleanup>();
                // The bool overload selects the client (false) or server (true) relative log
                // folder; both entries use the *.xml pattern.
                cleanUpListClient.Add(cleanUpFolder(ageToRemove, "*.xml", false));  // client logs
                cleanUpListClient.Add(cleanUpFolder(ageToRemove, "*.xml", true));   // server logs

                // check if client is BP or TL to see if we add BP or TL log files to the list for processing in worker params
                bool isCacheRelative = true;
                // An empty path means there is no BP folder and no entry is added; isCacheRelative
                // picks a relative or absolute path in the four-argument overload.
                string cachePath = Shared.Utils.GetLogFolderBP(out isCacheRelative);
                if (!string.IsNullOrEmpty(cachePath))
                {
                    // ageToRemove still set from above
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG,
                              string.Format("BP client log folder cleanup days to keep: {0}", ageToRemove), Logger.LogFolder.Settings);
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG,
                        string.Format("BP client log {0} path: {1}", isCacheRelative ? "relative" : "absolute", cachePath), Logger.LogFolder.Settings);
                    cleanUpListClient.Add(cleanUpFolder(ageToRemove, "*.xml", cachePath, isCacheRelative));
                }

                isCacheRelative = true;
                // Also returns the TL retention days through ageToRemove, so the TL entry can use
                // an age other than 45.
                cachePath = Shared.Utils.GetLogFolderTL(out ageToRemove, out isCacheRelative);
                if (!string.IsNullOrEmpty(cachePath))
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG,
                              string.Format("TL client log folder cleanup days to keep: {0}", ageToRemove), Logger.LogFolder.Settings);
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG,
                        string.Format("TL client log {0} path: {1}", isCacheRelative ? "relative" : "absolute", cachePath), Logger.LogFolder.Settings);
                    cleanUpListClient.Add(cleanUpFolder(ageToRemove, "*.xml", cachePath, isCacheRelative));
                }

                PriraVik.Solbeno.AdminService.AdminLogCleanUp.AdminLogCleanUp cleanupWorker = new PriraVik.Solbeno.AdminService.AdminLogCleanUp.AdminLogCleanUp();
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, "start client log folder cleanup", Logger.LogFolder.Settings);
                // Only IOException and UnauthorizedAccessException are caught here; any other
                // exception reaches the completed handler through e.Error instead of e.Result.
                e.Result = cleanupWorker.OnDemandCleanupList(cleanUpListClient);
            }
            catch (IOException iox)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, iox.ToString(), Logger.LogFolder.Settings);
                e.Result = iox;
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, ex.ToString(), Logger.LogFolder.Settings);
                e.Result = ex;
            }
        }

        // Variation for client log cleanup
        private PriraVik.Solbeno.AdminService.Entities.FileCleanup cleanUpFolder(int ageToRemove, string filePattern, string path,
                                                                            bool relative)
        {
            // relative=true fills RelativePath, otherwise AbsolutePath; PathTypeSelection records
            // which of the two was filled.
            PriraVik.Solbeno.AdminService.Entities.FileCleanup cleanUpLogs = new PriraVik.Solbeno.AdminService.Entities.FileCleanup();
            cleanUpLogs.AgeToRemove = ageToRemove;
            cleanUpLogs.FilePattern = filePattern;
            if (relative)
            {
                cleanUpLogs.RelativePath = path;
                cleanUpLogs.PathTypeSelection = PriraVik.Solbeno.AdminService.Entities.FileCleanup.PathType.Relative;
            }
            else
            {
                cleanUpLogs.AbsolutePath = path;
                cleanUpLogs.PathTypeSelection = PriraVik.Solbeno.AdminService.Entities.FileCleanup.PathType.Absolute;
            }
            return cleanUpLogs;
        }

        // for client logs path: root folder relative path with log from server ...
        private PriraVik.Solbeno.AdminService.Entities.FileCleanup cleanUpFolder(int ageToRemove, string filePattern, bool clientLogs)
        {
            PriraVik.Solbeno.AdminService.Entities.FileCleanup cleanUpLogs = new PriraVik.Solbeno.AdminService.Entities.FileCleanup();
            cleanUpLogs.AgeToRemove = ageToRemove;
            cleanUpLogs.FilePattern = filePattern;
            // True selects the client log folder, false the server one; both come back as relative
            // paths, and the type is set to match.
            cleanUpLogs.RelativePath = clientLogs ? Shared.Utils.GetLogFolderClient(true) : Shared.Utils.GetLogFolderServer(true);
            cleanUpLogs.PathTypeSelection = PriraVik.Solbeno.AdminService.Entities.FileCleanup.PathType.Relative;
            return cleanUpLogs;
        }

        private void bgwClearClientLogs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                string logMsg;
                // e.Result is expected to be a ServiceResponse from the cleanup, an exception
                // stored by DoWork, or anything else, including null, which is logged as unknown.
                if (e.Result is PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse)
                {
                    PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse resp = e.Result as PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse;
                    if (resp.IsOperationOk)
                    {
                        logMsg = "Purge client logs ended with success";
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, logMsg, Logger.LogFolder.Settings);
                    }
                    else
                    {
                        // A failed response is logged as WARN when it carries only a warning,
                        // otherwise ERROR, and the level is repeated inside the message.
                        Logger.LogLevel lvl = resp.HasWarning ? Logger.LogLevel.WARN : Logger.LogLevel.ERROR;
                        logMsg = string.Format("Purge client logs ended with {0} : {1}", lvl, DataAccess.CommonLogic.Utils.ProcessSEError(resp.Error));
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), lvl, logMsg, Logger.LogFolder.Settings);
                    }
                }
                else if (e.Result is Exception)
                {
                    logMsg = "Purge client logs ended with Exception : " + (e.Result as Exception).Message;
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, logMsg, Logger.LogFolder.Settings);
                }
                else
                {
                    logMsg = "Purge client logs ended with UNKNOWN ERROR";
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, logMsg, Logger.LogFolder.Settings);
                }
            }
            catch (TargetInvocationException tie)
            {
                // When DoWork threw an uncaught exception, reading e.Result throws
                // TargetInvocationException; only its type is logged.
                string MsgLog = string.Format("Purge client logs ended with {0}", tie.GetType());
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.ERROR, MsgLog, Logger.LogFolder.Settings);
            }
        }

        #endregion 
        #region Event Handlers (8)

        private void ShellForm_Load(object sender, EventArgs e)
        {
            // Order: hide, filter menus, apply proxy settings, run StartUpShell, handle its
            // command, then launch the normal start command. Any failure re-enables logon and
            // surfaces as a PriraVikException. The finally block always shows the form and clears
            // isLoading.
            try
            {
                // Hidden first so the splash stays in front during startup; IsVisible does nothing
                // until the window exists.
                this.IsVisible = false;                
                Logger.LogMethodEntry(MethodBase.GetCurrentMethod());
                isLoading = true;

                ConfigureMenu();
                updateBrowserSettings();
                StartUpShell startUpShell = new StartUpShell(controller);
                bool fileFlag;
                this.startUpShellApplicationCommand = startUpShell.ProcessShell(out fileFlag);
                //used fileFlag to later pass to EOD history to indicate whether (true) user continued eod from startup or 
                //(false) cancelled eod (setting exit=false)

                if (startUpShellApplicationCommand != ApplicationCommand.Empty) //if there is any command from startup
                {
                    // A pending startup command is handled in a visible window, which also closes
                    // the splash.
                    this.IsVisible = true;
                    // EndOfDay runs as a pending-upgrade End of Day. Other commands get true as
                    // their extra argument when fileFlag is set, and Exit when it is not.
                    if (startUpShellApplicationCommand == ApplicationCommand.EndOfDay)
                        controller.HandleCommand(startUpShellApplicationCommand, CommandSource.Menu, EodCallSource.FromStartupForPendingUpgrade);
                    else
                    {
                        if (fileFlag) controller.HandleCommand(startUpShellApplicationCommand, CommandSource.Menu, fileFlag); //fileFlag: altsfo or tp
                        else controller.HandleCommand(startUpShellApplicationCommand, CommandSource.Menu, ApplicationCommand.Exit);
                    }
                }

                // The rest of startup only runs when the window exists after the startup command.
                if (this.Created)
                {
                    if (!this.startUpShellApplicationCommand.Equals(ApplicationCommand.Exit)
                            && !this.startUpShellApplicationCommand.Equals(ApplicationCommand.EndOfDay))
                    {
                        // If the startup command is MainSetup and GroupLevel is at most
                        // SUPERVISOR, the start command is not launched and only the city and
                        // health-care updates run. In every other case both updates follow
                        // LaunchStartUpCommand, when the start command is not Empty. For example,
                        // SUPERVISOR with MainSetup takes the else branch.
                        if (controller.User.GroupLevel > (int)SecurityGroup.SUPERVISOR
                            || !this.startUpShellApplicationCommand.Equals(ApplicationCommand.MainSetup))
                        {
                            if (startUpApplicationCommand != ApplicationCommand.Empty)
                            {
                                LaunchStartUpCommand();
                                verifyAndTrimSpacesForCities();
                                updateHealthCareServiceOptionsMapping();
                            }
                        }
                        else
                        {
                            verifyAndTrimSpacesForCities();
                            updateHealthCareServiceOptionsMapping();
                        }
                    }
                }


            }
            catch (PriraVikException)
            {
                // Logon is re-enabled on every failure path before the exception leaves Load.
                controller.EnableLogon();
                throw;
            }
            catch (Exception e1)
            {
                controller.EnableLogon();
                // Any other exception is wrapped in SHELL_LOAD_PROBLEM, with the cause kept as the
                // inner exception.
                throw new PriraVikException(Resources.SHELL_LOAD_PROBLEM, e1);
            }
            finally
            {
                // Shows the form even after a failure, which also closes the splash, and sizes the
                // status label to the current strip width.
                this.IsVisible = true;
                this.isLoading = false;
                setStatusLabelWidth();
            }
        }

        private void closeSplashScreen()
        {
            // Called from IsVisible when the window first becomes visible; once the reference is
            // cleared, later calls do nothing.
            if (this.splashForm != null && !splashForm.IsDisposed && !splashForm.Disposing)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.VERBOSE, "Closing splash form");
                splashForm.Close();
                // remove the reference to object that will be released by the GC when current routine ends ...
                splashForm = null;
            }
        }

        public void MinimizeWindow(object stateInfo)
        {
            // Has the shape of a WaitCallback. From another thread it re-posts itself with
            // BeginInvoke and returns at once; on the UI thread it minimizes.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MinimizeWindowsDelegate(this.MinimizeWindow), new[] { stateInfo });
                return;
            }
            this.WindowState = FormWindowState.Minimized;
        }

        private void verifyAndTrimSpacesForCities()
        {
            controller.SetupPackage.TrimSpacesForCities();
        }

        private void priraVikHeader_QuickHelpRequested(object sender, EventArgs e)
        {
            try
            {
                controller.ShowQuickHelp();
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        private void priraVikHeader_MainMenuClick(object sender, EventArgs e)
        {
            // The same handler also receives the header's MessageMenuClick. Buttons without a
            // string Tag are ignored.
            ToolStripButton menuButton = sender as ToolStripButton;
            if (menuButton.Tag != null && menuButton.Tag is string)
            {
                ApplicationCommand selectedMenu = ApplicationCommand.Empty;
                try
                {
                    // ParseEnum is called with true as its second argument; a Tag that is not a
                    // command name is rethrown with the button name and Tag, and is not caught
                    // here.
                    selectedMenu = DataAccess.CommonLogic.Utils.ParseEnum<ApplicationCommand>(menuButton.Tag as string, true);
                }
                catch (PriraVikException ex)
                {
                    throw new PriraVikException(
                        string.Format("The button '{0}' has Tag '{1}' which is not a valid ApplicationCommand enumeration.",
                        menuButton.Name,
                        menuButton.Tag),
                        ex);
                }

                controller.HandleCommand(selectedMenu, CommandSource.HeaderTabsMenu);
            }
        }

        private void priraVikHeader_SubMenuClick(object sender, EventArgs e)
        {
            ToolStripButton subMenuButton = sender as ToolStripButton;

            // Unlike main-tab clicks, a bad Tag here propagates as ParseEnum throws it, with no
            // button name added.
            if (subMenuButton.Tag != null && subMenuButton.Tag is string)
            {
                ApplicationCommand selectedSubMenu = ApplicationCommand.Empty;
                selectedSubMenu = DataAccess.CommonLogic.Utils.ParseEnum<ApplicationCommand>(subMenuButton.Tag as string, true);

                controller.HandleCommand(selectedSubMenu, CommandSource.HeaderTabsMenu);
            }

        }

        private void ToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Shared by every top-level menu's DropDownItemClicked. Items without a string
                // Tag, such as untagged separators, are ignored; a parse failure is wrapped with
                // the item name and then handled by the outer catch.
                if (e.ClickedItem.Tag != null && e.ClickedItem.Tag is string)
                {
                    ApplicationCommand cmd = ApplicationCommand.Empty;
                    try
                    {
                        cmd = DataAccess.CommonLogic.Utils.ParseEnum<ApplicationCommand>(e.ClickedItem.Tag as string, true);
                    }
                    catch (PriraVikException ex)
                    {
                        throw new PriraVikException(
                            string.Format("The menu item '{0}' has Tag '{1}' which is not a valid ApplicationCommand enumeration.",
                            e.ClickedItem.Name,
                            e.ClickedItem.Tag),
                            ex);
                    }

                    switch (cmd)
                    {
                        // Edit commands act directly on the focused text box and never reach the
                        // controller.
                        case ApplicationCommand.EditCopy:
                        case ApplicationCommand.EditCut:
                        case ApplicationCommand.EditPaste:
                            this.handleEditCommand(cmd);
                            break;
                        case ApplicationCommand.Logout:
                            // Logout is the only menu command sent with an extra argument, true.
                            this.controller.HandleCommand(cmd, CommandSource.Menu, true);
                            break;
                        default:
                            // this should not affect the CRD since we can login/logout
                            // the application now ...
                            this.controller.HandleCommand(cmd, CommandSource.Menu);
                            break;
                    }
                }
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        private void toolStripMenuItemDatabases_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Sender and recipient lists are enabled only while the active page is the ship,
                // IPD ship or return shipment tab; with no active page both are disabled.
                bool enable = this.pageStack.ActivePage != null && (
                          this.pageStack.ActivePage.TabMenuItem.Equals(TabMenuItems.shipButton_shipButton)
                          || this.pageStack.ActivePage.TabMenuItem.Equals(TabMenuItems.shipButton_shipIPD)
                          || this.pageStack.ActivePage.TabMenuItem.Equals(TabMenuItems.shipButton_returnShipment));
                int counter = 0;
                foreach (ToolStripItem item in (sender as ToolStripMenuItem).DropDownItems)
                {
                    ApplicationCommand ddiCmd;
                    // A null or unknown Tag leaves ddiCmd at its default, which matches neither
                    // case below.
                    DataAccess.CommonLogic.Utils.TryParseEnum<ApplicationCommand>(item.Tag as string, out ddiCmd);
                    switch (ddiCmd)
                    {
                        case ApplicationCommand.SenderList:
                        case ApplicationCommand.RecipientList:
                            item.Enabled = enable;
                            // Stops once both list items are set; after the second match, the
                            // remaining items are not visited.
                            if (++counter >= 2) return;
                            break;
                    }
                }
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        private void setupToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Runs on every opening, after ConfigureMenu, and overrides its visibility for the two
            // items below.
            foreach (ToolStripItem item in (sender as ToolStripMenuItem).DropDownItems)
            {
                ApplicationCommand ddiCmd;
                // Enum.TryParse on a null or unknown Tag leaves the default value, so separators
                // and other items fall through the switch.
                Enum.TryParse(item.Tag as string, out ddiCmd);
                switch (ddiCmd)
                {
                    case ApplicationCommand.Policies:
                        // Policies is shown for GroupLevel up to and including SUPERUSER.
                        item.Visible = this.controller.User.GroupLevel <= (int)SecurityGroup.SUPERUSER;
                        break;
                    case ApplicationCommand.HalInfoDownload:
                        // HalInfoDownload needs a level strictly below SUPERUSER and a meter
                        // setting equal to true; a null settings object counts as false.
                        item.Visible = this.controller.User.GroupLevel < (int)SecurityGroup.SUPERUSER && //not administrative or ALLIDATREADONLY
                            this.controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(
                                this.controller.User.DefaultMeterNumber,
                                this.controller.User.DefaultAccountNumber)?.is_GPR3_SVCOPTION_HAL_Initiative_Enabled == true;
                        break;
                }
            }
        }

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Copy needs selected text; Cut also needs a writable box; Paste needs a writable
                // box and text on the clipboard. With no focused TextBoxBase, all three stay
                // disabled.
                bool enableCopy, enableCut, enablePaste;
                enableCopy = enableCut = enablePaste = false;
                TextBoxBase selectedTextBoxBase = focusedTextBoxBase();
                if (selectedTextBoxBase != null)
                {
                    if (!string.IsNullOrEmpty(selectedTextBoxBase.SelectedText))
                    {
                        enableCopy = true;
                        if (!selectedTextBoxBase.ReadOnly)
                        {
                            enableCut = true;
                        }
                    }
                    if (!selectedTextBoxBase.ReadOnly && Clipboard.ContainsText(TextDataFormat.Text))
                    {
                        enablePaste = true;
                    }
                }
                foreach (ToolStripItem item in (sender as ToolStripMenuItem).DropDownItems)
                {
                    if (item.Tag != null && item.Tag is string)
                    {
                        // Unlike the other Opening handlers, a bad Tag here raises from ParseEnum
                        // and is routed to HandleException.
                        ApplicationCommand ddiCmd = DataAccess.CommonLogic.Utils.ParseEnum<ApplicationCommand>(item.Tag as string, true);
                        switch (ddiCmd)
                        {
                            case ApplicationCommand.EditCopy:
                                item.Enabled = enableCopy;
                                break;
                            case ApplicationCommand.EditCut:
                                item.Enabled = enableCut;
                                break;
                            case ApplicationCommand.EditPaste:
                                item.Enabled = enablePaste;
                                break;
                        }
                    }
                }

            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        private void shipToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Visibility is recomputed on every opening from current parameters and settings.
                foreach (ToolStripItem item in (sender as ToolStripMenuItem).DropDownItems)
                {
                    ApplicationCommand ddiCmd;
                    Enum.TryParse(item.Tag as string, out ddiCmd);
                    switch (ddiCmd)
                    {
                        case ApplicationCommand.IpdShipment:
                            IPDParametersResponse ipdParams = this.controller.SystemParametersAdapter.IPDParams_GetAll();
                            // IPD visibility is decided by showIPD from the user's group level and
                            // the IPD pre-alert parameters.
                            item.Visible = Utils.showIPD(this.controller.User.GroupLevel, ipdParams.PreAlertAccount, ipdParams.NotCreatePreAlertShipment);
                            break;
                        case ApplicationCommand.Mailroom:
                            // Mailroom is shown only for a client instance where neither the PDS
                            // nor the PSM conversion setting is ALWAYS.
                            item.Visible = this.controller.ClientInstance
                              && !this.controller.SettingsAdapter.GetSettingValue<string>(BaseController.Utils.SettingName.IPD_CONVERT_SHIPMENT_TO_PDS)
                                        .Equals("ALWAYS")
                              && !this.controller.SettingsAdapter.GetSettingValue<string>(BaseController.Utils.SettingName.IPD_CONVERT_SHIPMENT_TO_PSM)
                                        .Equals("ALWAYS");
                            break;
                        case ApplicationCommand.ReturnShipment:
                            item.Visible = this.controller.SystemParametersAdapter.GetAllowIR();
                            break;
                        case ApplicationCommand.ETDPSDUShipmentSelection:
                            // && binds tighter than ||. GroupLevel at most SUPERVISOR always shows
                            // the item; a higher level needs ETD allowed and a meter setting of
                            // true, so ETD allowed with null settings stays hidden.
                            item.Visible = this.controller.User.GroupLevel <= (int)SecurityGroup.SUPERVISOR
                                           || this.controller.SystemParametersAdapter.GetAllowETD()
                                           && this.controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(
                                               this.controller.User.DefaultMeterNumber,
                                               this.controller.User.DefaultAccountNumber)?.ETD_ENHANCE_POSTSHIP_UPLOAD_Initiative_Enabled == true;
                            break;
                    }
                }
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        private void helpToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in (sender as ToolStripMenuItem).DropDownItems)
            {
                ApplicationCommand ddiCmd;
                DataAccess.CommonLogic.Utils.TryParseEnum<ApplicationCommand>(item.Tag as string, out ddiCmd);
                // Only the first HelpEtdPsduGtm item is handled before the loop stops; it is
                // hidden when the settings object is null.
                if (ddiCmd == ApplicationCommand.HelpEtdPsduGtm)
                {
                    item.Visible = this.controller.ApplicationShipEngineAdapter
                              .RetrieveAccountMeterSettings(this.controller.User.DefaultMeterNumber,
                                                            this.controller.User.DefaultAccountNumber)
                                  ?.ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled ?? false;
                    break;
                }
            }
        }

        private void ShellForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // There are three outcomes. A relogon or skip-confirmation close goes through with
                // no questions. A declined confirmation cancels the close and resets the logout
                // flags. A confirmed close either proceeds directly or checks End of Day.
                if (controller.CanReLogOn || this.skipExitConfirmation)
                {
                    controller.EnableLogon(true);
                    // Do not CheckAndProcessEndOfDay - User has chosen to exit
                    e.Cancel = false;
                }
                else
                {
                    if (Utils.ExitConfirmation(this))
                    {
                        controller.EnableLogon();

                        // With any owned form open, neither the End of Day check nor the ETD
                        // upload is made.
                        if (OwnedForms.Length != 0) { e.Cancel = false; }
                        else
                        {
                            // check to exit the system or to called EOD ...
                            var callTheEOD = false;
                            // TRIGGER_EOD_AT_CLOSE: N never checks, A starts End of Day
                            // automatically, Q asks; any other value checks pending work but never
                            // starts it.
                            var askEODUser = controller.SettingsAdapter.GetSettingValue<string>(BaseController.Utils.SettingName.TRIGGER_EOD_AT_CLOSE);
                            // The counts depend on the configured EOD type; printed shipments,
                            // open cycles and pending ETD documents all come from one call.
                            var countPrintedShipment = this.Controller.EndOfDayAdapter.CountPrintedShipments(this.Controller.SystemParametersAdapter.UploadParams_GetAll().EODType);
                            var printedShipment = countPrintedShipment.PrintedShipments;
                            var anyCycleToClose = countPrintedShipment.AnyCycleToClose;
                            //if there is pending etd , we silently upload when eod cycle is completed
                            var anyPendingETDtoUpload =
                                            countPrintedShipment.AnyPendingETDDocsToUpload;
                            if (!"N".Equals(askEODUser))
                            {
                                SetupParametersResponse setupParams = this.Controller.SystemParametersAdapter.SetupParams_GetAll();
                                // Counts as pending work unless both the reconcile date and the
                                // purge date are on the same day.
                                Boolean reconcilePurgeSameDayCommitted = setupParams.IsReconcileDateSameDay && 
                                                                         setupParams.IsDbPurgeDateSameDay;

                                //check pending etd docs to upload . if yes then show eod triggering dialog. upload happens implicitely as part of eod.
                                if (anyCycleToClose || anyPendingETDtoUpload || printedShipment > 0 || !reconcilePurgeSameDayCommitted)
                                {
                                    if ("A".Equals(askEODUser))
                                    {
                                        callTheEOD = true;
                                    }
                                    else if ("Q".Equals(askEODUser))
                                    {
                                        // We should ask the user to proceed with the closing of the application or to do EOD
                                        if (Utils.ShowMessage(this,
                                                              Resources.APPL_ASK_FOR_EOD,
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Question).Equals(DialogResult.Yes))
                                        {
                                            callTheEOD = true;
                                        }
                                    }
                                }
                            }
                            closeOrCallEndOfDay(e, anyPendingETDtoUpload, callTheEOD);
                        }
                    }
                    else
                    {
                        // The user declined to exit, so the close is cancelled and the window
                        // stays open.
                        e.Cancel = true;
                        controller.HasLoggedOut = false;   // finally reset to allow proper check for logout again ...
                        userHasLoggedOut = false;
                    }
                }
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }

        /// <summary>
        /// When End of day is requested the close is cancelled and End of day is started from the close;
        /// otherwise any pending ETD documents are uploaded silently.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="anyPendingETDtoUpload"></param>
        /// <param name="cancelClose"></param>
        private void closeOrCallEndOfDay(FormClosingEventArgs e, bool anyPendingETDtoUpload, bool cancelClose)
        {
            // check to exit the system or to called EOD
            if (e.Cancel = cancelClose)
            {
                // The if above assigns e.Cancel from cancelClose, so the window stays open exactly
                // when End of Day starts from here; the pending ETD upload only happens when the
                // close proceeds.
                controller.HasLoggedOut = false;   // finally reset to allow proper check for logout again ...
                userHasLoggedOut = false;
                controller.HandleCommand(ApplicationCommand.EndOfDay, CommandSource.Menu, EodCallSource.FromCloseApplication);
            }
            else if (anyPendingETDtoUpload)
            {
                // If any pending ETDs. Upload them silently.
                this.Controller.EndOfDayAdapter.UploadPendingETD();
            }
        }

        private void ShellForm_Shown(object sender, EventArgs e)
        {
            // Subscribers run after the window has been displayed for the first time.
            FormLoaded?.Invoke(sender, EventArgs.Empty);
            // From here on, OwnerForMessages and RefreshSplashSreen use only this form.
            splashForm = null;
        }

        #endregion //Event Handlers

        private void ConfigureMenu()
        {
            // Here we will find the menu and done relevant visibility changes onm each menu
            // item 

            bool subMenuFounded = true;
            // Every dropdown item with a string Tag is shown only if CommandAllowed permits its
            // command. A top-level menu with no allowed tagged item is hidden. Untagged items keep
            // their designer visibility, and an unparsable Tag is handled and judged as Empty.
            foreach (ToolStripMenuItem menu in this.mainMenu.Items)
            {
                // subMenuFounded stays true until an allowed item is seen in this menu, despite
                // its name.
                subMenuFounded = true;
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (item.Tag != null && item.Tag is string)
                    {
                        ApplicationCommand subMenuCmd = ApplicationCommand.Empty;
                        try
                        {
                            subMenuCmd = DataAccess.CommonLogic.Utils.ParseEnum<ApplicationCommand>(item.Tag as string, true);
                        }
                        catch (PriraVikException ex)
                        {
                            controller.HandleException(ex);
                        }

                        // Assignment: Visible takes the CommandAllowed result, and the test reads
                        // it back.
                        if (item.Visible = controller.CommandAllowed(subMenuCmd))
                        {
                            subMenuFounded = false;
                        }
                    }
                }

                if (subMenuFounded)
                {
                    menu.Visible = false;
                }
            }
        }

        private TextBoxBase focusedTextBoxBase()
        {
            TextBoxBase tb = null;
            // Returns null when no page is active or its ActiveControl is not a TextBoxBase; both
            // the Edit menu state and the edit commands depend on this.
            if (this.pageStack.ActivePage != null)
            {
                tb = this.pageStack.ActivePage.ActiveControl as TextBoxBase;
            }
            return tb;
        }

        private void handleEditCommand(ApplicationCommand command)
        {
            TextBoxBase tbb = focusedTextBoxBase();
            // Does nothing when no text box is focused, so a menu click with nothing selected is
            // ignored.
            if (tbb != null)
            {
                switch (command)
                {
                    case ApplicationCommand.EditCopy:
                        tbb.Copy();
                        break;
                    case ApplicationCommand.EditCut:
                        tbb.Cut();
                        break;
                    case ApplicationCommand.EditPaste:
                        {
                            // The typed reference makes the Paste declared on PriraVikTextBox run,
                            // even if it hides rather than overrides TextBoxBase.Paste.
                            if (tbb is Controls.PriraVikTextBox)
                            {
                                (tbb as Controls.PriraVikTextBox).Paste();
                            }
                            else
                            {
                                // Any other TextBoxBase gets the standard paste.
                                tbb.Paste();
                            }
                            break;
                        }
                }
            }
        }

        #endregion //Private Methods
        private void updateBrowserSettings()
        {
            try
            {
                // Starts as the enum's zero value, which is kept when no proxy response comes
                // back.
                ProxyMode proxyMode = 0;
                ProxyModeResponse response = controller.ComSettingsAdapter.GetProxyInfo();
                if (response != null)
                {
                    proxyMode = response.proxyMode;
                }

                // Only IE5_SETTINGS copies proxy information from the browser settings; every
                // other mode leaves them unchanged.
                if (proxyMode.Equals(ProxyMode.IE5_SETTINGS))
                {
                    controller.BrowserSettings.SetProxyInfoFromBrowser();
                }               
            }
            catch (PriraVikException ex)
            {
                controller.HandleException(ex);
            }
        }
        #region ProgressBarSection

        private void statusStrip_Resize(object sender, EventArgs e)
        {
            // Keeps the label sized to the strip whenever the window is resized.
            this.setStatusLabelWidth();
        }
        private void setStatusLabelWidth()
        {
            // Label width = strip width − 16 − widths of the visible bars; e.g. an 800-pixel strip
            // with a visible 100-pixel marquee bar and a hidden delta bar gives 684.
            int margin = 16;
            this.statusLabel.Width = this.statusStrip.Width - margin
                                     - (this.statusProgressBar.Visible ? statusProgressBar.Width : 0)
                                     - (this.progressBarDownloadDelta.Visible ? progressBarDownloadDelta.Width : 0);
        }
        #endregion

        #region updateHealthCareServiceOptionsMapping()  
        /// <summary>
        /// Runs at the end of Load, after city trimming, on both start paths.
        /// </summary>
        private void updateHealthCareServiceOptionsMapping()
        {
            // Invoke UpdateHealthCareServiceOptionsMapping of shipping utilities module and pass in controller object to be used by this function.
            controller.ShipUtilsAdapter.UpdateHealthCareServiceOptionsMapping();
        }
        #endregion 
        #endregion
    }
}
