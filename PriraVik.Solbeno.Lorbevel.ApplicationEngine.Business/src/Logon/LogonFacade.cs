using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Logon
{
    /// <summary>
    /// LogonFacade.
    /// Checks a user's name and password against the user table and keeps the server-wide switch
    /// that stops and allows log-ons. PerCall: the switch is static, so it holds for every client.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class LogonFacade : BusinessComponent, ILogon
    {
        /// <summary>
        /// appSettings keys of the translation tooltip configuration: a boolean, and two
        /// comma-separated lists (language codes, control names).
        /// </summary>
        private const string ToolTipEnabledSetting = "TranslationToolTipEnabled";
        private const string ToolTipLanguagesSetting = "TranslationToolTipLanguages";
        private const string ToolTipControlsSetting = "TranslationToolTipControls";

        private static readonly object rejectReasonLock = new object();

        /// <summary>
        /// None while log-ons are allowed; otherwise the reason every log-on is refused with.
        /// </summary>
        private static LoginRejectReason loginRejectReason = LoginRejectReason.None;

        /// <summary>
        /// Set when the server shuts down: from then on every log-on is refused (reason Shutdown),
        /// whatever StopLoginProcess and AllowLoginProcess say.
        /// </summary>
        public static volatile bool systemRefusesLoginAttempts;

        #region Constructors

        public LogonFacade() : this(new DBTransactionContext()) { }

        public LogonFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }

        #endregion

        #region IVersion

        /// <summary>
        /// Version information of the server's business assembly.
        /// </summary>
        public AssemblyInfo AssemblyInfo
        {
            get
            {
                Assembly assembly = typeof(LogonFacade).Assembly;
                AssemblyInfo info = new AssemblyInfo();
                AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
                AssemblyFileVersionAttribute fileVersion = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyFileVersionAttribute));
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
                AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
                AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
                AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute));
                AssemblyTrademarkAttribute trademark = (AssemblyTrademarkAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTrademarkAttribute));
                info.ProductName = product != null ? product.Product : assembly.GetName().Name;
                info.AssemblyVersion = assembly.GetName().Version.ToString();
                info.FileVersion = fileVersion != null ? fileVersion.Version : info.AssemblyVersion;
                info.Title = title != null ? title.Title : null;
                info.Description = description != null ? description.Description : null;
                info.Copyright = copyright != null ? copyright.Copyright : null;
                info.Company = company != null ? company.Company : null;
                info.TradeMark = trademark != null ? trademark.Trademark : null;
                info.Loaded = true;
                return info;
            }
        }

        #endregion

        #region Logon

        /// <summary>
        /// Checks the user and the password. The user name is compared without regard to case, the
        /// password exactly; the password is stored as the user set it, so the clear form (or, when
        /// only that is given, the encrypted form) is compared with the stored value as it is.
        /// On Ok, table holds the user's row with its group and level; a refused log-on gives no
        /// table. While log-ons are stopped every log-on is refused with the stop's reason.
        /// </summary>
        public LoginResult PerformLogon(string userName, string clearPassword, string encryptedPassword, out UserDataSet.PriraVikUserWithLevelDataTable table, out LoginRejectReason rejectReason, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Configuration configuration)
        {
            table = null;
            rejectReason = RejectReason;
            if (rejectReason != LoginRejectReason.None)
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                    string.Format(CultureInfo.InvariantCulture, "Logon of user {0} refused: log-ons are stopped ({1}).", userName, rejectReason));
                return LoginResult.RequestRejected;
            }

            LoginResult result;
            try
            {
                UserDataSet.PriraVikUserWithLevelDataTable users = CreateTableAdapter<PriraVikUserWithLevelTableAdapter>().ListByUserName(userName);
                result = CheckCredentials(users, clearPassword, encryptedPassword);
                if (result == LoginResult.Ok)
                {
                    table = users;
                }
                else
                {
                    users.Dispose();
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                result = LoginResult.SystemFailure;
            }

            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                string.Format(CultureInfo.InvariantCulture, "Logon of user {0}: {1}.", userName, result));
            return result;
        }

        /// <summary>
        /// PerformLogon with its results packed in one response.
        /// </summary>
        public PerformLogonResponse PerformClientLogon(string userName, string clearPassword, string encryptedPassword, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Configuration configuration)
        {
            PerformLogonResponse response = new PerformLogonResponse();
            UserDataSet.PriraVikUserWithLevelDataTable table;
            LoginRejectReason rejectReason;
            response.LoginResult = PerformLogon(userName, clearPassword, encryptedPassword, out table, out rejectReason, configuration);
            response.ResultingTable = table;
            response.RejectReason = rejectReason;
            return response;
        }

        /// <summary>
        /// Ok for exactly one user row whose password matches and which is not switched off.
        /// </summary>
        private static LoginResult CheckCredentials(UserDataSet.PriraVikUserWithLevelDataTable users, string clearPassword, string encryptedPassword)
        {
            if (users.Count != 1)
            {
                return LoginResult.CredentialsIncorrect;
            }

            UserDataSet.PriraVikUserWithLevelRow user = users[0];
            string storedPassword = user.IsPASSWORDNull() ? string.Empty : user.PASSWORD;
            string givenPassword = !string.IsNullOrEmpty(clearPassword) ? clearPassword : encryptedPassword;
            if (string.IsNullOrEmpty(givenPassword) && storedPassword.Length > 0)
            {
                return LoginResult.PasswordNotProvided;
            }
            if (!string.Equals(storedPassword, givenPassword ?? string.Empty, StringComparison.Ordinal))
            {
                return LoginResult.CredentialsIncorrect;
            }
            if (!user.IsACTIVE_FLAGNull() && !user.ACTIVE_FLAG)
            {
                return LoginResult.CredentialsIncorrect;
            }
            return LoginResult.Ok;
        }

        #endregion

        #region Stop and allow log-ons

        /// <summary>
        /// Refuses every further log-on with the reason given until AllowLoginProcess.
        /// </summary>
        public void StopLoginProcess(LoginRejectReason rejectReason)
        {
            lock (rejectReasonLock)
            {
                loginRejectReason = rejectReason;
            }
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "Log-ons stopped: " + rejectReason);
        }

        public void AllowLoginProcess()
        {
            lock (rejectReasonLock)
            {
                loginRejectReason = LoginRejectReason.None;
            }
            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "Log-ons allowed.");
        }

        /// <summary>
        /// None while log-ons are allowed, else the reason they were stopped for (Shutdown while
        /// the server shuts down).
        /// </summary>
        public LoginRejectReason RejectReason
        {
            get
            {
                lock (rejectReasonLock)
                {
                    if (loginRejectReason == LoginRejectReason.None && systemRefusesLoginAttempts)
                    {
                        return LoginRejectReason.Shutdown;
                    }
                    return loginRejectReason;
                }
            }
        }

        #endregion

        #region Server state

        /// <summary>
        /// True when one of the server's services listens on an address that other machines can
        /// reach (not a loopback address). serverAddress: the addresses of this machine.
        /// </summary>
        public bool IsRemotelyAccessible(out IPAddress[] serverAddress)
        {
            serverAddress = Dns.GetHostAddresses(Dns.GetHostName());
            ServicesSection services = System.Configuration.ConfigurationManager.GetSection("system.serviceModel/services") as ServicesSection;
            if (services == null)
            {
                return false;
            }
            foreach (ServiceElement service in services.Services)
            {
                foreach (BaseAddressElement baseAddress in service.Host.BaseAddresses)
                {
                    Uri address;
                    if (Uri.TryCreate(baseAddress.BaseAddress, UriKind.Absolute, out address) && !address.IsLoopback)
                    {
                        return true;
                    }
                }
                foreach (ServiceEndpointElement endpoint in service.Endpoints)
                {
                    if (endpoint.Address != null && endpoint.Address.IsAbsoluteUri && !endpoint.Address.IsLoopback)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public RemotelyAccessibleResponse IsServerRemotelyAccessible()
        {
            return FacadeTryCatch(() =>
            {
                IPAddress[] serverAddress;
                RemotelyAccessibleResponse response = new RemotelyAccessibleResponse();
                response.RemoteAccess = IsRemotelyAccessible(out serverAddress);
                response.ServerAddress = serverAddress;
                return response;
            });
        }

        /// <summary>
        /// The translation tooltip configuration of the server (its appSettings); tooltips are off
        /// and the lists empty where nothing is configured.
        /// </summary>
        public TranslationToolTipConfigurationResponds GetTranslationToolTipSetting()
        {
            return FacadeTryCatch(() =>
            {
                TranslationToolTipConfigurationResponds response = new TranslationToolTipConfigurationResponds();
                bool enabled;
                response.IsToolTipEnabled = bool.TryParse(System.Configuration.ConfigurationManager.AppSettings[ToolTipEnabledSetting], out enabled) && enabled;
                response.LanguageList = SettingList(ToolTipLanguagesSetting);
                response.ToolTipApplyToControl = SettingList(ToolTipControlsSetting);
                return response;
            });
        }

        private static string[] SettingList(string key)
        {
            List<string> items = new List<string>();
            string value = System.Configuration.ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrEmpty(value))
            {
                foreach (string item in value.Split(','))
                {
                    if (item.Trim().Length > 0)
                    {
                        items.Add(item.Trim());
                    }
                }
            }
            return items.ToArray();
        }

        /// <summary>
        /// ProductVersion: the server software's version; VersionInfo: the version number the
        /// database records in its migration table (empty while none is recorded).
        /// </summary>
        public GetDbVersionResponds GetSolbenoDatabaseVersion()
        {
            return FacadeTryCatch(() =>
            {
                GetDbVersionResponds response = new GetDbVersionResponds();
                response.ProductVersion = AssemblyInfo.FileVersion;
                using (UtilityDataSet.MigrationDataTable migration = CreateTableAdapter<MigrationTableAdapter>().List())
                {
                    response.VersionInfo = migration.Count == 0 || migration[0].IsSOFT_VERSIONNull()
                        ? string.Empty
                        : migration[0].SOFT_VERSION.ToString(CultureInfo.InvariantCulture);
                }
                return response;
            });
        }

        #endregion
    }
}
