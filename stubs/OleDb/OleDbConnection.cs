// Stand-in for System.Data.OleDb (OleDbConnection): Mono has no OLE DB, so the connection hands
// on to System.Data.Odbc (Debian's odbc-postgresql driver) with the ODBC connection string of the
// settings.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        private readonly OdbcConnection _inner = new OdbcConnection();
        private string _connectionString = string.Empty;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
            : this()
        {
            ConnectionString = connectionString;
        }

        internal OdbcConnection Inner
        {
            get { return _inner; }
        }

        /// <summary>
        /// An ODBC connection string. OLE DB keys that ODBC does not know (Provider, Persist
        /// Security Info) are dropped.
        /// </summary>
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public override string ConnectionString
        {
            // Gives the string exactly as set, password included, even after Open, whereas the
            // real OleDbConnection stops returning the password once opened unless Persist
            // Security Info is true.
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? string.Empty;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder(true);
                builder.ConnectionString = _connectionString;
                // The real class needs a Provider keyword and will not open without one; here
                // Provider is removed and every other key goes to the ODBC driver unchanged.
                builder.Remove("Provider");
                builder.Remove("Persist Security Info");
                _inner.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database
        {
            get { return _inner.Database; }
        }

        public override string DataSource
        {
            get { return _inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return _inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _inner.State; }
        }

        public override void Open()
        {
            try
            {
                _inner.Open();
            }
            catch (OdbcException ex)
            {
                throw OleDbErrors.Translate(ex);
            }
        }

        public override void Close()
        {
            _inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            _inner.ChangeDatabase(databaseName);
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            try
            {
                return new OleDbTransaction(this, isolationLevel == IsolationLevel.Unspecified
                    ? _inner.BeginTransaction()
                    : _inner.BeginTransaction(isolationLevel));
            }
            catch (OdbcException ex)
            {
                throw OleDbErrors.Translate(ex);
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        object ICloneable.Clone()
        {
            return new OleDbConnection(_connectionString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
