using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction
{
    /// <summary>
    /// Owns the database connection of a business component and the transaction running on it.
    /// Transactions nest: the first holder begins the database transaction, holders started while
    /// it runs join it, and only the first holder's commit reaches the database. A rollback of any
    /// holder rolls the whole transaction back.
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

        private OleDbConnection _connection;
        private OleDbTransaction _transaction;

        /// <summary>
        /// Holders still open, in the order they were started; the first one is the root.
        /// </summary>
        private readonly List<Guid> _holders = new List<Guid>();
        private bool _rollbackOnly;
        private bool _openedByHolder;

        public DBTransactionContext()
        {
        }

        /// <summary>
        /// The connection of this context, built from the settings on first use.
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new OleDbConnection(DataAccess.Properties.Settings.Default.ConnectionString);
                }
                return _connection;
            }
        }

        /// <summary>
        /// The running database transaction, or null.
        /// </summary>
        public OleDbTransaction Transaction
        {
            get { return _transaction; }
        }

        public bool InTransaction
        {
            get { return _transaction != null; }
        }

        /// <summary>
        /// Starts a holder of the given kind. The caller commits it, or disposes it to roll back.
        /// </summary>
        public DBTransactionHolder BeginTransaction(TransactionType type)
        {
            DBTransactionHolder holder = new DBTransactionHolder(this);
            if (_holders.Count == 0)
            {
                _rollbackOnly = false;
                _openedByHolder = false;
                if (Connection.State != ConnectionState.Open)
                {
                    Connection.Open();
                    _openedByHolder = true;
                }
                if (type != TransactionType.AutoCommit && type != TransactionType.Connected)
                {
                    _transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                }
            }
            else if (_transaction == null && type != TransactionType.AutoCommit && type != TransactionType.Connected)
            {
                _transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
            }
            _holders.Add(holder.Id);
            return holder;
        }

        public DBTransactionHolder BeginTransaction()
        {
            return BeginTransaction(TransactionType.ReadWrite);
        }

        /// <summary>
        /// Gives a table adapter this context's connection and, while one runs, its transaction.
        /// The adapter either implements <see cref="IDataComponent"/> or has public Connection and
        /// Transaction properties as the generated adapters do. The adapters' Transaction setters
        /// take the connection from the transaction and do not accept null, so outside a
        /// transaction only the connection is set.
        /// </summary>
        public void Attach(object tableAdapter)
        {
            if (tableAdapter == null)
            {
                throw new ArgumentNullException("tableAdapter");
            }
            IDataComponent component = tableAdapter as IDataComponent;
            if (component != null)
            {
                if (_transaction != null)
                {
                    component.Transaction = _transaction;
                }
                else if (!object.ReferenceEquals(component.Connection, Connection))
                {
                    component.Connection = Connection;
                }
                return;
            }
            Type type = tableAdapter.GetType();
            PropertyInfo transaction = type.GetProperty("Transaction", BindingFlags.Instance | BindingFlags.Public);
            if (_transaction != null && transaction != null && transaction.CanWrite)
            {
                transaction.SetValue(tableAdapter, _transaction, null);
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
        /// part; the root's commit commits the database transaction.
        /// </summary>
        internal void Commit(Guid id)
        {
            int index = _holders.IndexOf(id);
            if (index < 0)
            {
                throw new InvalidOperationException("The transaction holder has already ended.");
            }
            if (index > 0)
            {
                _holders.RemoveAt(index);
                return;
            }
            try
            {
                if (_transaction != null)
                {
                    if (_rollbackOnly)
                    {
                        _transaction.Rollback();
                        throw new InvalidOperationException("The transaction was rolled back by a nested transaction holder.");
                    }
                    _transaction.Commit();
                }
            }
            finally
            {
                EndRoot();
            }
        }

        /// <summary>
        /// Rolls back on behalf of the holder with this id. A joined holder's rollback dooms the
        /// whole transaction; the root's rollback rolls it back.
        /// </summary>
        internal void Rollback(Guid id)
        {
            int index = _holders.IndexOf(id);
            if (index < 0)
            {
                return;
            }
            if (index > 0)
            {
                _holders.RemoveAt(index);
                _rollbackOnly = true;
                return;
            }
            try
            {
                if (_transaction != null && _transaction.Connection != null)
                {
                    _transaction.Rollback();
                }
            }
            finally
            {
                EndRoot();
            }
        }

        private void EndRoot()
        {
            _holders.Clear();
            _rollbackOnly = false;
            if (_transaction != null)
            {
                _transaction.Dispose();
                _transaction = null;
            }
            if (_openedByHolder && _connection != null)
            {
                _connection.Close();
            }
            _openedByHolder = false;
        }

        public void Dispose()
        {
            if (_transaction != null && _transaction.Connection != null)
            {
                _transaction.Rollback();
            }
            _transaction = null;
            _holders.Clear();
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}
