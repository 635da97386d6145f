/*
 * Reads and writes commodity records, and the package-commodity lines that belong to shipments,
 * through two table adapters that are created lazily. Write methods run inside read-write
 * transactions taken from the base component. Each commits only when rows were written or the
 * input passed its checks. Every operation runs inside FacadeTryCatch. Deleting commodities raises
 * a static event that carries the facade's transaction context. Listing and detail calls filter
 * results by the caller's group level, group and user. Package-commodity changes are applied in a
 * fixed order: deleted rows first, then modified rows, then added rows one at a time, each with
 * the next sequence number for its shipment.
 */
using System;
using System.ServiceModel;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using Action = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Action;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using CommodityDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSet.CommodityDataTable;
using CommodityRow = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSet.CommodityRow;
using PackageCommodityDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.PackageCommodityDataTable;
using PackageCommodityRow = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.PackageCommodityRow;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity
{
    /// <summary>
    /// Manages commodities and package commodities
    /// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class CommodityFacade : BusinessComponent, ICommodityU, ICommodityC
    {
        /// <summary>
        /// Cached for the life of this instance and replaced whenever its connection is closed.
        /// Always read it through the CommodityTableAdapter property, never through this field.
        /// </summary>
        private CommodityTableAdapter _commodityTableAdapter = null;
        private PackageCommodityTableAdapter _packageCommodityTableAdapter = null;

        /// <summary>
        /// Inner Event definition
        /// </summary>

        public delegate void CommodityDeleted(DBTransactionContext tran, string keyDeleted);

        /// <summary>
        /// The event is static, so a handler subscribed once receives deletions from every per-call
        /// instance of the facade.
        /// </summary>
        public static event CommodityDeleted OnCommodityDeleted;


        /// <summary>
        /// Starts with its own new transaction context, not shared with any caller.
        /// </summary>
        public CommodityFacade()
			: base(new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction.DBTransactionContext())
		{
		}
		
		/// <summary>
		/// Reuses the caller's context, so work done by this facade takes part in the caller's
		/// transactions.
		/// </summary>
		public CommodityFacade(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction.DBTransactionContext transactionContext)
			: base(transactionContext)
		{
		}


        #region Data Adapters

        private CommodityTableAdapter CommodityTableAdapter
		{
			get 
			{
				// A missing adapter, or one whose connection is closed, is rebuilt. Otherwise the
				// cached adapter is attached to the current transaction, so commands run inside
				// whatever transaction is open at the moment of access.
				if((_commodityTableAdapter == null) || (IsConnectionClosed(_commodityTableAdapter.Connection)))
				{
	 				_commodityTableAdapter = CreateTableAdapter<CommodityTableAdapter>();
				}
				else
				{
					SetTransaction(_commodityTableAdapter);
				}
				return _commodityTableAdapter;
			}
		}

        /// <summary>
        /// Follows the same create-or-enlist rule as CommodityTableAdapter, for package-commodity
        /// rows.
        /// </summary>
        private PackageCommodityTableAdapter PackageCommodityTableAdapter
        {
            get
            {
                if ((_packageCommodityTableAdapter == null) || (IsConnectionClosed(_packageCommodityTableAdapter.Connection)))
                {
                    _packageCommodityTableAdapter = CreateTableAdapter<PackageCommodityTableAdapter>();
                }
                else
                {
                    SetTransaction(_packageCommodityTableAdapter);
                }
                return _packageCommodityTableAdapter;
            }
        }
        #endregion

		#region Commodity Methods

		/// <summary>
		/// Insert a new commodity
		/// </summary>
		public int CommodityInsert(CommodityDataTable newCommodity)
		{
			int rc = 0;

            FacadeTryCatch(delegate()
			{
				using(DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
				{					
					// The duplicate check looks only at the first row's CommodityID, while Update
					// writes every changed row in the table. If the ID already exists, nothing is
					// written, rc stays 0 and the holder is disposed without a commit.
					if ( CommodityCountByCommodityID(newCommodity[0].CommodityID) <= 0  )
					{
						rc = CommodityTableAdapter.Update(newCommodity);

						th.Commit();
					}
				}
			});

			return rc;
		}

        /// <summary>
        /// Update a commodity
        /// </summary>
        public int CommodityUpdate(CommodityDataTable CommodityDataTable)
        {
            return FacadeTryCatch(delegate()
            {
                if (String.IsNullOrEmpty(ValidateCommodity(CommodityDataTable)))
                {
                    return 0;
                }
                else
                {

                    // The holder is disposed without a commit when no row was affected, so a zero
                    // result leaves no changes behind.
                    using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                    {
                        // Only the first row of the table is written.
                        int count = CommodityTableAdapter.UpdateRow(CommodityDataTable[0]);

                        if (count != 0)
                        {
                            th.Commit();
                        }

                        return count;
                    }
                }
            });
        }
        
        /// <summary>
        /// Update a commodities in CommodityDataTable
        /// </summary>
        public int CommodityUpdateMany(CommodityDataTable CommodityDataTable)
        {
            return FacadeTryCatch(delegate()
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // Update applies every added, modified and deleted row in the table and
                    // returns the total count. The transaction commits only when that count is not
                    // zero.
                    int count = CommodityTableAdapter.Update(CommodityDataTable);

                    if (count != 0)
                    {
                        th.Commit();
                    }

                    return count;
                }
            });
        }
        /// <summary>
        /// Delete a commodity
        /// </summary>
        public void CommodityDelete(string commodityId)
        {
            FacadeTryCatch(delegate()
            {

                // The commodity is looked up first. An ID with no matching row raises an
                // unknown-key exception naming the table and the ID, and nothing is deleted.
                using (CommodityDataTable detailCommodityDataTable = CommodityTableAdapter.Detail(commodityId))
                {
                    // there is is no row in Commodity
                    if (detailCommodityDataTable.Rows.Count == 0)
                    {
                        throw new PriraVikUnknownKeyException(detailCommodityDataTable.TableName, commodityId);
                    }
                }

                CommodityTableAdapter.Delete(commodityId);

                //After delete the commodity, invoke the delegate. 
                if (OnCommodityDeleted != null)
                {
                    // Handlers run after the row is deleted and receive the facade's transaction
                    // context and the deleted ID.
                    OnCommodityDeleted(DBTransactionContext, commodityId);
                }
            });
        }
        /// <summary>
        ///to delete all the commodities
        /// </summary>
        /// <returns>number of deleted commodities</returns>
        public int CommodityDeleteAll()
        {

            return FacadeTryCatch(delegate()
            {

                int count = 0;
                // Commodities are deleted one by one, so the event fires once per ID. The returned
                // count is the number of listed rows, not a count of affected rows reported by the
                // database.
                using (CommodityDataTable detailCommodityDataTable = CommodityTableAdapter.List())
                {
                    foreach (CommodityRow detailCommodityRow in detailCommodityDataTable.Rows)
                    {
                        CommodityTableAdapter.Delete(detailCommodityRow.CommodityID);
                        //After delete the commodity, invoke the delegate. 
                        if (OnCommodityDeleted != null)
                        {
                            OnCommodityDeleted(DBTransactionContext, detailCommodityRow.CommodityID);
                        }
                        count++;
                    }
                }
                return count;
            });
        }

		public CommodityDataTable CommodityListByVisibility(UserContext userContext)
		{
            return FacadeTryCatch(delegate()
            {
                // Group levels 0 to 2 see every commodity. Level 3 and above get only the rows
                // visible to their group and user. For example, level 2 calls List() and level 3
                // calls ListByVisibility.
                return userContext.GroupLevel < 3 ? CommodityTableAdapter.List() : CommodityTableAdapter.ListByVisibility(userContext.GroupId, userContext.UserID);
            });
		}

        public CommodityDataTable CommodityListByLikeCommodityId(UserContext userContext, string commodityId)
        {
            return FacadeTryCatch(delegate()
            {
                // The search text is wrapped in percent signs for a contains-style match, so "AB"
                // becomes "%AB%". The level threshold is the same as in CommodityListByVisibility.
                return userContext.GroupLevel > 2 ? CommodityTableAdapter.ListByLikeIdVisibility(String.Format("%{0}%", commodityId), userContext.GroupId, userContext.UserID) : CommodityTableAdapter.ListByLikeId(String.Format("%{0}%", commodityId));
            });
        }

		public CommodityDataTable CommodityDetail(string commodityId)
		{
            return FacadeTryCatch(delegate()
            {
                return CommodityTableAdapter.Detail(commodityId);
            });
		}

        public CommodityDataTable CommodityDetailByCode(string commodityId, UserContext requester)
        {
            return FacadeTryCatch(delegate()
            {
                CommodityDataTable detail = CommodityTableAdapter.Detail(commodityId);

                int count = detail.Count;
                if (count.Equals(0))
                {
                    throw new PriraVikUnknownKeyException(detail.TableName, commodityId, String.Empty);
                }
                CommodityRow commodity = detail.Rows[0] as CommodityRow;
                bool approved = true;

                // Access is restricted only when the commodity's visibility is not All and the
                // requester's level is 3 or higher. In that case, User visibility requires a
                // matching USERID, and any other visibility requires a matching GROUPNR. For
                // example, a level-4 requester in group 7 is refused a group-visible commodity
                // whose GROUPNR is 5.
                if (commodity.VISIBILITY != VisibilityType.All + "" && requester.GroupLevel >= 3)
                {
                    if (commodity.VISIBILITY != VisibilityType.User + "")
                    {
                        approved = commodity.GROUPNR == requester.GroupId;
                    }
                    else
                    {
                        approved = commodity.USERID == requester.UserID;
                    }
                }

                if (!approved)
                {
                    throw new PriraVikInaccessibleResourceException();
                }

                // A null UNIT_MEAS is replaced with an empty string before the table is returned.
                if (detail[0].IsUNIT_MEASNull()) { detail[0].UNIT_MEAS = String.Empty; }

                return detail;
            });
        }

        public CommodityDataTable CommodityCopy(string commodityId)
        {
            return FacadeTryCatch(delegate()
            {
                // The ID must exist, because Rows[0] fails on an empty detail table. The copy
                // carries every column value of the original except CommodityID, which is blanked.
                using (CommodityDataTable detail = CommodityDetail(commodityId))
                {
                    CommodityDataTable dtCommodity = new CommodityDataTable();
                    (dtCommodity.Rows.Add(detail.Rows[0].ItemArray) as CommodityRow).CommodityID = String.Empty;
                    return dtCommodity;
                }
            });
        }

        #endregion

		#region Validate Methods
        /// <summary>
        /// Returns an empty string when the row is valid, otherwise one message, from the first
        /// failed check in this order: ID blank or only trailing whitespace, DESCRIP missing, ID
        /// already in use. Only the table's first row is checked.
        /// </summary>
        public string ValidateCommodity(CommodityDataTable dtCommodity)
        {
            CommodityRow CommodityRow = (CommodityRow)(dtCommodity.Rows[0]);

            if (string.IsNullOrEmpty(CommodityRow.CommodityID) || CommodityRow.CommodityID.TrimEnd().Length < 1)
            {
                return Resources.Commodity_Min_Length_Err;
            }

			if(!ValidateRequiredColumns(CommodityRow))
			{
				return Resources.Missing_Fields;
			}

			if(!ValidateCommodityID(CommodityRow.CommodityID))
			{
				return Resources.Commodity_Already_Exists;
			}
            return String.Empty;

		}

		private static bool ValidateRequiredColumns(CommodityRow CommodityRow)
		{
			bool? valied = FacadeTryCatch(delegate()
			{
				return (!CommodityRow.IsDESCRIPNull()) && !string.IsNullOrEmpty(CommodityRow.DESCRIP);
			});

			// A null result from the wrapper counts as passing the check.
			if(valied == null)
			{
				return true;
			}
			else
			{
				return valied.Value;
			}
		}

		/// <summary>
		/// Validate CommodityID is unique
		/// </summary>
		private bool ValidateCommodityID(string CommodityID)
		{
			bool? valied = FacadeTryCatch(delegate()
			{
				// The ID counts as unique only when no existing commodity has it.
				return CommodityCountByCommodityID(CommodityID) <= 0;
			});

			if(valied == null)
			{
				return true;
			}
			else
			{
				return valied.Value;
			}
		}

		#endregion
        #region Private Methods

        /// <summary>
        /// Insert a new package commodity
        /// </summary>
        private int PackageCommodityInsert(PackageCommodityRow newRow)
        {
            int rc = 0;

            FacadeTryCatch(delegate()
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // The new row takes the shipment's highest sequence number plus one, or 1 when
                    // the shipment has none. For example, a maximum of 4 gives SEQ_NBR 5. The read
                    // and the insert happen in the same transaction.
                    long maxSeq = PackageCommodityTableAdapter.SelectMaxSeqNbrForShipment(newRow.SHIPMEN_ID) ?? 0;
                    newRow.SEQ_NBR = (uint)(maxSeq + 1);
                    rc = PackageCommodityTableAdapter.Insert(newRow);

                    th.Commit();
                }
            });

            return rc;
        }

        /// <summary>
        /// Update package commodities
        /// </summary>
        private int PackageCommodityUpdate(PackageCommodityDataTable pcTable, DataRowState st)
        {
            return FacadeTryCatch(delegate()
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // GetChanges returns only the rows in the requested state, or null when there
                    // are none. In the null case the count stays 0 and nothing is committed.
                    using (PackageCommodityDataTable pdtChanges = (PackageCommodityDataTable)pcTable.GetChanges(st))
                    {
                        int count = 0;

                        if (pdtChanges != null)
                        {
                            count = PackageCommodityTableAdapter.UpdatePackageCommodity(pdtChanges);

                            th.Commit();
                        }

                        return count;
                    }
                }
            });
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Applies the changes in a fixed order: deletions first, then modifications, then each
        /// added row inserted separately. Each step runs in its own transaction, so a failure in a
        /// later step does not undo earlier steps. The result is the sum of rows affected across
        /// all steps.
        /// </summary>
        internal int PackageCommodityUpdateMany(PackageCommodityDataTable packageCommodityDataTable)
        {
            int count = PackageCommodityUpdate(packageCommodityDataTable, DataRowState.Deleted);

            count += PackageCommodityUpdate(packageCommodityDataTable, DataRowState.Modified);

            using (PackageCommodityDataTable pdtNew = packageCommodityDataTable.GetChanges(DataRowState.Added) as PackageCommodityDataTable)
            {
                if (pdtNew != null)
                {
                    // Inserting added rows one at a time lets each row read the current maximum
                    // sequence number, so two new rows for one shipment get consecutive numbers.
                    foreach (PackageCommodityRow packageRow in pdtNew)
                    {
                        count += PackageCommodityInsert(packageRow);
                    }
                }
            }

            return count;
        }

        #endregion

    }
}
