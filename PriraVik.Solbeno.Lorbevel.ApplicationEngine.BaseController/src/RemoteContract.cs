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
        /// name that takes its parameters and one UserContext besides.
        /// </summary>
        private RemoteOperation Find(MethodInfo method)
        {
            if (IsOperation(method) && contractInterfaces.Contains(method.DeclaringType))
            {
                return new RemoteOperation(method, -1);
            }
            ParameterInfo[] parameters = method.GetParameters();
            foreach (MethodInfo operation in operations)
            {
                if (operation.Name != method.Name || !Returns(method, operation))
                {
                    continue;
                }
                ParameterInfo[] operationParameters = operation.GetParameters();
                if (operationParameters.Length != parameters.Length + 1)
                {
                    continue;
                }
                int userIndex = -1;
                bool matches = true;
                for (int i = 0, j = 0; i < operationParameters.Length && matches; i++)
                {
                    if (operationParameters[i].ParameterType == typeof(UserContext))
                    {
                        matches = userIndex < 0;
                        userIndex = i;
                    }
                    else
                    {
                        matches = j < parameters.Length && operationParameters[i].ParameterType == parameters[j].ParameterType;
                        j++;
                    }
                }
                if (matches && userIndex >= 0)
                {
                    return new RemoteOperation(operation, userIndex);
                }
            }
            return null;
        }

        private static bool Returns(MethodInfo method, MethodInfo operation)
        {
            return method.ReturnType == typeof(void) || method.ReturnType.IsAssignableFrom(operation.ReturnType);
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
    /// An operation that carries calls of a client member: with the UserContext put in at its
    /// place when the member has none.
    /// </summary>
    internal sealed class RemoteOperation
    {
        private readonly MethodInfo operation;
        private readonly int userIndex;

        public RemoteOperation(MethodInfo operation, int userIndex)
        {
            this.operation = operation;
            this.userIndex = userIndex;
        }

        public MethodInfo Operation
        {
            get { return operation; }
        }

        /// <summary>
        /// The place of the UserContext among the operation's parameters; -1 when the operation
        /// takes the member's own parameters.
        /// </summary>
        public int UserIndex
        {
            get { return userIndex; }
        }

        /// <summary>
        /// Calls the operation on the channel; out and ref values come back into args.
        /// </summary>
        public object Invoke(object channel, object[] args, UserContext user)
        {
            if (userIndex < 0)
            {
                return operation.Invoke(channel, args);
            }
            object[] operationArgs = new object[args.Length + 1];
            for (int i = 0, j = 0; i < operationArgs.Length; i++)
            {
                operationArgs[i] = i == userIndex ? user : args[j++];
            }
            object result = operation.Invoke(channel, operationArgs);
            for (int i = 0, j = 0; i < operationArgs.Length; i++)
            {
                if (i != userIndex)
                {
                    args[j++] = operationArgs[i];
                }
            }
            return result;
        }
    }
}
