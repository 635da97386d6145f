/*
 * Defines the application's exception family: a common base plus subclasses for connectivity,
 * concurrency, unavailable resources, exhausted air waybill numbers, duplicate keys, shipping
 * engine failures and unknown keys. Each type is marked serializable and has the protected
 * SerializationInfo constructor, so an instance can be serialized and restored. Types with extra
 * fields write them in GetObjectData and read them back in that constructor under the same key
 * names, and the two sides must stay in step.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Base of the application's own exceptions.
    /// </summary>
    [Serializable]
    public class PriraVikException : Exception
    {
        public PriraVikException()
        {
        }

        public PriraVikException(string message)
            : base(message)
        {
        }

        public PriraVikException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PriraVikException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// The server or the database could not be reached.
    /// </summary>
    [Serializable]
    public class PriraVikConnectivityException : PriraVikException
    {
        /// <summary>
        /// This type has only a constructor that takes an inner exception, so the underlying
        /// failure is always passed along with the message.
        /// </summary>
        public PriraVikConnectivityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PriraVikConnectivityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A row was changed by someone else since it was read.
    /// </summary>
    [Serializable]
    public class PriraVikConcurrencyException : PriraVikException
    {
        /// <summary>
        /// Takes no arguments, so every instance built here carries the same fixed message and no
        /// inner exception.
        /// </summary>
        public PriraVikConcurrencyException()
            : base("The data was changed by another user since it was read.")
        {
        }

        protected PriraVikConcurrencyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// The resource is in use elsewhere and cannot be changed now.
    /// </summary>
    [Serializable]
    public class PriraVikInaccessibleResourceException : PriraVikException
    {
        public PriraVikInaccessibleResourceException()
            : base("The resource is not available.")
        {
        }

        protected PriraVikInaccessibleResourceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// No air waybill number is left to give to a shipment.
    /// </summary>
    [Serializable]
    public class PriraVikNoAWBNumberException : PriraVikException
    {
        private readonly string _detail;
        private readonly int _errorCode;

        /// <summary>
        /// detail and errorCode are kept beside the message rather than folded into it, so Message
        /// shows only the first argument.
        /// </summary>
        public PriraVikNoAWBNumberException(string message, string detail, int errorCode)
            : base(message)
        {
            _detail = detail;
            _errorCode = errorCode;
        }

        protected PriraVikNoAWBNumberException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the keys that GetObjectData writes below; renaming a key on one side only
            // makes deserialization throw, because the key it asks for is missing.
            _detail = info.GetString("Detail");
            _errorCode = info.GetInt32("ErrorCode");
        }

        public string Detail
        {
            get { return _detail; }
        }

        public int ErrorCode
        {
            get { return _errorCode; }
        }

        /// <summary>
        /// Calls the base first so the message and inner exception are stored, then adds the two
        /// extra fields; the SecurityPermission attribute demands the serialization formatter
        /// permission from callers.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Detail", _detail);
            info.AddValue("ErrorCode", _errorCode);
        }
    }

    /// <summary>
    /// A key value is already used in a table.
    /// </summary>
    [Serializable]
    public class PriraVikPrimaryKeyException : PriraVikException
    {
        private readonly string _tableName;

        public PriraVikPrimaryKeyException(string tableName, Exception innerException)
            : base(string.Format("The key value already exists in {0}.", tableName), innerException)
        {
            _tableName = tableName;
        }

        protected PriraVikPrimaryKeyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _tableName = info.GetString("TableName");
        }

        public string TableName
        {
            get { return _tableName; }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("TableName", _tableName);
        }
    }

    /// <summary>
    /// A shipping engine call failed.
    /// </summary>
    [Serializable]
    public class PriraVikShipEngineException : PriraVikException
    {
        public PriraVikShipEngineException(string message, MethodBase method, Exception innerException)
            : base(method == null ? message : string.Format("{0}.{1}: {2}", method.DeclaringType == null ? string.Empty : method.DeclaringType.Name, method.Name, message), innerException)
        {
        }

        protected PriraVikShipEngineException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A key value was not found in a table. Without a message of its own the exception carries
    /// the default text, and <see cref="DefaultMessage"/> is true.
    /// </summary>
    [Serializable]
    public class PriraVikUnknownKeyException : PriraVikException
    {
        private readonly string _tableName;
        private readonly string _value;
        private readonly bool _defaultMessage;

        /// <summary>
        /// Both shorter constructors pass a null message, so they always produce the default text
        /// and set DefaultMessage to true.
        /// </summary>
        public PriraVikUnknownKeyException(string tableName, string value)
            : this(tableName, value, null, null)
        {
        }

        public PriraVikUnknownKeyException(string tableName, string value, string message)
            : this(tableName, value, message, null)
        {
        }

        public PriraVikUnknownKeyException(string tableName, string value, string message, Exception innerException)
            : base(string.IsNullOrEmpty(message) ? string.Format("{0} ({1}: {2})", Utils.KeyNotFoundMessage, tableName, value) : message, innerException)
        {
            _tableName = tableName;
            _value = value;
            _defaultMessage = string.IsNullOrEmpty(message);
        }

        protected PriraVikUnknownKeyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _tableName = info.GetString("TableName");
            _value = info.GetString("Value");
            _defaultMessage = info.GetBoolean("DefaultMessage");
        }

        public string TableName
        {
            get { return _tableName; }
        }

        public string Value
        {
            get { return _value; }
        }

        public bool DefaultMessage
        {
            get { return _defaultMessage; }
        }

        /// <summary>
        /// Writes the three extra fields under the same keys that the deserialization constructor
        /// above reads, after the base has stored the message and inner exception.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("TableName", _tableName);
            info.AddValue("Value", _value);
            info.AddValue("DefaultMessage", _defaultMessage);
        }
    }
}
