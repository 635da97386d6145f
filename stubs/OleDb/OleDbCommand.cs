// Stand-in for System.Data.OleDb (OleDbCommand): runs its SQL through an ODBC command on the
// stand-in connection, with the SQL Anywhere forms that PostgreSQL lacks translated first (see
// OleDbSqlDialect and OleDbUnionTypes) and the parameters handed on by position.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        private string _commandText = string.Empty;
        private CommandType _commandType = CommandType.Text;
        private int _commandTimeout = 30;
        private UpdateRowSource _updatedRowSource = UpdateRowSource.Both;
        private bool _designTimeVisible = true;
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            _connection = connection;
        }

        [DefaultValue("")]
        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return _commandTimeout; }
            // This stub keeps any value, a negative one too, unlike OleDbCommand, which throws
            // ArgumentException for a timeout below zero.
            set { _commandTimeout = value; }
        }

        [DefaultValue(CommandType.Text)]
        public override CommandType CommandType
        {
            get { return _commandType; }
            // This stub stores any value, unlike OleDbCommand, which throws
            // ArgumentOutOfRangeException for a value that CommandType does not define.
            set { _commandType = value; }
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        public new OleDbTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (OleDbTransaction)value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _designTimeVisible; }
            set { _designTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        /// <summary>
        /// Cancel does nothing in this stub, so a running command is never interrupted, whereas
        /// OleDbCommand tries to cancel the execution in progress.
        /// </summary>
        public override void Cancel()
        {
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        /// <summary>
        /// Prepare does nothing in this stub and does not even check the connection, unlike
        /// OleDbCommand, which prepares the command on the data source and throws when the
        /// connection is not open.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (OdbcCommand command = BuildOdbcCommand())
            {
                try
                {
                    int result = command.ExecuteNonQuery();
                    CopyOutputValues(command);
                    return result;
                }
                catch (OdbcException ex)
                {
                    throw OleDbErrors.Translate(ex);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (OdbcCommand command = BuildOdbcCommand())
            {
                try
                {
                    object result = command.ExecuteScalar();
                    CopyOutputValues(command);
                    // The original server answers COUNT(*) as a 32-bit integer; PostgreSQL's is 64-bit.
                    // The MAX of a bigint column stays 64-bit, as there.
                    if (result is long && (long)result >= int.MinValue && (long)result <= int.MaxValue
                        && !System.Text.RegularExpressions.Regex.IsMatch(CommandText ?? string.Empty, @"^\s*SELECT\s+MAX\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        return (int)(long)result;
                    }
                    return result;
                }
                catch (OdbcException ex)
                {
                    throw OleDbErrors.Translate(ex);
                }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            OdbcCommand command = BuildOdbcCommand();
            try
            {
                // The ODBC reader reads columns in any order; key information is left to the
                // typed tables, which carry their own keys.
                return command.ExecuteReader(behavior & ~(CommandBehavior.SequentialAccess | CommandBehavior.KeyInfo));
            }
            catch (OdbcException ex)
            {
                command.Dispose();
                throw OleDbErrors.Translate(ex);
            }
        }

        /// <summary>
        /// An ODBC command on the inner connection and, while it runs, the inner transaction, with
        /// the translated SQL and one ODBC parameter per parameter of this command.
        /// </summary>
        private OdbcCommand BuildOdbcCommand()
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            }
            if (_connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is " + _connection.State + ".");
            }
            OdbcCommand command = new OdbcCommand();
            command.Connection = _connection.Inner;
            if (_transaction != null && _transaction.Connection != null)
            {
                command.Transaction = _transaction.Inner;
            }
            command.CommandTimeout = _commandTimeout;
            if (_commandType == CommandType.StoredProcedure)
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = _commandText;
            }
            else
            {
                // Every type but StoredProcedure goes through the SQL translation as text, so with
                // TableDirect this stub sends the table name as a statement, whereas OleDbCommand
                // opens the named table.
                command.CommandText = OleDbUnionTypes.Apply(OleDbSqlDialect.Translate(_commandText), _connection.ConnectionString, _connection.Inner, command.Transaction);
            }
            foreach (OleDbParameter parameter in _parameters)
            {
                command.Parameters.Add(parameter.ToOdbc());
            }
            return command;
        }

        private void CopyOutputValues(OdbcCommand command)
        {
            for (int i = 0; i < _parameters.Count; i++)
            {
                if (_parameters[i].Direction != ParameterDirection.Input)
                {
                    _parameters[i].Value = command.Parameters[i].Value;
                }
            }
        }

        object ICloneable.Clone()
        {
            OleDbCommand clone = new OleDbCommand(_commandText, _connection);
            clone._transaction = _transaction;
            clone._commandType = _commandType;
            clone._commandTimeout = _commandTimeout;
            clone._updatedRowSource = _updatedRowSource;
            clone._designTimeVisible = _designTimeVisible;
            foreach (OleDbParameter parameter in _parameters)
            {
                clone._parameters.Add((OleDbParameter)((ICloneable)parameter).Clone());
            }
            return clone;
        }
    }
}
