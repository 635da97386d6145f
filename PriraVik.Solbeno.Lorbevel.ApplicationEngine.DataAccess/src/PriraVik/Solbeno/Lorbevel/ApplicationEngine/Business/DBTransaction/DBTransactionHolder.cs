/*
 * Scopes one DBTransactionContext transaction under a fresh Guid: Commit asks the context to
 * commit that id, while disposing without a prior Commit asks it to roll the id back.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction
{
    public class DBTransactionHolder : IDisposable
    {
        /// <summary>
        /// Passed to the context so it can tell which holder commits or rolls back.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private DBTransactionContext _context;
        private bool _isCommit;
        private bool _disposed;

        internal DBTransactionHolder(DBTransactionContext context)
        {
            _context = context;
        }

        internal Guid Id
        {
            get { return _id; }
        }

        public void Commit()
        {
            _isCommit = true;
            _context.Commit(_id);
        }

        private void Rollback()
        {
            _isCommit = false;
            _context.Rollback(_id);
        }

        #region IDispose Method

        public void Dispose()
        {
            Dispose(true); 
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private methods

        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The finalizer passes false, so an uncommitted holder that is never disposed gets
                // no rollback.
                if (disposing && !_isCommit)
                {
                    Rollback();
                }
            }

            // A second Dispose call finds this set and does nothing.
            _disposed = true;
        }

        #endregion

        ~DBTransactionHolder()
        {
            Dispose(false);
        }
    }
}
