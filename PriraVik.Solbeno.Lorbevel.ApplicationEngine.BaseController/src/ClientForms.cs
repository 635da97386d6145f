using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils;
using PriraVik.Solbeno.ShipEngine.Entities;
using MessageLanguageDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// The members of the client interfaces that the service contracts carry in another form: each
    /// is computed on this side from the operations of its interface's contract, keyed by the
    /// interface member.
    /// </summary>
    internal static class ClientForms
    {
        /// <summary>
        /// The culture of the code tables' English texts.
        /// </summary>
        private const string EnglishCultureName = "en";

        private static readonly Dictionary<RuntimeMethodHandle, ClientForm> forms = new Dictionary<RuntimeMethodHandle, ClientForm>();

        static ClientForms()
        {
            #region IApplicationShipEngine

            Add<IApplicationShipEngine, IApplicationShipEngineU>("AllPolicyGridsPresent", Type.EmptyTypes,
                (engine, call) => engine.AllPolicyGridsPresent(call.User.DefaultAccountNumber));
            Add<IApplicationShipEngine, IApplicationShipEngineU>("GetAllExpressServiceList", new[] { typeof(bool), typeof(bool), typeof(bool) },
                (engine, call) => engine.GetAllExpressServiceList_IncludeUKDomesticNonUKDomesticAndIPD(call.CultureName, (bool)call.Args[0], (bool)call.Args[1], (bool)call.Args[2]));
            Add<IApplicationShipEngine, IApplicationShipEngineU>("GetHandlingCodeMediumName", new[] { typeof(string), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() },
                (engine, call) =>
                {
                    GetHandlingCodeMediumNameResponse response = engine.GetHandlingCodeMediumName(call.CultureName, (string)call.Args[0]);
                    call.Args[1] = response.LocalName;
                    call.Args[2] = response.EnglishMediumName;
                    return response.HandlingCodeTranslationFound;
                });

            // The end-of-day lock and the message status channel are kept at the server for the
            // client that registered; PerformLogout ends that registration.
            Add<IApplicationShipEngine, IApplicationShipEngineU>("TryEnterEODLock", new[] { typeof(bool).MakeByRefType() },
                (engine, call) =>
                {
                    TryEnterEODLockResponse response = engine.TryEnterEODLock(call.State.Registration(engine));
                    call.Args[0] = response.IsEtdUploadRunning;
                    return response.LockObtained;
                });
            Add<IApplicationShipEngine, IApplicationShipEngineU>("ExitEODLock", Type.EmptyTypes,
                (engine, call) =>
                {
                    engine.ExitEODLock(call.State.Registration(engine));
                    return null;
                });
            // The server keeps no registration whose callback has failed, so the channel is
            // requested for a registration made for it; the status messages go to the requester.
            Add<IApplicationShipEngine, IApplicationShipEngineU>("RequestMessageStatusChannel", new[] { typeof(IAECallable) },
                (engine, call) =>
                {
                    call.State.StatusRequester = (IAECallable)call.Args[0];
                    return engine.RequestMessageStatusChannel(call.State.Register(engine));
                });
            Add<IApplicationShipEngine, IApplicationShipEngineU>("UnregisterFromMessageStatusChannel", Type.EmptyTypes,
                (engine, call) => engine.UnregisterFromMessageStatusChannel(call.State.Registration(engine)));
            Add<IApplicationShipEngine, IApplicationShipEngineU>("PerformLogout", Type.EmptyTypes,
                (engine, call) =>
                {
                    Guid? registration = call.State.TakeRegistration();
                    if (registration.HasValue)
                    {
                        try
                        {
                            engine.UnregisterClient(registration.Value);
                        }
                        catch (FaultException)
                        {
                            // The server answers so for a registration that it has already
                            // dropped (its callback failed): nothing is left to end.
                            return false;
                        }
                    }
                    return true;
                });
            // The meter is registered at the server, whichever instance asks.
            Add<IApplicationShipEngine, IApplicationShipEngineU>("RegisterNewMeter", new[] { typeof(AutoConfigRequest).MakeByRefType(), typeof(bool), typeof(int).MakeByRefType() },
                (engine, call) =>
                {
                    RegisterNewMeterResponse response = engine.RegisterNewMeter((AutoConfigRequest)call.Args[0], (int)call.Args[2]);
                    call.Args[0] = response.AccountConfig;
                    call.Args[2] = response.RevenueError;
                    return response.ServiceResponse;
                });

            #endregion

            #region IEndOfDay

            // The engine answers DOWNLOADED when it has staged the install of the downloaded
            // update: for the client, the background install is initiated.
            Add<IEndOfDay, IEndOfDayU>("LaunchInstallDeltaBackground", new[] { typeof(TimeSpan), typeof(EodUpgradeResponse) },
                (endOfDay, call) =>
                {
                    EODResult result = endOfDay.LaunchInstallDeltaBackground(call.User, (TimeSpan)call.Args[0], (EodUpgradeResponse)call.Args[1]);
                    return result == EODResult.DOWNLOADED ? EODResult.BackgroundDownloadAndInstallInitiated : result;
                });

            #endregion

            #region IShipping and IIPDShipping

            // skipProgressBar and showPopup stay on this side: they tell whether the adapter's
            // OnSlowOperation handlers are told of the call. The labels' terms and conditions are
            // in the user's language.
            Add<IShipping, IShippingU>("ShipmentShip", new[] { typeof(ShippingDataSet), typeof(List<int>), typeof(bool), typeof(bool) },
                (shipping, call) => call.Slow(!(bool)call.Args[3],
                    () => shipping.ShipmentShip((ShippingDataSet)call.Args[0], (List<int>)call.Args[1], (bool)call.Args[2], call.User)));
            Add<IIPDShipping, IIPDShippingU>("IPDMasterCreate", new[] { typeof(ShippingDataSet) },
                (shipping, call) => shipping.IPDMasterCreate(call.User, (ShippingDataSet)call.Args[0], new List<int>()));
            Add<IIPDShipping, IIPDShippingU>("IPDMasterConfirm", new[] { typeof(ShippingDataSet), typeof(bool) },
                (shipping, call) => shipping.IPDMasterConfirm((ShippingDataSet)call.Args[0], call.User.ClsLanguageCode, (bool)call.Args[1]));
            Add<IIPDShipping, IIPDShippingU>("CRNCreate", new[] { typeof(ShippingDataSet), typeof(bool), typeof(List<int>), typeof(bool), typeof(bool) },
                (shipping, call) => call.Slow((bool)call.Args[3],
                    () => shipping.CRNCreate((ShippingDataSet)call.Args[0], (bool)call.Args[1], call.User.ClsLanguageCode, (List<int>)call.Args[2], (bool)call.Args[4], call.CultureName)));

            #endregion

            #region IShippingUtils

            Add<IShippingUtils, IShippingUtilsU>("ShipmentInProgressList", Type.EmptyTypes,
                (utils, call) => utils.ShipmentOverviewList(false, call.User));
            Add<IShippingUtils, IShippingUtilsU>("ShipmentHistory", Type.EmptyTypes,
                (utils, call) => utils.ShipmentOverviewList(true, call.User));

            #endregion

            #region ISender

            Add<ISender, ISenderU>("SenderDetailByCompID", new[] { typeof(string), typeof(bool) },
                (sender, call) => sender.SenderDetailByCompID((string)call.Args[0], (bool)call.Args[1] ? null : call.User));

            #endregion

            #region ISystemParametersExtension

            Add<ILabelsParametersExtension, ISystemParametersExtension>("get_LabelsPrintParameters", Type.EmptyTypes,
                (parameters, call) => parameters.GetLabelPrintParameters());
            Add<IShippingParametersExtension, ISystemParametersExtension>("get_ShippingParameters", Type.EmptyTypes,
                (parameters, call) => parameters.ShippingParams_GetAll());
            Add<IUploadParametersExtension, ISystemParametersExtension>("get_UploadParameters", Type.EmptyTypes,
                (parameters, call) => parameters.UploadParams_GetAll());
            Add<IIPDParametersExtension, ISystemParametersExtension>("get_IPDParameters", Type.EmptyTypes,
                (parameters, call) => parameters.IPDParams_GetAll());

            #endregion

            #region IUtility

            // The lists are code tables of the user's culture, kept until clearCache.
            AddCodeTable("get_CountryList", "CTY");
            AddCodeTable("get_ETD_Status", "ETD_STATUS");
            AddCodeTable("get_ReturnInstructionsLanguageList", "LANG");
            AddCodeTable("get_ReturnReasonTypeListInBound", "IRR");
            AddCodeTable("get_ReturnReasonTypeListOutBound", "ORR");
            AddCodeTable("get_TermsOfSaleList", "TOS");
            AddCodeTable("get_UnitOfMeasureList", "UOM");
            AddCodeTable("get_UploadTypeList", "UploadType");
            AddCodeTable("get_VisibilityList", "VIS");
            Add<IUtility, IUtilityU>("get_CountryListEn", Type.EmptyTypes,
                (utility, call) => call.State.CodeTable(utility, EnglishCultureName, "CTY"));
            Add<IUtility, IUtilityU>("GetStateProvinceList", new[] { typeof(string) },
                (utility, call) => call.State.CodeTable(utility, call.CultureName, "STA_" + call.Args[0]));
            Add<IUtility, IUtilityU>("GetCityList", new[] { typeof(string), typeof(string) },
                (utility, call) => call.State.CodeTable(utility, call.CultureName, "CITY_" + call.Args[0] + "_" + call.Args[1]));
            Add<IUtility, IUtilityU>("CodeDescriptionInEnglish", new[] { typeof(string), typeof(string) },
                (utility, call) =>
                {
                    MessageLanguageDataTable codeTable = call.State.CodeTable(utility, EnglishCultureName, (string)call.Args[0]);
                    var row = codeTable.FindByCodeID((string)call.Args[1]);
                    return row == null ? null : row.Description;
                });
            Add<IUtility, IUtilityU>("clearCache", Type.EmptyTypes,
                (utility, call) =>
                {
                    call.State.ClearCodeTables();
                    return null;
                });

            #endregion
        }

        /// <summary>
        /// The client form of an interface member, or null when it has none.
        /// </summary>
        public static ClientForm Find(MethodInfo method)
        {
            ClientForm form;
            return forms.TryGetValue(method.MethodHandle, out form) ? form : null;
        }

        /// <summary>
        /// Registers the form of TClient's member of that name and parameters, computed with the
        /// channel of the contract TContract.
        /// </summary>
        private static void Add<TClient, TContract>(string name, Type[] parameterTypes, Func<TContract, ClientCall, object> form)
        {
            MethodInfo method = typeof(TClient).GetMethod(name, parameterTypes);
            if (method == null)
            {
                throw new MissingMethodException(typeof(TClient).FullName, name);
            }
            forms[method.MethodHandle] = (channel, call) => form((TContract)channel, call);
        }

        private static void AddCodeTable(string name, string codeTable)
        {
            Add<IUtility, IUtilityU>(name, Type.EmptyTypes, (utility, call) => call.State.CodeTable(utility, call.CultureName, codeTable));
        }
    }

    /// <summary>
    /// Computes a member's result with the contract's channel; out values go back through the
    /// call's arguments.
    /// </summary>
    internal delegate object ClientForm(object channel, ClientCall call);

    /// <summary>
    /// A call of a client form: the member's arguments, the logged-on user and culture, and the
    /// state that the adapter keeps.
    /// </summary>
    internal sealed class ClientCall
    {
        private readonly object[] args;
        private readonly ClientFormState state;
        private readonly Action<bool> slowOperation;

        public ClientCall(object[] args, ClientFormState state, Action<bool> slowOperation)
        {
            this.args = args;
            this.state = state;
            this.slowOperation = slowOperation;
        }

        public object[] Args
        {
            get { return args; }
        }

        public ClientFormState State
        {
            get { return state; }
        }

        public UserContext User
        {
            get { return ServiceChannel.CurrentUser; }
        }

        public string CultureName
        {
            get { return ServiceChannel.CurrentCultureName; }
        }

        /// <summary>
        /// Makes a slow call; with show, the adapter's OnSlowOperation handlers are told before it
        /// (true) and after it (false).
        /// </summary>
        public T Slow<T>(bool show, Func<T> call)
        {
            if (!show)
            {
                return call();
            }
            slowOperation(true);
            try
            {
                return call();
            }
            finally
            {
                slowOperation(false);
            }
        }
    }

    /// <summary>
    /// What an adapter keeps for its client forms while it lives (until the adapters are
    /// cleared): the client's registration at the engine and the code tables read.
    /// </summary>
    internal sealed class ClientFormState
    {
        private readonly Dictionary<string, MessageLanguageDataTable> codeTables = new Dictionary<string, MessageLanguageDataTable>();
        private Guid? registration;

        /// <summary>
        /// The window that requested the message status channel last, which the engine's status
        /// messages are shown in.
        /// </summary>
        public IAECallable StatusRequester { get; set; }

        /// <summary>
        /// The client's registration at the engine, made on first use.
        /// </summary>
        public Guid Registration(IApplicationShipEngineU engine)
        {
            lock (this)
            {
                return registration ?? Register(engine);
            }
        }

        /// <summary>
        /// Registers the logged-on user's graphical client at the engine; the new registration
        /// takes the place of the one before.
        /// </summary>
        public Guid Register(IApplicationShipEngineU engine)
        {
            UserContext user = ServiceChannel.CurrentUser;
            Guid registered = engine.RegisterNewClient(user == null ? null : user.UserID, ClientType.ClientGUI);
            lock (this)
            {
                registration = registered;
            }
            return registered;
        }

        /// <summary>
        /// The registration, which the client gives up.
        /// </summary>
        public Guid? TakeRegistration()
        {
            lock (this)
            {
                Guid? taken = registration;
                registration = null;
                return taken;
            }
        }

        /// <summary>
        /// The code table of a culture, read from the server once.
        /// </summary>
        public MessageLanguageDataTable CodeTable(IUtilityU utility, string cultureName, string codeTable)
        {
            string key = cultureName + "|" + codeTable;
            MessageLanguageDataTable table;
            lock (codeTables)
            {
                if (codeTables.TryGetValue(key, out table))
                {
                    return table;
                }
            }
            table = utility.ListByReferenceEntityAndLanguageFromCache(cultureName, codeTable);
            lock (codeTables)
            {
                codeTables[key] = table;
            }
            return table;
        }

        public void ClearCodeTables()
        {
            lock (codeTables)
            {
                codeTables.Clear();
            }
        }
    }
}
