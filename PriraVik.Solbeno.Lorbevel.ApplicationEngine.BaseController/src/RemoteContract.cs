using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// The service contract behind a client interface IX: IXU where the service interfaces declare
    /// it, else IX itself; and, for each member of IX, the operation of that contract that carries
    /// its calls.
    /// </summary>
    internal sealed class RemoteContract
    {
        private const string UserFormSuffix = "U";
        private const string CultureParameterName = "cultureName";

        private static readonly Dictionary<Type, RemoteContract> contracts = new Dictionary<Type, RemoteContract>();

        private readonly Type clientType;
        private readonly Type contractType;
        private readonly List<Type> contractInterfaces;
        private readonly List<MethodInfo> operations = new List<MethodInfo>();
        private readonly Dictionary<MethodInfo, RemoteOperation> bindings = new Dictionary<MethodInfo, RemoteOperation>();

        private RemoteContract(Type clientType)
        {
            this.clientType = clientType;
            contractType = ContractOf(clientType);
            contractInterfaces = new List<Type>(contractType.GetInterfaces());
            contractInterfaces.Insert(0, contractType);
            foreach (Type type in contractInterfaces)
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    if (IsOperation(method))
                    {
                        operations.Add(method);
                    }
                }
            }
        }

        public Type ClientType
        {
            get { return clientType; }
        }

        /// <summary>
        /// The contract of the channel; its name is the last part of the service's address.
        /// </summary>
        public Type ContractType
        {
            get { return contractType; }
        }

        public static RemoteContract For(Type clientType)
        {
            lock (contracts)
            {
                RemoteContract contract;
                if (!contracts.TryGetValue(clientType, out contract))
                {
                    contract = new RemoteContract(clientType);
                    contracts[clientType] = contract;
                }
                return contract;
            }
        }

        /// <summary>
        /// IXU, a service contract of IX's assembly (in IX's namespace first), when there is one;
        /// else IX.
        /// </summary>
        public static Type ContractOf(Type clientType)
        {
            string name = clientType.Name + UserFormSuffix;
            Type userForm = clientType.Assembly.GetType(clientType.Namespace + "." + name, false);
            if (userForm == null)
            {
                foreach (Type type in clientType.Assembly.GetTypes())
                {
                    if (type.Name == name && type.IsInterface && type.IsPublic && IsServiceContract(type))
                    {
                        userForm = type;
                        break;
                    }
                }
            }
            return userForm != null && userForm.IsInterface && IsServiceContract(userForm) ? userForm : clientType;
        }

        /// <summary>
        /// The operation that carries a call of the client member, or null when the contract has
        /// none for it.
        /// </summary>
        public RemoteOperation Bind(MethodInfo method)
        {
            lock (bindings)
            {
                RemoteOperation binding;
                if (!bindings.TryGetValue(method, out binding))
                {
                    binding = Find(method);
                    bindings[method] = binding;
                }
                return binding;
            }
        }

        /// <summary>
        /// An operation of the contract is called as it is; another member by the operation of its
        /// name that takes its parameters, and besides them at most one UserContext (given the
        /// logged-on user's) and at most one string named cultureName (given the user's culture),
        /// then those that have a default (given it); of several such operations, the one that
        /// takes the fewest besides.
        /// </summary>
        private RemoteOperation Find(MethodInfo method)
        {
            if (IsOperation(method) && contractInterfaces.Contains(method.DeclaringType))
            {
                return new RemoteOperation(method, null);
            }
            ParameterInfo[] parameters = method.GetParameters();
            RemoteOperation found = null;
            foreach (MethodInfo operation in operations)
            {
                if (operation.Name != method.Name || !Returns(method, operation))
                {
                    continue;
                }
                int[] sources = Sources(parameters, operation.GetParameters());
                if (sources != null && (found == null || sources.Length < found.Operation.GetParameters().Length))
                {
                    found = new RemoteOperation(operation, sources);
                }
            }
            return found;
        }

        /// <summary>
        /// For each parameter of the operation, the index of the member's argument that it takes,
        /// or RemoteOperation.User, RemoteOperation.Culture or RemoteOperation.Default; null when
        /// the operation does not take the member's parameters so.
        /// </summary>
        private static int[] Sources(ParameterInfo[] parameters, ParameterInfo[] operationParameters)
        {
            int[] sources = new int[operationParameters.Length];
            bool user = false;
            bool culture = false;
            int j = 0;
            for (int i = 0; i < operationParameters.Length; i++)
            {
                ParameterInfo parameter = operationParameters[i];
                bool besides = operationParameters.Length - i > parameters.Length - j;
                if (besides && !user && parameter.ParameterType == typeof(UserContext))
                {
                    user = true;
                    sources[i] = RemoteOperation.User;
                }
                else if (besides && !culture && parameter.ParameterType == typeof(string) && parameter.Name == CultureParameterName)
                {
                    culture = true;
                    sources[i] = RemoteOperation.Culture;
                }
                else if (j < parameters.Length && parameter.ParameterType == parameters[j].ParameterType)
                {
                    sources[i] = j++;
                }
                else if (j == parameters.Length && parameter.HasDefaultValue)
                {
                    sources[i] = RemoteOperation.Default;
                }
                else
                {
                    return null;
                }
            }
            return j == parameters.Length ? sources : null;
        }

        /// <summary>
        /// The operation gives what the member returns. A member that returns nothing and fills an
        /// argument in place is not carried by an operation that hands the filled value back.
        /// </summary>
        private static bool Returns(MethodInfo method, MethodInfo operation)
        {
            if (method.ReturnType != typeof(void))
            {
                return method.ReturnType.IsAssignableFrom(operation.ReturnType);
            }
            return !Array.Exists(method.GetParameters(), parameter => parameter.ParameterType == operation.ReturnType);
        }

        private static bool IsOperation(MethodInfo method)
        {
            return method.IsDefined(typeof(OperationContractAttribute), false);
        }

        private static bool IsServiceContract(Type type)
        {
            return type.IsDefined(typeof(ServiceContractAttribute), false);
        }
    }

    /// <summary>
    /// An operation that carries calls of a client member: with the logged-on user's UserContext
    /// and culture put in at their places when the member has none.
    /// </summary>
    internal sealed class RemoteOperation
    {
        public const int User = -1;
        public const int Culture = -2;
        public const int Default = -3;

        private readonly MethodInfo operation;
        private readonly int[] sources;

        /// <summary>
        /// sources: for each parameter of the operation, the index of the member's argument, User,
        /// Culture or Default; null when the operation takes the member's own parameters.
        /// </summary>
        public RemoteOperation(MethodInfo operation, int[] sources)
        {
            this.operation = operation;
            this.sources = sources;
        }

        public MethodInfo Operation
        {
            get { return operation; }
        }

        /// <summary>
        /// The place of the UserContext among the operation's parameters; -1 when it takes none
        /// that the member lacks.
        /// </summary>
        public int UserIndex
        {
            get { return sources == null ? -1 : Array.IndexOf(sources, User); }
        }

        /// <summary>
        /// Calls the operation on the channel; out and ref values come back into args.
        /// </summary>
        public object Invoke(object channel, object[] args)
        {
            if (sources == null)
            {
                return operation.Invoke(channel, args);
            }
            object[] operationArgs = new object[sources.Length];
            for (int i = 0; i < sources.Length; i++)
            {
                switch (sources[i])
                {
                    case User:
                        operationArgs[i] = ServiceChannel.CurrentUser;
                        break;
                    case Culture:
                        operationArgs[i] = ServiceChannel.CurrentCultureName;
                        break;
                    case Default:
                        operationArgs[i] = operation.GetParameters()[i].DefaultValue;
                        break;
                    default:
                        operationArgs[i] = args[sources[i]];
                        break;
                }
            }
            object result = operation.Invoke(channel, operationArgs);
            for (int i = 0; i < sources.Length; i++)
            {
                if (sources[i] >= 0)
                {
                    args[sources[i]] = operationArgs[i];
                }
            }
            return result;
        }
    }
}
