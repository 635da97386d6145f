/*
 * Asks the user to confirm a startup download of one kind (AWB range, rates or Ursa), then runs it
 * on a BackgroundWorker while a CommStatusDialog shows progress. ShowPopup records the request and
 * meter account and shows the form modally. The Download click opens the status dialog and starts
 * the worker, whose DoWork picks the perform method for the request and stores its ServiceResponse
 * in a field. RunWorkerCompleted, raised back on the form's thread, reports any error and marks
 * success only when both responses are OK, then closes the status dialog and the popup. The public
 * static rate download guards its work with the EOD lock.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    /// <summary>
    /// This popup class contains methods to download component details from PriraVik
    /// and update the database  
    /// </summary>
    public class DownloadConfirmationPopup : PopupFormBase
    {
        #region Private members

        /// <summary>
        /// Account whose meter and account numbers the AWB range and rate downloads use; the Ursa
        /// download uses the controller user's default meter and account instead.
        /// </summary>
        private MeterAccount meterAccountToDownload;

        /// <summary>
        /// Created anew on every Download click; its hasCanceled flag decides whether failures are
        /// shown, and it is ended in closeCommunicationStatus.
        /// </summary>
        private CommStatusDialog commStatusDialog;
        /// <summary>
        /// PriraVikException caught on the worker thread, kept so RunWorkerCompleted can rethrow it
        /// on the form's thread and route it to Controller.HandleException.
        /// </summary>
        private Exception commException;
        /// <summary>
        /// Starts true and is cleared only when a download finishes with both responses OK, so any
        /// error, cancel or exception closes the popup with true.
        /// </summary>
        private bool downloadFailedOrCanceled = true;
        /// <summary>
        /// Result of whichever download ran; written on the worker thread and read in
        /// RunWorkerCompleted, so it holds nothing useful before the worker finishes.
        /// </summary>
        private ServiceResponse serviceResponse;
        /// <summary>
        /// Second response checked after a successful download; only the Ursa path replaces it, so
        /// the AWB range and rate paths see the value set in the constructor.
        /// </summary>
        private ServiceResponse loadUrsaResponse;
        private StartUpShell.DownloadRequest downloadRequest;

        /// <summary>
        /// Static, so it is shared by every popup and by callers of the static
        /// performDownloadRates; once the background-in-progress message has been shown it stays
        /// suppressed until a Download click or ResetDownloadStatus clears it.
        /// </summary>
        private static bool backgroundPopupFired = false;

        #endregion Private members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="DownloadConfirmationPopup"/> class.
        /// </summary>
        /// <param name="controller">Application controller</param>
        public DownloadConfirmationPopup(IController controller) : base(controller)
        {
            // Must run first, since it creates iconQuestion and the other controls the next lines
            // use.
            InitializeComponent();

            iconQuestion.Image = new Icon(SystemIcons.Question, 50, 50).ToBitmap();
            loadUrsaResponse = new ServiceResponse(1);
        }
        #endregion Constructors

        #region Public

        /// <summary>
        /// Shows the dialog
        /// </summary>
        internal DialogResult ShowPopup(IWin32Window owner, StartUpShell.DownloadRequest downloadRequest, MeterAccount meterAccountToDownload)
        {
            try
            {
                // Stored in fields because the click handler and the background worker read them
                // later, after ShowDialog has started.
                this.meterAccountToDownload = meterAccountToDownload;
                this.downloadRequest = downloadRequest;

                // set the PopupFormBase properties
                Text = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.MESSAGEBOX_TITLE;

                string downloadType = string.Empty;

                // Request values outside these three cases leave downloadType empty, so the label
                // is formatted with an empty insert.
                switch (this.downloadRequest)
                {
                    case StartUpShell.DownloadRequest.AwbRange:
                        downloadType = Resources.STARTUP_AWB_RANGE;
                        break;
                    case StartUpShell.DownloadRequest.Rating:
                        downloadType = Resources.STARTUP_RATES;
                        break;
                    case StartUpShell.DownloadRequest.Ursa:
                        downloadType = Resources.STARTUP_URSA;
                        break;
                }

                // Formatted with the UI culture, with the download type as the single format
                // argument.
                priraVikLabel.Text = string.Format(Thread.CurrentThread.CurrentUICulture, Resources.STARTUP_NOT_AVAILABLE, downloadType);

                // Blocks until the popup closes, through Cancel, the Close call for rates or
                // closeCommunicationStatus once the worker completes.
                return ShowDialog(owner);
            }
            catch (PriraVikException priraVikEx)
            {
                // A PriraVikException while preparing or showing the dialog is handed to the
                // controller and reported to the caller as Abort.
                Controller.HandleException(priraVikEx);
                return DialogResult.Abort;
            }
        }
        #endregion Public

        #region Private Events

        /// <summary>
        /// Order matters: the status dialog and form disabling happen before the worker starts, and
        /// the popup flag is reset so a new rate download may show its background message once
        /// more. For rates only, the popup is asked to close with OK right after the worker starts,
        /// without waiting for the download.
        /// </summary>
        private void priraVikEllipseButtonDownload_Click(object sender, EventArgs e)
        {
            try
            {
                //App Shell start the download based on the level
                showCommunicationStatus();
                backgroundPopupFired = false;
                backgroundWorkerDownload.RunWorkerAsync();
                if (downloadRequest == StartUpShell.DownloadRequest.Rating)
                {
                    Close(false, DialogResult.OK);
                }
            }
            catch (PriraVikException priraVikEx)
            {
                // If showCommunicationStatus throws, it has already re-enabled the form and the
                // worker is never started.
                Controller.HandleException(priraVikEx);
            }
        }

        private void priraVikEllipseButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reachable only before a download starts, because showCommunicationStatus
                // disables the form.
                base.Close();
            }
            catch (PriraVikException priraVikEx)
            {
                Controller.HandleException(priraVikEx);
            }
        }

        #endregion Private Events

        #region Private Methods

        /// <summary>
        /// Builds a single Ursa AdminDownloadRequest for the current user's default meter and
        /// account and sends it as version 1. It returns true whenever ProcessDownloadRequests
        /// returns; success or failure travels in serviceResponse, and loadUrsaResponse is reset to
        /// a fresh ServiceResponse built from the version number.
        /// </summary>
        private bool performDownloadUrsa()
        {
            //Common code for V1 Ursa and V2 Ursa - App Shell call AdminDownload webservice... 
            List<AdminDownloadRequest> downloadRequests = new List<AdminDownloadRequest>();
            AdminDownloadRequest ursaRequest = new AdminDownloadRequest(Controller.User.DefaultMeterNumber, Controller.User.DefaultAccountNumber,
                                                                        AdminDownloadRequest.RequestType.Ursa);

            downloadRequests.Add(ursaRequest);

            int ursaVersion = 1;
            var processRequests = Controller.ApplicationShipEngineAdapter.ProcessDownloadRequests(downloadRequests, ursaVersion, false);
            serviceResponse = processRequests.ServiceResponse;
            loadUrsaResponse = new ServiceResponse(ursaVersion);
            return true;
        }

        /// <summary>
        /// Downloads rates and tariffs for one meter and account while holding the EOD lock, and
        /// returns the response the caller should act on. If the lock cannot be taken it shows the
        /// EOD-already-running message and returns ServiceResponse(0) without downloading. Being
        /// static, it keeps its state in its arguments and in backgroundPopupFired only.
        /// </summary>
        public static ServiceResponse performDownloadRates(IController controller, string meterNumber, string accountNumber, CommStatusDialog statusDialog, RateDownloadLevel rateDownloadLevel)
        {
            ServiceResponse processResponse;

            bool lockTaken = false;
            if (controller.ApplicationShipEngineAdapter.TryEnterEODLock(out lockTaken))
            {
                //Display Informaton Popup saying that "ensure If background communications is already in progress"
                if (statusDialog.IsBackgroundCommunicationMode && !backgroundPopupFired)
                {
                    // Index {1} appears four times, so the result is the in-progress text, four
                    // line breaks, then the auto-close text.
                    string message = string.Format("{0}{1}{1}{1}{1}{2}",
                         Resources.RateDownloadInBackgroundInProgress, Environment.NewLine, Resources.RDBIP_AUTOCLOSE_MSGBOX);
                    Utils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.OK, MessageBoxIcon.Information, 10000);
                    backgroundPopupFired = true;
                }

                //Get the Rates : Rate download, Tariff download happens in the below function
                try
                {
                    processResponse = controller.CommunicationAdapter.DownloadAndInitializeRating(meterNumber, accountNumber, controller.User, rateDownloadLevel);
                }
                finally
                {
                    // Runs even if DownloadAndInitializeRating throws, so the lock is never left
                    // held; the exception still propagates to the caller.
                    controller.ApplicationShipEngineAdapter.ExitEODLock();
                }

                //Will enter the "if" part, only if Rates download fails, else it will exit the if condition.
                if (!processResponse.IsOperationOk && !statusDialog.hasCanceled)
                {
                    //The below list defines the count of failures else if 0, then it means 1 failure
                    var errorCount = processResponse.Error.AdditonalErrorList?.Count ?? 1;
                    // errorCount is the list's count, or 1 when the list is null; a count of 0 is
                    // also raised to 1, so the capacity is at least 1. When the user has canceled,
                    // none of this block runs and the failed response is returned unchanged.
                    List<string> totalErrors = new List<string>(errorCount > 0 ? errorCount : 1);
                    // Failures start as ignorable unless ErrorCode is 295033, in which case the
                    // failure is kept whatever the entries say.
                    var ignoreFailure = (processResponse.ErrorCode != 295033);
                    // A null list is treated as empty, so with no entries only the ErrorCode test
                    // decides ignoreFailure.
                    foreach (var item in processResponse.Error.AdditonalErrorList ?? Enumerable.Empty<AdditionalErrors>())
                    {
                        // Entries whose Code equals 1 are skipped entirely: they are neither
                        // logged nor able to keep the failure.
                        if (!item.Code.Equals(1))
                        {
                            // The entry's Message is read as the name of the component that failed
                            // and parsed into a RequestType.
                            var requestType = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ParseEnum<AdminDownloadRequest.RequestType>(item.Message, true);
                            Logger.LogLevel level;
                            switch (requestType)
                            {
                                // A failed Rates or Tariffs component keeps the whole failure and
                                // is logged as a warning; any other component is logged as an
                                // error but does not by itself keep the failure.
                                case AdminDownloadRequest.RequestType.Rates:
                                case AdminDownloadRequest.RequestType.Tariffs:
                                    ignoreFailure = false;
                                    level = Logger.LogLevel.Warn;
                                    break;
                                default:
                                    level = Logger.LogLevel.Error;
                                    break;
                            }
                            // Duplicate messages are logged once. Example: entries Ntn, Ntn, Rates
                            // with codes other than 1 log Ntn at Error and Rates at Warn, and the
                            // failure is kept because of Rates; with only the two Ntn entries and
                            // an ErrorCode other than 295033, it is dropped.
                            if (!totalErrors.Contains(item.Message))
                            {
                                totalErrors.Add(item.Message);
                                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), level,
                                    $"Failed to download component {item.Message} for account: {accountNumber} - meter: {meterNumber}", Logger.LogFolder.EnterpriseLog);
                            }
                        }
                    }

                    if (ignoreFailure)
                    {
                        // The original error is not returned; the component failures remain only
                        // in the log written above.
                        processResponse = new ServiceResponse(1);
                    }
                }
            }
            else
            {
                // The lock is held elsewhere, so nothing is downloaded; the message has no owner
                // window.
                Utils.ShowMessage(null, PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Properties.Resources.EOD_ALREADYRUNNING, MessageBoxButtons.OK);
                processResponse = new ServiceResponse(0);
            }
            return processResponse;
        }

        /// <summary>
        /// Clears the shared flag so the next background rate download shows its in-progress
        /// message again.
        /// </summary>
        public static void ResetDownloadStatus()
        {
            backgroundPopupFired = false;
        }

        /// <summary>
        /// Runs the static rate download on the thread pool for the selected account at the
        /// RatesAndTariffsDownload level, passing the current status dialog so its cancel flag and
        /// background mode are seen. It returns true once the download returns; the outcome is in
        /// serviceResponse, and an exception from the download surfaces when the task is awaited.
        /// </summary>
        private async Task<bool> performDownloadRates()
        {
            serviceResponse = await Task.Run(() =>
            {
                return performDownloadRates(Controller, meterAccountToDownload.MeterNumber,
                    meterAccountToDownload.AccountNumber, commStatusDialog,
                    RateDownloadLevel.RatesAndTariffsDownload);
            });

            return true;
        }

        /// <summary>
        /// Handles the AWB range request: sends one Ntn AdminDownloadRequest for
        /// meterAccountToDownload as version 1 and stores the response; unlike the Ursa path, it
        /// leaves loadUrsaResponse untouched.
        /// </summary>
        private bool performDownloadNtn()
        {

            //Common code for V1 Ursa and V2 Ursa - App Shell call AdminDownload webservice...

            //Eventhough, Ursa version can be V1 or V2, AdminDownload webservice is called since
            //NTN will not have anything to do with MTF 

            List<AdminDownloadRequest> downloadRequests = new List<AdminDownloadRequest>();
            AdminDownloadRequest ntnRequest = new AdminDownloadRequest(meterAccountToDownload.MeterNumber, meterAccountToDownload.AccountNumber,
                                                                       AdminDownloadRequest.RequestType.Ntn);
            downloadRequests.Add(ntnRequest);
            int ursaVersion = 1;
            var processRequests = Controller.ApplicationShipEngineAdapter.ProcessDownloadRequests(downloadRequests, ursaVersion, false);
            serviceResponse = processRequests.ServiceResponse;
            return true;
        }

        /// <summary>
        /// Disables the popup and opens a CommStatusDialog for this request, passing true as its
        /// second argument only for rates, then shows the start-download text built from the same
        /// switch as ShowPopup.
        /// </summary>
        private void showCommunicationStatus()
        {
            try
            {
                Enabled = false;

                string downloadType = string.Empty;

                commStatusDialog = new CommStatusDialog(Controller, (downloadRequest == StartUpShell.DownloadRequest.Rating));

                switch (downloadRequest)
                {
                    case StartUpShell.DownloadRequest.AwbRange:
                        downloadType = Resources.STARTUP_AWB_RANGE;
                        break;
                    case StartUpShell.DownloadRequest.Rating:
                        downloadType = Resources.STARTUP_RATES;
                        break;
                    case StartUpShell.DownloadRequest.Ursa:
                        downloadType = Resources.STARTUP_URSA;
                        break;
                }

                string currentdownloadStatus = string.Format(Thread.CurrentThread.CurrentUICulture, Resources.STARTUP_START_DOWNLOAD, downloadType);

                commStatusDialog.SetStatusMessage(currentdownloadStatus);
            }
            catch (PriraVikException)
            {
                //if there is an exception make sure user can continue to use the program
                Enabled = true;
                // The form is re-enabled before rethrowing, because a disabled popup would leave
                // the user unable to cancel.
                throw;
            }
        }

        private void closeCommunicationStatus()
        {
            try
            {
                commStatusDialog.EndCommStatusDialog();
            }
            finally
            {
                // In a finally so the popup closes with downloadFailedOrCanceled even when
                // EndCommStatusDialog throws.
                Close(downloadFailedOrCanceled);
            }
        }

        /// <summary>
        /// Runs on a worker thread and sets e.Result to the perform method's bool; only
        /// PriraVikException is caught here, stored in commException and turned into a false
        /// result.
        /// </summary>
        private void backgroundWorkerDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                switch (downloadRequest)
                {
                    case StartUpShell.DownloadRequest.AwbRange:
                        {
                            e.Result = performDownloadNtn();
                        }
                        break;
                    case StartUpShell.DownloadRequest.Rating:
                        {
                            var downloadTask = performDownloadRates();
                            // Blocks this worker thread until the task finishes;
                            // GetAwaiter().GetResult() rethrows the task's own exception rather
                            // than an AggregateException, so the catch below still matches a
                            // PriraVikException.
                            e.Result = downloadTask.GetAwaiter().GetResult();
                        }
                        break;
                    case StartUpShell.DownloadRequest.Ursa:
                        e.Result = performDownloadUrsa();
                        break;
                }
            }
            catch (PriraVikException priraVikEx)
            {
                commException = priraVikEx;
                e.Result = false;
            }
        }

        /// <summary>
        /// A false result means DoWork caught an exception, which is rethrown here so the single
        /// catch reports it. A true result checks serviceResponse first, then loadUrsaResponse, and
        /// shows the first error found.
        /// </summary>
        private void backgroundWorkerDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((bool)e.Result)
                {
                    if (!serviceResponse.IsOperationOk)
                    {
                        // A canceled download shows no error, but downloadFailedOrCanceled stays
                        // true.
                        if (!commStatusDialog.hasCanceled)
                        {
                            Utils.ShowMessage(this, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ProcessSEError(serviceResponse.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (!loadUrsaResponse.IsOperationOk)
                    {
                        Utils.ShowMessage(this, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.ProcessSEError(loadUrsaResponse.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //Only register that the download was successful if we reach this point
                        downloadFailedOrCanceled = false;
                    }
                }
                else
                {
                    throw commException;
                }
            }
            catch (PriraVikException priraVikEx)
            {
                Controller.HandleException(priraVikEx);
            }
            finally
            {
                closeCommunicationStatus();
            }
        }

        #endregion

        #region Form Code

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer,
            // before the base class disposes the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadConfirmationPopup));
            this.priraVikEllipseButtonCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikEllipseButtonDownload = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikLabel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.iconQuestion = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPictureBox();
            this.backgroundWorkerDownload = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.priraVikEllipseButtonDownload);
            this.pnlButtons.Controls.Add(this.priraVikEllipseButtonCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.iconQuestion);
            this.pnlContent.Controls.Add(this.priraVikLabel);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // priraVikEllipseButtonCancel
            // 
            resources.ApplyResources(this.priraVikEllipseButtonCancel, "priraVikEllipseButtonCancel");
            this.priraVikEllipseButtonCancel.BackColor = System.Drawing.Color.White;
            this.priraVikEllipseButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priraVikEllipseButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.priraVikEllipseButtonCancel.Name = "priraVikEllipseButtonCancel";
            this.priraVikEllipseButtonCancel.Click += new System.EventHandler(this.priraVikEllipseButtonCancel_Click);
            // 
            // priraVikEllipseButtonDownload
            // 
            resources.ApplyResources(this.priraVikEllipseButtonDownload, "priraVikEllipseButtonDownload");
            this.priraVikEllipseButtonDownload.BackColor = System.Drawing.Color.White;
            this.priraVikEllipseButtonDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priraVikEllipseButtonDownload.DialogResult = System.Windows.Forms.DialogResult.None;
            this.priraVikEllipseButtonDownload.Name = "priraVikEllipseButtonDownload";
            this.priraVikEllipseButtonDownload.Click += new System.EventHandler(this.priraVikEllipseButtonDownload_Click);
            // 
            // priraVikLabel
            // 
            this.priraVikLabel.GlossaryId = null;
            resources.ApplyResources(this.priraVikLabel, "priraVikLabel");
            this.priraVikLabel.Name = "priraVikLabel";
            // 
            // iconQuestion
            // 
            resources.ApplyResources(this.iconQuestion, "iconQuestion");
            this.iconQuestion.Name = "iconQuestion";
            this.iconQuestion.TabStop = false;
            // 
            // backgroundWorkerDownload
            // 
            this.backgroundWorkerDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDownload_DoWork);
            this.backgroundWorkerDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDownload_RunWorkerCompleted);
            // 
            // DownloadConfirmationPopup
            // 
            this.AcceptButton = this.priraVikEllipseButtonDownload;
            this.CancelButton = this.priraVikEllipseButtonCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "DownloadConfirmationPopup";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Controls

        private PriraVikButton priraVikEllipseButtonCancel;
        /// <summary>
        /// Its DialogResult is None, so clicking it does not end the dialog by itself; closing is
        /// left to the download flow. It is also the AcceptButton, so Enter starts a download.
        /// </summary>
        private PriraVikButton priraVikEllipseButtonDownload;
        private PriraVikLabel priraVikLabel;
        private PriraVikPictureBox iconQuestion;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent;
        /// RunWorkerAsync is called once per Download click.
        /// </summary>
        private BackgroundWorker backgroundWorkerDownload;

        private System.ComponentModel.IContainer components;

        #endregion
        #endregion
    }
}
