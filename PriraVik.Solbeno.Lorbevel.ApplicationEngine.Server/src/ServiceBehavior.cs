using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Xml;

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
    /// synchronous operation leaves out.
    /// </summary>
    public class ServiceBehavior : IServiceBehavior
    {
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
