/*
 * Reads and writes ship-session rows keyed by shipment id through one lazily built table adapter
 * on a per-call service. Each write starts an SE transaction and makes a single adapter call
 * inside a using block. It commits only when that call reports affected rows, so a zero count
 * leaves the holder to be disposed without a commit. All public calls run inside FacadeTryCatch.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShipSessionDataSetTableAdapters;
using System;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class ShipSessionFacade : BusinessComponent, ServiceInterfaces.IShipSession
    {
        private ShipSessionTableAdapter _shipSessionTableAdapter;
        private ShipSessionTableAdapter ShipSessionTableAdapter
        {
            get
            {
                // A new adapter is created when none exists or its connection has closed;
                // otherwise the cached one is reused after being passed to SetTransaction.
                if (_shipSessionTableAdapter == null || IsConnectionClosed(_shipSessionTableAdapter.Connection))
                {
                    _shipSessionTableAdapter = CreateTableAdapter<ShipSessionTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipSessionTableAdapter);
                }
                return _shipSessionTableAdapter;
            }
        }

        public ShipSessionFacade(DBTransaction.DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        { 
       
        }

        public ShipSessionFacade()
            : base(new DBTransaction.DBTransactionContext()) 
        { 
        }

        /// <summary>
        /// Get details of the resend data needed
        /// </summary>
        public ShipSessionDataSet.ShipSessionDataTable GetShipSessionDetails(Guid shipmentId)
        {
            return FacadeTryCatch( () =>
            {
                // Returns the rows the adapter finds for the shipment; no transaction is started
                // for this read.
                return ShipSessionTableAdapter.GetDataByShipment(shipmentId);

            });
        }

        /// <summary>
        /// Update details of the resend data needed
        /// </summary>
        /// <param name="shipSessionDataTable"></param>
        public int ShipSessionUpdate(ShipSessionDataSet.ShipSessionDataTable shipSessionDataTable)
        {
            return FacadeTryCatch(() =>
            {
                DBTransaction.DBTransactionHolder transaction = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.SE);
                using (transaction)
                {
                    // Only the first row of the table is written, so an empty table fails here and
                    // any extra rows are ignored; any nonzero count commits.
                    int rc  = ShipSessionTableAdapter.Update(shipSessionDataTable[0]);
                    if (rc != 0)
                        transaction.Commit();
                    return rc;
                }            
            });
        }

        /// <summary>
        /// Insert details of the resend data needed
        /// </summary>
        /// <param name="newShipSession"></param>
        public int ShipSessionInsert(ShipSessionDataSet.ShipSessionDataTable newShipSession)
        {
            int rc = 0;
            // The result of FacadeTryCatch is discarded and the count captured in rc is returned
            // instead, so rc stays 0 if an exception occurs before the insert assigns it.
            FacadeTryCatch(() =>
                {
                    DBTransaction.DBTransactionHolder transaction = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.SE);
                    using (transaction)
                    {
                        // A null NumberOfIdenticalCopies column is sent as a null int because the
                        // typed accessor cannot read DBNull; unlike update and delete, the commit
                        // needs exactly one inserted row.
                        rc = ShipSessionTableAdapter.Insert(newShipSession[0].SHIPMENT_ID, newShipSession[0].IsNumberOfIdenticalCopiesNull() ? (int?)null : newShipSession[0].NumberOfIdenticalCopies, newShipSession[0].CIPupopShown, newShipSession[0].IncludeReturnLabel);
                        if(rc.Equals(1))
                            transaction.Commit();
                    }
                });
            return rc;
        }

        public int ShipSessionDelete(Guid shipmentId)
        {
            return FacadeTryCatch(() =>
            {
                DBTransaction.DBTransactionHolder transaction = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.SE);
                using (transaction)
                {
                    // Zero means no session row matched the shipment, and nothing is committed.
                    int rc = ShipSessionTableAdapter.Delete(shipmentId);
                    if (rc != 0)
                        transaction.Commit();
                    return rc;
                }
            });
        }
    }
}
