using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    /// <summary>
    /// The IXD accounts that a recipient's IXD_ACCT default names, and the broker that clears
    /// their shipments.
    /// </summary>
    public class CustomerFacade : BusinessComponent
    {
        #region Constructor

        public CustomerFacade()
            : base(new DBTransactionContext())
        {
        }

        public CustomerFacade(DBTransactionContext transactionContext)
            : base(transactionContext)
        {
        }

        #endregion Constructor

        #region Properties

        private IxdTableAdapter _ixdTableAdapter;
        private BrokerFacade _brokerFacade;

        private IxdTableAdapter IxdTableAdapter
        {
            get
            {
                if (_ixdTableAdapter == null || IsConnectionClosed(_ixdTableAdapter.Connection))
                {
                    _ixdTableAdapter = CreateTableAdapter<IxdTableAdapter>();
                }
                else
                {
                    SetTransaction(_ixdTableAdapter);
                }

                return _ixdTableAdapter;
            }
        }

        private BrokerFacade BrokerFacade
        {
            get
            {
                if (_brokerFacade == null)
                {
                    _brokerFacade = new BrokerFacade(DBTransactionContext);
                }

                return _brokerFacade;
            }
        }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// The key of the IXD account with the number, as text; null when no account has it.
        /// </summary>
        public string getAcctIdByNumber(string acctNumber)
        {
            return FacadeTryCatch<string>(delegate
            {
                if (string.IsNullOrEmpty(acctNumber))
                {
                    return null;
                }

                Guid? acctId = IxdTableAdapter.AcctIdByAcctNbr(acctNumber);
                return acctId.HasValue ? acctId.Value.ToString() : null;
            });
        }

        /// <summary>
        /// Fills the Ixd table with the IXD account when it applies to the service (null: a
        /// service that is not IPD) and the payor account, and the Broker table with the broker
        /// of the account when it names one. An unknown account leaves both tables as they are.
        /// </summary>
        public void getIXDAcctData(string acctId, string service, string payorAcct,
                                   ShippingDataSet.IxdDataTable ixd, ShippingDataSet.BrokerDataTable broker)
        {
            FacadeTryCatch(delegate
            {
                Guid key;
                if (string.IsNullOrEmpty(acctId) || !Guid.TryParse(acctId, out key))
                {
                    return;
                }

                IxdTableAdapter.FillByAcctIdServicePayor(ixd, key, service, payorAcct);

                if (ixd.Count > 0 && !ixd[0].IsBROKER_IDNull())
                {
                    using (ShippingDataSet.BrokerDataTable brokerDetail = BrokerFacade.BrokerDetail(ixd[0].BROKER_ID))
                    {
                        if (brokerDetail.Rows.Count > 0)
                        {
                            broker.Rows.Clear();
                            broker.ImportRow(brokerDetail.Rows[0]);
                        }
                    }
                }
            });
        }

        #endregion Public methods
    }
}
