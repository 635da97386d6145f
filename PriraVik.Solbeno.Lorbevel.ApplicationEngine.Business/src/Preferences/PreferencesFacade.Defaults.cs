/*
 * Reads and writes entity defaults and user defaults through table adapters, wrapping most adapter
 * calls in FacadeTryCatch. Writes to entity defaults run inside a transaction from
 * StartTransaction. They commit only when at least one row was affected, and then notify
 * ApplicationShipEngineFacade with "ALL". Helper methods build on the list calls: the
 * return-company filter reads EntityDefaultsListByEntityId, and the user-default checks read
 * UserDefaultsListByUser, which delegates to UserDefaultsListByUserById. Copying defaults only
 * builds new rows in memory, so saving them takes a separate call such as EntityDefaultsUpdate.
 */
using System;
using System.Linq;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System.ServiceModel;
using AT=PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters;
using System.Data.OleDb;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        /// <summary>
        /// Returns every entity default for one entity. EntityDefaultsListWithReturnCompanyId uses
        /// it as its source list.
        /// </summary>
        public PreferencesDataSet.EntityDefaultsDataTable EntityDefaultsListByEntityId(Guid entityId)
        {
            return FacadeTryCatch(() =>
            {
                return EntityDefaultsTableAdapter.ListByEntityId(entityId);
            });
        }

        public PreferencesDataSet.EntityDefaultsDataTable EntityDefaultsListWithReturnCompanyId(Guid entityId)
        {
            return FacadeTryCatch(() =>
            {
                // The result starts as an empty table of the same typed schema, so a missing
                // source still yields an empty table rather than null.
                PreferencesDataSet.EntityDefaultsDataTable returnCompanyList = new PreferencesDataSet.EntityDefaultsDataTable();
                // The source table is disposed when the block ends. The returned table is
                // unaffected because ImportRow places copies of the matching rows into it.
                using (var entityDefaultsDataTable = EntityDefaultsListByEntityId(entityId))
                {
                    if (entityDefaultsDataTable != null)
                    {
                        foreach (var eDefauls in entityDefaultsDataTable.Rows.OfType<PreferencesDataSet.EntityDefaultsRow>())
                        {
                            // The match is an ordinal, case-sensitive comparison, so a row named
                            // "return_comp_id" is left out. Null or empty names are skipped before
                            // the comparison.
                            if (!string.IsNullOrEmpty(eDefauls.DEF_NAME) && eDefauls.DEF_NAME.Equals("RETURN_COMP_ID"))
                            {
                                // ImportRow keeps the row's values and its row state, so imported
                                // rows keep whatever state they had in the source.
                                returnCompanyList.ImportRow(eDefauls);
                            }
                        }
                    }
                }
                return returnCompanyList;
            });
        }

        public PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValue(string defaultName, string entityType)
        {
            return FacadeTryCatch(() =>
            {
                return EntityDefaultsTableAdapter.GetEntityDefaultValue(defaultName, entityType);
            });
        }

        public PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValueByEntityId(string defaultName, Guid entityId, string entityType)
        {
            return FacadeTryCatch(() =>
            {
                return EntityDefaultsTableAdapter.GetEntityDefaultValueByEntityId(defaultName, entityId, entityType);
            });
        }

        /// <summary>
        /// Copies EntityDefaults assigned to a source EntityId into the table of a new EntityId.
        /// </summary>
        /// <param name="copyEntityId"></param>
        /// <param name="newEntityId"></param>
        /// <returns></returns>
        public PreferencesDataSet.EntityDefaultsDataTable CopyEntityDefaultsListByEntityId(Guid copyEntityId, Guid newEntityId)
        {
            return FacadeTryCatch(() =>
            {
                PreferencesDataSet.EntityDefaultsDataTable newEntityDefaults = null;
                // Defaults are copied only when the source entity has rows and the new entity has
                // none. Otherwise the new entity's current list is returned unchanged, so a
                // repeated call doesn't add duplicates.
                using (PreferencesDataSet.EntityDefaultsDataTable copyEntityDefaults = EntityDefaultsTableAdapter.ListByEntityId(copyEntityId))
                {
                    newEntityDefaults = EntityDefaultsTableAdapter.ListByEntityId(newEntityId);

                    int newEntityDefaultsCount = 0;
                    if (copyEntityDefaults.Rows.Count > 0 && newEntityDefaults.Rows.Count == 0)
                    {
                        foreach (PreferencesDataSet.EntityDefaultsRow copyRow in copyEntityDefaults)
                        {
                            // Adding the ItemArray creates a new row in the Added state holding
                            // every column value of the source row. The two assignments below then
                            // replace the key and owner. For example, a source with three rows and
                            // an empty target gives three added rows, each with a fresh ENTDEFS_ID
                            // and ENT_ID set to newEntityId.
                            var row = newEntityDefaults.Rows.Add(copyRow.ItemArray) as PreferencesDataSet.EntityDefaultsRow;

                            //give the copy a new pk and the new entityId
                            row.ENTDEFS_ID = Guid.NewGuid();
                            row.ENT_ID = newEntityId;

                            newEntityDefaultsCount++;
                        }
                    }
                }
                // The rows are not written to the database here. The caller gets the table with
                // the added rows to save.
                return newEntityDefaults;
            });
        }


        public int EntityDefaultsUpdate(PreferencesDataSet.EntityDefaultsDataTable entityDefaultsTable)
        {
            return FacadeTryCatch(() =>
            {
                // If no rows were affected, the transaction holder is disposed without Commit.
                using (var entityUpdate = StartTransaction())
                {
                    int updated = EntityDefaultsTableAdapter.UpdateTable(entityDefaultsTable);
                    // The notification is sent only after the commit, so listeners are told only
                    // about changes that were committed.
                    if (0 < updated)
                    {
                        entityUpdate.Commit();
                        ApplicationShipEngineFacade facade = ApplicationShipEngineFacade.GetInstance();
                        // "ALL" is passed here rather than a specific user, because entity
                        // defaults are not tied to one user.
                        facade.OnUserPrefUpdated("ALL");

                    }
                    return updated;
                }
            });
        }

        public int DeleteEntityDefaultValues(string entityType, string defaultGroup, string defaultName)
        {
            return FacadeTryCatch(() =>
            {
                // The delete follows the same pattern as EntityDefaultsUpdate: it commits and
                // notifies only when at least one row was removed.
                using (var entityMaint = StartTransaction())
                {

                    // Rows are selected by entity type, default group and default name together.
                    int deleted = EntityDefaultsTableAdapter.EntityDefaultsTableDelete(entityType, defaultGroup, defaultName);
                    if (0 < deleted)
                    {
                        entityMaint.Commit();
                        ApplicationShipEngineFacade facade = ApplicationShipEngineFacade.GetInstance();
                        facade.OnUserPrefUpdated("ALL");

                    }
                    return deleted;
                }
            });
        }

        /// <summary>
        /// Gets a datatable of all user preferences for a specified user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        public PreferencesDataSet.UserDefaultsDataTable UserDefaultsListByUser(UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                // Resolves the user from userContext.UserID. This makes a nested FacadeTryCatch
                // call through UserDefaultsListByUserById.
                return UserDefaultsListByUserById(userContext.UserID);
            });
           }

        /// <summary>
        /// Checks whether the user preferences of a specified user context hold any CRN commodity value.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        public bool HasUserDefaultsCRNCommodityPreference(UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                bool hasCRNCommodity = false;

                using (PreferencesDataSet.UserDefaultsDataTable userDefaultsTable = UserDefaultsListByUser(userContext))
                {
                    if (userDefaultsTable != null)
                    {
                        string shippingGroup = "SHIPPING_CRN";

                        // All seven names are looked up in the SHIPPING_CRN group. The
                        // short-circuiting OR stops at the first name found, so one match is
                        // enough to return true.
                        if (userDefaultsTable.ExistValue("COMMOD_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("DESCRIP_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("CNTY_MAN_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("HS_CODE_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("COMMOD_WEIGHT_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("UNIT_QTY_CRN", shippingGroup)
                                        || userDefaultsTable.ExistValue("UNIT_VALUE_CRN", shippingGroup))
                        {
                            hasCRNCommodity = true;
                        }
                    }

                }

                return hasCRNCommodity;
            });
        }

        public string GetUserDefaultByName(UserContext userContext, string prefGroup, string prefName)
        {
            // val only changes inside the delegate. A null table, an absent preference or any path
            // that skips the assignment therefore returns string.Empty.
            string val = string.Empty;
            FacadeTryCatch(delegate
            {
                using (PreferencesDataSet.UserDefaultsDataTable udTable = this.UserDefaultsListByUser(userContext))
                {
                    // The existence check comes before GetValue, so the lookup is made only for a
                    // preference that ExistValue reports as present.
                    if (udTable != null && udTable.ExistValue(prefName, prefGroup))
                    {
                        val = udTable.GetValue<string>(prefName, prefGroup);

                    }
                }
            });
            return val;
        }

        public int UserDefaultsInsertRows(PreferencesDataSet.UserDefaultsDataTable userDefaultsTable)
        {
            int rInserted;
            // Unlike the other methods, only OleDbException is caught here, and it goes to
            // ProcessException with -1 as the fallback result.
            try
            {
                rInserted = 0;
                using (DBTransaction.DBTransactionHolder userDefaultsInsert = StartTransaction())
                {
                    // The adapter property is read once and reused for every row in the loop.
                    UserDefaultsTableAdapter tAdapt = this.UserDefaultsTableAdapter;

                    foreach (PreferencesDataSet.UserDefaultsRow uRow in userDefaultsTable)
                    {
                        // Each row is saved on its own through Update, which handles the row
                        // according to its row state.
                        int rResults = tAdapt.Update(uRow);
                        // Every row must report exactly one affected row. The first row reporting
                        // any other count resets the total to zero and stops the loop. For
                        // example, with three rows where the second reports 0, the method returns
                        // 0 and nothing is committed.
                        if (!rResults.Equals(1))
                        {
                            rInserted = 0;
                            break;
                        }
                        else
                        {
                            rInserted++;
                        }
                    }

                    // A zero total also covers an empty input table: nothing is committed and 0 is
                    // returned.
                    if (0 < rInserted)
                    {
                        userDefaultsInsert.Commit();
                    }
                }
                return rInserted;
            }
            catch (OleDbException ex)
            {
                return BusinessComponent.ProcessException<int>(-1, ex);
            }
        }

        public int UserDefaultsUpdate(PreferencesDataSet.UserDefaultsDataTable userDefaultsTable)
        {
            return FacadeTryCatch(() =>
            {
                // Unlike EntityDefaultsUpdate, this starts no transaction and sends no
                // OnUserPrefUpdated notification. It returns whatever the adapter's
                // UserDefaultsUpdate returns.
                return UserDefaultsTableAdapter.UserDefaultsUpdate(userDefaultsTable);
            });
        }

        public PreferencesDataSet.UserDefaultsDataTable UserDefaultsListByUserById(string UserId)
        {
            return FacadeTryCatch(() =>
            {
                // This is the shared user lookup behind UserDefaultsListByUser, and through it
                // behind HasUserDefaultsCRNCommodityPreference and GetUserDefaultByName.
                return UserDefaultsTableAdapter.ListByUserById(UserId);
            });
        }

        public PreferencesDataSet.UserDefaultsDataTable ListUserDefaultsByPrefName(string prefName)
        {
            return FacadeTryCatch(() =>
            {
                // Returns user defaults across all users whose preference name equals prefName.
                return UserDefaultsTableAdapter.ListByPrefName(prefName);
            });
        }

        public PreferencesDataSet.UserDefaultsDataTable ListUserDefaultsByPrefGroup(string prefGroup)
        {
            return FacadeTryCatch(() =>
            {
                // Returns user defaults across all users whose preference group equals prefGroup.
                return UserDefaultsTableAdapter.ListByPrefGroup(prefGroup);
            });
        }

        public SkipCarryOtherDataSet.SCODataTable SkipCarryOtherList(string prefName)
        {
            return FacadeTryCatch(() =>
            {
                // Reads from a separate dataset, SkipCarryOtherDataSet, filtered by preference
                // name, through the SkipCarryOtherTableAdaper property.
                return SkipCarryOtherTableAdaper.ListByPrefName(prefName);
            });
        }

        /// <summary>
        /// Lists entity defaults for all entities type where the def_name equal
        /// to defName. 
        /// </summary>
        /// <param name="defName"></param>
        /// <returns></returns>
        public PreferencesDataSet.EntityDefaultsDataTable ListEntityDefaultsByDefName(string defName)
        {
            return FacadeTryCatch(() =>
            {
                return EntityDefaultsTableAdapter.ListByDefName(defName);
            });
        }

    }
}
