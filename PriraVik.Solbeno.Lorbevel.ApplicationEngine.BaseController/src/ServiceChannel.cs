using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using IMessage = System.Runtime.Remoting.Messaging.IMessage;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// WCF client channels to the server's services. A client interface IX is served by the
    /// contract IXU where the service interfaces declare one, else by IX itself; the service is
    /// reached at "&lt;ServerAddress&gt;/&lt;contract's name&gt;" over BasicHttpBinding; a contract that
    /// names a callback contract (duplex) over NetTcpBinding at the server's host and the port
    /// DuplexServerPort. ServerAddress and DuplexServerPort come from the client's appSettings.
    /// </summary>
    public static class ServiceChannel
    {
        public const string ServerAddressSetting = "ServerAddress";
        public const string DefaultServerAddress = "http://127.0.0.1:8731/ApplicationEngine";
        public const string DuplexServerPortSetting = "DuplexServerPort";
        public const int DefaultDuplexServerPort = 8732;

        private static readonly Dictionary<Type, ChannelFactory> factories = new Dictionary<Type, ChannelFactory>();

        /// <summary>
        /// The base address of the server's services.
        /// </summary>
        public static string ServerAddress
        {
            get
            {
                string address = ConfigurationManager.AppSettings[ServerAddressSetting];
                return string.IsNullOrEmpty(address) ? DefaultServerAddress : address.TrimEnd('/');
            }
        }

        /// <summary>
        /// The binding of every channel: large messages, as the typed data sets travel whole.
        /// </summary>
        public static Binding CreateBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.OpenTimeout = TimeSpan.FromMinutes(1);
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return binding;
        }

        /// <summary>
        /// The binding of a duplex contract's channel, which carries the server's calls back to the
        /// client: TCP without security, with the limits of CreateBinding; the session, and with it
        /// the callback, stays open while the client is idle.
        /// </summary>
        public static Binding CreateDuplexBinding()
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.OpenTimeout = TimeSpan.FromMinutes(1);
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReceiveTimeout = TimeSpan.FromDays(24);
            return binding;
        }

        /// <summary>
        /// An adapter for the client interface T: every call goes through a channel of T's service
        /// contract, a new channel taking the place of a faulted one. A member of T that has a
        /// client form (ClientForms) is computed by it from the contract's operations; a member
        /// that is an operation of the contract is called as it is; another member by the
        /// contract's operation of the same name that takes its parameters, and besides them a
        /// UserContext or a cultureName, which are given the logged-on user's context and culture.
        /// Events and the members that take a delegate (subscriptions) stay on this side, as a
        /// delegate cannot cross the wire.
        /// </summary>
        public static T Create<T>() where T : class
        {
            return (T)new AdapterProxy<T>(RemoteContract.For(typeof(T))).GetTransparentProxy();
        }

        /// <summary>
        /// The address of the service of a contract.
        /// </summary>
        public static string AddressOf(Type contractType)
        {
            if (ContractDescription.GetContract(contractType).CallbackContractType == null)
            {
                return ServerAddress + "/" + contractType.Name;
            }
            string port = ConfigurationManager.AppSettings[DuplexServerPortSetting];
            UriBuilder duplex = new UriBuilder(ServerAddress + "/" + contractType.Name);
            duplex.Scheme = Uri.UriSchemeNetTcp;
            duplex.Port = string.IsNullOrEmpty(port) ? DefaultDuplexServerPort : int.Parse(port, CultureInfo.InvariantCulture);
            return duplex.Uri.ToString();
        }

        private static ChannelFactory GetFactory(Type contractType)
        {
            lock (factories)
            {
                ChannelFactory factory;
                // Under Mono a channel closes or aborts its factory with it: a duplex channel, which
                // is aborted (CloseChannel), has a factory of its own.
                if (!factories.TryGetValue(contractType, out factory) || factory.State == CommunicationState.Faulted
                    || factory.State == CommunicationState.Closed || factory.Endpoint.Contract.CallbackContractType != null)
                {
                    // A contract that names a callback contract gets a duplex channel, whose
                    // channels each take the callback object of their adapter.
                    ContractDescription contract = ContractDescription.GetContract(contractType);
                    bool duplex = contract.CallbackContractType != null;
                    foreach (OperationDescription operation in contract.Operations)
                    {
                        KnownTypesSerializerBehavior.Replace(operation);
                    }
                    ServiceEndpoint endpoint = new ServiceEndpoint(contract, duplex ? CreateDuplexBinding() : CreateBinding(), new EndpointAddress(AddressOf(contractType)));
                    factory = duplex ? (ChannelFactory)Activator.CreateInstance(typeof(DuplexChannelFactory<>).MakeGenericType(contractType), typeof(ClientCallback), endpoint)
                        : (ChannelFactory)Activator.CreateInstance(typeof(ChannelFactory<>).MakeGenericType(contractType), endpoint);
                    factories[contractType] = factory;
                }
                return factory;
            }
        }

        /// <summary>
        /// A new channel of the contract, from its factory; a duplex one calls back the callback
        /// object.
        /// </summary>
        private static object CreateChannel(Type contractType, ClientCallback callback)
        {
            ChannelFactory factory = GetFactory(contractType);
            try
            {
                if (factory.Endpoint.Contract.CallbackContractType != null)
                {
                    return factory.GetType().GetMethod("CreateChannel", new[] { typeof(InstanceContext) }).Invoke(factory, new object[] { new InstanceContext(callback) });
                }
                return factory.GetType().GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// The context of the logged-on user, which the operations that take one are given.
        /// </summary>
        internal static UserContext CurrentUser
        {
            get
            {
                ControllerBase controller = ControllerBase.GetInstance();
                return controller == null ? null : controller.User;
            }
        }

        /// <summary>
        /// The logged-on user's culture; before a log-on, the culture of the user interface.
        /// </summary>
        internal static string CurrentCultureName
        {
            get
            {
                UserContext user = CurrentUser;
                return user != null && !string.IsNullOrEmpty(user.CultureName) ? user.CultureName : CultureInfo.CurrentUICulture.Name;
            }
        }

        /// <summary>
        /// Registers the logged-on user's graphical client at the engine through the engine's
        /// adapter, once until the log-out, so that the engine's notices to its clients reach it.
        /// </summary>
        internal static void RegisterClient(IApplicationShipEngine engineAdapter)
        {
            ((AdapterProxy<IApplicationShipEngine>)RemotingServices.GetRealProxy(engineAdapter)).RegisterClient();
        }

        /// <summary>
        /// Closes the factories, and with them their channels.
        /// </summary>
        public static void CloseAll()
        {
            lock (factories)
            {
                foreach (ChannelFactory factory in factories.Values)
                {
                    try
                    {
                        factory.Close();
                    }
                    catch (Exception)
                    {
                        factory.Abort();
                    }
                }
                factories.Clear();
            }
        }

        /// <summary>
        /// The application's exception for a failure of a call: a fault sent by a facade becomes
        /// the exception that the facade raised, a lost or refused connection a
        /// PriraVikConnectivityException.
        /// </summary>
        public static Exception TranslateException(Exception exception)
        {
            FaultException<PriraVikWcfServiceFault> fault = exception as FaultException<PriraVikWcfServiceFault>;
            if (fault != null && fault.Detail != null)
            {
                return FromFault(fault.Detail, exception);
            }
            if (exception is FaultException)
            {
                return new PriraVikException(exception.Message, exception);
            }
            if (exception is CommunicationException || exception is TimeoutException)
            {
                return new PriraVikConnectivityException(exception.Message, exception);
            }
            return exception;
        }

        private static Exception FromFault(PriraVikWcfServiceFault detail, Exception fault)
        {
            object[] args = detail.Args ?? new object[0];
            string type = detail.FaultType ?? string.Empty;
            if (type == typeof(PriraVikUnknownKeyException).ToString() && args.Length >= 2)
            {
                // The exception's own text when the server's was the default one.
                PriraVikUnknownKeyException unknownKey = new PriraVikUnknownKeyException(Convert.ToString(args[0]), Convert.ToString(args[1]), null, fault);
                return unknownKey.Message == detail.Message ? unknownKey
                    : new PriraVikUnknownKeyException(unknownKey.TableName, unknownKey.Value, detail.Message, fault);
            }
            if (type == typeof(PriraVikPrimaryKeyException).ToString() && args.Length >= 1)
            {
                return new PriraVikPrimaryKeyException(Convert.ToString(args[0]), fault);
            }
            if (type == typeof(PriraVikConcurrencyException).ToString())
            {
                return new PriraVikConcurrencyException();
            }
            if (type == typeof(PriraVikInaccessibleResourceException).ToString())
            {
                return new PriraVikInaccessibleResourceException();
            }
            if (type == typeof(PriraVikNoAWBNumberException).ToString())
            {
                return new PriraVikNoAWBNumberException(detail.Message, detail.Stack, 0);
            }
            if (type == typeof(PriraVikConnectivityException).ToString())
            {
                return new PriraVikConnectivityException(detail.Message, fault);
            }
            return new PriraVikException(detail.Message, fault);
        }

        /// <summary>
        /// The serializer of an operation's messages, given the known types of the operation
        /// (ServiceKnownType of its contract), which Mono's formatter of a synchronous operation
        /// leaves out.
        /// </summary>
        private sealed class KnownTypesSerializerBehavior : DataContractSerializerOperationBehavior
        {
            private readonly OperationDescription operation;

            private KnownTypesSerializerBehavior(OperationDescription operation)
                : base(operation)
            {
                this.operation = operation;
            }

            public static void Replace(OperationDescription operation)
            {
                DataContractSerializerOperationBehavior current = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (!(current is KnownTypesSerializerBehavior) && operation.KnownTypes.Count > 0)
                {
                    if (current != null)
                    {
                        operation.Behaviors.Remove(current);
                    }
                    operation.Behaviors.Add(new KnownTypesSerializerBehavior(operation));
                }
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                List<Type> types = new List<Type>(knownTypes ?? Type.EmptyTypes);
                types.AddRange(operation.KnownTypes);
                return base.CreateSerializer(type, name, ns, types);
            }

            public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
            {
                List<Type> types = new List<Type>(knownTypes ?? Type.EmptyTypes);
                types.AddRange(operation.KnownTypes);
                return base.CreateSerializer(type, name, ns, types);
            }
        }

        /// <summary>
        /// The client's callback object of a duplex channel: the server's status and change notices
        /// go to the handlers that the adapter keeps on this side (SetServerNotificationDelegate,
        /// Subscribe…ChangedEvent) and to the status dialog that requested the message status
        /// channel. The handlers run in the order of the notices, off the channel's thread, and pass
        /// them on to their windows.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private sealed class ClientCallback : IClientCallback
        {
            private readonly Func<string, Delegate> handlers;
            private readonly ClientFormState formState;
            private Task raised = Task.FromResult(true);

            public ClientCallback(Func<string, Delegate> handlers, ClientFormState formState)
            {
                this.handlers = handlers;
                this.formState = formState;
            }

            public void SetStatusMessage(string message)
            {
                IAECallable requester = formState.StatusRequester;
                if (requester != null)
                {
                    requester.SetStatusMessage(message);
                }
            }

            public void ServerIsNotifying(string message)
            {
                Raise("SetServerNotificationDelegate", message);
            }

            public void HandleSystemParametersChanged(List<SysParamChangedItem> itemList)
            {
                Raise("SubscribeSystemParametersChangedEvent", itemList);
            }

            public void HandleUrsaChanged()
            {
                Raise("SubscribeUrsaChangedEvent", this, EventArgs.Empty);
            }

            public void HandleAvailableServicesChanged()
            {
                Raise("SubscribeAvailableServicesChangedEvent", this, EventArgs.Empty);
            }

            /// <summary>
            /// Runs the handlers after those of the notices before, off the channel's thread: a
            /// handler that calls the engine (a dialog's choice, a log-out) gets its answer on this
            /// channel, which it would otherwise hold.
            /// </summary>
            private void Raise(string key, params object[] args)
            {
                Delegate handler = handlers(key);
                if (handler != null)
                {
                    lock (this)
                    {
                        raised = raised.ContinueWith(delegate { handler.DynamicInvoke(args); }, TaskScheduler.Default);
                    }
                }
            }
        }

        /// <summary>
        /// The transparent proxy behind an adapter.
        /// </summary>
        private class AdapterProxy<T> : RealProxy where T : class
        {
            private const string SlowOperationEvent = "OnSlowOperation";

            private readonly RemoteContract contract;
            private readonly ClientFormState formState = new ClientFormState();
            private readonly Dictionary<string, Delegate> localHandlers = new Dictionary<string, Delegate>();
            private object channel;

            public AdapterProxy(RemoteContract contract)
                : base(typeof(T))
            {
                this.contract = contract;
            }

            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                MethodInfo method = (MethodInfo)call.MethodBase;
                object[] args = call.Args;
                // Mono's channels end a call through the calling thread's synchronization context,
                // which on a window's thread (blocked in the call) never runs it: calls go without.
                System.Threading.SynchronizationContext callerContext = System.Threading.SynchronizationContext.Current;
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    object result;
                    if (method.DeclaringType == typeof(IDisposable))
                    {
                        CloseChannel();
                        result = null;
                    }
                    else if (method.DeclaringType == typeof(object))
                    {
                        result = method.Invoke(this, args);
                    }
                    else
                    {
                        ClientForm form = ClientForms.Find(method);
                        RemoteOperation operation = form == null && !IsLocal(method) ? contract.Bind(method) : null;
                        if (form != null)
                        {
                            result = InvokeClientForm(form, args);
                        }
                        else if (operation != null)
                        {
                            result = InvokeRemote(operation, args);
                        }
                        else if (IsLocal(method))
                        {
                            result = InvokeLocal(method, args);
                        }
                        else
                        {
                            throw new NotSupportedException(string.Format("{0}.{1} has no operation in the service contract {2}.",
                                typeof(T).FullName, method.Name, contract.ContractType.FullName));
                        }
                    }
                    return new ReturnMessage(method.ReturnType == typeof(void) ? null : result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
                finally
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(callerContext);
                }
            }

            private static bool IsLocal(MethodInfo method)
            {
                if (method.IsSpecialName && (method.Name.StartsWith("add_") || method.Name.StartsWith("remove_")))
                {
                    return true;
                }
                foreach (ParameterInfo parameter in method.GetParameters())
                {
                    if (typeof(Delegate).IsAssignableFrom(parameter.ParameterType))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// add_X/remove_X and Subscribe…(handler, subscribe) combine or remove the handler;
            /// Set…(handler) replaces it.
            /// </summary>
            private object InvokeLocal(MethodInfo method, object[] args)
            {
                bool remove = method.Name.StartsWith("remove_");
                string key = method.Name.StartsWith("add_") || remove ? method.Name.Substring(method.Name.IndexOf('_') + 1) : method.Name;
                Delegate handler = null;
                foreach (object arg in args)
                {
                    if (arg is Delegate)
                    {
                        handler = (Delegate)arg;
                    }
                    else if (arg is bool && !(bool)arg)
                    {
                        remove = true;
                    }
                }
                lock (localHandlers)
                {
                    Delegate current;
                    localHandlers.TryGetValue(key, out current);
                    if (remove)
                    {
                        current = Delegate.Remove(current, handler);
                    }
                    else if (method.Name.StartsWith("Set"))
                    {
                        current = handler;
                    }
                    else
                    {
                        current = Delegate.Combine(current, handler);
                    }
                    localHandlers[key] = current;
                }
                return method.ReturnType == typeof(bool) ? (object)true : null;
            }

            /// <summary>
            /// The handlers kept on this side under the member's name (or the event's), or null.
            /// </summary>
            private Delegate Handler(string key)
            {
                Delegate handler;
                lock (localHandlers)
                {
                    localHandlers.TryGetValue(key, out handler);
                }
                return handler;
            }

            /// <summary>
            /// Tells the OnSlowOperation handlers, on the calling thread, that a slow call begins
            /// (true) or has ended (false).
            /// </summary>
            private void RaiseSlowOperation(bool show)
            {
                Delegate handler;
                lock (localHandlers)
                {
                    localHandlers.TryGetValue(SlowOperationEvent, out handler);
                }
                SlowOperation slowOperation = handler as SlowOperation;
                if (slowOperation != null)
                {
                    // A window the handlers make (the progress popup) installs a window context on
                    // this thread, which the call that follows goes without as well (Invoke).
                    System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
                    slowOperation(show);
                    System.Threading.SynchronizationContext.SetSynchronizationContext(context);
                }
            }

            private object InvokeRemote(RemoteOperation operation, object[] args)
            {
                object target = GetChannel();
                try
                {
                    return operation.Invoke(target, args);
                }
                catch (TargetInvocationException ex)
                {
                    throw Failure(target, ex.InnerException ?? ex);
                }
            }

            /// <summary>
            /// The client's registration at the engine, whose contract this adapter's channel serves.
            /// </summary>
            public void RegisterClient()
            {
                InvokeClientForm((engine, call) => call.State.Registration((IApplicationShipEngineU)engine), new object[0]);
            }

            /// <summary>
            /// Runs the client form of a member with the channel of the contract; its calls of the
            /// channel fail as the remote calls do.
            /// </summary>
            private object InvokeClientForm(ClientForm form, object[] args)
            {
                object target = GetChannel();
                try
                {
                    return form(target, new ClientCall(args, formState, RaiseSlowOperation));
                }
                catch (Exception ex)
                {
                    throw Failure(target, ex);
                }
            }

            /// <summary>
            /// The application's exception for a failed call; a channel that the failure left
            /// faulted is given up.
            /// </summary>
            private Exception Failure(object target, Exception exception)
            {
                if (((ICommunicationObject)target).State == CommunicationState.Faulted)
                {
                    CloseChannel();
                }
                return TranslateException(exception);
            }

            private object GetChannel()
            {
                lock (this)
                {
                    if (channel == null || ((ICommunicationObject)channel).State == CommunicationState.Faulted
                        || ((ICommunicationObject)channel).State == CommunicationState.Closed)
                    {
                        channel = CreateChannel(contract.ContractType, new ClientCallback(Handler, formState));
                    }
                    return channel;
                }
            }

            private void CloseChannel()
            {
                lock (this)
                {
                    if (channel != null)
                    {
                        ICommunicationObject communicationObject = (ICommunicationObject)channel;
                        try
                        {
                            // Mono's duplex (TCP) channel waits out its close timeout for an end of
                            // the session that does not come: it is aborted, which ends the session.
                            if (communicationObject.State == CommunicationState.Faulted || channel is IDuplexContextChannel)
                            {
                                communicationObject.Abort();
                            }
                            else
                            {
                                communicationObject.Close();
                            }
                        }
                        catch (Exception)
                        {
                            communicationObject.Abort();
                        }
                        channel = null;
                    }
                }
            }
        }
    }
}
