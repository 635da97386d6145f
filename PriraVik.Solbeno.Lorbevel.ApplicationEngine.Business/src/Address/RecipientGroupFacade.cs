/*
 * Serves recipient groups and their member rows as a per-call service. Reads load a group row and
 * then its recipient rows into one typed dataset, and writes run inside a transaction started from
 * the shared DBTransactionContext. The two table adapters are built lazily and kept on the
 * instance; each is rebuilt when IsConnectionClosed reports its connection closed, otherwise it is
 * passed to SetTransaction before reuse. Deleting a group raises a static event with the facade's
 * transaction context before the commit. For users with GroupLevel 3 or above, list and code
 * lookups are filtered by group, user and visibility.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    internal partial class RecipientGroupFacade : BusinessComponent, IRecipientGroupU, IRecipientGroupC
    {
        /// <summary>
        /// Handlers get the facade's transaction context and the id of the group just deleted.
        /// </summary>
        public delegate void RecipientGroupDeleted(DBTransactionContext tran, Guid keyDeleted);

		/// <summary>
		/// Static, so a handler added once hears deletes from every facade instance. Handlers run
		/// inside the delete's transaction before Commit, so a handler that throws means Commit is
		/// never reached.
		/// </summary>
		public static event RecipientGroupDeleted OnRecipientGroupDeleted;
        private RecipientGroupTableAdapter _recipientGroupTableAdapter;
        private RecipientGroupTableAdapter RecipientGroupTableAdapter
        {
            get
            {
                // A missing adapter, or one whose connection is closed, is replaced by a new one;
                // a live adapter is kept and handed to SetTransaction so it joins the current
                // transaction.
                if (_recipientGroupTableAdapter == null || IsConnectionClosed(_recipientGroupTableAdapter.Connection))
                {
                    _recipientGroupTableAdapter = CreateTableAdapter<RecipientGroupTableAdapter>();
                }
                else
                {
                    SetTransaction(_recipientGroupTableAdapter);
                }
                return _recipientGroupTableAdapter;
            }
        }

        private RecipientGroupRecipientTableAdapter _recipientGroupRecipientTableAdapter;
        private RecipientGroupRecipientTableAdapter RecipientGroupRecipientTableAdapter
        {
            get
            {
                if (_recipientGroupRecipientTableAdapter == null || IsConnectionClosed(_recipientGroupRecipientTableAdapter.Connection))
                {
                    _recipientGroupRecipientTableAdapter = CreateTableAdapter<RecipientGroupRecipientTableAdapter>();
                }
                else
                {
                    SetTransaction(_recipientGroupRecipientTableAdapter);
                }
                return _recipientGroupRecipientTableAdapter;
            }
        }
		
		/// <summary>
		/// Takes an existing context so this facade can work inside a transaction already started
		/// elsewhere.
		/// </summary>
		public RecipientGroupFacade(DBTransactionContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Starts with its own new transaction context.
        /// </summary>
        public RecipientGroupFacade()
            : base(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Only the first RecipientGroup row is saved. Recipient rows are written and the
        /// transaction committed only when that row update affects exactly one row. Example: one
        /// group row plus three changed recipient rows returns 1 + 3 = 4. A result of 0 skips both
        /// the recipient save and the commit.
        /// </summary>
        public int RecipientGroupUpdate(RecipientGroupDataSet shippingDataSet)
        {
            return FacadeTryCatch(delegate
            {
                using (DBTransactionHolder dbTran = StartTransaction())
                {
                    int returnValue = RecipientGroupTableAdapter.UpdateRow(shippingDataSet.RecipientGroup[0]);
                    if (returnValue == 1)
                    {
                        returnValue += RecipientGroupRecipientTableAdapter.Update(shippingDataSet.RecipientGroupRecipient);
                        dbTran.Commit();
                    }

                    return returnValue;
                }

            });
        }
		
        /// <summary>
        /// Throws PriraVikUnknownKeyException when the id has no group row. Otherwise member rows
        /// are deleted first, then the group row, and the count is their sum: four members plus the
        /// group returns 5.
        /// </summary>
        public int RecipientGroupDelete(Guid recipientGroupId)
        {
            return FacadeTryCatch(delegate
            {
                using (DBTransactionHolder dbTran = StartTransaction())
                {
                    using (RecipientGroupDataSet.RecipientGroupDataTable recipientGroupDataTable =
                        RecipientGroupTableAdapter.Detail(recipientGroupId))
                    {
                        if (recipientGroupDataTable.Rows.Count == 0)
                        {
                            throw new PriraVikUnknownKeyException(recipientGroupDataTable.TableName, recipientGroupId.ToString());
                        }
                    }

                    int rowsDeleted = RecipientGroupRecipientTableAdapter.DeleteByRecipientGroupID(recipientGroupId) +
                                      RecipientGroupTableAdapter.DeleteQuery(recipientGroupId);

                    // Without this check, raising an event that has no subscribers would throw
                    // NullReferenceException.
                    if (OnRecipientGroupDeleted != null)
                    {
                        OnRecipientGroupDeleted(DBTransactionContext, recipientGroupId);
                    }
					dbTran.Commit();
                    return rowsDeleted;
                }
            });
        }		

        /// <summary>
        /// Delegates to the shared EntityDetailByGuid helper with this facade's group adapter.
        /// </summary>
        public RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupDetail(Guid recipientGroupId)
        {
            return EntityDetailByGuid<RecipientGroupDataSet.RecipientGroupDataTable, RecipientGroupTableAdapter, RecipientGroupDataSet.RecipientGroupRow>(
                recipientGroupId, RecipientGroupTableAdapter);
        }

        /// <summary>
        /// Recipient rows are queried only when the group lookup returned a row. If it returned
        /// none, the dataset comes back with both tables empty instead of null.
        /// </summary>
        public RecipientGroupDataSet RecipientGroupAllDetails(Guid recipientGroupId)
        {
            return FacadeTryCatch(delegate
            {
                RecipientGroupDataSet ds = new RecipientGroupDataSet();
                using (RecipientGroupDataSet.RecipientGroupDataTable dt = RecipientGroupDetail(recipientGroupId))
                {
                    // BeginLoadData turns off notifications, index upkeep and constraints during
                    // the merge, and EndLoadData turns them back on.
                    ds.RecipientGroup.BeginLoadData();
                    ds.RecipientGroup.Merge(dt);
                    ds.RecipientGroup.EndLoadData();
                }
                if (ds.RecipientGroup.Count > 0)
                {
                    using (RecipientGroupDataSet.RecipientGroupRecipientDataTable dtRecipients = RecipientGroupRecipientTableAdapter.ListByRecipientGroupID(recipientGroupId))
                    {
                        ds.RecipientGroupRecipient.BeginLoadData();
                        ds.RecipientGroupRecipient.Merge(dtRecipients);
                        ds.RecipientGroupRecipient.EndLoadData();
                    }
                }
                return ds;
            });
        }

        public RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupListByVisibility(UserContext userContext)
        {
            return FacadeTryCatch(delegate
            {
                // Level 3 or above gets only the groups ListByVisibility returns for the user's
                // group and user id; lower levels get the full list.
                if (userContext.GroupLevel >= 3) //  Agent
                {
                    return RecipientGroupTableAdapter.ListByVisibility(userContext.GroupId, userContext.UserID);
                }
                return RecipientGroupTableAdapter.List();
            });
        }

        /// <summary>
        /// Returns the visible table only when it holds exactly one group; zero or several visible
        /// groups both give null.
        /// </summary>
        public RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupIfOne(UserContext userContext)
        {
            return FacadeTryCatch(delegate
            {
                RecipientGroupDataSet.RecipientGroupDataTable dt = RecipientGroupListByVisibility(userContext);
                if (dt.Count != 1)
                {
                    return null;
                }
                return dt;
            });
        }

        /// <summary>
        /// If several groups share the code, the recipients of the first matched row only are
        /// loaded.
        /// </summary>
        public RecipientGroupDataSet RecipientGroupDetailByCode(String code)
        {
            return FacadeTryCatch(delegate
            {
                RecipientGroupDataSet ds = new RecipientGroupDataSet();
                using (RecipientGroupDataSet.RecipientGroupDataTable dt = RecipientGroupTableAdapter.DetailByCode(code))
                {
                    ds.RecipientGroup.BeginLoadData();
                    ds.RecipientGroup.Merge(dt);
                    ds.RecipientGroup.EndLoadData();
                }
                if (ds.RecipientGroup.Count > 0)
                {
                    using (RecipientGroupDataSet.RecipientGroupRecipientDataTable dtRecipients = RecipientGroupRecipientTableAdapter.ListByRecipientGroupID(ds.RecipientGroup[0].RECIPIENTGROUP_ID))
                    {
                        ds.RecipientGroupRecipient.BeginLoadData();
                        ds.RecipientGroupRecipient.Merge(dtRecipients);
                        ds.RecipientGroupRecipient.EndLoadData();
                    }
                }
                return ds;
            });
        }

        /// <summary>
        /// Runs outside FacadeTryCatch and counts the recipient rows of the first group found by
        /// code, so an unknown code gives 0.
        /// </summary>
        public int RecipientGroupCountByCode(String code)
        {
            int retval = 0;
            using (RecipientGroupDataSet ds = RecipientGroupDetailByCode(code))
            {
                if (ds != null && ds.RecipientGroupRecipient != null)
                {
                    retval = ds.RecipientGroupRecipient.Count;
                }
            }
            return retval;
        }

        public RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupDetailByGroupCode(string code, UserContext requester)
        {
            return FacadeTryCatch(delegate
            {
                RecipientGroupDataSet.RecipientGroupDataTable recipientGroupDataTable =
                    RecipientGroupTableAdapter.DetailByCode(code);

                // Zero matches throws. With several matches each row is checked for access, and
                // only the accessible rows are returned.
                int count = recipientGroupDataTable.Count;

                if (count.Equals(0))
                {
                    throw new PriraVikUnknownKeyException(recipientGroupDataTable.TableName, code,
                                                       string.Empty);
                }

                // Walks backwards so RemoveAt(i) shifts only rows already checked.
                for (int i = count - 1; i >= 0; i--)
                {
                    RecipientGroupDataSet.RecipientGroupRow team = recipientGroupDataTable.Rows[i] as RecipientGroupDataSet.RecipientGroupRow;
                    //Determine the accessibility to the RecipientGroup detail..
                    bool authorized = true;
                    // Visibility A passes everyone, and any level below 3 passes every row. At
                    // level 3 or above, U requires a matching USERID; any other value requires a
                    // matching GROUPNR. Example: a row that is neither A nor U with GROUPNR 7,
                    // seen by a level-3 requester in group 5, is removed.
                    if (team.VISIBILITY != "A")
                    {
                        if (requester.GroupLevel >= 3)
                        {
                            if (team.VISIBILITY != "U")
                            {
                                authorized = (team.GROUPNR == requester.GroupId);
                            }
                            else
                            {
                                authorized = (team.USERID == requester.UserID);
                            }
                        }
                    }
                    if (!authorized)
                    {
                        recipientGroupDataTable.Rows.RemoveAt(i);
                    }
                }
                // Every match was removed, so the code exists but is not reachable by this
                // requester; this differs from the unknown-key case thrown above.
                if (recipientGroupDataTable.Count == 0)
                {
                    throw new PriraVikInaccessibleResourceException();
                }

                //End of determination


                return recipientGroupDataTable;
            });
        }
		
        /// <summary>
        /// Builds an unsaved copy of the group and its members in a new dataset, or returns null
        /// when the id has no group. Rows added through Rows.Add are in the Added state, so a table
        /// adapter Update inserts them.
        /// </summary>
        public RecipientGroupDataSet RecipientGroupCopy(Guid recipientGroupId)
        {
            return FacadeTryCatch( delegate
            {
                using ( RecipientGroupDataSet.RecipientGroupDataTable dt = RecipientGroupDetail(recipientGroupId) )
                {
                    if ( dt.Rows.Count > 0 )
                    {
                        RecipientGroupDataSet ds = new RecipientGroupDataSet();

                        RecipientGroupDataSet.RecipientGroupRow dtRow = ds.RecipientGroup.Rows.Add( dt.Rows[ 0 ].ItemArray ) as RecipientGroupDataSet.RecipientGroupRow;

                        // A new id keeps the copy from clashing with the source; the code is
                        // blanked, and member rows are repointed to this id below.
                        dtRow.RECIPIENTGROUP_ID = Guid.NewGuid();
                        dtRow.CODE = string.Empty;

                        using ( RecipientGroupDataSet.RecipientGroupRecipientDataTable dtRecipients =
                            RecipientGroupRecipientTableAdapter.ListByRecipientGroupID( recipientGroupId ) )
                        {
                            foreach ( RecipientGroupDataSet.RecipientGroupRecipientRow row in dtRecipients )
                            {
                                RecipientGroupDataSet.RecipientGroupRecipientRow newRow = ds.RecipientGroupRecipient.Rows.Add( row.ItemArray ) as RecipientGroupDataSet.RecipientGroupRecipientRow;
                                // Each copied member gets its own new key and is linked to the
                                // copied group rather than the source.
                                newRow.RECIPIENTGROUPRECIPIENT_ID = Guid.NewGuid();
                                newRow.RECIPIENTGROUP_ID = dtRow.RECIPIENTGROUP_ID;
                            }
                        }
                        return ds;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            );
        }

        /// <summary>
        /// Removes the recipient from every group it belongs to in one transaction and returns the
        /// number of membership rows deleted.
        /// </summary>
        public int DetachRecipientFromRecipientGroup( Guid recipientID )
        {
            return FacadeTryCatch( delegate
            {
                using ( DBTransactionHolder dbTran = StartTransaction() )
                {
                    int returnValue = this.RecipientGroupRecipientTableAdapter.DeleteByRecipientID( recipientID );
                    dbTran.Commit();
                    return returnValue;
                }
            }
            );
        }

        /// <summary>
        /// Saves only the first RecipientGroup row, then all recipient rows, and commits. It
        /// returns 1 whatever row counts the two Update calls report.
        /// </summary>
        public int RecipientGroupInsert(RecipientGroupDataSet shippingDataSet)
        {
            return FacadeTryCatch(delegate
            {
                using (DBTransactionHolder dbTran = StartTransaction())
                {
                    this.RecipientGroupTableAdapter.Update(shippingDataSet.RecipientGroup[0]);
                    this.RecipientGroupRecipientTableAdapter.Update(shippingDataSet.RecipientGroupRecipient);
                    dbTran.Commit();
                    return 1;
                }
            });
        }
	}
}
