using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IPD;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// The client side of the application: the logged-on user and the adapters to the server's
    /// services. The adapters are made on first use and kept until ClearAdapters.
    /// </summary>
    public abstract class ControllerBase : IControllerBase, IControllerBaseAdapters, IPrintJob
    {
        #region Members

        private const string CommonLabelTypeName = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.CommonLabel,PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient";
        private const string CommonReportTypeName = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.CommonReport,PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient";

        protected static ControllerBase baseInstance;

        /// <summary>
        /// True until a user has connected, and again after a logout.
        /// </summary>
        protected bool notLoggedIn = true;

        /// <summary>
        /// Set when a call found the server unreachable.
        /// </summary>
        protected bool connectionExceptionOccurred = false;

        private readonly Dictionary<Type, object> adapters = new Dictionary<Type, object>();
        private UserContext user;
        private ClientType clientType;
        private ISettingsAdapter settingsAdapter;
        private ICommonLabel commonLabel;
        private ICommonReport commonReport;

        public static event ConnectEventHandler ConnectEvent;

        /// <summary>
        /// Raised when the server tells that the user preferences were changed.
        /// </summary>
        public static event EventHandler UserPrefEvent;

        /// <summary>
        /// Raised when the server tells that the import/export templates were changed.
        /// </summary>
        public static event EventHandler ImportExportTemplateEvent;

        /// <summary>
        /// Raised when the server tells that the return shipment preferences must be read again.
        /// </summary>
        public static event EventHandler ReloadReturnPreferencesEvent;

        #endregion

        #region Instance

        public static ControllerBase GetInstance()
        {
            return baseInstance;
        }

        #endregion

        #region User and log-on

        public UserContext User
        {
            get { return user; }
        }

        /// <summary>
        /// True in the client program (the graphical client) once a user has connected, unless the
        /// workstation setting StationConfiguration makes it a stand-alone station.
        /// </summary>
        public bool ClientInstance
        {
            get { return !notLoggedIn && clientType == ClientType.ClientGUI && StationConfiguration != ServiceInterfaces.Configuration.StandAlone; }
        }

        /// <summary>
        /// The workstation's configuration (its setting StationConfiguration); NotSet where none is given.
        /// </summary>
        public ServiceInterfaces.Configuration StationConfiguration
        {
            get
            {
                ServiceInterfaces.Configuration configuration;
                return Enum.TryParse(SettingsAdapter.GetSettingValue<string>(SettingName.StationConfiguration), true, out configuration)
                    ? configuration : ServiceInterfaces.Configuration.NotSet;
            }
        }

        /// <summary>
        /// True when the server runs on this machine.
        /// </summary>
        public bool ServerInstance
        {
            get { return IsLocalAddress(new Uri(ServiceChannel.ServerAddress).Host); }
        }

        /// <summary>
        /// Logs the user on at the server and, when the server accepts, connects as the graphical
        /// client with the user's context.
        /// </summary>
        public LoginResult Logon(string userName, string password, out LoginRejectReason rejectReason)
        {
            PerformLogonResponse response = LogonAdapter.PerformClientLogon(userName, password, null, new DataAccess.CommonLogic.Configuration());
            rejectReason = response.RejectReason;
            if (response.LoginResult == LoginResult.Ok && response.ResultingTable != null && response.ResultingTable.Count > 0)
            {
                UserDataSet.PriraVikUserWithLevelRow row = response.ResultingTable[0];
                UserContext userContext = new UserContext();
                userContext.UserID = row.USERID;
                userContext.GroupId = Convert.ToInt32(row.GROUPNR);
                userContext.GroupLevel = row.LEVEL;
                if (!row.IsLANGNull() && !string.IsNullOrEmpty(row.LANG))
                {
                    userContext.CultureName = CultureNameOf(row.LANG);
                }
                userContext.ClsLanguageCode = CultureInfo.GetCultureInfo(userContext.CultureName).TwoLetterISOLanguageName.ToUpperInvariant();
                userContext.NumericLanguageCode = CultureInfo.CreateSpecificCulture(userContext.CultureName).LCID.ToString(CultureInfo.InvariantCulture);
                Connect(userContext, ClientType.ClientGUI);
            }
            return response.LoginResult;
        }

        /// <summary>
        /// Makes the user the logged-on user of this client and puts the user's culture in force.
        /// </summary>
        protected virtual void Connect(UserContext userContext, ClientType clientType)
        {
            this.user = userContext;
            this.clientType = clientType;
            if (user.DefaultAccountNumber == null)
            {
                using (UtilityDataSet.MeterDataTable meters = UtilityAdapter.MeterListByDefaultFlag(true))
                {
                    if (meters.Count > 0)
                    {
                        user.DefaultAccountNumber = meters[0].ACCT;
                        user.DefaultMeterNumber = meters[0].METER;
                        user.SolbenoSite.Location = meters[0].IsCNTY_CODENull() ? string.Empty : meters[0].CNTY_CODE;
                    }
                }
            }
            try
            {
                CultureInfo culture = CultureInfo.GetCultureInfo(user.CultureName);
                Thread.CurrentThread.CurrentUICulture = culture;
                Thread.CurrentThread.CurrentCulture = culture;
            }
            catch (CultureNotFoundException)
            {
            }
            notLoggedIn = false;
            connectionExceptionOccurred = false;
            // The engine tells a stand-alone station of its background upgrade (its progress, ready
            // to install) as it tells its registered clients: the station registers at log-on.
            if (StationConfiguration == ServiceInterfaces.Configuration.StandAlone)
            {
                ServiceChannel.RegisterClient(ApplicationShipEngineAdapter);
            }
            ConnectEventHandler handler = ConnectEvent;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// Lets the server accept log-ons again. With ignoreConnectionFailure a server that cannot
        /// be reached is passed over (the client is leaving).
        /// </summary>
        public void EnableLogon(bool ignoreConnectionFailure)
        {
            try
            {
                LogonAdapter.AllowLoginProcess();
            }
            catch (PriraVikConnectivityException)
            {
                if (!ignoreConnectionFailure)
                {
                    throw;
                }
            }
        }

        public void EnableLogon()
        {
            EnableLogon(false);
        }

        /// <summary>
        /// Makes the server refuse log-ons for the reason given.
        /// </summary>
        public void DisableLogon(LoginRejectReason rejectReason)
        {
            LogonAdapter.StopLoginProcess(rejectReason);
        }

        /// <summary>
        /// Ends the user's session at the server and drops the adapters. On exit no re-logon
        /// follows.
        /// </summary>
        public void PerformLogout(bool exitFlag, ref bool userHasLoggedOut)
        {
            try
            {
                if (!connectionExceptionOccurred)
                {
                    ApplicationShipEngineAdapter.PerformLogout();
                }
            }
            finally
            {
                notLoggedIn = true;
                if (exitFlag)
                {
                    userHasLoggedOut = false;
                }
                ClearAdapters(exitFlag);
            }
        }

        #endregion

        #region Adapters

        /// <summary>
        /// Closes the session channels of the adapters (the engine's duplex one) and drops the
        /// adapters, so that the next call opens new channels; closeConnections also closes the
        /// channel factories.
        /// </summary>
        protected void ClearAdapters(bool closeConnections)
        {
            lock (adapters)
            {
                foreach (IDisposable adapter in adapters.Values.OfType<IDisposable>())
                {
                    adapter.Dispose();
                }
                adapters.Clear();
            }
            commonLabel = null;
            commonReport = null;
            if (closeConnections)
            {
                ServiceChannel.CloseAll();
            }
        }

        protected T GetAdapter<T>() where T : class
        {
            lock (adapters)
            {
                object adapter;
                if (!adapters.TryGetValue(typeof(T), out adapter))
                {
                    adapter = ServiceChannel.Create<T>();
                    adapters[typeof(T)] = adapter;
                }
                return (T)adapter;
            }
        }

        public IApplicationShipEngine ApplicationShipEngineAdapter { get { return GetAdapter<IApplicationShipEngine>(); } }
        public IBroker BrokerAdapter { get { return GetAdapter<IBroker>(); } }
        public ICommunication CommunicationAdapter { get { return GetAdapter<ICommunication>(); } }
        public IComSettings ComSettingsAdapter { get { return GetAdapter<IComSettings>(); } }
        public IEndOfDay EndOfDayAdapter { get { return GetAdapter<IEndOfDay>(); } }
        public IExportDoc ExportDocAdapter { get { return GetAdapter<IExportDoc>(); } }
        public IImporter ImporterAdapter { get { return GetAdapter<IImporter>(); } }
        public IIPDRecipient IPDRecipientAdapter { get { return GetAdapter<IIPDRecipient>(); } }
        public IIPDReport IPDReportAdapter { get { return GetAdapter<IIPDReport>(); } }
        public IIPDShipping IPDShippingAdapter { get { return GetAdapter<IIPDShipping>(); } }
        public ILogon LogonAdapter { get { return GetAdapter<ILogon>(); } }
        public IMessage MessageAdapter { get { return GetAdapter<IMessage>(); } }
        public IPreferences PreferencesAdapter { get { return GetAdapter<IPreferences>(); } }
        public IPreferences PreferencesController { get { return GetAdapter<IPreferences>(); } }
        public IRecipient RecipientAdapter { get { return GetAdapter<IRecipient>(); } }
        public IRecipientGroup RecipientGroupAdapter { get { return GetAdapter<IRecipientGroup>(); } }
        public IReport ReportAdapter { get { return GetAdapter<IReport>(); } }
        public IReturnShipping ReturnShippingAdapter { get { return GetAdapter<IReturnShipping>(); } }
        public ISender SenderAdapter { get { return GetAdapter<ISender>(); } }
        public ISetup SetupAdapter { get { return GetAdapter<ISetup>(); } }
        public IShipping ShippingAdapter { get { return GetAdapter<IShipping>(); } }
        public IShippingUtils ShipUtilsAdapter { get { return GetAdapter<IShippingUtils>(); } }
        public ISystemParametersExtension SystemParametersAdapter { get { return GetAdapter<ISystemParametersExtension>(); } }
        public IUtility UtilityAdapter { get { return GetAdapter<IUtility>(); } }

        public ISettingsAdapter SettingsAdapter
        {
            get
            {
                if (settingsAdapter == null)
                {
                    settingsAdapter = new WorkstationSettings();
                }
                return settingsAdapter;
            }
        }

        #endregion

        #region Print client services

        /// <summary>
        /// The label service of the print client, made by name as the print client refers to
        /// this assembly.
        /// </summary>
        public ICommonLabel CommonLabelInterface
        {
            get
            {
                if (commonLabel == null)
                {
                    commonLabel = CreateService<ICommonLabel>(CommonLabelTypeName);
                }
                return commonLabel;
            }
        }

        public ICommonReport CommonReportInterface
        {
            get
            {
                if (commonReport == null)
                {
                    commonReport = CreateService<ICommonReport>(CommonReportTypeName);
                }
                return commonReport;
            }
        }

        private T CreateService<T>(string assemblyQualifiedName)
        {
            Type type = Type.GetType(assemblyQualifiedName, true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        public bool GetProcessCommercialInvoiceShipment(Guid shipmentId)
        {
            using (ShippingDataSet shippingDataSet = ShippingAdapter.ShipmentDetail(shipmentId))
            {
                return shippingDataSet.Shipment.Count > 0 && !shippingDataSet.Shipment[0].HISTORY_FLAG;
            }
        }

        #endregion

        #region Exceptions

        /// <summary>
        /// Logs the exception and replaces a failure of a call to the server by the application's
        /// exception for it.
        /// </summary>
        public static void HandleException(ref Exception exception)
        {
            if (exception == null)
            {
                return;
            }
            exception = ServiceChannel.TranslateException(exception);
            Logger.LogMessage(Logger.LogLevel.Error, exception.TargetSite == null ? string.Empty : exception.TargetSite.ToString(),
                exception.GetType().FullName + ": " + exception.Message + Environment.NewLine + exception.StackTrace);
        }

        /// <summary>
        /// The text of an ETD error key ("ETD_ERR_…"); an unknown key gives the default text.
        /// </summary>
        public static string GetEtdErrorString(string etdErrorKey)
        {
            string text = string.IsNullOrEmpty(etdErrorKey) ? null : Properties.Resources.ResourceManager.GetString(etdErrorKey, Properties.Resources.Culture);
            return text ?? Properties.Resources.ETD_ERR_DEFAULT;
        }

        /// <summary>
        /// The text shown while a slow server call runs.
        /// </summary>
        protected string waitingText
        {
            get { return Properties.Resources.WAITING_TEXT; }
        }

        /// <summary>
        /// The level of the shipping engine's environment: "PR" in production, "L1" to "L6" or
        /// "LP" in the test levels.
        /// </summary>
        protected string GetProdTestLevel()
        {
            return ApplicationShipEngineAdapter.GetProdTestLevel();
        }

        public static void PropagateUserPrefEvent()
        {
            raise(UserPrefEvent);
        }

        public static void PropagateImportExportTemplateEvent()
        {
            raise(ImportExportTemplateEvent);
        }

        public static void PropagateReloadReturnPreferences()
        {
            raise(ReloadReturnPreferencesEvent);
        }

        #endregion

        #region Helpers

        private static void raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(baseInstance, EventArgs.Empty);
            }
        }

        private static bool IsLocalAddress(string host)
        {
            try
            {
                IPAddress[] hostAddresses = Dns.GetHostAddresses(host);
                List<IPAddress> localAddresses = new List<IPAddress>(Dns.GetHostAddresses(Dns.GetHostName()));
                foreach (IPAddress address in hostAddresses)
                {
                    if (IPAddress.IsLoopback(address) || localAddresses.Contains(address))
                    {
                        return true;
                    }
                }
            }
            catch (SocketException)
            {
            }
            return false;
        }

        /// <summary>
        /// The culture of a user's language code ("EN", "DE", "en-GB", …).
        /// </summary>
        private static string CultureNameOf(string language)
        {
            try
            {
                return CultureInfo.GetCultureInfo(language.Trim()).Name;
            }
            catch (CultureNotFoundException)
            {
                return new UserContext().CultureName;
            }
        }

        #endregion
    }
}
