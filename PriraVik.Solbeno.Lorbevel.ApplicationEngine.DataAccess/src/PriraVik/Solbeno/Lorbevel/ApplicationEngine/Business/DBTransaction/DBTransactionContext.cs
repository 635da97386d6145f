using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction
{
    /// <summary>
    /// Owns the database connection of a business component and the transaction running on it.
    /// Transactions nest: the first holder begins the database transaction, holders started while
    /// it runs join it, and only the first holder's commit or rollback reaches the database: a
    /// joined holder ended without commit (the facades do so when they had nothing to write) leaves
    /// the decision to the first one. Each thread that works through the context has a
    /// connection and transaction of its own, as one connection serves one caller at a time.
    /// </summary>
    public class DBTransactionContext : IDisposable
    {
        /// <summary>
        /// How a holder uses the connection. AutoCommit and Connected keep the connection open for
        /// the holder's lifetime without a database transaction; every other kind runs in one.
        /// </summary>
        public enum TransactionType
        {
            ReadWrite,
            Update,
            Write,
            LOCAL,
            LocalTransaction,
            MASTER,
            Nested,
            SE,
            BusinessLogic,
            TransactionRoot,
            ExternalTran,
            TRANSACTION,
            Logger,
            AutoCommit,
            Connected
        }

        /// <summary>
        /// The connection and transaction of one thread.
        /// </summary>
        private sealed class ThreadState
        {
            internal OleDbConnection Connection;
            internal OleDbTransaction Transaction;

            /// <summary>
            /// Holders still open, in the order they were started; the first one is the root.
            /// </summary>
            internal readonly List<Guid> Holders = new List<Guid>();
            internal bool OpenedByHolder;
        }

        private readonly ThreadLocal<ThreadState> _threadStates = new ThreadLocal<ThreadState>(() => new ThreadState(), true);

        public DBTransactionContext()
        {
        }

        private ThreadState State
        {
            get { return _threadStates.Value; }
        }

        /// <summary>
        /// The calling thread's connection of this context, built from the settings on first use.
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                ThreadState state = State;
                if (state.Connection == null)
                {
                    state.Connection = new OleDbConnection(DataAccess.Properties.Settings.Default.ConnectionString);
                }
                return state.Connection;
            }
        }

        /// <summary>
        /// The calling thread's running database transaction, or null.
        /// </summary>
        public OleDbTransaction Transaction
        {
            get { return State.Transaction; }
        }

        public bool InTransaction
        {
            get { return State.Transaction != null; }
        }

        /// <summary>
        /// Starts a holder of the given kind. The caller commits it, or disposes it to roll back.
        /// </summary>
        public DBTransactionHolder BeginTransaction(TransactionType type)
        {
            ThreadState state = State;
            DBTransactionHolder holder = new DBTransactionHolder(this);
            if (state.Holders.Count == 0)
            {
                state.OpenedByHolder = false;
                if (Connection.State != ConnectionState.Open)
                {
                    Connection.Open();
                    state.OpenedByHolder = true;
                }
                if (type != TransactionType.AutoCommit && type != TransactionType.Connected)
                {
                    state.Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                }
            }
            else if (state.Transaction == null && type != TransactionType.AutoCommit && type != TransactionType.Connected)
            {
                state.Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
            }
            state.Holders.Add(holder.Id);
            return holder;
        }

        public DBTransactionHolder BeginTransaction()
        {
            return BeginTransaction(TransactionType.ReadWrite);
        }

        /// <summary>
        /// Gives a table adapter the calling thread's connection and, while one runs, its
        /// transaction. The adapter either implements <see cref="IDataComponent"/> or has public
        /// Connection and Transaction properties as the generated adapters do. The adapters'
        /// Transaction setters take the connection from the transaction and do not accept null, so
        /// outside a transaction only the connection is set.
        /// </summary>
        public void Attach(object tableAdapter)
        {
            if (tableAdapter == null)
            {
                throw new ArgumentNullException("tableAdapter");
            }
            OleDbTransaction current = State.Transaction;
            IDataComponent component = tableAdapter as IDataComponent;
            if (component != null)
            {
                if (current != null)
                {
                    component.Transaction = current;
                }
                else if (!object.ReferenceEquals(component.Connection, Connection))
                {
                    component.Connection = Connection;
                }
                return;
            }
            Type type = tableAdapter.GetType();
            PropertyInfo transaction = type.GetProperty("Transaction", BindingFlags.Instance | BindingFlags.Public);
            if (current != null && transaction != null && transaction.CanWrite)
            {
                transaction.SetValue(tableAdapter, current, null);
                return;
            }
            PropertyInfo connection = type.GetProperty("Connection", BindingFlags.Instance | BindingFlags.Public);
            if (connection != null && connection.CanWrite
                && !object.ReferenceEquals(connection.CanRead ? connection.GetValue(tableAdapter, null) : null, Connection))
            {
                connection.SetValue(tableAdapter, Connection, null);
            }
        }

        /// <summary>
        /// Creates a table adapter on this context's connection and transaction.
        /// </summary>
        public T CreateTableAdapter<T>() where T : Component, new()
        {
            T adapter = new T();
            Attach(adapter);
            return adapter;
        }

        /// <summary>
        /// Commits on behalf of the holder with this id. A joined holder's commit only ends its
        /// part; the root's commit commits the database transaction. A holder that has ended
        /// already (committed before) has nothing left to commit.
        /// </summary>
        internal void Commit(Guid id)
        {
            ThreadState state = State;
            int index = state.Holders.IndexOf(id);
            if (index < 0)
            {
                return;
            }
            if (index > 0)
            {
                state.Holders.RemoveAt(index);
                return;
            }
            try
            {
                if (state.Transaction != null)
                {
                    state.Transaction.Commit();
                }
            }
            finally
            {
                EndRoot(state);
            }
        }

        /// <summary>
        /// Rolls back on behalf of the holder with this id. A joined holder's rollback only ends its
        /// part; the root's rollback rolls the transaction back.
        /// </summary>
        internal void Rollback(Guid id)
        {
            ThreadState state = State;
            int index = state.Holders.IndexOf(id);
            if (index < 0)
            {
                return;
            }
            if (index > 0)
            {
                state.Holders.RemoveAt(index);
                return;
            }
            try
            {
                if (state.Transaction != null && state.Transaction.Connection != null)
                {
                    state.Transaction.Rollback();
                }
            }
            finally
            {
                EndRoot(state);
            }
        }

        private static void EndRoot(ThreadState state)
        {
            state.Holders.Clear();
            if (state.Transaction != null)
            {
                state.Transaction.Dispose();
                state.Transaction = null;
            }
            if (state.OpenedByHolder && state.Connection != null)
            {
                state.Connection.Close();
            }
            state.OpenedByHolder = false;
        }

        public void Dispose()
        {
            foreach (ThreadState state in _threadStates.Values)
            {
                if (state.Transaction != null && state.Transaction.Connection != null)
                {
                    state.Transaction.Rollback();
                }
                state.Transaction = null;
                state.Holders.Clear();
                if (state.Connection != null)
                {
                    state.Connection.Dispose();
                    state.Connection = null;
                }
            }
        }
    }
}
