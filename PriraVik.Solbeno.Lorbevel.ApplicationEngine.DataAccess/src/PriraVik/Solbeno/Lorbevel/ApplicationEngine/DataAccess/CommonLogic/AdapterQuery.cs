using System;
using System.Data;
using System.Data.OleDb;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Builds and runs the queries that table adapters declare in their partial files beside the
    /// generated ones: each command uses the adapter's connection and joins the transaction that
    /// the adapter's commands were given.
    /// </summary>
    internal static class AdapterQuery
    {
        /// <summary>
        /// A text command on the connection, in the transaction of the adapter's commands, with
        /// the given parameters in order.
        /// </summary>
        public static OleDbCommand Command(OleDbConnection connection, OleDbDataAdapter adapter, OleDbCommand[] commands, string sql, params OleDbParameter[] parameters)
        {
            OleDbCommand command = new OleDbCommand(sql, connection);
            command.CommandType = CommandType.Text;
            command.Transaction = FindTransaction(connection, adapter, commands);
            foreach (OleDbParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// An input parameter; null is sent as DBNull.
        /// </summary>
        public static OleDbParameter Parameter(string name, OleDbType type, object value)
        {
            return new OleDbParameter(name, type, 0, ParameterDirection.Input, 0, 0, name, DataRowVersion.Current, false, value ?? DBNull.Value);
        }

        /// <summary>
        /// Fills the table with the rows of the command.
        /// </summary>
        public static TTable Fill<TTable>(OleDbDataAdapter adapter, OleDbCommand command, TTable table) where TTable : DataTable
        {
            adapter.SelectCommand = command;
            adapter.Fill(table);
            return table;
        }

        /// <summary>
        /// The count that the command selects, or null when it selects none.
        /// </summary>
        public static int? Scalar(OleDbCommand command)
        {
            object value = Execute(command, c => c.ExecuteScalar());
            if (value == null || value is DBNull)
            {
                return null;
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// The value that the command selects, or null when it selects none.
        /// </summary>
        public static object Value(OleDbCommand command)
        {
            object value = Execute(command, c => c.ExecuteScalar());
            return value is DBNull ? null : value;
        }

        /// <summary>
        /// Runs the command and gives the number of rows it changed.
        /// </summary>
        public static int NonQuery(OleDbCommand command)
        {
            return (int)Execute(command, c => c.ExecuteNonQuery());
        }

        private static object Execute(OleDbCommand command, Func<OleDbCommand, object> run)
        {
            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return run(command);
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        private static OleDbTransaction FindTransaction(OleDbConnection connection, OleDbDataAdapter adapter, OleDbCommand[] commands)
        {
            if (adapter != null)
            {
                foreach (OleDbCommand command in new OleDbCommand[] { adapter.SelectCommand, adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
                {
                    if (command != null && command.Transaction != null && command.Transaction.Connection == connection)
                    {
                        return command.Transaction;
                    }
                }
            }
            if (commands != null)
            {
                foreach (OleDbCommand command in commands)
                {
                    if (command != null && command.Transaction != null && command.Transaction.Connection == connection)
                    {
                        return command.Transaction;
                    }
                }
            }
            return null;
        }
    }
}
