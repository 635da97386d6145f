/*
 * Hosts one WCF service object that wraps the shipping engine and builds a set of helper facades:
 * utility, backup/restore, end-of-day, setup, system parameters and sender. Each facade is created
 * in the constructor and left null if its creation throws. Construction gets the engine and
 * forwards its comm status to the shared connection handler. It also starts a background thread
 * that begins a PSDU request; the callback feeds the reported cycle numbers into the end-of-day
 * update. If ARISettings.xml allows it, construction starts the hourly upload loop, which checks
 * the clock every 30 seconds and, every 30 minutes, runs a worker that holds the shared EOD lock
 * while it uploads and updates shipments for the default meter/account.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    // Includes
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Resources;
    using System.ServiceModel;
    using System.Threading;
    using PriraVik.Solbeno.AdminService.AdminUtility;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;

    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBBackupRestore;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.EndOfDay;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
    {
        /// <summary>
        /// Assigned once, in the private constructor, from ShipEngine.GetShipEngine. Every engine
        /// call in this class goes through this field.
        /// </summary>
        private readonly ShipEngine shipEngine;
        /// <summary>
        /// The single instance handed out by GetInstance. It is created on first use under a lock
        /// on the type.
        /// </summary>
        private static ApplicationShipEngineFacade appFacade = null;
        /// <summary>
        /// The facades are assigned only in the private constructor. Each one is set to null after
        /// a Fatal log entry if its constructor throws. utilityFacade can also arrive from
        /// GetInstance(UtilityFacade); it is built here only when none was passed.
        /// </summary>
        readonly UtilityFacade     utilityFacade     = null;
        readonly EndOfDayFacade    endOfDayFacade    = null;
        readonly DBBackupRestoreFacade dbBackupRestoreFacade = null;
        readonly SetupFacade       setupFacade       = null;
        readonly SystemParametersFacade systemParameterFacade = null;
        readonly SenderFacade senderFacade = null;

        // Thread data
        bool systemIsShuttingDown;

        /// <summary>
        /// Static, so every instance shares it. It receives the engine's comm status messages, and
        /// its EOD lock keeps the hourly upload from overlapping another upload or reconcile.
        /// </summary>
        private static ConnectionHandler connectorHandler = ConnectionHandler.Instance;

        // SEComLock - use ONLY to not allow simultaneous hits on SE. These are generally short term locks and help
        // to provide single threading where needed in the implementation
        private Object SEComLock;

        // SOLBENOAdminUtility 
        protected readonly SolbenoAdminUtility adminUtility;
        /// <summary>
        /// Filled on first use by CheckARIConfig or SetARIConfig from Utils.ApplicationDataPath. It
        /// is the base folder for CONFIG\ARISettings.xml.
        /// </summary>
        private string applicationDataPath = null;

        // Hourly Upload Thread
        Thread hourlyUploadThread;
        /// <summary>
        /// Mirrors allowHourlyUpload from ARISettings.xml. It is set in the constructor and read
        /// again by the hourly loop on every 30-second pass, including while a worker is being
        /// monitored.
        /// </summary>
        bool allowHourlyUpload = false;
        /// <summary>
        /// Set by the minute check in HourlyUploadThread and cleared right after a worker is
        /// started.
        /// </summary>
        bool startHourlyUpload;
        /// <summary>
        /// Reference minute (0-59): the minute the loop started, or the minute the last worker
        /// started. The next upload is timed from this value.
        /// </summary>
        int hourlyUploadMinute;
        /// <summary>
        /// Stays false until the clock minute differs from hourlyUploadMinute. Until then, the
        /// equality test cannot fire in the same minute that the reference was set.
        /// </summary>
        bool checkHourlyUploadTime;
        /// <summary>
        /// Minutes between hourly upload starts. It is also how far ahead the "next time" audit
        /// text points after a normal run.
        /// </summary>
        const int hourlyUploadMinuteInterval = 30;
        /// <summary>
        /// Minutes that the "next time" audit text points ahead after a worker had to be aborted
        /// for running too long.
        /// </summary>
        const int timeoutInterval = 5;
        /// <summary>
        /// Set when a timed-out worker is aborted and cleared when the next worker starts.
        /// WriteBackgroundLogRecord reads it to choose between 5 and 30 minutes.
        /// </summary>
        bool isThreadAborted;
        bool performingRestore = false;

        /// <summary>
        /// The res dictionary
        /// </summary>
        Dictionary<String, String> resDictionary = null;
        /// <summary>
        /// The special service list
        /// </summary>
        List<SplSvc> specialServiceList = new List<SplSvc>();
        /// <summary>
        /// The upload etd requests
        /// </summary>
        int uploadEtdRequests = 0;
        /// <summary>
        /// The download in progress
        /// </summary>
        static Boolean downloadInProgress = false;

        #region Notification Event Handling
        EventHandler availableServicesChanged;
        EventHandler ursaChanged;
        #endregion Notification Event Handling

        private TrackingNumberInUseTableAdapter _trkAdapter;
        private ParameterTableAdapter _parameterAdapter;
        private Dictionary<char, char> specialCharsList;
        private SortedDictionary<int, string> sortedColumnNames;
        private DataTable sortedTable;
        private CountryListResponse countryList;
        private static volatile object syncLock = new object();
        private AdminDownloadRequest[] currentDownloadRequestTypeList;

        #region Constructors/Destructors
        /// <summary>
        /// Uses a fresh transaction context and passes no utility facade, so the constructor
        /// creates its own UtilityFacade.
        /// </summary>
        internal ApplicationShipEngineFacade()
            : this(new DBTransactionContext(), null)
        {

        }

        /// <summary>
        /// Reached through GetInstance. A null utilFacade makes the constructor build one from the
        /// same transaction context as the other facades.
        /// </summary>
        internal ApplicationShipEngineFacade(UtilityFacade utilFacade)
            : this(new DBTransactionContext(), utilFacade)
        {

        }

        private ApplicationShipEngineFacade(DBTransactionContext dBTransactionContext)
            : this(new DBTransactionContext(), null)
        {

        }

        /// <summary>
        /// Order matters here. The engine is set up first, and any failure there is logged and
        /// rethrown, which aborts construction. The later steps log their errors and carry on.
        /// setupFacade and utilityFacade are created before SystemParametersFacade, which receives
        /// both and may therefore get nulls.
        /// </summary>
        private ApplicationShipEngineFacade(DBTransactionContext dBTransactionContext, UtilityFacade utilFacade)
            : base(dBTransactionContext)
        {
            setGregorianCalendar();
            utilityFacade = utilFacade;
            if (this.shipEngine == null)
            {
                try
                {
                    // Locks on the ShipEngine type object, so acquiring the engine is serialized
                    // with any other code that locks on the same type.
                    lock (typeof(ShipEngine))
                    {
                        if (this.shipEngine == null)
                        {
                            this.shipEngine = ShipEngine.GetShipEngine();
                            // From here on, engine status messages are forwarded to the static
                            // connection handler.
                            this.shipEngine.RegisterCommStatusSubscriber(new StatusMessagePublished_Delegate(connectorHandler.SetCommStatusMessage));
                        }
                    }
                    // Inside the same try as the engine setup, so a failure to start the PSDU
                    // thread is also logged as Fatal and rethrown.
                    startPsdu10minIntervalUpload();
                }
                catch (Exception e)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, "ShipEngine cannot be initialized: " + e.ToString());
                    // The exception leaves GetInstance without assigning appFacade. A later call
                    // therefore tries the whole construction again.
                    throw;
                }
                // Created only after the engine part succeeded, because reaching this line
                // requires that no exception was rethrown above.
                SEComLock = new object();

                // create solbeno admin utility object
                adminUtility = new SolbenoAdminUtility();
                try
                {
                    // A failure to start the admin engine is only logged. The facade keeps working
                    // without it.
                    adminUtility.StartTheEngine();
                }
                catch (Exception e)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, e.ToString(), Logger.LogFolder.Application);
                }

                try
                {
                    if (utilityFacade == null)
                    {
                        utilityFacade = new UtilityFacade(dBTransactionContext);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    utilityFacade = null;
                }

                try
                {
                    dbBackupRestoreFacade = new DBBackupRestoreFacade(dBTransactionContext);
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    dbBackupRestoreFacade = null;
                }

                // Check for allowHourlyUpload
                try
                {
                    // CheckARIConfig returns true when the CONFIG folder or the file is missing,
                    // or when reading fails. The hourly upload is therefore on unless the file
                    // explicitly turns it off.
                    allowHourlyUpload = CheckARIConfig();

                    // start hourly upload thread, if allowed
                    if (allowHourlyUpload == true)
                    {
                        // Unlike the PSDU thread, this thread is not marked as background. It runs
                        // until IsSystemShuttingDown returns true or the finalizer aborts it.
                        hourlyUploadThread = new Thread(new ParameterizedThreadStart(HourlyUploadThread));
                        hourlyUploadThread.Start();
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                }

                try
                {
                    endOfDayFacade = new EndOfDayFacade(dBTransactionContext);
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    endOfDayFacade = null;
                }

                try
                {
                    setupFacade = new SetupFacade(dBTransactionContext);
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    setupFacade = null;
                }

                try
                {
                    if (systemParameterFacade == null)
                    {
                        // setupFacade or utilityFacade may already be null at this point if their
                        // creation failed above.
                        systemParameterFacade = new SystemParametersFacade(setupFacade, utilityFacade);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    systemParameterFacade = null;
                }

                try
                {
                    senderFacade = new SenderFacade(this.DBTransactionContext);
                }
                catch (Exception ex)
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString());
                    senderFacade = null;
                }
            }
        }

        /// <summary>
        /// Aborts the hourly loop thread if it is still running. SetARIConfig stores its thread in
        /// the same field, so that thread is covered too.
        /// </summary>
        ~ApplicationShipEngineFacade()
        {
            // Tidy up resources
            if (hourlyUploadThread != null && hourlyUploadThread.IsAlive)
            {
                hourlyUploadThread.Abort();
            }
        }
        #endregion Constructors/Destructors

        public static ApplicationShipEngineFacade GetInstance()
        {
            return GetInstance(null);
        }

        /// <summary>
        /// Double-checked locking on the type object. utilFacade matters only for the call that
        /// actually creates the instance; later calls ignore it and return the existing object.
        /// </summary>
        public static ApplicationShipEngineFacade GetInstance(UtilityFacade utilFacade)
        {
            if (appFacade == null)
            {
                lock (typeof(ApplicationShipEngineFacade))
                {
                    if (appFacade == null)
                    {
                        appFacade = new ApplicationShipEngineFacade(utilFacade);
                    }
                }
            }
            return appFacade;
        }

        public Boolean DownloadInProgress
        {
            // Reads a static field, so every instance reports the same value.
            get { return downloadInProgress; }
        }

        /// <summary>
        /// Calls each subscriber on its own so that one failing client is logged as a warning and
        /// the rest are still notified. A null handler does nothing. Exceptions thrown by a
        /// subscriber come back from DynamicInvoke wrapped in TargetInvocationException. Exception
        /// types not caught here stop the loop and propagate.
        /// </summary>
        private void eventNotifyAllClients(EventHandler eh)
        {
            if (eh != null)
            {
                foreach (Delegate del in eh.GetInvocationList())
                {
                    try
                    {
                        del.DynamicInvoke(this, EventArgs.Empty);
                    }
                    catch (SocketException)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warn, eh.GetMethodInfo().Name + " - Cannot notify client, socket exception.", Logger.LogFolder.Application);
                    }
                    catch (CommunicationException)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warn, eh.GetMethodInfo().Name + " - Cannot notify client, wcf communication exception.", Logger.LogFolder.Application);
                    }
                    catch (TargetInvocationException)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warn, eh.GetMethodInfo().Name + " - Cannot notify client, target invocation exception.", Logger.LogFolder.Application);
                    }
                }
            }
        }

        /// <summary>
        /// use thread set to run once per 1/2hour. it will wake up every 30 second and check the configuration to figure out if it is sleep or should try to upload.
        /// </summary>
        /// <param name="arg"></param>
        private void HourlyUploadThread(object arg)
        {
            // Loop body, once every 30 seconds: re-read the ARI setting, write an audit record
            // when it changes, decide from the minute clock whether 30 minutes have passed, and if
            // so run the worker on its own thread and wait for it with a 25-minute limit.
            setGregorianCalendar();
            Thread uploadWorkerThread = null;
            // Holds the last audited allow state, so the RUNSTATUS records are written only when
            // the setting actually flips.
            Boolean t = false;
            try
            {
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Thread Started");
                log(MethodBase.GetCurrentMethod(), string.Format("Allow hourly upload = {0}", this.allowHourlyUpload));

                // for check upload time 
                this.startHourlyUpload = false;
                // The first upload is timed from the minute the loop starts, so none runs
                // immediately at startup.
                this.hourlyUploadMinute = DateTime.Now.Minute;
                this.checkHourlyUploadTime = false;

                // hourly upload audit
                if (this.allowHourlyUpload == true)
                {
                    // timeLog is true, so the status text gets the time 30 minutes from now (5
                    // minutes if isThreadAborted is set).
                    WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_RUNSTATUS1", true);
                }
                else
                {
                    WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_RUNSTATUS2", false);
                }
                t = allowHourlyUpload;

                // run until system is shutting down
                while (!IsSystemShuttingDown())
                {
                    try
                    {
                        //...polling the ARI settings 
                        this.allowHourlyUpload = CheckARIConfig();
                        //...if state of hourly upload allowance changes...
                        if (t != this.allowHourlyUpload)
                        {
                            if (this.allowHourlyUpload == true)
                            {
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_RUNSTATUS1", true);
                            }
                            else
                            {
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_RUNSTATUS2", false);
                            }
                            t = this.allowHourlyUpload;
                        }

                        // ...then do a regular upload check
                        if (this.allowHourlyUpload == true)
                        {
                            // Example with reference minute 10: at minute 40, 40-10=30 starts an
                            // upload. With reference 50, at minute 20 the wrap-around branch
                            // computes 60+20-50=30 and starts. The equality branch fires a full
                            // hour after the reference if neither gap test fired before.
                            int currentMinute = DateTime.Now.Minute;

                            // for check upload time 
                            if (this.checkHourlyUploadTime == true)
                            {
                                if (currentMinute == this.hourlyUploadMinute)
                                {
                                    this.startHourlyUpload = true;
                                }
                                else if (currentMinute > this.hourlyUploadMinute && (currentMinute - this.hourlyUploadMinute) >= hourlyUploadMinuteInterval)
                                {
                                    this.hourlyUploadMinute = currentMinute;
                                    this.startHourlyUpload = true;
                                }
                                else if (currentMinute < this.hourlyUploadMinute && (60 + currentMinute - this.hourlyUploadMinute) >= hourlyUploadMinuteInterval)
                                {
                                    this.hourlyUploadMinute = currentMinute;
                                    this.startHourlyUpload = true;
                                }
                            }
                            else
                            {
                                // Arms the gap check only once the minute has moved on. Without
                                // this, a worker that finished within its start minute would make
                                // currentMinute equal hourlyUploadMinute and start again at once.
                                if (currentMinute != this.hourlyUploadMinute)
                                {
                                    this.checkHourlyUploadTime = true;
                                }
                            }

                            if (this.startHourlyUpload == true)
                            {
                                // log message
                                log(MethodBase.GetCurrentMethod(), "Start of Hourly Upload Action");

                                // hourly upload upload audit
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_STARTED", false);

                                // start upload
                                uploadWorkerThread = new Thread(new ParameterizedThreadStart(HourlyUploadWorkerThread));
                                // The worker runs on its own thread so this loop can watch it and
                                // abort it on timeout.
                                uploadWorkerThread.Start();

                                // reset
                                this.startHourlyUpload = false;
                                // The reference minute becomes the start time, not the end time.
                                // Example: a run that starts at :10 and ends at :25 is followed by
                                // the next one at :40.
                                this.hourlyUploadMinute = DateTime.Now.Minute;
                                this.checkHourlyUploadTime = false;
                                // Cleared so that the "next time" text points 30 minutes ahead
                                // unless this run times out.
                                this.isThreadAborted = false;

                                // upload time out monitoring, don't check each one second for how long the upload would last.
                                int monitorStep = 0;
                                // 50 checks of 30 seconds each gives the worker at most 25 minutes
                                // before it is aborted.
                                int monitorTimesUper = 50;
                                while (uploadWorkerThread.IsAlive)
                                {
                                    // for polling ARISetting
                                    this.allowHourlyUpload = CheckARIConfig();
                                    // The setting is refreshed while waiting, but the loop acts on
                                    // it only after the worker has finished.
                                    Thread.Sleep(30000);
                                    monitorStep++;
                                    if (monitorStep >= monitorTimesUper)
                                    {
                                        // log message
                                        log(MethodBase.GetCurrentMethod(), "WARNING: Hourly Upload Action timed out");

                                        // hourly upload upload audit
                                        WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_TIMEOUT", false);

                                        // kill upload
                                        uploadWorkerThread.Abort();
                                        // The worker takes the EOD lock itself and releases it
                                        // when aborted, so it is not released here.
                                        // This flag makes the next "next time" log entry announce
                                        // a retry in 5 minutes instead of 30.
                                        this.isThreadAborted = true;
                                        // wait until upload done..(upload need some time to normal exit)
                                        while (uploadWorkerThread.IsAlive)
                                        {
                                            // Polls every 200 ms until the aborted worker has
                                            // actually exited, so its catch handler has run before
                                            // the loop moves on.
                                            Thread.Sleep(200);
                                        }
                                        // upload timeout. so finish upload.
                                        break;
                                    }
                                }
                                // ended upload
                                log(MethodBase.GetCurrentMethod(), "End of Hourly Upload Action");
                                // Reached after both normal completion and a timeout. The
                                // isThreadAborted value decides whether the text says 30 or 5
                                // minutes ahead.
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_NEXTTIME", true);
                            }
                        }

                        // wait until next check
                        Thread.Sleep(30000);
                    }
                    catch (Exception e)
                    {
                        // An exception in one pass is logged and the loop continues after a
                        // 30-second pause, so one failed check does not end hourly uploads.
                        log(MethodBase.GetCurrentMethod(), "Hourly Upload Thread EXCEPTION caught in while loop, but still alive!"+e.Message);
                        Thread.Sleep(30000);
                    }
                }
                log(MethodBase.GetCurrentMethod(), string.Format("Hourly Upload Thread WHILE LOOP ENDED with IsSystemShuttingDown() : {0}", IsSystemShuttingDown()));
            }
            catch (ThreadAbortException)
            {
                // Reached when the finalizer, or any other caller, aborts this thread.
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Thread Aborted");
            }
            catch (Exception e)
            {
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Thread EXCEPTION ENDED"+e.Message);
            }
        }
        /// <summary>
        /// Determines whether an upload is in progress.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if an upload is in progress; otherwise, <c>false</c>.
        /// </returns>
        private bool isUploadStatusInProgress()
        {
            // Asks the engine's close status for all account meters, covering Express and ETD. The
            // result is true if any entry reports UploadInProgress or if the end-of-day facade is
            // still updating uploaded shipments. When the status query throws or is not OK, only
            // the facade flag decides.
            bool inProgress = false;

            try
            {
                RevenueServiceRequest request = new RevenueServiceRequest();
                request.IncludeExpress = true;
                request.IncludeETD = true;
                request.AccountList = RetrieveAllAccountMeterSettings();
                RevenueServiceResponse response = CheckCloseStatus(request);

                if (response.IsOperationOk)
                {
                    foreach (RevenueServiceResponse.RevAccountMeterStatus revStatus in response.RevStatusList)
                    {
                        if (revStatus.Status == RevenueServiceResponse.RevStatus.UploadInProgress)
                        {
                            inProgress = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log(MethodBase.GetCurrentMethod(), ex.Message);
                inProgress = false;
            }

            return inProgress || this.endOfDayFacade.IsUpdatingUploadedShipment;
        }

        /// <summary>
        /// use thread set to upload the shipments of the default meter/account.
        /// </summary>
        /// <param name="arg"></param>
        private void HourlyUploadWorkerThread(object arg)
        {
            // Uploads the default meter/account's shipments, with "A" as the first argument, and
            // then marks them as uploaded. Each outcome is written as a background audit record.
            // Runs only on a thread started by HourlyUploadThread.
            setGregorianCalendar();
            // Records whether this thread currently holds the EOD lock, so the catch blocks
            // release it only when it is actually held.
            Boolean connectionWasLocked = false;
            try
            {
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Worker Thread Started");

                // figure out default meter/account
                String defaultMeter = String.Empty, defaultAccount = String.Empty;

                // Exactly one default row is accepted. Zero or several rows leave meter and
                // account empty, and the worker writes HOURLY_UPLOAD_FAILURE.
                using (UtilityDataSet.METERACCOUNTDataTable defaultMeterAccountTable = utilityFacade.MeterAccountListByDefaultFlag(true))
                {
                    if (defaultMeterAccountTable.Rows.Count == 1)
                    {
                        defaultMeter = defaultMeterAccountTable[0].METER;
                        defaultAccount = defaultMeterAccountTable[0].ACCT;
                    }
                }

                if (!String.IsNullOrEmpty(defaultMeter) && !String.IsNullOrEmpty(defaultAccount))
                {
                    // prior to the upload we need to confirm that there are no other uploads or reconciles running
                    // so we assert the EODLock 
                    if ((uploadEtdRequests <= 0) && (connectorHandler.TryEnterEODLock()))
                    {
                        // we hold the lock until the EOD or just the Hourly upload is complete
                        connectionWasLocked = true;

                        try
                        {
                            // upload shipments
                            EodUploadResponse eodResponse = endOfDayFacade.UploadShipments(@"A", true, false);

                            // NoData is not a failure; it gets its own audit record. Any result
                            // other than NoData or Success is audited as a failure.
                            if (eodResponse.EodResult == EODResult.NoData)
                            {
                                log(MethodBase.GetCurrentMethod(), "No shipments available for upload");
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_NO_SHIPMENTS", false);
                            }
                            else if (eodResponse.EodResult == EODResult.Success)
                            {
                                // update shipments
                                eodResponse = endOfDayFacade.UpdateUploadedShipments(eodResponse, true);  // ALWAYS update in this module

                                // The update result, not the upload result, decides whether the
                                // run counts as a success.
                                if (eodResponse.EodResult == EODResult.Success)
                                {
                                    log(MethodBase.GetCurrentMethod(), "Shipment upload succeeded");

                                    // audit
                                    WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_SUCCESS", false);
                                }
                                else
                                {
                                    log(MethodBase.GetCurrentMethod(), "ERROR: Shipment upload failed");

                                    // audit
                                    WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_FAILURE", false);
                                }
                            }
                            else
                            {
                                log(MethodBase.GetCurrentMethod(), "ERROR: Shipment upload failed");

                                // audit
                                WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_FAILURE", false);
                            }
                        }
                        finally
                        {
                            // release the EOD lock
                            connectorHandler.ExitEODLock();
                            // Cleared right after release so the catch blocks below do not release
                            // the lock a second time.
                            connectionWasLocked = false;
                        }
                    }
                    else
                    {
                        log(MethodBase.GetCurrentMethod(), "Hourly Upload skipped as Upload or Reconcile already started by an other process.");
                        WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_EOD_ALREADY_BUSY", false);
                    }
                }
                else
                {
                    log(MethodBase.GetCurrentMethod(), "ERROR: Unable to retrieve default meter/account info");

                    // audit
                    WriteBackgroundLogRecord("HOURLY_UPLOAD_TASK", "HOURLY_UPLOAD_FAILURE", false);
                }

                log(MethodBase.GetCurrentMethod(), "Hourly Upload Worker Thread Finished");
            }
            catch (ThreadAbortException)
            {
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Worker Thread Aborted");
                // An abort, for example from the 25-minute timeout, interrupts the try/finally
                // above. The lock is released here when the flag shows it is still held.
                if (connectionWasLocked)
                {
                    connectorHandler.ExitEODLock();
                }

            }
            catch (Exception ex)
            {
                log(MethodBase.GetCurrentMethod(), "Hourly Upload Worker Thread EXCEPTION: " + ex.Message);
                if (connectionWasLocked)
                {
                    connectorHandler.ExitEODLock();
                }
            }
        }

        /// <summary>
        /// Write Background log record with timestamp
        /// </summary>
        private void WriteBackgroundLogRecord(String taskType, String taskStatus, Boolean timeLog)
        {
            // On first call, loads every string of the English resource set into resDictionary.
            // Both keys are then looked up there; a key that is not found leaves its text null.
            // With timeLog set, the status text is used as a format string whose {0} is the clock
            // time 5 or 30 minutes ahead. Example: at 14:05 after a normal run, {0} becomes
            // "14:35".
            String taskHeader = String.Empty, translatedTaskStatus = String.Empty;
            if (resDictionary == null)
            {
                resDictionary = new Dictionary<String, String>();
                CultureInfo englishCulture = new CultureInfo("en");
                // The second true lets ResourceManager fall back to parent (neutral) resources
                // when no "en"-specific set exists.
                using (ResourceSet resourceSet = Resources.ResourceManager.GetResourceSet(englishCulture, true, true))
                {
                    if (resourceSet != null)
                    {
                        foreach (DictionaryEntry entry in resourceSet)
                        {
                            resDictionary.Add((String)entry.Key, (String)entry.Value);
                        }
                    }
                }
            }
            resDictionary.TryGetValue(taskType, out taskHeader);
            resDictionary.TryGetValue(taskStatus, out translatedTaskStatus);
            if (!timeLog)
            {
                this.utilityFacade.CreateBackgroundLogRecord(taskHeader, translatedTaskStatus);
            }
            else
            {
                // HH:mm is a 24-hour clock, so a time near midnight wraps. Example: 23:50 plus 30
                // minutes gives "00:20".
                String timeParam = DateTime.Now.AddMinutes(this.isThreadAborted ? timeoutInterval : hourlyUploadMinuteInterval).ToString("HH:mm");
                this.utilityFacade.CreateBackgroundLogRecord(taskHeader, String.Format(translatedTaskStatus, timeParam));
            }
        }

        private static CityListResponse convertStringListToCityResponse(string countryCode, StringListResponse slr)
        {
            // Each name becomes a CityProvince with the given country code and an empty province
            // code. When slr is not OK, the response is returned with nothing added.
            CityListResponse clr = new CityListResponse();
            if (slr.IsOperationOk)
            {
                CityProvince tmp;
                foreach (string cityName in slr.StringList)
                {
                    tmp = new CityProvince();
                    tmp.CityName = cityName;
                    tmp.CountryCode = countryCode;
                    tmp.ProvinceCode = string.Empty;
                    clr.CityProvinceList.Add(tmp);
                }
            }
            return clr;
        }

        #region PSDU
        /// <summary>
        /// Starts the psdu10min interval upload.
        /// </summary>
        private void startPsdu10minIntervalUpload()
        {
            // The caller's culture is captured here and applied to the new thread, so its
            // formatting matches the constructing thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread delayUploadPsduEvery10min = new Thread(() =>
            {
                // Polls every 10 ms until the revenue engine is running. The thread is background,
                // so this wait does not keep the process alive.
                while (!this.shipEngine.isRevengineRunning())
                {
                    Thread.Sleep(10);
                }
                RevenueServiceRequest psduRequest = new RevenueServiceRequest();
                // The engine reports the PSDU outcome through psduCallBack.
                psduRequest.CallBack = new RevenueServiceRequest.RevenueRequestCallBack(psduCallBack);
                this.shipEngine.beginPSDUforSOLBENO(psduRequest);
            });
            delayUploadPsduEvery10min.CurrentCulture = culture;
            delayUploadPsduEvery10min.IsBackground = true;
            delayUploadPsduEvery10min.Start();
        }

        private void psduCallBack(RevenueServiceResponse revServiceResponse)
        {
            // Builds one CycleNumberInfo per account/meter status. It then wraps them in an
            // EodUploadResponse marked Failure if the engine reported an error, otherwise Success,
            // with a count of 0. The end-of-day facade applies that response the same way the
            // hourly worker does.
            List<CycleNumberInfo> cycleInfoList = new List<CycleNumberInfo>(revServiceResponse.RevStatusList.Count);

            foreach (RevenueServiceResponse.RevAccountMeterStatus revStatus in revServiceResponse.RevStatusList)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Debug, string.Format("Closing account = {0} meter = {1}  cycle number = {2}  status = {3} ", revStatus.Account.AccountNumber, revStatus.Account.MeterNumber, revStatus.Cycle, revStatus.Status), Logger.LogFolder.Application);
                cycleInfoList.Add(new CycleNumberInfo(revStatus.Account.AccountNumber, revStatus.Account.MeterNumber, revStatus.Cycle));
            }

            EodUploadResponse response = new EodUploadResponse(revServiceResponse.HasError ? EODResult.Failure : EODResult.Success, 0, cycleInfoList, revServiceResponse.Error);
            endOfDayFacade.UpdateUploadedShipments(response, true);
        }
        #endregion

        #region packaging type
        /// <summary>
        /// Gets all packaging type list.
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, String> GetAllPackagingTypeList()
        {
            // Keeps only three-character abbreviations, mapped to their packaging code. For a
            // repeated abbreviation, the first one returned by the engine wins.
            Dictionary<String, String> pkgingAbbrList = new Dictionary<String, String>();
            foreach (Pkging pkging in shipEngine.GetAllPackageTypeList())
            {
                if (pkging.PkgingAbbr.Length == 3 && !pkgingAbbrList.ContainsKey(pkging.PkgingAbbr))
                {
                    pkgingAbbrList.Add(pkging.PkgingAbbr, pkging.PackagingCode);
                }
            }
            return pkgingAbbrList;
        }
        #endregion

        #region Hourly Upload Config

        public bool CheckARIConfig()
        {
            // Defaults to true in every case except an existing, readable file that sets
            // allowHourlyUpload to false. A missing CONFIG folder returns true without creating
            // anything.
            bool retValue = false;
            try
            {
                //Arrange the return variable
                ARISettings arisRetVal = new ARISettings();

                if (this.applicationDataPath == null)
                {
                    this.applicationDataPath = Utils.ApplicationDataPath;
                }

                string applicationConfigPath = Path.Combine(applicationDataPath, @"CONFIG");

                if (!Directory.Exists(applicationConfigPath))
                {
                    return true;
                }

                string configFile = Path.Combine(applicationConfigPath, "ARISettings.xml");
                //input file doesnt exist
                if (!File.Exists(configFile))
                {
                    arisRetVal.allowHourlyUpload = true;
                    // Writes a default file that enables the hourly upload. If writing fails, the
                    // catch below still returns true.
                    Serializer.SerializeARISettings(arisRetVal, configFile);
                    return true;
                }

                arisRetVal = Serializer.DeserializeARISettings(configFile);
                retValue = arisRetVal.allowHourlyUpload;
            }
            catch
            {
                // Any failure to read or parse the file turns the hourly upload on.
                retValue = true;
            }

            return retValue;
        }

        public void SetARIConfig(bool allowHourlyUpload)
        {
            // Writes the setting and, when enabling, starts the hourly loop if this instance never
            // created one. Without a CONFIG folder nothing is written and no thread starts.
            // Disabling does not stop a running loop; that loop reads the file every 30 seconds
            // and stops starting uploads.
            try
            {
                ARISettings arisRetVal = new ARISettings();
                arisRetVal.allowHourlyUpload = allowHourlyUpload;

                if (this.applicationDataPath == null)
                {
                    this.applicationDataPath = Utils.ApplicationDataPath;
                }

                string applicationConfigPath = Path.Combine(applicationDataPath, @"CONFIG");

                if (!Directory.Exists(applicationConfigPath))
                {
                    return;
                }

                string configFile = Path.Combine(applicationConfigPath, "ARISettings.xml");

                // Attributes are reset to Normal first so that a read-only file can still be
                // deleted before it is rewritten.
                if (File.Exists(configFile)) { File.SetAttributes(configFile, FileAttributes.Normal); File.Delete(configFile); }

                Serializer.SerializeARISettings(arisRetVal, configFile);

                // A thread is started only when the field is null. A loop thread that has already
                // ended is not restarted, because the field still refers to it.
                if (allowHourlyUpload == true && this.hourlyUploadThread == null)
                {
                    this.hourlyUploadThread = new Thread(new ParameterizedThreadStart(HourlyUploadThread));
                    this.hourlyUploadThread.Start();
                }
            }
            catch (Exception ex)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, ex.ToString(), Logger.LogFolder.Application);
            }
        }

        #endregion Hourly Upload Config 
    }
}
