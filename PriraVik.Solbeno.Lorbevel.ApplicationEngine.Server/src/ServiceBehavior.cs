using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text.RegularExpressions;
using System.Xml;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server
{
    /// <summary>
    /// The configuration element of <see cref="ServiceBehavior"/> (named in the configuration's
    /// behaviorExtensions).
    /// </summary>
    public class ServiceBehaviorElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(ServiceBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new ServiceBehavior();
        }
    }

    /// <summary>
    /// The behaviour of every service: the serializers of its operations are given the known
    /// types that the contracts declare (ServiceKnownType), which Mono's formatter of a
    /// synchronous operation leaves out; and a failure that leaves a facade operation as an
    /// exception, not as the fault that BusinessComponent.FacadeTryCatch makes, reaches the client
    /// as that fault, a database's unique key violation as a PriraVikPrimaryKeyException.
    /// </summary>
    public class ServiceBehavior : IServiceBehavior, IErrorHandler
    {
        /// <summary>
        /// The SQLSTATE of a unique key violation, and the key's constraint (named after its
        /// table) in the database's message.
        /// </summary>
        private const string UniqueViolation = "[23505]";
        private static readonly Regex UniqueConstraint = new Regex("constraint \"(?<table>\\w+?)(_pkey|_key)?\"");

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
            {
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    KnownTypesSerializerBehavior.Replace(operation);
                }
            }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase dispatcher in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher channelDispatcher = dispatcher as ChannelDispatcher;
                if (channelDispatcher != null)
                {
                    channelDispatcher.ErrorHandlers.Add(this);
                }
            }
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            PriraVikWcfServiceFault detail = FaultOf(error);
            if (detail != null)
            {
                FaultException<PriraVikWcfServiceFault> faultException = new FaultException<PriraVikWcfServiceFault>(detail, new FaultReason(detail.Message ?? string.Empty));
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), FaultAction());
            }
        }

        /// <summary>
        /// The fault of a failure: as FacadeTryCatch makes it for an exception; for a fault of
        /// FacadeTryCatch that carries a unique key violation, the fault of the primary key
        /// exception; null for another fault, which goes as it is.
        /// </summary>
        private static PriraVikWcfServiceFault FaultOf(Exception error)
        {
            FaultException<PriraVikWcfServiceFault> applicationFault = error as FaultException<PriraVikWcfServiceFault>;
            if (applicationFault != null)
            {
                PriraVikWcfServiceFault detail = applicationFault.Detail;
                if (detail == null || detail.FaultType != typeof(OleDbException).ToString() || !IsUniqueViolation(detail.Message))
                {
                    return null;
                }
                detail.FaultType = typeof(PriraVikPrimaryKeyException).ToString();
                detail.Args = new object[] { TableOf(detail.Message) };
                return detail;
            }
            if (error is FaultException)
            {
                return null;
            }
            if (error is OleDbException && IsUniqueViolation(error.Message))
            {
                error = new PriraVikPrimaryKeyException(TableOf(error.Message), error);
            }
            return new PriraVikWcfServiceFault
            {
                Message = error.Message,
                Stack = error.StackTrace,
                FaultType = error.GetType().ToString(),
                Args = FaultArgs(error)
            };
        }

        /// <summary>
        /// The values an application exception carries besides its message (table and key).
        /// </summary>
        private static object[] FaultArgs(Exception error)
        {
            PriraVikUnknownKeyException unknownKey = error as PriraVikUnknownKeyException;
            if (unknownKey != null)
            {
                return new object[] { unknownKey.TableName, unknownKey.Value };
            }
            PriraVikPrimaryKeyException primaryKey = error as PriraVikPrimaryKeyException;
            if (primaryKey != null)
            {
                return new object[] { primaryKey.TableName };
            }
            return new object[0];
        }

        private static bool IsUniqueViolation(string message)
        {
            return message != null && message.IndexOf(UniqueViolation, StringComparison.Ordinal) >= 0;
        }

        private static string TableOf(string message)
        {
            Match match = UniqueConstraint.Match(message);
            return match.Success ? match.Groups["table"].Value.ToUpperInvariant() : string.Empty;
        }

        /// <summary>
        /// The action of the fault contract of PriraVikWcfServiceFault of the operation being
        /// served, when it is known.
        /// </summary>
        private static string FaultAction()
        {
            OperationContext context = OperationContext.Current;
            if (context == null || context.EndpointDispatcher == null || context.IncomingMessageHeaders == null)
            {
                return null;
            }
            foreach (DispatchOperation operation in context.EndpointDispatcher.DispatchRuntime.Operations)
            {
                if (operation.Action == context.IncomingMessageHeaders.Action)
                {
                    foreach (FaultContractInfo faultContract in operation.FaultContractInfos)
                    {
                        if (faultContract.Detail == typeof(PriraVikWcfServiceFault))
                        {
                            return faultContract.Action;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The serializer of an operation's messages, given the known types of the operation.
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
    }
}
