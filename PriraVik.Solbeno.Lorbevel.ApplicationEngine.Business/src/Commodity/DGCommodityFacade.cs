/*
 * Serves DGCommodity records over a WCF service: it inserts, updates, deletes, looks up and lists
 * them, and filters lookups by the requester's group level, group and user. Every public method
 * wraps its work in FacadeTryCatch. Writes open a transaction through StartTransaction and commit
 * only on success. Two table adapters are cached per instance and rebuilt once their connection
 * has closed. PackageDGCommodityUpdateMany reconciles package rows by applying deletions, then
 * modifications, then inserting new rows one at a time with fresh sequence numbers; deletions are
 * announced through a static event.
 */
using System;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using ShippingDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using ShippingUtilsDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity
{
    /// <summary>
    /// PerCall makes WCF build a new facade for every call, so the cached adapters below live only
    /// for that one call.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class DGCommodityFacade : BusinessComponent, IDGCommodityU, IDGCommodityC
    {
        private ShippingUtilsDataSetTableAdapters.DGCommodityTableAdapter _dgCommodityTableAdapter;
        private ShippingDataSetTableAdapters.PackageDGCommodityTableAdapter _packageDGCommodityTableAdapter;

        /// <summary>
        /// The event is static, so handlers attached once receive deletions from every per-call
        /// instance; each receives the transaction context and the deleted code.
        /// </summary>
        public static event DGCommodityDeleted OnDGCommodityDeleted;

        #region - Constructors -

        /// <summary>
        /// Without an argument the facade gets its own new transaction context; the second
        /// constructor lets a caller share one context across facades.
        /// </summary>
        public DGCommodityFacade() : base(new DBTransactionContext()) { }

        public DGCommodityFacade(DBTransactionContext transactionContext) : base(transactionContext) { }

        #endregion

        #region - Properties -

        /// <summary>
        /// The adapter is created lazily and created again whenever its connection has closed;
        /// otherwise the cached adapter is passed to SetTransaction so it joins the current
        /// transaction before reuse.
        /// </summary>
        private ShippingUtilsDataSetTableAdapters.DGCommodityTableAdapter DGCommodityTableAdapter
        {
            get
            {
                if (_dgCommodityTableAdapter == null || IsConnectionClosed(_dgCommodityTableAdapter.Connection))
                {
                    _dgCommodityTableAdapter = CreateTableAdapter<ShippingUtilsDataSetTableAdapters.DGCommodityTableAdapter>();
                } else
                {
                    SetTransaction(_dgCommodityTableAdapter);
                }

                return _dgCommodityTableAdapter;
            }
        }

        /// <summary>
        /// Follows the same lazy-create, recreate-on-closed-connection and SetTransaction pattern
        /// as DGCommodityTableAdapter.
        /// </summary>
        private ShippingDataSetTableAdapters.PackageDGCommodityTableAdapter PackageDGCommodityTableAdapter
        {
            get {
                if (_packageDGCommodityTableAdapter == null || IsConnectionClosed(_packageDGCommodityTableAdapter.Connection))
                {
                    _packageDGCommodityTableAdapter = CreateTableAdapter<ShippingDataSetTableAdapters.PackageDGCommodityTableAdapter>();
                } else
                {
                    SetTransaction(_packageDGCommodityTableAdapter);
                }

                return _packageDGCommodityTableAdapter;
            }
        }

        #endregion

        /// <summary>
        /// Insert a new Shipping Commodity
        /// </summary>
        /// <param name="newDGCommodity">Commodity to be inserted</param>
        /// <returns>count of succeeded rows</returns>
        public int DGCommodityInsert(ShippingUtilsDataSet.DGCommodityDataTable newDGCommodity)
        {
            // rc stays 0 when validation returns a message, because then nothing is written and
            // nothing is committed.
            int rc = 0;
            FacadeTryCatch(() =>
            {
                using (var transactionHolder = StartTransaction())
                {
                    if (string.IsNullOrEmpty(ValidateDGCommodity(newDGCommodity)))
                    {
                        // Update writes every pending row of the table, so the returned count can
                        // exceed one.
                        rc = DGCommodityTableAdapter.Update(newDGCommodity);
                        transactionHolder.Commit();
                    }
                }
            });
            return rc;
        }

        /// <summary>
        /// Update the Shipping Commodity informed at parameter
        /// </summary>
        /// <param name="dgCommodity">Datatable containing the Shipping Commodity to be updated</param> 
        /// <returns>Number of rows affected</returns>
        public int DGCommodityUpdate(ShippingUtilsDataSet.DGCommodityDataTable dgCommodity)
        {
            return FacadeTryCatch(() =>
            {
                if (string.IsNullOrEmpty(ValidateDGCommodity(dgCommodity)))
                {
                    return 0;
                }

                using (var transactionHolder = StartTransaction())
                {
                    // Only the first row of the table is written.
                    int rc = DGCommodityTableAdapter.UpdateRow(dgCommodity[0]);
                    // The commit happens only when a row was affected, so an update that matched
                    // nothing is never committed.
                    if (rc != 0)
                    {
                        transactionHolder.Commit();
                    }
                    return rc;
                }
            });
        }

        /// <summary>
        /// Delete the Shipping Commodity passed at parameter
        /// </summary>
        /// <param name="dgCommodityCode">Code of the Shipping Commodity to be deleted</param>
        public void DGCommodityDelete(string dgCommodityCode)
        {
            FacadeTryCatch(() =>
            {
                // The existence check runs before the delete, so an unknown code raises
                // PriraVikUnknownKeyException instead of deleting nothing.
                using (var temp = DGCommodityTableAdapter.Detail(dgCommodityCode))
            {
                    if (temp.Rows.Count == 0)
                {
                        throw new PriraVikUnknownKeyException(temp.TableName, dgCommodityCode, null);
                }
            }

                DGCommodityTableAdapter.Delete(dgCommodityCode);
                // Subscribers are notified only after the delete call returns; with no subscribers
                // the null-conditional skips the call.
                OnDGCommodityDeleted?.Invoke(DBTransactionContext, dgCommodityCode);
            });
        }

        /// <summary>
        /// List the shipping Commodities filtering by the requester permissions
        /// </summary>
        /// <param name="userContext">User context (requester)</param>
        /// <returns>Datatable with the Shipping Commodity List</returns>
        public ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByVisibility(UserContext userContext)
        {
            // Requesters with GroupLevel of 3 or more get the list filtered by their group and
            // user id; lower levels get the full list.
            return FacadeTryCatch(() => (userContext.GroupLevel >= 3) ? DGCommodityTableAdapter.ListByVisibility(userContext.GroupId, userContext.UserID) : DGCommodityTableAdapter.List());
        }

        public int DGCommodityCountByDGCommodityID(string dgCommodityCode)
        {
            return FacadeTryCatch(() =>
            {
                int cont = 0;

                // The count is the number of rows Detail returns for the code; a null result
                // counts as 0.
                using (var detail = DGCommodityTableAdapter.Detail(dgCommodityCode))
                {
                    if (detail != null)
                    {
                        cont = detail.Rows.Count;
                    }
                }
                return cont;
            });
        }

        /// <summary>
        /// Retrieve data from the Shipping Commodity given the ID informed
        /// </summary>
        /// <param name="dgCommodityCode">Code of the Shipping Commodity to be retrieved</param>
        /// <returns>Datatable containing the Shipping Commodity informed</returns>
        public ShippingUtilsDataSet.DGCommodityDataTable DGCommodityDetail(string dgCommodityCode)
        {
            return FacadeTryCatch(() =>
            {
                var result = DGCommodityTableAdapter.Detail(dgCommodityCode);

                // An empty result raises PriraVikUnknownKeyException instead of returning an empty
                // table.
                if (result.Count == 0)
                {
                    throw new PriraVikUnknownKeyException(result.TableName, dgCommodityCode, null);
                }

                return result;
            });
        }

        /// <summary>
        /// List a Shipping Commodity after checking the user permissions
        /// </summary>
        /// <param name="dgCommodityCode">Code of the Shipping Commodity to be listed</param>
        /// <param name="requester">Current user context</param>
        /// <returns>Datatable containing the Shipping Commodity informed</returns>
        public ShippingUtilsDataSet.DGCommodityDataTable DGCommodityDetailByCode(string dgCommodityCode, UserContext requester)
        {
            return FacadeTryCatch(() =>
            {
                var result = DGCommodityTableAdapter.Detail(dgCommodityCode);
                var resultCount = result.Count;

                if (resultCount.Equals(0))
                {
                    throw new PriraVikUnknownKeyException(result.TableName, dgCommodityCode, string.Empty);
                }

                // The permission check looks only at the first returned row.
                var checkCommodity = (result.Rows[0] as ShippingUtilsDataSet.DGCommodityRow);
                var requestAllowed = true;

                // Visibility "A" is open to everyone, and levels below 3 skip the check. Otherwise
                // "U" needs a matching USERID and any other value needs a matching GROUPNR. For
                // example, level 3 with group 7 reading a "G" row of group 7 is allowed, but
                // reading a "U" row owned by another user throws.
                if (checkCommodity.VISIBILITY != "A" && requester.GroupLevel >= 3)
                {
                    if (checkCommodity.VISIBILITY != "U")
                    {
                        requestAllowed = checkCommodity.GROUPNR == requester.GroupId;
                    }

                    else
                    {
                        requestAllowed = checkCommodity.USERID == requester.UserID;
                    }
                }

                if (!requestAllowed)
                {
                    throw new PriraVikInaccessibleResourceException();
                }

                return result;
            });
        }


        public ShippingUtilsDataSet.DGCommodityDataTable DGCommodityListByLikeCommodityId(UserContext userContext, string dgCommodityId)
        {
            // The search text is wrapped in % on both sides, so "ABC" matches any code containing
            // ABC; levels above 2 get the visibility-filtered query.
            return FacadeTryCatch(() => (userContext.GroupLevel > 2) ? DGCommodityTableAdapter.ListByLikeIdVisibility(userContext.GroupId, userContext.UserID, $"%{dgCommodityId}%") : DGCommodityTableAdapter.ListByLikeId($"%{dgCommodityId}%"));
        }
        
        /// <summary>
        /// Validate if the Shipping  Commodity informed can be inserted/updated
        /// </summary>
        /// <param name="dgCommodity">Datacable containing the Shipping Commodity a be validated</param>
        /// <returns>Empty string if the information passed are valid</returns>
        private string ValidateDGCommodity(ShippingUtilsDataSet.DGCommodityDataTable dgCommodity)
        {
            // Only the first row is validated; an empty table fails at this index.
            var row = dgCommodity[0];

            // A code made only of trailing whitespace, such as "   ", trims to length 0 and is
            // rejected as too short.
            if (string.IsNullOrEmpty(row.DG_COMMOD_CODE) || row.DG_COMMOD_CODE.TrimEnd().Length < 1)
            {
                return Core.Properties.Resources.DGCommodity_Min_Length_Err;
            }

            // A code that already exists returns the Commodity_Already_Exists message, so an empty
            // string means the code is present and unused.
            if (!ValidateCommodityID(row.DG_COMMOD_CODE))
            {
                return Core.Properties.Resources.Commodity_Already_Exists;
            }

            return string.Empty;
        }

        /// <summary>
        /// Check that no Shipping Commodity with the given code exists yet
        /// </summary>
        /// <param name="dgCommodityCode">Code of the Shipping Commodity to be checked</param>
        /// <returns>True if the code is not in use</returns>
        private bool ValidateCommodityID(string dgCommodityCode)
        {
            // The code counts as free when its count is 0 or less; if FacadeTryCatch yields null,
            // the code is treated as valid.
            bool? isValid = FacadeTryCatch<bool?>(() => DGCommodityCountByDGCommodityID(dgCommodityCode) <= 0);
            return isValid ?? true;
        }

        /// <summary>
        /// Update Pieces commodities
        /// </summary>
        /// <param name="packageDGCommodityDataTable">Datatable containing the data of pieces to be updated</param>
        /// <returns>Number of rows affected if success, otherwise an exception is thrown</returns>
        internal int PackageDGCommodityUpdateMany(ShippingDataSet.PackageDGCommodityDataTable packageDGCommodityDataTable)
        {
            int count = 0;
            // Deleted rows are sent first, then modified rows, each batch in its own call and
            // transaction; the counts add up into one total.
            count += PackageDGCommodityUpdate(packageDGCommodityDataTable, DataRowState.Deleted);
            count += PackageDGCommodityUpdate(packageDGCommodityDataTable, DataRowState.Modified);

            // Added rows are not sent as a batch; each goes through PackageDGCommodityInsert so it
            // gets its own sequence number.
            using (var dataTable = (ShippingDataSet.PackageDGCommodityDataTable)packageDGCommodityDataTable.GetChanges(DataRowState.Added))
            {
                if (dataTable != null)
                {
                    foreach (ShippingDataSet.PackageDGCommodityRow row in dataTable.Rows)
                    {
                        count += PackageDGCommodityInsert(row);
                    }
                }
            }

            return count;
        }

        private int PackageDGCommodityUpdate(ShippingDataSet.PackageDGCommodityDataTable pcTable, DataRowState st)
        { 
            return FacadeTryCatch(() =>
            {
                using (var transactionHolder = StartTransaction())
                {
                    using (var table = (ShippingDataSet.PackageDGCommodityDataTable)pcTable.GetChanges(st))
                    {
                        int rowsAffected = 0;

                        // When the table has no changes in the requested state, GetChanges returns
                        // null, nothing is written and 0 is returned.
                        if (table != null)
                        {
                            rowsAffected = PackageDGCommodityTableAdapter.UpdatePackageDGCommodity(table);
                            transactionHolder.Commit();
                        }
                        return rowsAffected;
                    }
                }
            });
        }

        private int PackageDGCommodityInsert(ShippingDataSet.PackageDGCommodityRow newRow)
        {
            int rc = 0;
            FacadeTryCatch(() =>
            {
                using (DBTransactionHolder transactionHolder = StartTransaction())
                {
                    // The maximum is read inside the row's own transaction and committed with its
                    // insert, so consecutive added rows for one shipment get increasing numbers.
                    var maxSequence = PackageDGCommodityTableAdapter.SelectMaxSeqNbrForShipment(newRow.SHIPMEN_ID);
                    // A shipment with no rows yet has a null maximum, so the first row gets 1; a
                    // maximum of 4 gives 5.
                    newRow.SEQ_NBR = (uint)(maxSequence.GetValueOrDefault() + 1);
                    rc = PackageDGCommodityTableAdapter.Insert(newRow);
                    transactionHolder.Commit();
                }
            });
            return rc;
        }

        /// <summary>
        /// Handlers receive the transaction context the delete ran under and the code that was
        /// deleted.
        /// </summary>
        public delegate void DGCommodityDeleted(DBTransactionContext tran, string keyDeleted);
    }
}
