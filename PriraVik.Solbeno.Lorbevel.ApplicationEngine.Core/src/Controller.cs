/*
 * Acts as the single coordinator between the WinForms shell and the feature packages. It routes
 * ApplicationCommand values to package screens, shows exceptions as message boxes or an error
 * form, and turns plain-text server notifications into status-bar, progress-bar or logout actions
 * on the shell's thread. GetInstance creates the one instance, and ParentShellForm must then be
 * set, because most members use shellForm without a null check. Connect registers
 * HandleServerNotificationEvent and the slow-operation and menu-refresh handlers. The flags
 * restoreBusy and softwareUpgradePending change how notifications are treated. Each package is
 * created lazily by reflection from a "Type,Assembly" string and then cached in its field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using System.Globalization;
using CommonLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// This class contains methods used by the client application as well as by 
    /// the server application while receiving transaction updation notification.
    /// </summary>
    public class Controller : ControllerBase, IController
    {
        #region Members

        /// <summary>
        /// Holds the single instance built by GetInstance. The same object is also stored in
        /// baseInstance, so base-class code reaches this controller.
        /// </summary>
        private static Controller instance;
        /// <summary>
        /// Set to true on entry to HandleCommand and back to false in its finally block. It is a
        /// flag and not a counter, so a nested HandleCommand call clears it when it returns, even
        /// while the outer call is still running.
        /// </summary>
        private bool handlingCommand = false;

        /// <summary>
        /// Reference to the ShellForm.
        /// </summary>
        private ShellForm shellForm;

        /// <summary>
        /// These package fields stay null until the matching property in the IPackages region is
        /// first read. That property loads the implementation by reflection and caches it here, so
        /// later reads get the same object.
        /// </summary>
        private IShipPackage ipPackage = null;
        private IShipIpdPackage ipdPackage = null;
        private IDataPackage dataPackage = null;
        private IPickupPackage pickupPackage = null;
        private ISetupPackage setupPackage = null;
        private IIntegrationPackage integrationPackage = null;
        private IReportPackage reportPackage = null;
        private IPreferencesPackage preferencesPackage = null;
        private ITrackingPackage trackingPackage = null;
        private IAdvancedSetupPackage advancedSetupPackage = null;
        private ISupportPackage supportPackage = null;
        private IMessagePackage messagePackage = null;
        private IExportDocPackage exportDocPackage = null;

        /// <summary>
        /// While true, HandleServerNotificationEvent drops every notification except those starting
        /// with "ETD_ERR_", so nothing a notification triggers can write to the database during a
        /// restore.
        /// </summary>
        private bool _restoreBusy = false;
        private bool _rebootComputer = false;
        /// <summary>
        /// When true, the "Software upgrade action is pending" notification shows no message.
        /// HandleServerNotificationEvent only reads this flag and never sets it.
        /// </summary>
        private bool _softwareUpgradePending = false;

        /// <summary>
        /// Plain read/write wrapper over _TNTMigrationFlag, which starts as false.
        /// </summary>
        public bool TNTMigrationFlag
        {
            get
            {
                return _TNTMigrationFlag;
            }
            set
            {
                _TNTMigrationFlag = value;
            }
        }

        private bool _TNTMigrationFlag = false;

        /// <summary>
        /// Created anew in each Connect call and null before the first one, so BrowserSettings
        /// returns null until a connection has been made.
        /// </summary>
        private IBrowserSettings browserSettings;

        /// <summary>
        /// Set in Connect from the account settings and again in refreshMenuTab when the IPD
        /// options change. It holds the result of Utils.showIPD for the current user.
        /// </summary>
        private bool ipdEnabled;
        /// <summary>
        /// While true, EnableShellForm leaves the shell and its owned forms untouched.
        /// DisableAllButStatusBar sets it and also passes the value to the shell.
        /// </summary>
        private bool disabledButStatus;
        /// <summary>
        /// Only stored and returned by ServerIPAddress; no method here sets it.
        /// </summary>
        private string serverIPAddress;

        /// <summary>
        /// Replaced by a new dialog on each UploadETDFiles_OnSlowOperation call.
        /// </summary>
        private ShipmentProcessStatusDialog waitDialog;

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so the only way to get a Controller is GetInstance.
        /// </summary>
        private Controller()
        {

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null until Connect has run at least once.
        /// </summary>
        public IBrowserSettings BrowserSettings { get { return browserSettings; } }

        /// <summary>
        /// Read by HandleServerNotificationEvent to hold back notifications while a restore runs.
        /// Callers turn it on and off around the restore.
        /// </summary>
        public bool restoreBusy
        {
            get { return _restoreBusy; }
            set { _restoreBusy = value; }
        }

        public bool rebootComputer
        {
            get { return _rebootComputer; }
            set { _rebootComputer = value; }
        }

        public bool softwareUpgradePending
        {
            get { return _softwareUpgradePending; }
            set { _softwareUpgradePending = value; }
        }

        public void RefreshSplashScreen()
        {
            shellForm.RefreshSplashSreen();
        }

        /// <summary>
        /// Write-only pass-through to the shell. ProcessLogout also sets the same shell property
        /// when its pageData is a bool.
        /// </summary>
        public bool SkipExitConfirmation
        {
            set
            {
                shellForm.SkipExitConfirmation = value;
            }
        }

        /// <summary>
        /// True only while a HandleCommand call is in progress. Because of the flag rule above, a
        /// nested command can make it read false early.
        /// </summary>
        public bool HandlingCommand
        {
            get
            {
                return handlingCommand;
            }
        }

        /// <summary>
        /// Simple storage. This class neither fills nor uses the value.
        /// </summary>
        public string ServerIPAddress
        {
            get { return serverIPAddress; }
            set { serverIPAddress = value; }
        }

        /// <summary>
        /// Must be assigned before most members are called, since they dereference shellForm
        /// directly. Only the ShellForm getter, IsShellLoading, ActiveMenuTab,
        /// HandleServerNotificationEvent and Adapter_OnSlowOperation tolerate a null shell.
        /// </summary>
        internal ShellForm ParentShellForm
        {
            set { shellForm = value; }
        }

        #endregion

        #region Handle Exception

        /// <summary>
        /// This function will behave differently if exception occurs before or after 
        /// login. So HandleApplicationException will call the function with the right parent 
        /// window to show the message.
        /// </summary>
        private bool HandleException(IWin32Window owner, Exception exception)
        {
            //Let base class handle its exception
            HandleException(ref exception);

            // The order of these tests matters if the PriraVik exceptions derive from
            // PriraVikException, because the plain PriraVikException test must stay last among them.
            if (exception is PriraVikConnectivityException)
            {
                // notLoggedIn picks between two texts: before login the server is reported as not
                // started, after login the connection is reported as lost. The branch also records
                // the loss in connectionExceptionOccurred and clears the adapters.
                string message = notLoggedIn ? PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERRSERVER_SERVERNOTSTARTATLAUNCHTIME : Resources.ERRSERVER_CONNECTIONLOST;
                Utils.ShowMessage(owner, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                connectionExceptionOccurred = true;
                ClearAdapters(false);
            }
            else if (exception is CommonLogic.PriraVikNoAWBNumberException)
            {
                string message = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ERRMSG_NOAVAILABLEAWB;
                // With Yes, users whose GroupLevel is above SUPERUSER's value go to the main setup
                // screen, and the others go straight to the AWB range screen. With No, nothing
                // more happens.
                DialogResult response = Utils.ShowMessage(owner, message, MessageBoxButtons.YesNo);
                if (response.Equals(DialogResult.Yes))
                {
                    if (User.GroupLevel > (int)SecurityGroup.SUPERUSER)
                    {
                        SetupPackage.ShowMainSetup(ApplicationCommand.Empty, false);
                    }
                    else
                    {
                        SetupPackage.ShowAwbRange(ApplicationCommand.Empty);
                    }
                }
            }
            else if (exception is PriraVikInaccessibleResourceException)
            {
                Utils.ShowMessage(owner, Resources.ERRMSG_RESOURCENOTAVAILABLE, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
            }
            else if (exception is PriraVikPrimaryKeyException)
            {
                PriraVikPrimaryKeyException priraVikForeignKeyException = exception as PriraVikPrimaryKeyException;
                // Only the table name "OpenShipIndexInUse" gives the open-ship index message. A
                // key clash in any other table gets the generic duplicate-value warning.
                if ("OpenShipIndexInUse".Equals(priraVikForeignKeyException.TableName))
                {
                    Utils.ShowMessage(owner, BaseController.Properties.Resources.ErrorMsg_OpenShipindexAlreadyAllocatedForAShipment, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Utils.ShowMessage(owner, Resources.DUPLICATE_VALUE_ENTERED, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (exception is PriraVikUnknownKeyException)
            {
                PriraVikUnknownKeyException unknownKeyException = exception as PriraVikUnknownKeyException;
                // When DefaultMessage is true the generic key-not-found resource text is shown.
                // Otherwise the exception's own Message is shown.
                Utils.ShowMessage(owner, unknownKeyException.DefaultMessage
                                            ? Resources.ERRORMSG_KEYNOTFOUND
                                            : exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (exception is PriraVikConcurrencyException)
            {
                Utils.ShowMessage(owner, Resources.ERR_CONCURRENCY, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (exception is PriraVikException)
            {
                // This is a plain substring test on the message text, so any PriraVikException whose
                // message contains "DuplicateOpenShipIndex" gets the open-ship index warning.
                if (exception.Message.Contains("DuplicateOpenShipIndex"))
                {
                    Utils.ShowMessage(owner, BaseController.Properties.Resources.ErrorMsg_OpenShipindexAlreadyAllocatedForAShipment, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Any other PriraVikException shows its own message text with the error icon,
                    // not a resource string.
                    Utils.ShowMessage(owner, exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Non-PriraVik exceptions may arrive on a worker thread. The error form is then
                // built on the owner form's thread through a blocking Invoke. An owner that is not
                // a Form is used from the calling thread.
                if(owner is Form && (owner as Form).InvokeRequired)
                {
                    (owner as Form).Invoke((MethodInvoker)(() => showErrorForm(owner, exception)));
                }
                else
                {
                    showErrorForm(owner, exception);
                }
            }

            // The same flag is returned for every exception type. This method never resets it, so
            // after one connectivity failure every later call also returns true unless something
            // else clears it.
            return connectionExceptionOccurred;
        }

        private void showErrorForm(IWin32Window owner, Exception exception)
        {
            // A new ExceptionForm is built for each exception and gets this controller, so it can
            // reach the shell and the packages.
            ExceptionForm box = new ExceptionForm(this);
            box.ShowError(owner, exception);
        }


        public void HandleApplicationException(object sender, UnhandledExceptionEventArgs e)
        {
            // Intended as an UnhandledException event handler, and it acts only when the runtime
            // reports that the process is not terminating.
            if (!e.IsTerminating)
            {
                // A true result (a lost connection) logs the user out, and any other result exits.
                // Passing false as pageData makes ProcessLogout set SkipExitConfirmation to true
                // and showLogin to false. The user is therefore not asked to confirm, and no login
                // screen follows.
                if (HandleException(e.ExceptionObject as Exception))
                {
                    HandleCommand(ApplicationCommand.Logout, CommandSource.Menu, false);
                }
                else
                    HandleCommand(ApplicationCommand.Exit, CommandSource.Menu, false);
            }
        }

        public bool HandleException(Exception exception)
        {
            // Unknown-key exceptions should go through HandleUnknownKeyException. Here a critical
            // log entry with the stack trace is written, and the exception is still handled
            // normally below.
            if (exception is PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.PriraVikUnknownKeyException)
            {
                PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger.LogMessage(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger.LogLevel.Critical, exception.StackTrace, "Wrong catch, please call HandleUnknownKeyException for this event");
            }

            // The ShellForm property yields null while the shell is not created or is being
            // disposed. Messages are then shown without an owner window.
            return HandleException(ShellForm, exception);
        }

        #endregion

        #region Display related methods

        public void EnableShellForm(bool enable, Form activeForm)
        {
            // Does nothing while DisableAllButStatusBar is in force, so that mode cannot be undone
            // by accident through this method.
            if (!disabledButStatus)
            {
                bool isDesign = false;
                // If the shell owns two or more forms and the first one is ShipmentDetailPopup,
                // index 0 is skipped below. With only one owned form the popup is not treated this
                // way and is switched like any other.
                if (shellForm.OwnedForms.Length > 1)
                {
                    if (shellForm.OwnedForms[0].Name.Equals("ShipmentDetailPopup"))
                    {
                        isDesign = true;
                    }
                }
                // The close box follows the enable flag, so the user cannot close the shell while
                // it is disabled.
                shellForm.Enabled = shellForm.ControlBox = enable;
                for (int i = 0; i < shellForm.OwnedForms.Length; i++)
                {
                    if (!isDesign || i > 0)
                    {
                        // The form given as activeForm keeps its state. Example: owned forms
                        // [ShipmentDetailPopup, A, B], enable false, activeForm B. The shell and A
                        // are disabled, while the popup and B stay as they were.
                        if (activeForm == null || !activeForm.Equals(shellForm.OwnedForms[i]))
                        {
                            shellForm.OwnedForms[i].Enabled = enable;
                        }
                    }
                }
            }
        }

        public void EnableMenuAndHeader(bool isEnable)
        {
            shellForm.EnableMeunAndHeader(isEnable);
        }

        public bool DisableAllButStatusBar
        {
            set
            {
                // The field is set before the shell is told, and EnableShellForm checks the field,
                // so the shell and the controller agree on the mode.
                disabledButStatus = value;
                shellForm.DisableButStatus(value);
            }
        }

        public bool ShellFormVisible
        {
            set { shellForm.IsVisible = value; }
        }

        public void ShellFormRefresh()
        {
            shellForm.Refresh();
        }

        public IWin32Window ShellForm
        {
            get
            {
                // Every null-conditional falls back to "not usable", so a null shell, one not yet
                // created, one being disposed and one already disposed all give null.
                if ((shellForm?.Created ?? false) &&
                    !(shellForm?.Disposing ?? true) &&
                    !(shellForm?.IsDisposed ?? true))
                {
                    return shellForm?.OwnerForMessages;
                }

                return null;
            }
        }

        public bool UserHasLoggedOut
        {
            get
            {
                return shellForm.UserHasLoggedOut;
            }
        }

        /// <summary>
        /// This nested delegate hides System.Action inside the class, so TryHandleException takes
        /// this parameterless, void type.
        /// </summary>
        public delegate void Action();

        private delegate DialogResult Del(IWin32Window owner);

        /// <summary>
        /// Only PriraVikException is caught and shown. Any other exception propagates to the caller.
        /// </summary>
        public void TryHandleException(Action action)
        {
            try
            {
                action();
            }
            catch (PriraVikException ex)
            {
                // The PriraVikException is shown and then swallowed, so the caller carries on as
                // if the action had returned normally.
                HandleException(ex);
            }
        }

        public void SetStatusMessage(string messageToShow)
        {
            // BeginInvoke only queues the call and returns at once, so the status text may not be
            // visible yet when this method returns.
            if (shellForm.InvokeRequired)
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.SetStatusErrorMessage), new object[] { messageToShow });
            else
                shellForm.SetStatusErrorMessage(messageToShow);
        }

        public void SetStatusMessage(string messageToShow, bool isErrorMessage)
        {
            // Error messages go through the overload above and get the error style. Other messages
            // use the normal style, with the same thread marshalling.
            if (isErrorMessage)
                SetStatusMessage(messageToShow);
            else
            {
                if (shellForm.InvokeRequired)
                    shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.SetStatusNormalMessage), new object[] { messageToShow });
                else
                    shellForm.SetStatusNormalMessage(messageToShow);
            }
        }

        public void ShowDownloadDeltaProgressBar(string toolTip)
        {
            shellForm.ShowDownloadDeltaProgressBar(toolTip);
        }
        public void StatusBarShow()
        {
            shellForm.StatusBarShow();
        }
        public void StatusBarHide()
        {
            shellForm.StatusBarHide();
        }

        /// <summary>
        /// The page is named by a type and assembly string. The Empty command passes an empty name
        /// with popTopPageFirst set, to return to the start page.
        /// </summary>
        public void PushPage(string pageTypeNameAssemblyName, bool popTopPageFirst, object pageData)
        {
            shellForm.PushPage(pageTypeNameAssemblyName, popTopPageFirst, pageData);
        }

        public void PushPage(PageBase page, bool popTopPageFirst)
        {
            shellForm.PushPage(page, popTopPageFirst);
        }
        public void PushPage(PageBase page, bool popTopPageFirst, object pageData)
        {
            shellForm.PushPage(page, popTopPageFirst, pageData);
        }
        public void ShowPopupForm(string pageTypeNameAssemblyName, object pageData)
        {
            // The popup type is loaded by name with this controller as the argument, then shown
            // with the shell as owner.
            PopupFormBase popup = Shared.Utils.InstanceFromAssembly<PopupFormBase>(pageTypeNameAssemblyName, this);
            popup.Show(shellForm, pageData);
        }

        #endregion

        #region Command Handling

        public void HandleCommand(ApplicationCommand applicationCommand)
        {
            // Shorthand for a menu-sourced command with no page data.
            HandleCommand(applicationCommand, CommandSource.Menu, null);
        }

        public void HandleCommand(ApplicationCommand applicationCommand, CommandSource commandSource)
        {
            HandleCommand(applicationCommand, commandSource, null);
        }

        /// <summary>
        /// Dispatches one command to the package or shell member that handles it. Any command
        /// without a case throws a PriraVikException naming the command, after the finally block
        /// has reset handlingCommand. Help commands only choose a URL setting, which is opened
        /// after the switch.
        /// </summary>
        public void HandleCommand(ApplicationCommand applicationCommand, CommandSource commandSource, object pageData)
        {
            try
            {
                bool exitApp = false;
                // Set inside try, so the finally block resets it even when a package call or the
                // default case throws.
                handlingCommand = true;

                // Every command is logged at Warning level with its source, which gives a trace of
                // user navigation.
                CommonLogic.Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), CommonLogic.Logger.LogLevel.Warning,
                    string.Format("applicationCommand: {0}, commandSource: {1}", applicationCommand, commandSource));

                string priraVikUrl = string.Empty;

                switch (applicationCommand)
                {
                    case ApplicationCommand.Empty:
                        // Pushes an empty page name and pops the current top page, then redraws
                        // the active tab's menu. disableCurrentScreen and the mailroom refresh use
                        // this to leave a screen.
                        PushPage(string.Empty, true, null);
                        shellForm.RefreshTabMenu(ActiveMenuTab, true);
                        break;

                    //Sender list or recipient list maintenance from the shipment page.
                    case ApplicationCommand.SenderList:
                    case ApplicationCommand.RecipientList:
                        // These two lists are maintained from the shipment page, so the shell
                        // passes the command to whichever page is active and does not open a
                        // screen.
                        shellForm.RouteCommandToActivePage(applicationCommand);
                        break;

                    case ApplicationCommand.Commodities:
                        DataPackage.ShowCommodityMaintenance();
                        break;

                    case ApplicationCommand.AddressBook:
                        DataPackage.ShowAddressBookMaintenance();
                        break;

                    case ApplicationCommand.Ship:
                        // pageData of any other type becomes null through "as", and the package
                        // gets no detail data.
                        ShipPackage.ViewShip(pageData as ShipmentDetailPageData);
                        break;
                    case ApplicationCommand.ReturnShipment:
                        ShipPackage.ViewReturnShip(pageData as ReturnShipmentDetailPageData);
                        break;
                    case ApplicationCommand.ShipInProgress:
                        ShipPackage.ShowShipmentInProgress();
                        break;
                    case ApplicationCommand.ETDPSDUShipmentSelection:
                        ShipPackage.ShowPsduShipmentSelection();
                        break;

                    case ApplicationCommand.Mailroom:
                        ShipPackage.ShowMailRoomProcess();
                        break;

                    case ApplicationCommand.IpdShipment:
                        // The IPD parameters are read again on each command, so a change made
                        // elsewhere takes effect without reconnecting.
                        IPDParametersResponse lIPDParameters = SystemParametersAdapter.IPDParams_GetAll();
                        if (Utils.showIPD(User.GroupLevel, lIPDParameters.PreAlertAccount, lIPDParameters.NotCreatePreAlertShipment))
                        {
                            ShipIpdPackage.ShowIpdShipping(pageData as ShipmentDetailPageData);
                            // The tab menu is ticked only for menu-sourced commands. A command
                            // from another source opens the screen without changing the menu
                            // state.
                            if (CommandSource.Menu == commandSource)
                            {
                                shellForm.CheckTabMenu("shipButton", "shipIPD");
                            }
                        }
                        else if (isShipMenuTabActive)
                        {
                            // When IPD is not allowed and the ship tab is active, this passes
                            // localCall true and disable true. If the IPD item itself is current,
                            // disableCurrentScreen shows no message and runs HandleCommand(Empty)
                            // as a nested call. Otherwise only the menu is redrawn.
                            refreshMenuTab(true, TabMenuItems.shipButton_shipIPD, true, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.IPD_Disabled);
                        }
                        else
                        {
                            // Reached when IPD is not allowed and another tab is active, so the
                            // user gets a plain notice instead of a screen change.
                            Utils.ShowMessage(ShellForm, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.IpdNotConfigured, System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        break;

                    case ApplicationCommand.ShipHistory:
                        ShipPackage.ShowShipmentHistory();
                        break;

                    case ApplicationCommand.TrackHistory:
                        TrackingPackage.ShowShipmentTrackHistory();
                        break;

                    case ApplicationCommand.UserMaintenance:
                        AdvancedSetupPackage.ShowUserMaintenance();
                        break;

                    case ApplicationCommand.UserGroupMaintenance:
                        AdvancedSetupPackage.ShowUserGroupMaintenance();
                        break;

                    case ApplicationCommand.MeterAccountEntry:
                        AdvancedSetupPackage.ShowMeterAccountEntry();
                        break;

                    case ApplicationCommand.PrintLocations:
                        AdvancedSetupPackage.ShowPrintLocations();
                        break;

                    case ApplicationCommand.ParameterMaintenance:
                        AdvancedSetupPackage.ShowParameterMaintenance();
                        break;

                    case ApplicationCommand.IntegrationTool:
                        AdvancedSetupPackage.ShowIntegrationTool();
                        break;

                    case ApplicationCommand.RatingConfiguration:
                        // In this and the following setup and support cases, a pageData that is an
                        // ApplicationCommand is passed on to the package as the target screen.
                        // Anything else, null included, becomes ApplicationCommand.Empty.
                        SetupPackage.ShowRatingConfiguration((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.URSASetup:
                        SetupPackage.ShowURSASetup((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.RECONCILEBKGRNDSetup:
                        SetupPackage.ShowReconcileBkGrndSetup((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.AWBRange:
                        SetupPackage.ShowAwbRange((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.Policies:
                        SetupPackage.ShowClearanceInformation((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.HalInfoDownload:
                        SetupPackage.ShowHalInformation((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.SystemParameters:
                        SetupPackage.ShowSystemParameters((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.MainSetup:
                        ApplicationCommand lDestinationScreen;
                        bool lChangedUser;

                        // pageData may carry three meanings. An ApplicationCommand gives that
                        // screen with changedUser false. A bool true gives Preferences with
                        // changedUser true. A bool false, null or any other type gives Empty with
                        // changedUser false.
                        if (pageData is ApplicationCommand)
                        {
                            lDestinationScreen = (ApplicationCommand)pageData;
                            lChangedUser = false;
                        }
                        else if (pageData is bool)
                        {
                            lDestinationScreen = (bool)pageData ? ApplicationCommand.Preferences : ApplicationCommand.Empty;
                            lChangedUser = (bool)pageData;
                        }
                        else
                        {
                            lDestinationScreen = ApplicationCommand.Empty;
                            lChangedUser = false;
                        }
                        SetupPackage.ShowMainSetup(lDestinationScreen, lChangedUser);
                        break;

                    case ApplicationCommand.ChangePassword:
                        SetupPackage.ShowChangePassword((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.ScaleSetup:
                        SetupPackage.ShowScaleSetup((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.CommunicationSetup:
                        SetupPackage.ShowCommunicationSetup((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;
                    case ApplicationCommand.LabelPrinterSelection:
                        SetupPackage.ShowLabelPrinterSelection((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.MessageDatabase:
                        // The raw pageData is passed through with no type check.
                        DataPackage.ShowMessageLanguage(pageData);
                        break;

                    case ApplicationCommand.Departments:
                        DataPackage.ShowDepartment();
                        break;

                    case ApplicationCommand.ShipmentReference:
                        DataPackage.ShowShipmentReference();
                        break;

                    case ApplicationCommand.Message:
                        MessagePackage.ShowMessageOverview();
                        break;

                    case ApplicationCommand.PickupSchedule:
                        PickupPackage.ScheduleNewPickup();
                        break;

                    case ApplicationCommand.PickupOverview:
                        PickupPackage.ShowPickupOverview();
                        break;

                    case ApplicationCommand.ExportDocuments:
                        ExportDocPackage.ShowExportDocListPage(pageData);
                        if (CommandSource.Menu == commandSource)
                        {
                            shellForm.CheckTabMenu("exportDocumentsButton", null);
                        }
                        break;

                    case ApplicationCommand.Preferences:
                        PreferencesPackage.ShowPreferences(TabSelection.none);
                        break;

                    case ApplicationCommand.PreferencesShip:
                        PreferencesPackage.ShowPreferences(TabSelection.preferencesTabShipping);
                        break;

                    case ApplicationCommand.PreferencesPickup:
                        PreferencesPackage.ShowPreferences(TabSelection.preferencesTabPickup);
                        break;

                    case ApplicationCommand.ReportsList:
                        ReportPackage.ShowReportOverviewPage();
                        if (CommandSource.Menu == commandSource)
                        {
                            shellForm.CheckTabMenu("reportsButton", "reportListButton");
                        }
                        break;

                    case ApplicationCommand.AdvancedReportsList:
                        // Opens the same overview page with GraphicalReport as its argument and
                        // ticks the same menu item as ReportsList.
                        ReportPackage.ShowReportOverviewPage(ApplicationCommand.GraphicalReport);
                        if (CommandSource.Menu == commandSource)
                        {
                            shellForm.CheckTabMenu("reportsButton", "reportListButton");
                        }
                        break;

                    case ApplicationCommand.RequiredFields:
                        SupportPackage.ShowRequiredFields((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.BackgroundLog:
                        SupportPackage.ShowBackgroundLog((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.ImportExport:
                        SupportPackage.ShowImportExportTemplateList((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.ExportToWifm:
                        // Unlike the neighbouring cases, the fallback here is ExportToWifm itself
                        // and not Empty.
                        SupportPackage.ShowExportToWifmTemplateList((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.ExportToWifm);
                        break;

                    case ApplicationCommand.UploadFromFile:
                        SupportPackage.ShowUploadFromFile((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.UploadFileSeparatorBegin:
                    // The separator command shares this case, so running it opens the
                    // upload-to-file list.
                    case ApplicationCommand.UploadToFile:
                        SupportPackage.ShowUploadToFile((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.EndOfDay:
                        // Null means the call came from the GUI. Any other value is unboxed as
                        // EodCallSource, which throws InvalidCastException if pageData holds a
                        // different boxed type.
                        ShipPackage.ViewEndOfDay(pageData == null ? EodCallSource.FromGui : (EodCallSource)pageData);
                        if (CommandSource.Menu == commandSource)
                        {
                            shellForm.CheckTabMenu("shipButton", "endOfDay");
                        }
                        break;

                    case ApplicationCommand.BatchProcessing:
                        IntegrationPackage.ShowBatchProcessingScreen();
                        break;

                    case ApplicationCommand.TransactionEntry:
                        IntegrationPackage.ShowTransactionEntry();
                        break;

                    case ApplicationCommand.TransactionDefaults:
                        IntegrationPackage.ShowTransactionDefaults();
                        break;

                    case ApplicationCommand.TransactionLog:
                        IntegrationPackage.ShowTransactionLog();
                        break;

                    case ApplicationCommand.Exit:
                        // Exit and Logout share ProcessLogout and differ only in this flag, which
                        // the shell receives as exitFlag.
                        exitApp = true;
                        ProcessLogout(pageData, exitApp);
                        break;
                    case ApplicationCommand.Logout:
                        ProcessLogout(pageData, exitApp);
                        break;

                    case ApplicationCommand.HelpAccessPriraVik:
                        // Help URL settings are format strings. LaunchPriraVikUrlForCountry fills
                        // {0} with the installation country.
                        priraVikUrl = Settings.Default.urlAccessPriraVik;
                        break;

                    case ApplicationCommand.HelpContactUs:
                        priraVikUrl = Settings.Default.urlContacPriraVik;
                        break;

                    case ApplicationCommand.HelpOrderSupplies:
                        priraVikUrl = Settings.Default.urlOrderSupplies;
                        break;

                    case ApplicationCommand.HelpShippingDocuments:
                        priraVikUrl = Settings.Default.urlShippingDocuments;
                        break;
                    case ApplicationCommand.HelpEtdPsduGtm:
                        // Unrecognised level codes fall through to the same URL as "LP" and "PR"
                        // through the default label.
                        switch (GetProdTestLevel())
                        {
                            case "L1":
                                priraVikUrl = Settings.Default.urlPsduL1WGTM;
                                break;
                            case "L2":
                                priraVikUrl = Settings.Default.urlPsduL2WGTM;
                                break;
                            case "L3":
                                priraVikUrl = Settings.Default.urlPsduL3WGTM;
                                break;
                            case "L4":
                                priraVikUrl = Settings.Default.urlPsduL4WGTM;
                                break;
                            case "L5":
                                priraVikUrl = Settings.Default.urlPsduL5WGTM;
                                break;
                            case "L6":
                                priraVikUrl = Settings.Default.urlPsduL6WGTM;
                                break;
                            case "LP":
                            case "PR":
                            default:
                                priraVikUrl = Settings.Default.urlPsduLPWGTM;
                                break;
                        }
                        break;
                    case ApplicationCommand.HelpCNiClearLink:
                        priraVikUrl = Settings.Default.urlCNiClearLink;
                        break;

                    case ApplicationCommand.HelpAbout:
                        SupportPackage.ShowHelpAbout(pageData);
                        break;

                    case ApplicationCommand.DocumentTypes:
                        DataPackage.ShowDocumentTypes();
                        break;

                    case ApplicationCommand.DatabaseBackup:
                        SupportPackage.ShowDatabaseBackup((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.DatabaseRestore:
                        SupportPackage.ShowDatabaseRestore((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    case ApplicationCommand.ServerShuttingDown:
                        // The literal text is shown in the error style, not a resource string, so
                        // it is not translated.
                        SetStatusMessage("shutdown of server in progress...");
                        break;

                    case ApplicationCommand.TNTInstalledApps:
                        SetupPackage.ShowTntInstalledApps(true);
                        break;

                    case ApplicationCommand.UserPrompts:
                        SetupPackage.ShowUserControlledMessages((pageData is ApplicationCommand) ? (ApplicationCommand)pageData : ApplicationCommand.Empty);
                        break;

                    default:
                        throw new PriraVikException("Command " + applicationCommand.ToString() + " has no handler.");
                }

                // Help URLs are opened after the switch, so a case only has to set priraVikUrl. An
                // empty or null setting opens nothing.
                if (!string.IsNullOrEmpty(priraVikUrl))
                {
                    // Opening is deferred until after the switch, so every help case only has to
                    // assign priraVikUrl.
                    LaunchPriraVikUrlForCountry(priraVikUrl);
                }
            }
            finally
            {
                // Runs on success and on every exception, including the no-handler throw.
                handlingCommand = false;
            }
        }

        /// <summary>
        /// When pageData is a bool, it sets showLogin and the opposite of it goes to
        /// SkipExitConfirmation. Example: true shows the login screen and keeps the exit
        /// confirmation, false skips both. Null or other types leave showLogin false and the
        /// shell's confirmation setting unchanged.
        /// </summary>
        private void ProcessLogout(object pageData, bool exitFlag)
        {
            bool showLogin = false;
            
            if (pageData is bool)
            {
                shellForm.SkipExitConfirmation = !(showLogin = (bool)pageData);
            }
            // Invoke blocks the calling thread until the shell has finished its logout handling,
            // so the caller never continues before the logout has run.
            if (shellForm.InvokeRequired)
            {
                shellForm.Invoke(new ShellForm.HandleLogoutHandler(shellForm.HandleClientLogout), showLogin, exitFlag);
            }
            else
            {
                shellForm.HandleClientLogout(showLogin, exitFlag);
            }

        }

        public void LaunchPriraVikUrlForCountry(string priraVikUrl)
        {
            // The country code is lower-cased and formatted with the invariant culture, so the URL
            // does not depend on the user's locale. A setting without a {0} placeholder is opened
            // unchanged.
            LaunchPriraVikUrl(String.Format(CultureInfo.InvariantCulture,
                priraVikUrl,
                SystemParametersAdapter.GetCountryOfInstallation().ToLower()));
        }

        public void LaunchPriraVikUrl(string priraVikUrl)
        {
            // The URL is used as the process file name with a maximised window.
            Process launchBrowser = new Process();
            launchBrowser.StartInfo.FileName = priraVikUrl;
            launchBrowser.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;

            try
            {
                // Only Win32Exception is caught and logged. Any other exception from Start reaches
                // the caller.
                launchBrowser.Start();
            }
            catch (Win32Exception)
            {
                CommonLogic.Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger.LogLevel.Error, "Unable to launch the browser or something wrong with the URL.", CommonLogic.Logger.LogFolder.ExceptionLog);
            }
        }

        public void LaunchStartUpCommand()
        {
            shellForm.LaunchStartUpCommand();
        }

        internal void ShowQuickHelp()
        {
            QuickHelp quickHelp = new QuickHelp(this);
            quickHelp.ShowHelp(shellForm);
        }

        #endregion

        #region Helper Methods

        internal bool CommandAllowed(ApplicationCommand applicationCommand)
        {
            // Returns false for any command with no case below. Level checks compare the user's
            // group number with a SecurityGroup value, and the check passes when the user's number
            // is at or below it (or equal, for MainSetup).
            int userLevel = User.GroupLevel;
            bool isAllowed = false;
            //Controlling the amount of interface options-->All the sublevels are handled internally
            switch (applicationCommand)
            {
                case ApplicationCommand.Ship:
                case ApplicationCommand.EditCut:
                case ApplicationCommand.EditCopy:
                case ApplicationCommand.EditPaste:
                case ApplicationCommand.TrackHistory:
                case ApplicationCommand.PickupSchedule:
                case ApplicationCommand.PickupOverview:
                case ApplicationCommand.ExportDocuments:
                case ApplicationCommand.ShipInProgress:
                case ApplicationCommand.PreferencesTrack:
                case ApplicationCommand.ReportsList:
                case ApplicationCommand.AdvancedReportsList:
                case ApplicationCommand.EndOfDay:
                case ApplicationCommand.ImportExport:
                case ApplicationCommand.ExportToWifm:
                case ApplicationCommand.Exit:
                case ApplicationCommand.SystemParameters:
                case ApplicationCommand.AddressBook:
                case ApplicationCommand.Commodities:
                case ApplicationCommand.PreferencesPickup:
                case ApplicationCommand.PreferencesShip:
                case ApplicationCommand.HelpAccessPriraVik:
                case ApplicationCommand.HelpContactUs:
                case ApplicationCommand.HelpOrderSupplies:
                case ApplicationCommand.HelpShippingDocuments:
                case ApplicationCommand.HelpAbout:
                case ApplicationCommand.DatabaseBackup:
                case ApplicationCommand.HelpCNiClearLink:
                case ApplicationCommand.UserPrompts:
                case ApplicationCommand.ReturnShipment:
                case ApplicationCommand.SenderList:
                case ApplicationCommand.RecipientList:
                    isAllowed = true;
                    break;
                case ApplicationCommand.HelpEtdPsduGtm:
                    // The flag comes from the settings of the user's default meter and account. A
                    // null result means the command is not allowed.
                    AccountMeterEntry psduMeterAndAccount = ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(User.DefaultMeterNumber, User.DefaultAccountNumber);
                    isAllowed = psduMeterAndAccount == null ? false : psduMeterAndAccount.ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled;
                    break;
                case ApplicationCommand.Message:
                    isAllowed = true;
                    break;

                case ApplicationCommand.ShipHistory:
                case ApplicationCommand.Departments:
                case ApplicationCommand.ShipmentReference:
                case ApplicationCommand.BatchProcessing:
                case ApplicationCommand.TransactionLog:
                    // Passes for users whose level is at or below SUPERUSER's value.
                    if (userLevel <= (int)SecurityGroup.SUPERUSER)
                    {
                        isAllowed = true;
                    }
                    break;

                case ApplicationCommand.LabelPrinterSelection:
                    isAllowed = true;
                    break;

                case ApplicationCommand.CommunicationSetup:
                case ApplicationCommand.ScaleSetup:
                case ApplicationCommand.ChangePassword:
                case ApplicationCommand.AWBRange:
                case ApplicationCommand.URSASetup:
                case ApplicationCommand.RatingConfiguration:
                case ApplicationCommand.DatabaseRestore:
                    if (userLevel <= (int)SecurityGroup.SUPERUSER)
                    {
                        isAllowed = true;
                    }
                    break;

                case ApplicationCommand.RECONCILEBKGRNDSetup:
                    // Strictly below SUPERUSER's value, so a user at exactly the SUPERUSER level
                    // is refused, unlike the cases above.
                    if (userLevel < (int)SecurityGroup.SUPERUSER)
                    {
                        isAllowed = true;
                    }
                    break;
                case ApplicationCommand.UploadFileSeparatorBegin:
                    // The separator is allowed when either the import-upload or the
                    // export-download menu is allowed, so it appears whenever at least one of the
                    // two items does.
                    isAllowed = SystemParametersAdapter.SetupParams_MenuAllowed(userLevel, SetupParams_MenuAllowedType.ImportUpload) || SystemParametersAdapter.SetupParams_MenuAllowed(userLevel, SetupParams_MenuAllowedType.ExportDownload);
                    break;
                case ApplicationCommand.UploadFromFile:
                    isAllowed = SystemParametersAdapter.SetupParams_MenuAllowed(userLevel, SetupParams_MenuAllowedType.ImportUpload);
                    break;
                case ApplicationCommand.UploadToFile:
                    isAllowed = SystemParametersAdapter.SetupParams_MenuAllowed(userLevel, SetupParams_MenuAllowedType.ExportDownload);
                    break;
                case ApplicationCommand.RequiredFields:
                    isAllowed = SystemParametersAdapter.SetupParams_MenuAllowed(userLevel, SetupParams_MenuAllowedType.RequiredFields);
                    break;
                case ApplicationCommand.MessageDatabase:
                case ApplicationCommand.TransactionEntry:
                case ApplicationCommand.TransactionDefaults:
                case ApplicationCommand.UserMaintenance:
                case ApplicationCommand.UserGroupMaintenance:
                case ApplicationCommand.MeterAccountEntry:
                case ApplicationCommand.PrintLocations:
                case ApplicationCommand.IntegrationTool:
                case ApplicationCommand.BackgroundLog:
                    if (userLevel <= (int)SecurityGroup.ADMIN)
                    {
                        isAllowed = true;
                    }
                    break;

                case ApplicationCommand.MainSetup:
                    // An exact match, so only the USER level gets the main setup. Every other
                    // level, including numerically lower ones, is refused.
                    if (userLevel == (int)SecurityGroup.USER)
                    {
                        isAllowed = true;
                    }
                    break;

                case ApplicationCommand.ParameterMaintenance:
                    // Always false here, whatever the user's level.
                    isAllowed = false;
                    break;

                case ApplicationCommand.DocumentTypes:
                    if (userLevel <= (int)SecurityGroup.SUPERVISOR)
                    {
                        isAllowed = true;
                    }
                    break;
                case ApplicationCommand.Logout:
                    // Logout depends on the instance kind and not on the user's level.
                    isAllowed = this.ClientInstance || this.ServerInstance;
                    break;
                case ApplicationCommand.Policies:
                    isAllowed = (userLevel <= (int)SecurityGroup.SUPERUSER);
                    break;
            }
            return isAllowed;
        }

        public bool IsShellLoading
        {
            get
            {
                // Gives false before ParentShellForm is set, instead of throwing.
                if (shellForm == null)
                {
                    return false;
                }

                return shellForm.IsLoading;
            }
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Turns a notification string into shell actions, matched by prefix or exact text in a
        /// fixed order. The first match wins. UI work is queued on the shell's thread with
        /// BeginInvoke, so this method returns before it runs. Nothing happens before a shell is
        /// attached.
        /// </summary>
        private void HandleServerNotificationEvent(string notificationString)
        {
            if (shellForm == null)
            {
                return;
            }
            // This is tested before restoreBusy, so ETD errors are still shown during a restore
            // while every later branch is skipped.
            if (notificationString.StartsWith("ETD_ERR_"))
            {

                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.SetEtdErrorOnStatusMessage), new object[] { notificationString });

            }
            else if (restoreBusy)
            {
                //the server is restoring so we do not want to attempt anything that would
                //write to the database.  This negative logic is here to ensure that only 
                //things in the whitelist are allowed and not blacklisting
            }
            else if (notificationString.StartsWith("DeltaBackgroundError"))
            {
                // Expected form: "DeltaBackgroundError", the '\x1e' separator, then a resource id
                // or a resource name. A message with no separator has no second part, and indexing
                // it throws.
                string[] progressValueParts = notificationString.Split('\x1e');
                int resourceID;
                // TryParse leaves 0 on failure. Example: a second part of "42" gives 42 > 0, so
                // the text is the DeltaBackgroundError resource plus the error text for 42. A
                // non-numeric part is used as a resource name instead, and GetString returns null
                // if there is no such resource.
                int.TryParse(progressValueParts[1], out resourceID);		// Added the TryParse function incase the ServerEntities returns a message instead of a resource id
                if (resourceID > 0)
                {
                    notificationString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.DeltaBackgroundError + " :" + CommonLogic.Utils.ProcessSEError(resourceID);
                }
                else
                    notificationString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.ResourceManager.GetString(progressValueParts[1]);
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.SetStatusErrorMessage), new object[] { notificationString });
            }
            else if (notificationString.StartsWith("DeltaBackgroundProgress"))
            {
                // The second part is either "HideDeltaBackgroundProgress" or a progress value. In
                // the value case, a third part must hold a bool string.
                string[] progressValueParts = notificationString.Split('\x1e');
                string progressValue = progressValueParts[1];
                if ("HideDeltaBackgroundProgress".Equals(progressValue))
                {
                    shellForm.BeginInvoke(new StatusProgressBarDelegate(shellForm.HideDownloadDeltaProgressBar));
                }
                else
                {
                    // Example: "DeltaBackgroundProgress" + '\x1e' + "35" + '\x1e' + "True" formats
                    // the DeltaBackgroundProgress resource with "35", and "False" uses the
                    // patch-progress text. Convert.ToBoolean throws on text other than true or
                    // false.
                    string strProgressValue = Convert.ToBoolean(progressValueParts[2])
                        ? string.Format(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.DeltaBackgroundProgress, progressValue)
                        : string.Format(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.DeltaBackgroundPatchProgress, progressValue);
                    shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ShowDownloadDeltaProgressBar), new object[] { strProgressValue });
                }
            }
            else if ((notificationString.Equals("Immediate shutdown")) || (notificationString.Equals("Disconnected")))
            {
                //The disconnection of the client may be secondary to server shutdown
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ProcessDisconnect), new object[] { string.Empty });
            }
            else if (notificationString.Equals("Deferred shutdown"))
            {
                // A deferred shutdown only warns in the status bar. Unlike an immediate shutdown,
                // it does not disconnect.
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.SetStatusErrorMessage), new object[] { Resources.ERR_SHUTDOWN_IN_PROGRESS });
            }
            else if (notificationString.StartsWith("UU"))
            {
                // Any string starting with "UU", such as the "UU:ALL" sent by
                // PropagateAddressBookUpdateEvent, makes the base class reload user data. Because
                // this is a prefix test, such strings never reach the generic branches further
                // down.
                PropagateUserPrefEvent();
            }
            else if (notificationString.StartsWith("IETU"))
            {
                PropagateImportExportTemplateEvent();
            }
            else if(notificationString.Equals("Software upgrade action is pending")){
                // Shows the pending-upgrade message only while softwareUpgradePending is false.
                // The flag is set by other callers.
                if (!softwareUpgradePending)
                {
                    
                    shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ShowClientMessage), new object[] { Resources.SERVER_UPGRADE_PENDING });
                }
            }
            else if (notificationString.StartsWith("Transaction Updated:"))
            {
                CommonLogic.Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), CommonLogic.Logger.LogLevel.Debug, "Transaction Default update - " + notificationString, CommonLogic.Logger.LogFolder.TraceLog);
            }
            else if (notificationString.StartsWith("Software upgrade background ready to install"))
            {
                // Expected parts: the notification text, the package file name, then the request
                // package id, joined by the '\x1e' separator. Unlike the branches above, this one
                // shows a dialog and runs commands directly and not through BeginInvoke.
                string[] parts = notificationString.Split('\x1e');
                string packageFileName = parts[1];
                string requestPackageId = parts[2];
                UpgradeRebootOption upgradeRebootOption;

                // The install type is taken from the first detail row for the package id, so an
                // empty result throws here before any dialog is shown.
                string upgradeType = SetupAdapter.InstallInfoDetail(requestPackageId)[0].TYPE;
                bool forceShutDown = false;

                TimeSpan rebootSchduled;
                
                // Action1 schedules the install and exits. Action2 schedules it and stays. Action3
                // drops the downloaded update. Action4 exits and then drops the update, since the
                // clearing below runs after the Exit command. Any other result clears the status
                // and throws.
                switch (SetupPackage.ShowInstallNotification(requestPackageId, new EulaInformation(false), out rebootSchduled, out upgradeRebootOption))
                {
                    case MessageBoxResult.Action1:
                        EndOfDayAdapter.LaunchInstallDeltaBackground(rebootSchduled, new EodUpgradeResponse(packageFileName, requestPackageId, upgradeType, upgradeRebootOption));
                        HandleCommand(ApplicationCommand.Exit, CommandSource.Menu, false);
                        break;
                    case MessageBoxResult.Action2:
                        EndOfDayAdapter.LaunchInstallDeltaBackground(rebootSchduled, new EodUpgradeResponse(packageFileName, requestPackageId, upgradeType, upgradeRebootOption));
                        break;
                    case MessageBoxResult.Action3:
                        forceShutDown = true;
                        break;
                    case MessageBoxResult.Action4:
                        forceShutDown = true;
                        HandleCommand(ApplicationCommand.Exit, CommandSource.Menu, false);
                        break;
                    default:
                        EndOfDayAdapter.ClearDownloadDeltaStatus();
                        throw new PriraVikException("Could not determine Install choice");
                }
                // Set only by Action3 and Action4, the choices that leave the download
                // uninstalled.
                if (forceShutDown)
                {
                    EndOfDayAdapter.ClearDownloadDeltaStatus();
                }
            }
            else if (notificationString.Equals("Reload Return Preferences"))
            {
                // Static call into the base class. It needs no shell.
                ControllerBase.PropagateReloadReturnPreferences();
            }
            else if (notificationString.Equals("Downloading Rate component in background"))
            {
                // Both rate-download notifications carry a resource text. The completed one passes
                // its text to the hide method through the same string-taking delegate.
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ShowDownloadDeltaProgressBar),
                    new object[] { PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.RateDownloadInBackgroundInProgress });
            }
            else if (notificationString.Equals("Rate component download completed"))
            {
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.HideDownloadDeltaProgressBar),
                    new object[] { PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.RateDownloadInBackgroundCompleted });
            }
            else if (notificationString.Equals(""))
            {
                // An empty notification only hides the download progress bar.
                shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.HideDownloadDeltaProgressBar),
                    new object[] { string.Empty });
            }
            else if ((!notificationString.Equals("Polling")))
            {
                if (notificationString.Equals("Your software is updating"))
                {
                    shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ShowDownloadDeltaProgressBar),
                        new object[] { Resources.ReconcileDownloadInBackgroundInProgress });
                }
                else if (notificationString.Equals("Reconcile component download completed"))
                {
                    shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.HideDownloadDeltaProgressBar),
                        new object[] { Resources.ReconcileDownloadInBackgroundCompleted });
                }
                else
                {
                    // Any text not matched above, other than "Polling", is shown as progress-bar
                    // text. The empty string never gets here because of the earlier branch.
                    string statusMessage = notificationString;

                    if (!string.IsNullOrEmpty(statusMessage))
                        shellForm.BeginInvoke(new ServerNotificationDelegate(shellForm.ShowDownloadDeltaProgressBar), new object[] { statusMessage });
                }
            }
        }

        public bool CanReLogOn
        {
            get
            {
                // Re-logon is possible when the controller and the shell both report a logout, or
                // when a connectivity exception has occurred.
                return
                    (HasLoggedOut && shellForm.UserHasLoggedOut) || connectionExceptionOccurred;
            }
        }

        public bool HasLoggedOut
        {
            get
            {
                // Reads and writes the base-class notLoggedIn flag. That flag also picks the
                // connectivity message in HandleException.
                return notLoggedIn;
            }
            internal set
            {
                notLoggedIn = value;
            }
        }

        /// <summary>
        /// The "UU" prefix must match the StartsWith("UU") branch of HandleServerNotificationEvent,
        /// or other clients will not reload their data.
        /// </summary>
        public void PropagateAddressBookUpdateEvent()
        {
            // The format produces "UU:ALL".
            ApplicationShipEngineAdapter.NotifyAllClients(
                string.Format("{0}:{1}", "UU", "ALL"));
        }


        #endregion

        protected override void Connect(UserContext userContext, ClientType clientType)
        {
            try
            {
                // The account settings are read before base.Connect, and the IPD flag below is
                // computed from this earlier result.
                AccountSettingsParametersResponse lAccountSettingsParms = SystemParametersAdapter.GetAccountSettingsParameters();
                base.Connect(userContext, clientType);
                if (shellForm != null)
                {
                    shellForm.UserHasLoggedOut = false;
                }

                // Removing the handler before adding it keeps one subscription per adapter event,
                // even when Connect runs more than once. The same pattern is used for the mailroom
                // event below.
                ShippingAdapter.OnSlowOperation -= Adapter_OnSlowOperation;
                ShippingAdapter.OnSlowOperation += Adapter_OnSlowOperation;

                IPDShippingAdapter.OnSlowOperation -= Adapter_OnSlowOperation;
                IPDShippingAdapter.OnSlowOperation += Adapter_OnSlowOperation;

                ReturnShippingAdapter.OnSlowOperation -= Adapter_OnSlowOperation;
                ReturnShippingAdapter.OnSlowOperation += Adapter_OnSlowOperation;

                // From here on, server notices are routed to HandleServerNotificationEvent.
                ApplicationShipEngineAdapter.SetServerNotificationDelegate(HandleServerNotificationEvent);

                // A new BrowserSettings per connection replaces any earlier instance.
                this.browserSettings = new BrowserSettings(this);

                // Gives IPD availability from the account settings for the current user's group
                // level. refreshMenuTab updates it later when the IPD options change.
                ipdEnabled = Utils.showIPD(User.GroupLevel, lAccountSettingsParms.PreAlertAccount, lAccountSettingsParms.NotCreatePreAlertShipment);

                // A change in the mailroom-allowed setting redraws the ship menu, or leaves the
                // mailroom screen if it is open.
                SettingsAdapter.MailRoomProcessAllowedChanged -= refreshShipMenuMailroomTab;
                SettingsAdapter.MailRoomProcessAllowedChanged += refreshShipMenuMailroomTab;
                ApplicationShipEngineAdapter.SubscribeSystemParametersChangedEvent(refreshMenuTab, true);
                // A change in the URSA data clears the adapter cache through refreshCache.
                ApplicationShipEngineAdapter.SubscribeUrsaChangedEvent(refreshCache, true);
            }
            catch (PriraVikException ex)
            {
                HandleException(ex);
                throw;
            }
        }

        public void Adapter_OnSlowOperation(bool show)
        {
            // Does nothing before a shell is attached. The text is the base class's waitingText,
            // and show chooses between showing and hiding the bar.
            if (shellForm != null)
            {
                // EndInvoke waits until the UI thread has shown or hidden the progress bar, so the
                // slow operation starts only after the indicator has changed. On the UI thread itself
                // the bar is changed directly.
                if (!shellForm.InvokeRequired) shellForm.ShowProgressBar(waitingText, show);
                else shellForm.EndInvoke(shellForm.BeginInvoke((Shared.Action<string, bool>)shellForm.ShowProgressBar, waitingText, show));
            }
        }

        public void UploadETDFiles_OnSlowOperation()
        {
            // ShowDialog blocks the calling thread until the dialog is closed. Each call builds a
            // new dialog and overwrites the field.
            waitDialog = new ShipmentProcessStatusDialog(this, waitingText);
            waitDialog.ShowDialog(null); //Have to use null as owner to make the form independent.
        }

        #region Tabbed Menu Activation (NG Only)

        /// <summary>
        /// Check if ship tab is the active screen
        /// </summary>
        private bool isShipMenuTabActive
        {
            get
            {
                return isMenuTabActive(TabMenuItems.shipButton_shipButton);
            }
        }

        /// <summary>
        /// Check if the supplied tab menu is active
        /// </summary>
        /// <param name="menuItem">TabMenuItem to check</param>
        private bool isMenuTabActive(TabMenuItems menuItem)
        {
            // Tab items are named group_item, so this compares only the part before the first
            // underscore. Example: shipButton_endOfDay against shipButton_shipIPD compares
            // "shipButton" with "shipButton" and gives true. __none splits to an empty first part,
            // so it matches only items whose names begin with an underscore.
            return ActiveMenuTab.ToString().Split('_')[0].Equals(menuItem.ToString().Split('_')[0]);
        }

        /// <summary>
        /// Active menu tab form shell if applicable
        /// </summary>
        private TabMenuItems ActiveMenuTab
        {
            get
            {
                if (shellForm == null)
                {
                    // Gives __none without a shell, so the group checks above fail and no menu
                    // refresh is attempted.
                    return TabMenuItems.__none;
                }

                return shellForm.ActiveMenuTab;
            }
        }

        /// <summary>
        /// Refresh mailroom tab - will display only if allowed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Event arguments</param>
        private void refreshShipMenuMailroomTab(object sender, EventArgs e)
        {
            // Only acts on the ship tab. If the mailroom screen itself is open it is left for the
            // start page, otherwise the tab menu is redrawn so the mailroom item appears or
            // disappears.
            if (isShipMenuTabActive)
            {
                if (ActiveMenuTab.Equals(TabMenuItems.shipButton_mailroomProcessing))
                {
                    HandleCommand(ApplicationCommand.Empty);
                }
                else
                {
                    shellForm.RefreshTabMenu(ActiveMenuTab, false);
                }
            }
        }

        /// <summary>
        /// Refresh shell menu
        /// </summary>
        /// <param name="itemList">Changed params lists</param>
        private void refreshMenuTab(List<SysParamChangedItem> itemList)
        {
            bool disable;
            // Only one change is handled per call. IPDOptions is checked first, and IRAllowed is
            // checked only when IPDOptions is not in the list.
            if (itemList.Contains(SysParamChangedItem.IPDOptions))
            {
                IPDParametersResponse lIPDParameters = SystemParametersAdapter.IPDParams_GetAll();
                // disable holds the showIPD result, where true means IPD may be shown, and its
                // negation goes on as the disable argument. Example: showIPD false passes true,
                // which leaves an open IPD screen with a broadcast message. Both this local and
                // ipdEnabled are updated.
                ipdEnabled = disable = Utils.showIPD(User.GroupLevel, lIPDParameters.PreAlertAccount, lIPDParameters.NotCreatePreAlertShipment);
                refreshMenuTab(false, TabMenuItems.shipButton_shipIPD, !disable, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.IPD_Disabled);
            }
            else if (itemList.Contains(SysParamChangedItem.IRAllowed))
            {
                // Likewise, GetAllowIR true passes false, so the return-shipment menu is only
                // redrawn.
                disable = SystemParametersAdapter.GetAllowIR();
                refreshMenuTab(false, TabMenuItems.shipButton_returnShipment, !disable, PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.IR_Disabled);
            }
        }

        /// <summary>
        /// TabMenuActivate (MenuTabActivatedDelegate) an item if it is active - generic call for both local and broadcast events
        /// </summary>
        /// <param name="localCall">Indicate if local client change or server broadcast event</param>
        /// <param name="menuItem">The item to open</param>
        /// <param name="disable">Indicate if this is a disable broadcast - don't activate menu</param>
        /// <param name="message">The message to display on the popup</param>
        private void refreshMenuTab(bool localCall, TabMenuItems menuItem, bool disable, string message)
        {
            if (isMenuTabActive(menuItem))
            {
                // Does nothing unless the item's tab group is active. If exactly that item is
                // current and it is being disabled, the screen is left. Otherwise the group's menu
                // is redrawn to show the new item state.
                if (ActiveMenuTab.Equals(menuItem) && disable)
                {
                    disableCurrentScreen(localCall, message);
                }
                else
                {
                    shellForm.RefreshTabMenu(ActiveMenuTab, false);
                }
            }
        }

        private void refreshCache(object sender, EventArgs e)
        {
            // Runs on the URSA-changed event subscribed in Connect, and drops cached adapter data
            // so it is read again.
            UtilityAdapter.clearCache();
        }

        /// <summary>
        /// Disable the current screen and navigate to shipping main
        /// </summary>
        /// <param name="localCall">Indicate if local client change or server broadcast event</param>
        /// <param name="message">Message to display</param>
        private void disableCurrentScreen(bool localCall, string message)
        {
            // The message is shown only on a client instance and only for a server broadcast. The
            // local IPD command passes localCall true and gets no message.
            if (this.ClientInstance && !localCall)
            {
                bool displayMessage = false;
                // If a parameter screen is open, the change came from that screen, so
                // displayMessage is set to true and the notice is suppressed.
                foreach (Form ownedForumToCheck in shellForm.OwnedForms)
                {
                    if (ownedForumToCheck.Name.Equals("Parameters") || ownedForumToCheck.Name.Equals("ParameterMaintenance"))
                    {
                        displayMessage = true;
                        break;
                    }
                }

                if (!displayMessage)
                {
                    // suppress  message if SysPar change from Maint
                    Utils.ShowMessage(null, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Runs in every case, so the disabled screen is always replaced by the start page.
            HandleCommand(ApplicationCommand.Empty);
        }

        #endregion

        #region Singleton Instance
        public static Controller GetInstance()
        {
            // Double-checked locking: the lock on the Controller type object is taken only while
            // instance is still null, and the second test keeps two racing threads from building
            // two instances.
            if (instance == null)
            {
                lock (typeof(Controller))
                {
                    if (instance == null)
                    {
                        // Both fields get the same object in one statement, so the base class and
                        // this class always hold the same controller.
                        baseInstance = instance = new Controller();
                    }
                }
            }
            return instance;
        }
        #endregion

        #region IPackages

        public IShipPackage ShipPackage
        {
            get
            {
                // Each package is loaded by its "Type,Assembly" string and gets this controller.
                // The null check has no lock, so the caching relies on callers using these
                // properties from one thread.
                if (ipPackage == null)
                {
                    ipPackage = Shared.Utils.InstanceFromAssembly<IShipPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP.ShipPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShippingPackage", this);
                }
                return ipPackage;
            }
        }

        public IShipIpdPackage ShipIpdPackage
        {
            get
            {
                if (ipdPackage == null)
                {
                    ipdPackage = Shared.Utils.InstanceFromAssembly<IShipIpdPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.ShipIpdPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShippingIPDPackage", this);
                }
                return ipdPackage;
            }
        }

        public IDataPackage DataPackage
        {
            get
            {
                if (dataPackage == null)
                {
                    dataPackage = Shared.Utils.InstanceFromAssembly<IDataPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.DataPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataPackage", this);
                }
                return dataPackage;
            }
        }

        public IReportPackage ReportPackage
        {
            get
            {
                if (reportPackage == null)
                {
                    reportPackage = Shared.Utils.InstanceFromAssembly<IReportPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.ReportPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.ReportPackage", this);
                }
                return reportPackage;
            }
        }

        public IMessagePackage MessagePackage
        {
            get
            {
                if (messagePackage == null)
                {
                    messagePackage = Shared.Utils.InstanceFromAssembly<IMessagePackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.MessagePackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.MessagePackage", this);
                }
                return messagePackage;
            }
        }

        public IPickupPackage PickupPackage
        {
            get
            {
                if (pickupPackage == null)
                {
                    pickupPackage = Shared.Utils.InstanceFromAssembly<IPickupPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.PickupPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.PickupPackage", this);
                }
                return pickupPackage;
            }
        }

        public ISetupPackage SetupPackage
        {
            get
            {
                if (setupPackage == null)
                {
                    setupPackage = Shared.Utils.InstanceFromAssembly<ISetupPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.SetupPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.SetupPackage", this);
                }
                return setupPackage;
            }
        }

        public IIntegrationPackage IntegrationPackage
        {
            get
            {
                if (integrationPackage == null)
                {
                    // Unlike the other packages, no controller is passed to InstanceFromAssembly
                    // here.
                    integrationPackage = Shared.Utils.InstanceFromAssembly<IIntegrationPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.IntegrationPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.IntegrationPackage");
                }
                return integrationPackage;
            }
        }

        public IPreferencesPackage PreferencesPackage
        {
            get
            {
                if (preferencesPackage == null)
                {
                    preferencesPackage = Shared.Utils.InstanceFromAssembly<IPreferencesPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.PreferencesPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.PreferencesPackage", this);
                }
                return preferencesPackage;
            }
        }

        public ITrackingPackage TrackingPackage
        {
            get
            {
                if (trackingPackage == null)
                {
                    trackingPackage = Shared.Utils.InstanceFromAssembly<ITrackingPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.TrackingPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.TrackingPackage", this);
                }
                return trackingPackage;
            }
        }

        public IAdvancedSetupPackage AdvancedSetupPackage
        {
            get
            {
                if (advancedSetupPackage == null)
                {
                    advancedSetupPackage = Shared.Utils.InstanceFromAssembly<IAdvancedSetupPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.AdvancedSetupPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.AdvancedSetupPackage", this);
                }
                return advancedSetupPackage;
            }
        }

        public ISupportPackage SupportPackage
        {
            get
            {
                if (supportPackage == null)
                {
                    supportPackage = Shared.Utils.InstanceFromAssembly<ISupportPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.SupportPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.SupportPackage", this);
                }
                return supportPackage;
            }
        }

        public IExportDocPackage ExportDocPackage
        {
            get
            {
                if (exportDocPackage == null)
                {
                    exportDocPackage = Shared.Utils.InstanceFromAssembly<IExportDocPackage>("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.ExportDocPackage,PriraVik.Solbeno.Lorbevel.ApplicationEngine.ExportDocPackage", this);
                }
                return exportDocPackage;
            }
        }
        #endregion
    }
}
