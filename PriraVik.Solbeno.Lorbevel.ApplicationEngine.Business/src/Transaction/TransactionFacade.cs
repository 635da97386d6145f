/*
 * Reads and edits message field definitions and their defaults, finds the shipment behind a
 * tracking number or open-ship index, and deletes shipments or single packages. It runs as a
 * single WCF service instance. Table adapters and sibling facades are created lazily and kept in
 * fields, so later calls on the same instance reuse them. Most public methods wrap their work in
 * FacadeTryCatch. The methods that write run inside a StartTransaction holder and call Commit at
 * the end of their successful path. Default updates then pass each affected request name to the
 * ship engine through OnTransDefUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Transaction
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class TransactionFacade : BusinessComponent, ITransactionHandler
    {
        /// <summary>
        /// Backing fields for the lazy properties below. Each one stays null until its property is
        /// first read, and the adapters are replaced whenever their connection is found closed.
        /// </summary>
        private ShippingFacade _shippingFacade;
        private SenderFacade _senderFacade;
        private UtilityFacade _utilityFacade;
        private ShippingUtilsFacade _shippingUtilsFacade;
        private PackageShipmentViewTableAdapter _packageShipmentViewTableAdapter;
        private TransTableAdapter _transTableAdapter;
        private TransFldTableAdapter _transFldTableAdapter;
        private TransFldWithDefTableAdapter _transFldWithDefTableAdapter;
        private TrackingNumberInUseTableAdapter _trkTableAdapter;
        private OpenShipIndexInUseTableAdapter _openShipIndexTableAdapter;
        private TransLogTableAdapter _transLogTableAdapter;
        private ShipmentTableAdapter _shipmentTableAdapter;
        private IPDMasterTableAdapter _masterTableAdapter;
        private TransDefTableAdapter _transDefAdapter;

        #region Constructors

        /// <summary>
        /// The base component gets a fresh DBTransactionContext. The sibling facades created later
        /// are built from that same context.
        /// </summary>
        public TransactionFacade() : base(new DBTransactionContext()) { }

        #endregion

        #region Private Fields

        /// <summary>
        /// Creates the shipping facade on first use with this component's DBTransactionContext and
        /// returns the cached instance afterwards. With InstanceContextMode.Single that cached
        /// instance serves every call.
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

        private SenderFacade senderFacade
        {
            get
            {
                if (_senderFacade == null)
                {
                    _senderFacade = new SenderFacade(DBTransactionContext);
                }
                return _senderFacade;
            }
        }

        private UtilityFacade utilityFacade
        {
            get
            {
                if (_utilityFacade == null)
                {
                    _utilityFacade = new UtilityFacade(DBTransactionContext);
                }
                return _utilityFacade;
            }
        }

        private ShippingUtilsFacade shippingUtilsFacade
        {
            get
            {
                if (_shippingUtilsFacade == null)
                {
                    _shippingUtilsFacade = new ShippingUtilsFacade(DBTransactionContext);
                }
                return _shippingUtilsFacade;
            }
        }

        /// <summary>
        /// Unlike most adapters here, this one is built with a plain constructor and gets no
        /// SetTransaction call when reused. It is only replaced when it is missing or its
        /// connection is closed.
        /// </summary>
        private PackageShipmentViewTableAdapter PackageShipmentViewTableAdapter
        {
            get
            {
                if (_packageShipmentViewTableAdapter == null || IsConnectionClosed(_packageShipmentViewTableAdapter.Connection))
                {
                    _packageShipmentViewTableAdapter = new PackageShipmentViewTableAdapter();
                }
                return _packageShipmentViewTableAdapter;
            }
        }


        /// <summary>
        /// Two paths: a missing adapter, or one whose connection is closed, is rebuilt through
        /// CreateTableAdapter; an existing open one is handed to SetTransaction before it is
        /// returned. The same pattern is repeated for the other adapters that use
        /// CreateTableAdapter.
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters.TransTableAdapter TransTableAdapter
        {
            get
            {
                if (_transTableAdapter == null || IsConnectionClosed(_transTableAdapter.Connection))
                {
                    _transTableAdapter = CreateTableAdapter<TransTableAdapter>();
                }
                else
                {
                    SetTransaction<TransTableAdapter>(_transTableAdapter);
                }
                return _transTableAdapter;
            }
        }

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters.TransFldTableAdapter TransFldTableAdapter
        {
            get
            {
                if (_transFldTableAdapter == null || IsConnectionClosed(_transFldTableAdapter.Connection))
                {
                    _transFldTableAdapter = CreateTableAdapter<TransFldTableAdapter>();
                }
                else
                {
                    SetTransaction<TransFldTableAdapter>(_transFldTableAdapter);
                }
                return _transFldTableAdapter;
            }
        }

        /// <summary>
        /// Built with a plain constructor and never passed to SetTransaction, the same as the
        /// package view adapter.
        /// </summary>
        private TransFldWithDefTableAdapter TransFldWithDefTableAdapter
        {
            get
            {
                if (_transFldWithDefTableAdapter == null || IsConnectionClosed(_transFldWithDefTableAdapter.Connection))
                {
                    _transFldWithDefTableAdapter = new TransFldWithDefTableAdapter();
                }
                return _transFldWithDefTableAdapter;
            }
        }

        /// <summary>
        /// Looks up tracking-number records. ShipmentDetail, ShipmentDelete, PackageDelete and
        /// GetAssociationOutboundAccount all read SHIPMENT_RECORD_TYPE and SHIPMENT_ID from its
        /// Detail results.
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkTableAdpater
        {
            get
            {
                if (_trkTableAdapter == null || IsConnectionClosed(_trkTableAdapter.Connection))
                {
                    _trkTableAdapter = CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                }
                else
                {
                    SetTransaction<TrackingNumberInUseTableAdapter>(_trkTableAdapter);
                }
                return _trkTableAdapter;
            }
        }

        private OpenShipIndexInUseTableAdapter OpenShipIndexTableAdapter
        {
            get
            {
                if (_openShipIndexTableAdapter == null || IsConnectionClosed(_openShipIndexTableAdapter.Connection))
                {
                    _openShipIndexTableAdapter = CreateTableAdapter<OpenShipIndexInUseTableAdapter>();
                }
                else
                {
                    SetTransaction<OpenShipIndexInUseTableAdapter>(_openShipIndexTableAdapter);
                }
                return _openShipIndexTableAdapter;
            }
        }

        private TransLogTableAdapter TransLogTableAdapter
        {
            get
            {
                if (_transLogTableAdapter == null || IsConnectionClosed(_transLogTableAdapter.Connection))
                {
                    _transLogTableAdapter = CreateTableAdapter<TransLogTableAdapter>();
                }
                else
                {
                    SetTransaction<TransLogTableAdapter>(_transLogTableAdapter);
                }
                return _transLogTableAdapter;
            }
        }

        private ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                if (_shipmentTableAdapter == null || IsConnectionClosed(_shipmentTableAdapter.Connection))
                {
                    _shipmentTableAdapter = CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipmentTableAdapter>(_shipmentTableAdapter);
                }
                return _shipmentTableAdapter;
            }
        }

        /// <summary>
        /// Used only by ShipmentExistsByTransID, as the second place to count rows for a
        /// transaction id.
        /// </summary>
        private IPDMasterTableAdapter MasterTableAdapter
        {
            get
            {
                if (_masterTableAdapter == null || IsConnectionClosed(_masterTableAdapter.Connection))
                {
                    _masterTableAdapter = CreateTableAdapter<IPDMasterTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDMasterTableAdapter>(_masterTableAdapter);
                }
                return _masterTableAdapter;
            }
        }

        private TransDefTableAdapter TransDefAdapter
        {
            get
            {
                if (_transDefAdapter == null || IsConnectionClosed(_transDefAdapter.Connection))
                {
                    _transDefAdapter = CreateTableAdapter<TransDefTableAdapter>();
                }
                else
                {
                    SetTransaction<TransDefTableAdapter>(_transDefAdapter);
                }
                return _transDefAdapter;
            }
        }

        #endregion

        /// <summary>
        /// Passes the call straight to the ship engine singleton, with no FacadeTryCatch wrapper.
        /// </summary>
        public Dictionary<string, string> GetAllPackagingTypeList()
        {
            return ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance().GetAllPackagingTypeList();
        }

        /// <summary>
        /// Returns every field-with-definition row, with no filtering by message.
        /// </summary>
        public TransactionDataSet.TransFldWithDefDataTable TransFldViewList()
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransFldWithDefTableAdapter.GetData();
                }
                );
        }

        public TransactionDataSet.TransFldWithDefDataTable TransFldViewListByMessageName(string messageName)
        {
            return FacadeTryCatch(
                delegate
                {
                    // A trimmed, case-insensitive match on the global shipping request name is
                    // turned into GlobalShippingIndicatorMessageName before the exact-match switch
                    // below.
                    if (messageName.Trim().ToUpper() == "GLOBAL SHIPPING TRANSACTION REQUEST")
                        messageName = ConstantsShipping.GlobalShippingIndicatorMessageName;

                    // Just to double check our mapping
                    switch (messageName)
                    {
                        // Only the signature-option case changes the name, mapping it to "Freight
                        // Shipment Details Request". The other listed cases assign the same
                        // constant back, and unlisted names pass through unchanged.
                        case ConstantsShipping.GlobalShippingIndicatorMessageName:
                            messageName = ConstantsShipping.GlobalShippingIndicatorMessageName;
                            break;
                        case ConstantsShipping.RmaShippingIndicatorMessageName:
                            messageName = ConstantsShipping.RmaShippingIndicatorMessageName;
                            break;
                        case ConstantsShipping.ReturnShipmentIndicatorMessageName:
                            messageName = ConstantsShipping.ReturnShipmentIndicatorMessageName;
                            break;
                        case ConstantsShipping.GlobalShippingSignatureOptionIndicatorMessageName:
                            messageName = "Freight Shipment Details Request";
                            break;
                    }

                    // Field rows stored for the message. They may be replaced below when they are
                    // not request-type rows.
                    TransactionDataSet.TransFldWithDefDataTable ret = TransFldWithDefTableAdapter.GetDataByMessageId(messageName);

                    // Runs at most once. Each break leaves early and returns whatever ret holds at
                    // that moment.
                    while (true)
                    {
                        // The validation message never gets standard defaults; its rows are
                        // returned exactly as loaded.
                        if (messageName.ToUpper() == ConstantsShipping.ValidationMessageName.ToUpper()) break;

                        // add in standard defaults
                        TransactionDataSet.TransDefDataTable standardDefaults =
                            TransDefAdapter.GetStandardDefaults(messageName);
                        // With no standard defaults for the message, the rows loaded above are
                        // returned untouched.
                        if (standardDefaults == null) break;
                        if (standardDefaults.Count == 0) break;
                        // When nothing was loaded, or the first row is not a request message type,
                        // ret is swapped for a new table built from the standard element list. If
                        // that list is empty, the break returns this new empty table rather than
                        // the rows loaded earlier.
                        if (0 == ret.Count || ret[0].MESSAGE_TYPE != ConstantsShipping.RequestMessageType)
                        {
                            // We don't have rows yet
                            ret = new TransactionDataSet.TransFldWithDefDataTable();
                            TransactionDataSet.TransFldWithDefDataTable standardElements =
                                TransFldViewListStandardDefaults(messageName);
                            if (standardElements == null) break;
                            if (standardElements.Count == 0) break;
                            foreach (TransactionDataSet.TransFldWithDefRow row in standardElements)
                            {
                                // ImportRow copies each standard element into ret, so the defaults
                                // set below change the copies and not the rows of
                                // standardElements.
                                ret.ImportRow(row);
                            }
                        }

                        // Each standard default is applied by field number. A field that already
                        // has a non-empty DEF_VAL keeps its value.
                        foreach (TransactionDataSet.TransDefRow standardDefaultRow in standardDefaults)
                        {
                            SetStandardDefaultValue(ret, standardDefaultRow.FLD_NBR, standardDefaultRow.DEF_VALUE);
                        }

                        break;
                    }
                    return ret;
                }
                );

        }

        #region Standard Defaults
        /// <summary>
        /// Writes the value into the first row whose FLD_NBR matches, but only when that row's
        /// DEF_VAL is null or empty. Only the first match is looked at in either case. Example:
        /// rows for field 7 with DEF_VAL "" and field 9 with "X"; a call for field 7 with "Y" sets
        /// "Y", while a call for field 9 leaves "X".
        /// </summary>
        private static void SetStandardDefaultValue(TransactionDataSet.TransFldWithDefDataTable defaultsTable,
                                                    UInt16 fieldNbr, string value)
        {
            foreach (TransactionDataSet.TransFldWithDefRow defaults in defaultsTable.Rows)
            {
                if (defaults.FLD_NBR != fieldNbr)
                    continue;

                if (!defaults.IsDEF_VALNull())
                    if (!string.IsNullOrEmpty(defaults.DEF_VAL))
                        break;

                defaults.DEF_VAL = value;

                break;
            }
        }
        #endregion

        public TransactionDataSet.TransFldDataTable TransFldList()
        {
            return FacadeTryCatch(
                delegate
                {
                    // The adapter is cached, so this setting stays in effect for any later Fill
                    // call made on the same adapter.
                    TransFldTableAdapter.ClearBeforeFill = false;
                    return TransFldTableAdapter.GetData();
                }
                );
        }

        public List<string> TransFldTypeList()
        {
            return FacadeTryCatch(
                delegate
                {
                    List<string> list = new List<string>();
                    using (TransactionDataSet.TransFldDataTable table = new TransactionDataSet.TransFldDataTable())
                    {
                        // Clearing the typed table's constraints lets FillDistinctTypes load rows
                        // that carry only some columns without key or uniqueness checks rejecting
                        // them.
                        table.Constraints.Clear();
                        TransFldTableAdapter.FillDistinctTypes(table);
                        foreach (TransactionDataSet.TransFldRow row in table)
                        {
                            // One list entry per row returned, in the order the query gives them.
                            list.Add(row.DTYPE_SHOWN);
                        }
                    }
                    return list;
                }
                );
        }

        /// <summary>
        /// For each edited row it first tries to update the stored default. When the update does
        /// not report exactly one row affected, it inserts a new default row instead.
        /// </summary>
        public void TransFieldDefUpdate(TransactionDataSet.TransFldWithDefDataTable updates)
        {
            FacadeTryCatch(
                delegate
                {
                    using (var holder = StartTransaction())
                    {
                        bool success = true;
                        // Collects request message names without duplicates, so each one is
                        // reported to the ship engine once after the commit.
                        List<string> messageNamesClearTransCache = new List<string>();

                        foreach (TransactionDataSet.TransFldWithDefRow field in updates)
                        {
                            success = TransDefAdapter.UpdateDefaultsForMessageElement(field.DEF_VAL,
                                                                                      field.OVERRIDE_FLAG,
                                                                                      field.APPLY_OCC,
                                                                                      field.TRANS_TYPE,
                                                                                      field.FLD_NBR, field.TRANS_NAME) == 1;
                            if (!success)
                                success = TransDefAdapter.Insert(field.TRANS_TYPE,
                                                                 field.FLD_NBR,
                                                                 field.DEF_VAL,
                                                                 field.OVERRIDE_FLAG,
                                                                 field.TRANS_NAME,
                                                                 field.APPLY_OCC) == 1;

                            // Only message names ending in "Request" (case-insensitive, current
                            // culture) are queued for the ship engine notification.
                            if (field.TRANS_NAME.EndsWith("Request", StringComparison.CurrentCultureIgnoreCase) &&
                                !messageNamesClearTransCache.Contains(field.TRANS_NAME))
                                messageNamesClearTransCache.Add(field.TRANS_NAME);

                            // The return shipment indicator is kept in step between the shipping and the return shipment request
                            if (field.DESCRIP == "Return Shipment Indicator")
                            {
                                if (field.TRANS_NAME == "Global Shipping Transaction Request" || field.TRANS_NAME == "Return Shipment Request")
                                {
                                    string TransName;
                                    //Check the Message Name to find the appropriate Transname and update it
                                    if (field.TRANS_NAME == "Global Shipping Transaction Request")
                                        TransName = "Return Shipment Request";
                                    else
                                        TransName = "Global Shipping Transaction Request";

                                    success = TransDefAdapter.UpdateDefaultsForMessageElement(field.DEF_VAL,
                                                                                       field.OVERRIDE_FLAG,
                                                                                       field.APPLY_OCC,
                                                                                       field.TRANS_TYPE,
                                                                                       field.FLD_NBR, TransName) == 1;
                                    if (!success)
                                        success = TransDefAdapter.Insert(field.TRANS_TYPE,
                                                                         field.FLD_NBR,
                                                                         field.DEF_VAL,
                                                                         field.OVERRIDE_FLAG,
                                                                         TransName,
                                                                         field.APPLY_OCC) == 1;

                                    if (TransName.EndsWith("Request", StringComparison.CurrentCultureIgnoreCase) &&
                                !messageNamesClearTransCache.Contains(TransName))
                                        messageNamesClearTransCache.Add(TransName);
                                }
                            }
                        }


                        // The commit depends on success. The ship engine is notified only after
                        // Commit, so it is never told about changes that were not committed.
                        if (success)
                        {
                            holder.Commit();
                            foreach (string messageName in messageNamesClearTransCache)
                            {
                                ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance().OnTransDefUpdate(messageName);
                            }
                        }
                    }
                }
                );
        }

        /// <summary>
        /// Loads the stored defaults for one field id, passed through as a string.
        /// </summary>
        public TransactionDataSet.TransDefDataTable TransDefByFieldId(string fieldId)
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransDefAdapter.GetDataByFieldId(fieldId);
                }
                );
        }

        /// <summary>
        /// Loads field definitions by field number, passed through as a string.
        /// </summary>
        public TransactionDataSet.TransFldDataTable TransFldByFieldNbr(string fieldNbr)
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransFldTableAdapter.GetDataByFieldNbr(fieldNbr);
                }
                );
        }

        /// <summary>
        /// Returns an outbound account number, or one of the status strings "not found", "not
        /// applicable", "wrong shipdate" or "wrong rma". Checks run in order: record type, open
        /// state and flags, master air waybill, ship date, RMA, and finally the sender. The first
        /// check that fails decides the result.
        /// </summary>
        public string GetAssociationOutboundAccount(string trackNumber, DateTime shipDate, string rma)
        {
            string result = "not found";
            using (ApplicationDataSet.TrackingNumberInUseDataTable trackingRecords = TrkTableAdpater.Detail(trackNumber))
            {
                if (trackingRecords.Count > 0)
                {
                    // Only the first tracking record is checked. Any record type other than "S"
                    // ends the lookup.
                    if (trackingRecords[0].SHIPMENT_RECORD_TYPE != "S")
                    {
                        result = "not applicable";
                        return result;
                    }

                    using (ShippingDataSet.ShipmentDataTable shipment = ShipmentTableAdapter.DetailByMasterNbr(trackNumber))
                    {
                        // Open shipments, shipments with DIA_FLAG set, and CATEGORY 2 shipments
                        // are all answered "not applicable".
                        if (Utils.IsShipmentOpen(shipment[0]) || shipment[0].DIA_FLAG || shipment[0].CATEGORY == 2)
                        {
                            result = "not applicable";
                            return result;
                        }
                        // A shipment that already has an IPD master air waybill number is also
                        // "not applicable".
                        if (!shipment[0].IsIPD_MAWB_NBRNull())
                        {
                            result = "not applicable";
                            return result;
                        }
                        // DateTime.MinValue means the caller gave no date, and the ship date check
                        // is skipped. Otherwise the stored date must be present and equal.
                        if (shipDate != DateTime.MinValue)
                        {
                            if (shipment[0].IsSHIP_DATENull() || shipment[0].SHIP_DATE != shipDate)
                            {
                                result = "wrong shipdate";
                                return result;
                            }
                        }
                        // An empty or null rma skips this check. Otherwise the stored RMA_NBR must
                        // be present and match exactly.
                        if (!string.IsNullOrEmpty(rma))
                        {
                            if (shipment[0].IsRMA_NBRNull() || shipment[0].RMA_NBR != rma)
                            {
                                result = "wrong rma";
                                return result;
                            }
                        }
                        using (ShippingDataSet.SenderDataTable sender = senderFacade.SenderDetail(shipment[0].SENDER_ID))
                        {
                            // When the sender's DEF_FLAG is null, the account comes from the first
                            // meter account flagged as default. Otherwise the sender's own ACCT is
                            // returned.
                            if (sender[0].IsDEF_FLAGNull())
                            {
                                using (UtilityDataSet.METERACCOUNTDataTable meterAccount = utilityFacade.MeterAccountListByDefaultFlag(true))
                                {
                                    result = meterAccount[0].ACCT;
                                    return result;
                                }
                            }
                            result = sender[0].ACCT;
                            return result;
                        }

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves a shipment from an open-ship index, a tracking number, or both. The tracking
        /// number's result takes priority for the returned shipment. The index result is kept
        /// separately in commentsShipment for the key comparison at the end.
        /// </summary>
        public ShipmentResponse ShipmentDetail(string trackingNumber, string openShipIndex, string typeOfShipment)
        {
            return FacadeTryCatch(
                delegate
                {
                    // With neither identifier given, a default ShipmentResponse is returned and no
                    // table is read.
                    if (string.IsNullOrEmpty(openShipIndex) && string.IsNullOrEmpty(trackingNumber))
                    {
                        return new ShipmentResponse();
                    }
                    ShipmentResponse commentsShipment = new ShipmentResponse();
                    ShipmentResponse transactionShipment = new ShipmentResponse();
                    if (!string.IsNullOrEmpty(openShipIndex))
                    {
                        using (TransactionDataSet.OpenShipIndexInUseDataTable table = OpenShipIndexTableAdapter.Detail(openShipIndex))
                        {
                            // Only a single matching row counts as found. Zero or several rows
                            // leave both responses at their defaults.
                            if (table.Count == 1)
                            {
                                commentsShipment = new ShipmentResponse(table[0].SHIPMENT_TYPE, table[0].SHIPMENT_KEY);
                                transactionShipment = commentsShipment;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(trackingNumber))
                    {
                        using (ApplicationDataSet.TrackingNumberInUseDataTable table = TrkTableAdpater.Detail(trackingNumber))
                        {
                            // A unique tracking record replaces transactionShipment, while
                            // commentsShipment keeps the index result.
                            if (table.Count == 1)
                            {
                                transactionShipment = new ShipmentResponse(table[0].SHIPMENT_RECORD_TYPE,
                                                                                                 table[0].SHIPMENT_ID);
                            }
                        }
                    }


                    // Type rules apply only when a shipment was found and the caller asked for a
                    // type.
                    if (transactionShipment.RC.Equals(ShipmentResponse.ReturnCode.Found)
                        && !string.IsNullOrEmpty(typeOfShipment))
                    {
                        // Any type other than "C" must equal the found shipment's Type exactly.
                        // Example: asking for "S" when the record is "P" gives TypeDoNotMatch.
                        if (!typeOfShipment.Equals("C"))
                        {
                            if (!transactionShipment.Type.Equals(typeOfShipment))
                            {
                                return new ShipmentResponse(ShipmentResponse.ReturnCode.TypeDoNotMatch);
                            }
                        }
                        else
                        {
                            // For "C", shipments of type "S" or "P" are rejected. Other types pass
                            // only if their overview is not an IPD overnight letter and has a
                            // non-empty IPD_MAWB_NBR.
                            if (transactionShipment.Type.Equals("S") ||
                                transactionShipment.Type.Equals("P"))
                            {
                                return new ShipmentResponse(ShipmentResponse.ReturnCode.TypeDoNotMatch);
                            }
                            using (ShippingUtilsDataSet.ShipmentOverviewDataTable overview =
                                shippingUtilsFacade.ShipmentOverviewDetail(transactionShipment.Key))
                            {
                                if (overview[0].IsIPDOvernightLetter ||
                                    overview[0].IsIPD_MAWB_NBRNull() ||
                                    string.IsNullOrEmpty(overview[0].IPD_MAWB_NBR))
                                {
                                    return new ShipmentResponse(ShipmentResponse.ReturnCode.TypeDoNotMatch);
                                }
                            }
                        }
                    }



                    // When both identifiers were given, they must point to the same key. The type
                    // checks above run first, so a type mismatch is reported ahead of a key
                    // mismatch.
                    if (!string.IsNullOrEmpty(trackingNumber) &&
                        !string.IsNullOrEmpty(openShipIndex) &&
                        commentsShipment.Key != transactionShipment.Key)
                    {
                        return new ShipmentResponse(ShipmentResponse.ReturnCode.KeysDoNotMatch);
                    }

                    return transactionShipment;
                }
                );
        }

        /// <summary>
        /// For batch delete.
        /// </summary>
        /// <param name="trackNbr"></param>
        /// <param name="openShipI"></param>
        /// <returns></returns>
        public bool ShipmentDelete(string trackNbr, string openShipI)
        {
            // Deletes by tracking number when one is given, and otherwise by open-ship index.
            // Returns true only when shippingFacade.ShipmentDelete was called.
            return FacadeTryCatch(
                delegate
                {
                    bool deleted = false;
                    using (var holder = StartTransaction())
                    {
                        UserContext currentUserContext;
                        // The delete runs under a user context built from the first meter account
                        // flagged as default.
                        using (UtilityDataSet.METERACCOUNTDataTable table = utilityFacade.MeterAccountListByDefaultFlag(true))
                        {
                            currentUserContext = new UserContext(table[0].ACCT, table[0].METER);
                        }
                        if (!string.IsNullOrEmpty(trackNbr))
                        {

                            using (ApplicationDataSet.TrackingNumberInUseDataTable track = TrkTableAdpater.Detail(trackNbr))
                            {
                                if (!string.IsNullOrEmpty(openShipI))
                                {
                                    using (TransactionDataSet.OpenShipIndexInUseDataTable table = OpenShipIndexTableAdapter.Detail(openShipI))
                                    {
                                        // If the index points to a different shipment than the
                                        // tracking number, the method returns false from inside
                                        // the transaction block, before Commit is reached.
                                        if (table.Count == 1 && table[0].SHIPMENT_KEY != track[0].SHIPMENT_ID)
                                        {
                                            return deleted;
                                        }
                                    }
                                }

                                // Through a tracking number, only records of type "S" are deleted.
                                // Other types fall through with deleted still false.
                                if (track[0].SHIPMENT_RECORD_TYPE.Equals("S"))
                                {
                                    shippingFacade.ShipmentDelete(track[0].SHIPMENT_ID, currentUserContext);
                                    deleted = true;
                                }
                            }
                        }
                        else
                        {
                            using (TransactionDataSet.OpenShipIndexInUseDataTable table = OpenShipIndexTableAdapter.Detail(openShipI))
                            {
                                // On the index path, any single matching row is deleted. Its
                                // shipment type is not checked.
                                if (table.Count == 1)
                                {
                                    shippingFacade.ShipmentDelete(table[0].SHIPMENT_KEY, currentUserContext);
                                    deleted = true;
                                }
                            }
                        }
                        // Commit runs whether or not anything was deleted, except on the early
                        // mismatch return.
                        holder.Commit();
                    }
                    return deleted;
                }
                );
        }

        public bool ShipmentExistsByTransID(string transID)
        {
            return FacadeTryCatch(
                delegate
                {
                    // A null count from either adapter becomes 0 through GetValueOrDefault. The
                    // master table is only asked when the shipment table reports none.
                    int recordCount = ShipmentTableAdapter.CountByTransID(transID).GetValueOrDefault();
                    if (recordCount <= 0)
                        recordCount = MasterTableAdapter.CountByTransID(transID).GetValueOrDefault();
                    return recordCount > 0;
                }
                );
        }


        /// <summary>
        /// Getting package details for update to avoid potential concurrent issue.
        /// </summary>
        /// <param name="crossNbr"></param>
        /// <returns></returns>
        public TransactionDataSet.PackageShipmentViewDataTable PackageDetailByCrossNumberForUpdate(string crossNbr)
        {
            return FacadeTryCatch(
                delegate
                {
                    // Returns null unless exactly one row matches the cross number, so callers get
                    // either a single row or nothing.
                    TransactionDataSet.PackageShipmentViewDataTable packageShipmentTable = PackageShipmentViewTableAdapter.DetailByCrossNumber(crossNbr);
                    if (null == packageShipmentTable || packageShipmentTable.Count != 1)
                    {
                        return null;
                    }
                    return packageShipmentTable;
                }
                );
        }

        /// <summary>
        /// Deletes a package from an open shipment and renumbers the remaining packages.
        /// </summary>
        /// <returns></returns>
        public ShipmentResponse PackageDelete(string trkNumber)
        {
            // Removes one package from its open parent shipment, renumbers the remaining packages,
            // saves, and commits. Example: packages A (the master), B, C and D with C deleted end
            // up as A=1, B=2, D=3.
            return FacadeTryCatch(
                delegate
                {
                    ShipmentResponse.ReturnCode returnCode;
                    Guid shipmentKey = Guid.Empty;
                    using (var holder = StartTransaction())
                    {
                        using (ApplicationDataSet.TrackingNumberInUseDataTable table = TrkTableAdpater.Detail(trkNumber))
                        {
                            // Only a single tracking record of type "P" leads to a delete. Other
                            // cases drop to the return codes set after this block.
                            if (table.Count == 1 && table[0].SHIPMENT_RECORD_TYPE == ("P"))
                            {
                                returnCode = ShipmentResponse.ReturnCode.Found;

                                /**********Delete Package (Child)*********/
                                using (TransactionDataSet.PackageShipmentViewDataTable packageDetailTable = PackageDetailByCrossNumberForUpdate(trkNumber))
                                {
                                    // SHIPMEN_ID of the package view row is the parent shipment
                                    // key. It is used both to load the shipping data set and as
                                    // the key in the successful response.
                                    shipmentKey = packageDetailTable[0].SHIPMEN_ID; // Parent Record
                                    using (ShippingDataSet shippingDataSet = shippingFacade.ShipmentDetail(shipmentKey))
                                    {
                                        // The tracking record of the master number supplies the
                                        // record type returned after a successful delete.
                                        using (ApplicationDataSet.TrackingNumberInUseDataTable table1 = TrkTableAdpater.Detail(packageDetailTable[0].MASTER_NBR))
                                        {
                                            if (Utils.IsShipmentOpen(shippingDataSet.Shipment[0]))
                                            {
                                                // Delete marks the row as Deleted in the data set.
                                                // It is removed from the database only when
                                                // ShipmentSave runs below.
                                                shippingDataSet.Package.FindByPACK_ID(table[0].SHIPMENT_ID).Delete();
                                                //Renumber all records that are alive
                                                foreach (ShippingDataSet.PackageRow row in shippingDataSet.Package.Rows)
                                                {
                                                    // mark the Master record as the primary package, # 1
                                                    if (row.RowState == System.Data.DataRowState.Deleted)
                                                        continue;
                                                    // The package whose CROSS_NBR equals the shipment's
                                                    // MASTER_NBR becomes number 1. Rows already marked
                                                    // Deleted are skipped, because reading their fields
                                                    // would throw.
                                                    if (row.CROSS_NBR.Equals(shippingDataSet.Shipment[0].MASTER_NBR))
                                                    {
                                                        row.PACKAGE_NBR = 1;
                                                        break;
                                                    }

                                                }

                                                // Starts at 1 and is incremented before each
                                                // assignment, so the first non-master package gets
                                                // 2.
                                                uint packageNbr = 1;
                                                // reset the package numbers, starting at 2
                                                foreach (ShippingDataSet.PackageRow row in shippingDataSet.Package.Rows)
                                                {
                                                    if (row.RowState == System.Data.DataRowState.Deleted ||
                                                        row.CROSS_NBR.Equals(shippingDataSet.Shipment[0].MASTER_NBR))
                                                        continue;

                                                    packageNbr++;
                                                    row.PACKAGE_NBR = packageNbr;
                                                }

                                                // The total weight is cleared before the package
                                                // update rules run on the data set.
                                                shippingDataSet.Shipment[0].SetTOT_WEIGHTNull();

                                                CommonValidationRules.WhenPackagesAreUpdated(shippingDataSet);
                                                // If the save fails, nothing is committed and a
                                                // NotDeleted response is returned.
                                                if (shippingFacade.ShipmentSave(shippingDataSet))
                                                {
                                                    holder.Commit();
                                                    return new ShipmentResponse(table1[0].SHIPMENT_RECORD_TYPE, shipmentKey);
                                                }
                                                return new ShipmentResponse(ShipmentResponse.ReturnCode.NotDeleted);
                                            }
                                            // A package whose parent shipment is not open is
                                            // refused, and nothing is saved or committed.
                                            returnCode = ShipmentResponse.ReturnCode.PackageAssignedToClosedMasterBill;
                                            return new ShipmentResponse(returnCode);
                                        }
                                    }
                                }
                            }
                            // No tracking record gives KeyNotFound. Several records, or a record
                            // not of type "P", give TypeDoNotMatch.
                            if (table.Count == 0)
                            {
                                returnCode = ShipmentResponse.ReturnCode.KeyNotFound;
                            }
                            else
                            {
                                returnCode = ShipmentResponse.ReturnCode.TypeDoNotMatch;
                            }
                        }
                    }
                    return new ShipmentResponse(returnCode);
                }
                );
        }

        /// <summary>
        /// Writes the changed rows through the adapter's Update and returns its affected-row count.
        /// No StartTransaction holder is used here.
        /// </summary>
        public int TransDefUpdate(TransactionDataSet.TransDefDataTable changes)
        {
            return FacadeTryCatch(
                delegate
                {
                    return TransDefAdapter.Update(changes);
                }
                );
        }
    }
}
