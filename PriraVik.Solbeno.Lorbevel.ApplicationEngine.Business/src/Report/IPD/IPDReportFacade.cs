/*
 * Exposes IPD report operations as a per-call service facade and keeps, for one facade instance,
 * the table adapters those operations read through. Each adapter is built lazily by a private
 * property on its first read and held in a backing field. Later reads reuse it while its
 * connection is open and replace it otherwise. Every adapter comes from the base component's
 * transaction context, which is either passed in by a caller or created by the parameterless
 * constructor, so all adapters of one facade work within that one context.
 */
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using IPDReportsDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IPDReportsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IPD;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IPD
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]

    public partial class IPDReportFacade : BusinessComponent, IIPDReport
    {
        #region "Constructor"

        /// <summary>
        /// Builds the facade on a context the caller already holds, so its adapters run on that
        /// caller's connection and transaction instead of opening their own.
        /// </summary>
        public IPDReportFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }
        
        /// <summary>
        /// WCF needs a parameterless constructor to create the service instance. Under the per-call
        /// mode above, each incoming call gets a new facade and a new transaction context, so no
        /// adapter cache outlives one call.
        /// </summary>
        public IPDReportFacade() : base(new DBTransactionContext()) { }
        #endregion

        #region Table Adapters

        /// <summary>
        /// Null until the property below is first read, and reassigned whenever that property finds
        /// the connection closed.
        /// </summary>
        private IPDReportsDataSetTableAdapters.PreAlertShipmentTableAdapter _preAlertShipmentTableAdapter;
        /// <summary>
        /// Read the property at each use rather than keeping the returned adapter in a local. Once
        /// a connection closes, the field takes a new instance, but a held reference still points
        /// at the old one.
        /// </summary>
        IPDReportsDataSetTableAdapters.PreAlertShipmentTableAdapter PreAlertShipmentTableAdapter
        {
            get
            {
                // The adapter is rebuilt on the facade's connection and transaction when it was
                // never created or when its connection is found closed, so a caller always gets an
                // instance whose connection has not gone; a kept one is put on the current
                // transaction again. Every adapter property below follows the same rule.
                if (null == _preAlertShipmentTableAdapter || IsConnectionClosed(_preAlertShipmentTableAdapter.Connection))
                {
                    // Example: the first read finds the field null and creates an adapter. A
                    // second read with the connection still open takes the else branch and gets
                    // the same instance. If the connection closed between reads, this line runs
                    // again and replaces the field.
                    _preAlertShipmentTableAdapter = CreateTableAdapter<IPDReportsDataSetTableAdapters.PreAlertShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.PreAlertShipmentTableAdapter>(_preAlertShipmentTableAdapter);
                }

                return _preAlertShipmentTableAdapter;
            }
        }

        /// <summary>
        /// Same lazy pattern as above. The four type names (field, property, CreateTableAdapter
        /// argument, SetTransaction argument) must stay identical when this block is copied for a
        /// new adapter.
        /// </summary>
        private IPDReportsDataSetTableAdapters.MasterAWBSectionTableAdapter _masterAWBSectionTableAdapter;
        IPDReportsDataSetTableAdapters.MasterAWBSectionTableAdapter MasterAWBSectionTableAdapter
        {
            get
            {
                // The null test comes first, and || stops there, so the Connection of an adapter
                // that was never created is not read.
                if (null == _masterAWBSectionTableAdapter || IsConnectionClosed(_masterAWBSectionTableAdapter.Connection))
                {
                    _masterAWBSectionTableAdapter = CreateTableAdapter<IPDReportsDataSetTableAdapters.MasterAWBSectionTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.MasterAWBSectionTableAdapter>(_masterAWBSectionTableAdapter);
                }

                return _masterAWBSectionTableAdapter;
            }
        }

        private IPDReportsDataSetTableAdapters.CRNPackageTableAdapter _crnPackageTableAdapter;
        IPDReportsDataSetTableAdapters.CRNPackageTableAdapter CRNPackageTableAdapter
        {
            get
            {
                if (null == _crnPackageTableAdapter || IsConnectionClosed(_crnPackageTableAdapter.Connection))
                {
                    // If CreateTableAdapter throws, the assignment never happens. The field keeps
                    // its previous value (null or the closed adapter), and the next read tries
                    // again.
                    _crnPackageTableAdapter = CreateTableAdapter<IPDReportsDataSetTableAdapters.CRNPackageTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.CRNPackageTableAdapter>(_crnPackageTableAdapter);
                }

                return _crnPackageTableAdapter;
            }
        }

        private IPDReportsDataSetTableAdapters.CRNCommodityTableAdapter _crnCommodityTableAdapter;
        IPDReportsDataSetTableAdapters.CRNCommodityTableAdapter CRNCommodityTableAdapter
        {
            get
            {
                // The closed test runs on every read, not only the first, so a connection that
                // closes after creation is noticed at the next access.
                if (null == _crnCommodityTableAdapter || IsConnectionClosed(_crnCommodityTableAdapter.Connection))
                {
                    _crnCommodityTableAdapter = CreateTableAdapter<IPDReportsDataSetTableAdapters.CRNCommodityTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.CRNCommodityTableAdapter>(_crnCommodityTableAdapter);
                }

                return _crnCommodityTableAdapter;
            }
        }

        /// <summary>
        /// A facade holds at most one instance of each adapter type at a time, shared by every
        /// operation that reads this property on the same facade.
        /// </summary>
        private IPDReportsDataSetTableAdapters.IPDClearanceReportTableAdapter _ipdClearanceReportTableAdapter;
        IPDReportsDataSetTableAdapters.IPDClearanceReportTableAdapter IPDClearanceReportTableAdapter
        {
            get
            {
                if (null == _ipdClearanceReportTableAdapter || IsConnectionClosed(_ipdClearanceReportTableAdapter.Connection))
                {
                    _ipdClearanceReportTableAdapter = CreateTableAdapter<IPDReportsDataSetTableAdapters.IPDClearanceReportTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.IPDClearanceReportTableAdapter>(_ipdClearanceReportTableAdapter);
                }

                // Returns the field, not a local, so the caller always gets the instance that is
                // now cached.
                return _ipdClearanceReportTableAdapter;
            }
        }

        // Used by CCI only
        private IPDReportsDataSetTableAdapters.SenderForCCI _senderForCCI;
        /// <summary>
        /// This adapter and those after it carry a ForCCI name instead of the TableAdapter suffix
        /// but go through the same generic helpers in the same way.
        /// </summary>
        IPDReportsDataSetTableAdapters.SenderForCCI SenderForCCI
        {
            get
            {
                if (null == _senderForCCI || IsConnectionClosed(_senderForCCI.Connection))
                {
                    _senderForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.SenderForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.SenderForCCI>(_senderForCCI);
                }

                return _senderForCCI;
            }
        }

        /// <summary>
        /// Own cached field, independent of the sender adapter: replacing one adapter after a
        /// closed connection leaves the others untouched until they are read.
        /// </summary>
        private IPDReportsDataSetTableAdapters.RecipientForCCI _recipientForCCI;
        IPDReportsDataSetTableAdapters.RecipientForCCI RecipientForCCI
        {
            get
            {
                if (null == _recipientForCCI || IsConnectionClosed(_recipientForCCI.Connection))
                {
                    _recipientForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.RecipientForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.RecipientForCCI>(_recipientForCCI);
                }

                return _recipientForCCI;
            }
        }

        /// <summary>
        /// Like every adapter here, this one is only created when read, so an operation that never
        /// touches it opens nothing for it.
        /// </summary>
        private IPDReportsDataSetTableAdapters.BrokerForCCI _brokerForCCI;
        IPDReportsDataSetTableAdapters.BrokerForCCI BrokerForCCI
        {
            get
            {
                if (null == _brokerForCCI || IsConnectionClosed(_brokerForCCI.Connection))
                {
                    _brokerForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.BrokerForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.BrokerForCCI>(_brokerForCCI);
                }

                return _brokerForCCI;
            }
        }

        /// <summary>
        /// Same rebuild-or-reuse rule; the generic argument must be this adapter's own type for
        /// CreateTableAdapter to return something assignable to the field.
        /// </summary>
        private IPDReportsDataSetTableAdapters.ImporterForCCI _importerForCCI;
        IPDReportsDataSetTableAdapters.ImporterForCCI ImporterForCCI
        {
            get
            {
                if (null == _importerForCCI || IsConnectionClosed(_importerForCCI.Connection))
                {
                    _importerForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.ImporterForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.ImporterForCCI>(_importerForCCI);
                }

                return _importerForCCI;
            }
        }

        /// <summary>
        /// Created on demand through the shared context like the adapters before it.
        /// </summary>
        private IPDReportsDataSetTableAdapters.ShipmentForCCI _shipmentForCCI;
        IPDReportsDataSetTableAdapters.ShipmentForCCI ShipmentForCCI
        {
            get
            {
                if (null == _shipmentForCCI || IsConnectionClosed(_shipmentForCCI.Connection))
                {
                    _shipmentForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.ShipmentForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.ShipmentForCCI>(_shipmentForCCI);
                }

                return _shipmentForCCI;
            }
        }

        /// <summary>
        /// Follows the same null-then-closed check; reading it after the context's connection
        /// closes yields a new adapter.
        /// </summary>
        private IPDReportsDataSetTableAdapters.CIForCCI _ciForCCI;
        IPDReportsDataSetTableAdapters.CIForCCI CIForCCI
        {
            get
            {
                if (null == _ciForCCI || IsConnectionClosed(_ciForCCI.Connection))
                {
                    _ciForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.CIForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.CIForCCI>(_ciForCCI);
                }

                return _ciForCCI;
            }
        }

        /// <summary>
        /// Last adapter of the group, handled exactly as the ones above it.
        /// </summary>
        private IPDReportsDataSetTableAdapters.IPDMasterForCCI _ipdMasterForCCI;
        IPDReportsDataSetTableAdapters.IPDMasterForCCI IPDMasterForCCI
        {
            get
            {
                if (null == _ipdMasterForCCI || IsConnectionClosed(_ipdMasterForCCI.Connection))
                {
                    _ipdMasterForCCI = CreateTableAdapter<IPDReportsDataSetTableAdapters.IPDMasterForCCI>();
                }
                else
                {
                    SetTransaction<IPDReportsDataSetTableAdapters.IPDMasterForCCI>(_ipdMasterForCCI);
                }

                return _ipdMasterForCCI;
            }
        }
        #endregion Table Adapters

    }
}
