/*
 * Answers tracking queries: it lists shipping history filtered by the caller's group level, finds
 * a package's last scan, builds destination details for cross numbers, and picks out history
 * entries whose master number no longer matches the stored shipment. Sibling shipping facades and
 * table adapters are created on first use and cached in fields, sharing this object's
 * DBTransactionContext so their work joins one transaction. Every public method runs its body
 * through FacadeTryCatch. Because the service behavior uses InstanceContextMode.Single, one
 * instance and its cached facades and adapters serve every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Tracking
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class TrackHistoryFacade : BusinessComponent, ITrackHistoryU, ITrackHistoryC
    {
        /// <summary>
        /// TrackHistoryFacade
        /// </summary>
        #region "Variables"
        private ShippingFacade _shippingFacade = null;
        /// <summary>
        /// Created on first use by ipdShippingFacade and kept for the life of this instance, like
        /// _shippingFacade.
        /// </summary>
        private IPDShippingFacade _ipdShippingFacade = null;
        #endregion
        #region "Local variable for adapters"
        /// <summary>
        /// Adapter caches: each getter below replaces its adapter when the cached one is null or
        /// its connection is closed, and otherwise reuses it.
        /// </summary>
        private ShippingHistoryTableAdapter _shippingHistoryTableAdapter = null;
        private ScanTableAdapter _scanTableAdapter = null;
        private ShipmentPackageTableAdapter _shipmentPackageTableAdapter = null;
        private NoRefundTableAdapter _noRefundTableAdapter = null;
        #endregion
        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackHistoryFacade()
            : base(new DBTransactionContext())
        {
        }

        /// <summary>
        ///  Constructor with transaction context
        /// </summary>
        /// <param name="transactionContext"></param>
        public TrackHistoryFacade(DBTransactionContext transactionContext)
            : base(transactionContext)
        {
        }

        #endregion

        #region Facade and AdapterAccessors
        /// <summary>
        /// Built on first access with this facade's DBTransactionContext, so shipment reads made
        /// through it take part in the same transaction as the adapters here.
        /// </summary>
        private ShippingFacade shippingFacade
        {
            get
            {
                if (_shippingFacade == null)
                {
                    _shippingFacade = new ShippingFacade(DBTransactionContext);
                }
                return _shippingFacade;
            }
        }
        /// <summary>
        /// Same lazy pattern as shippingFacade; GetShipHistDetails uses it only when the shipping
        /// history has no single row for a cross number.
        /// </summary>
        private IPDShippingFacade ipdShippingFacade
        {
            get
            {
                if (_ipdShippingFacade == null)
                {
                    _ipdShippingFacade = new IPDShippingFacade(DBTransactionContext);
                }

                return _ipdShippingFacade;
            }
        }
        private ShippingHistoryTableAdapter ShippingHistoryTableAdapter
        {
            get
            {
                // A closed connection means the cached adapter can't be reused, so a new one is
                // made through CreateTableAdapter; an open one is kept and handed the current
                // transaction by SetTransaction, so each call runs inside the context's
                // transaction.
                if (_shippingHistoryTableAdapter == null || IsConnectionClosed(_shippingHistoryTableAdapter.Connection))
                {
                    _shippingHistoryTableAdapter = CreateTableAdapter<ShippingHistoryTableAdapter>();
                }
                else
                {
                    SetTransaction<ShippingHistoryTableAdapter>(_shippingHistoryTableAdapter);
                }
                return _shippingHistoryTableAdapter;
            }
        }
        private ScanTableAdapter ScanTableAdapter
        {
            get
            {
                // Same rule as the shipping history adapter: rebuild on null or closed connection,
                // otherwise reattach the current transaction.
                if (_scanTableAdapter == null || IsConnectionClosed(_scanTableAdapter.Connection))
                {
                    _scanTableAdapter = CreateTableAdapter<ScanTableAdapter>();
                }
                else
                {
                    SetTransaction<ScanTableAdapter>(_scanTableAdapter);
                }
                return _scanTableAdapter;
            }
        }
        private ShipmentPackageTableAdapter ShipmentPackageTableAdapter
        {
            get
            {
                // Same rebuild-or-reattach rule, applied to the shipment package adapter.
                if (_shipmentPackageTableAdapter == null || IsConnectionClosed(_shipmentPackageTableAdapter.Connection))
                {
                    _shipmentPackageTableAdapter = CreateTableAdapter<ShipmentPackageTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipmentPackageTableAdapter>(_shipmentPackageTableAdapter);
                }
                return _shipmentPackageTableAdapter;
            }
        }
        private NoRefundTableAdapter NoRefundTableAdapter
        {
            get
            {
                // Unlike the other adapter getters, this one uses the plain constructor rather
                // than CreateTableAdapter and never calls SetTransaction on the cached adapter.
                if (_noRefundTableAdapter == null || IsConnectionClosed(_noRefundTableAdapter.Connection))
                {
                    _noRefundTableAdapter = new NoRefundTableAdapter();
                }
                return _noRefundTableAdapter;
            }
        }
        #endregion

        #region Public Methods

        public TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryList(UserContext userContext)
        {
            // The group-level switch runs inside FacadeTryCatch, so errors from the adapter
            // queries go through the facade's common handling.
            return FacadeTryCatch<TrackHistoryDataSet.ShippingHistoryDataTable>(() =>
            {
                // Levels 1 and 2 see every shipment. Level 3 sees rows visible to its group and
                // user, and level 4 sees the restricted view. The default branch repeats this: any
                // level above 4 is treated like 4, and 0 or negative levels get an empty list.
                switch (userContext.GroupLevel)
                {
                    case 1:
                        return this.ShippingHistoryTableAdapter.List();
                    case 2:
                        return this.ShippingHistoryTableAdapter.List();
                    case 3:
                        return this.ShippingHistoryTableAdapter.ListVisible(userContext.GroupId, userContext.UserID);
                    case 4:
                        return this.ShippingHistoryTableAdapter.ListVisibleRestricted(userContext.GroupId, userContext.UserID);
                    default:
                        return userContext.GroupLevel > 3
                            ? this.ShippingHistoryTableAdapter.ListVisibleRestricted(userContext.GroupId, userContext.UserID)
                            : new TrackHistoryDataSet.ShippingHistoryDataTable();
                }
            });
        }

        public TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryListByNonPod(UserContext userContext)
        {
            return FacadeTryCatch<TrackHistoryDataSet.ShippingHistoryDataTable>(() =>
           {
               // Same level mapping as ShippingHistoryList applied to the non-POD queries: levels
               // 1 and 2 get every row, 3 the visible rows, 4 and above the restricted rows, and a
               // level of 0, for example, gets an empty table without touching the database.
               switch (userContext.GroupLevel)
               {
                   case 1:
                       return this.ShippingHistoryTableAdapter.ListByNonPod();
                   case 2:
                       return this.ShippingHistoryTableAdapter.ListByNonPod();
                   case 3:
                       return this.ShippingHistoryTableAdapter.ListByNonPodVisible(userContext.GroupId, userContext.UserID);
                   case 4:
                       return this.ShippingHistoryTableAdapter.ListByNonPodVisibleRestricted(userContext.GroupId, userContext.UserID);
                   default:
                       return userContext.GroupLevel > 3
                           ? this.ShippingHistoryTableAdapter.ListByNonPodVisibleRestricted(userContext.GroupId, userContext.UserID)
                           : new TrackHistoryDataSet.ShippingHistoryDataTable();
               }
           }
            );
        }

        /// <summary>
        /// Returns a new table holding at most one row, a copy of the first row of
        /// ScanListByPackageNumber, so which scan counts as last depends on the order of that list.
        /// </summary>
        public TrackHistoryDataSet.ScanDataTable LastScanByPackageNumber(string packageNumber)
        {
            return FacadeTryCatch<TrackHistoryDataSet.ScanDataTable>(() =>
            {
                TrackHistoryDataSet.ScanDataTable returnValue = new TrackHistoryDataSet.ScanDataTable();
                // The source table is disposed when the using block ends; ImportRow copies the row
                // into returnValue, so the result stays usable afterwards.
                using (TrackHistoryDataSet.ScanDataTable resultTable = ScanListByPackageNumber(packageNumber))
                {
                    // A null or empty scan list leaves returnValue empty rather than null.
                    if ((resultTable != null) && (resultTable.Rows.Count > 0))
                    {
                        returnValue.ImportRow(resultTable[0]);
                    }
                }

                return returnValue;
            }
                );
        }

        /// <summary>
        /// Retrieves the destination information for a list of MAWB/Cross numbers
        /// </summary>
        /// <param name="crossNbrList">
        /// List of cross numbers for the desired destination information.
        /// </param>
        /// <returns>
        /// A list of ShipHistDetails Destination container objects.
        /// </returns>
        public List<ShipHistDetails> GetShipHistDetails(List<string> crossNbrList, UserContext userContext)
        {
            // Result order follows crossNbrList, and cross numbers with no usable data are left
            // out, so the list may be shorter than the input.
            return FacadeTryCatch<List<ShipHistDetails>>(() =>
            {
                List<ShipHistDetails> mShipHistDetails = new List<ShipHistDetails>();
                // A null input list returns an empty list without querying anything.
                if (crossNbrList != null)
                {
                    // The whole history visible to this user is loaded once, applying the same
                    // group-level rules as ShippingHistoryList, and then searched for each cross
                    // number.
                    using (TrackHistoryDataSet.ShippingHistoryDataTable dt = ShippingHistoryList(userContext))
                    {
                        // If the user sees no history at all, the loop below never runs, so even
                        // the IPD fallback is skipped and the result is empty.
                        if (dt != null && dt.Count > 0)
                        {

                            using (DataView dv = new DataView(dt))
                            {
                                // DataView.FindRows searches on the sort key, so the view must be
                                // sorted by CROSS_NBR before any lookup.
                                dv.Sort = dt.CROSS_NBRColumn.ColumnName;

                                foreach (string s in crossNbrList)
                                {
                                    ShipHistDetails mDestination = new ShipHistDetails(s, string.Empty);
                                    DataRowView[] drv = dv.FindRows(s);

                                    // Exactly one matching history row is used directly; zero
                                    // matches, or two or more, go to the IPD lookup by MAWB number
                                    // instead.
                                    if (drv.Length == 1)
                                    {
                                        TrackHistoryDataSet.ShippingHistoryRow dr = (TrackHistoryDataSet.ShippingHistoryRow)drv[0].Row;

                                        // Contact falls back in order: contact name unless null or
                                        // empty, then company name unless null, then an empty
                                        // string. For example, a null contact name with company
                                        // name "ACME" gives "ACME".
                                        mDestination.Contact = ((dr.IsRECIP_CONT_NAMENull() || string.IsNullOrEmpty(dr.RECIP_CONT_NAME))
                                                              ? (dr.IsRECIP_COMP_NAMENull() ? string.Empty
                                                              : dr.RECIP_COMP_NAME) : dr.RECIP_CONT_NAME);
                                        // Null columns become empty strings so every returned
                                        // field is non-null.
                                        mDestination.City = (dr.IsRECIP_CITYNull()) ? string.Empty : dr.RECIP_CITY;
                                        mDestination.Country = (dr.IsRECIP_CNTY_CODENull()) ? string.Empty : dr.RECIP_CNTY_CODE;
                                        mDestination.Ship_Ref = (dr.IsSHIP_SHIP_REFNull()) ? string.Empty : dr.SHIP_SHIP_REF;

                                        mShipHistDetails.Add(mDestination);
                                    }
                                    else
                                    {
                                        // The cross number is used here as a MAWB number; the IPD
                                        // master and recipient first rows supply the same fields
                                        // with the same fallback rules as the history row.
                                        using (ShippingDataSet mds = ipdShippingFacade.IPDMasterDetailByMAWBNbr(s))
                                        {
                                            // The entry is added only when both the master and
                                            // recipient tables have rows; otherwise this cross
                                            // number is dropped from the result.
                                            if (mds != null && mds.IPDMaster.Count != 0 && mds.IPDRecipient.Count != 0)
                                            {
                                                mDestination.Contact = ((mds.IPDRecipient[0].IsCONT_NAMENull() || string.IsNullOrEmpty(mds.IPDRecipient[0].CONT_NAME))
                                                                        ? (mds.IPDRecipient[0].IsCOMP_NAMENull() ? string.Empty
                                                                        : mds.IPDRecipient[0].COMP_NAME) : mds.IPDRecipient[0].CONT_NAME);
                                                mDestination.City = (mds.IPDRecipient[0].IsCITYNull()) ? string.Empty : mds.IPDRecipient[0].CITY;
                                                mDestination.Country = (mds.IPDRecipient[0].IsCNTY_CODENull()) ? string.Empty : mds.IPDRecipient[0].CNTY_CODE;
                                                mDestination.Ship_Ref = (mds.IPDMaster[0].IsSHIP_REFNull()) ? string.Empty : mds.IPDMaster[0].SHIP_REF;

                                                mShipHistDetails.Add(mDestination);
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                return mShipHistDetails;
            }
                );
        }

        /// <summary>
        /// Returns new entries holding only the cross number and master number of each input entry
        /// whose MasterNbr differs from the stored shipment's MASTER_NBR. A null input gives an
        /// empty list.
        /// </summary>
        public List<ShipHistDetails> VerifyShipHistDetailsMasterNbr(List<ShipHistDetails> shipHistDetails)
        {
            return FacadeTryCatch<List<ShipHistDetails>>(() =>
            {
                List<ShipHistDetails> filteredShipHistDetails = new List<ShipHistDetails>();
                if (shipHistDetails != null)
                {
                    foreach (ShipHistDetails mShipHistDetails in shipHistDetails)
                    {
                        // Entries whose cross number has no shipment package are skipped, as are
                        // those whose package or shipment lookups come back empty.
                        if (ShipmentPackageExistsByCrossNumber(mShipHistDetails.CrossNbr))
                        {
                            using (TrackHistoryDataSet.ShipmentPackageDataTable shipmentPackageDataTable = ShipmentPackageDetailByCrossNumber(mShipHistDetails.CrossNbr))
                            {
                                if (shipmentPackageDataTable != null && shipmentPackageDataTable.Rows.Count > 0)
                                {

                                    // Only the first package row's shipment id is used when
                                    // several packages share the cross number.
                                    Guid shipment_id = shipmentPackageDataTable[0].shipmen_id;

                                    using (ShippingDataSet mds = shippingFacade.ShipmentDetail(shipment_id))
                                    {
                                        if (mds != null && mds.Shipment != null && mds.Shipment.Rows.Count > 0)
                                        {
                                            // For example, an entry with MasterNbr "M1" whose
                                            // shipment holds "M2" is returned, while one whose
                                            // shipment also holds "M1" is left out.
                                            if (!mShipHistDetails.MasterNbr.Equals(mds.Shipment[0].MASTER_NBR))
                                            {
                                                // A fresh object is built from the cross and master
                                                // numbers, so any contact, city, country or
                                                // reference values on the input entry are not
                                                // carried over.
                                                filteredShipHistDetails.Add(new ShipHistDetails(
                                                    mShipHistDetails.CrossNbr, mShipHistDetails.MasterNbr));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return filteredShipHistDetails;
            }
                );
        }
        #endregion
    }
}
