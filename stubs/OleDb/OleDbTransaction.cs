// Stand-in for System.Data.OleDb (OleDbTransaction): wraps the ODBC transaction of the stand-in
// connection.
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection _connection;
        private readonly OdbcTransaction _inner;
        private readonly IsolationLevel _isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, OdbcTransaction inner)
        {
            _connection = connection;
            _inner = inner;
            _isolationLevel = inner.IsolationLevel;
        }

        internal OdbcTransaction Inner
        {
            get { return _inner; }
        }

        /// <summary>
        /// The connection, or null once the transaction has been committed or rolled back.
        /// </summary>
        public new OleDbConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _isolationLevel; }
        }

        public override void Commit()
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            }
            try
            {
                // Unlike the framework class, which commits through its OLE DB provider, this stub
                // commits the wrapped ODBC transaction and rethrows driver errors as
                // OleDbErrors.Translate makes them.
                _inner.Commit();
            }
            catch (OdbcException ex)
            {
                throw OleDbErrors.Translate(ex);
            }
            _connection = null;
        }

        public override void Rollback()
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            }
            try
            {
                _inner.Rollback();
            }
            catch (OdbcException ex)
            {
                throw OleDbErrors.Translate(ex);
            }
            _connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_connection != null && _connection.State == ConnectionState.Open)
                {
                    try
                    {
                        _inner.Rollback();
                    }
                    catch (OdbcException)
                    {
                    }
                }
                _connection = null;
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
