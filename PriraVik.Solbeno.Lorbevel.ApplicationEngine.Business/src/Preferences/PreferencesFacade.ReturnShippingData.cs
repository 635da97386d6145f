/*
 * Prepares, saves and deletes a user's return-shipment preferences and the skip/carry rows that go
 * with them, with every body run through FacadeTryCatch. LoadReturnShippingData starts from
 * LoadReturnPreferencesData. That method fetches the stored return shipment, saves any tables
 * createDataForPreferencesIr adds, and settles row states. LoadReturnShippingData then replaces
 * the sender and recipient skeleton rows with address-book entries or default rows.
 * ReturnPreferencesSave writes the dataset and skip/carry rows in one read-write transaction. For
 * group level 2 or lower, it also copies payment fields onto other users' stored shipments before
 * it commits and raises OnUserPrefUpdated.
 */
#pragma warning disable CS0234
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Struct;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        #region Public methods

        /// <summary>
        /// Loads reurn shipment preferences.
        /// </summary>
        public ReturnDatasetWcfTransferObject LoadReturnShippingData(UserContext user)
        {
            // The dataset arrives from LoadReturnPreferencesData, so missing preference tables
            // have already been created and saved and clean rows accepted before the sender and
            // recipient are rebuilt here.
            return FacadeTryCatch<ReturnDatasetWcfTransferObject>(delegate()
            {
                #region

                //call helper method to get the data
                ReturnShippingDataSet returnShippingDataSet = this.LoadReturnPreferencesData(user).GetOriginalDataset();   // use load return preferences

                // Sender row 0 must exist in the loaded preferences. Its account, contact name and
                // company id are copied out first because the Clear below removes the row they are
                // read from.
                string senderAcct = returnShippingDataSet.ShipmentDetails.Sender[0].ACCT;
                string senderContactName = returnShippingDataSet.ShipmentDetails.Sender[0].CONT_NAME;
                string senderCompID = returnShippingDataSet.ShipmentDetails.Sender[0].COMP_ID;

                //Remove sender skeleton in the dataset
                returnShippingDataSet.ShipmentDetails.Sender.Clear();
                // Nulling SENDER_ID drops the link to the cleared skeleton row. The success path
                // below sets it again to the rebuilt sender's id.
                returnShippingDataSet.ShipmentDetails.Shipment[0].SetSENDER_IDNull();

                // Three outcomes follow. If a company id is found, the sender is built from the
                // address book. If the lookup throws an unknown-key or inaccessible-resource
                // exception, a default sender is added and a warning logged. If there is no
                // company id, a default sender is added that keeps only the saved account.
                if (!string.IsNullOrEmpty(senderCompID))
                {
                    try
                    {
                        // The lookup table is disposed at the end of the using block, after the
                        // sender has been copied out of it; only its first row is used as the
                        // address source.
                        using (ShippingDataSet.RecipientDataTable returnSenderData = this.recipientFacade.RecipientDetailByCompID(senderCompID, user))
                        {
                            // MakeAddress creates the SenderRow inside the dataset's own Sender
                            // table from the looked-up address, so its SENDER_ID is valid for the
                            // shipment link set at the end of this block.
                            ShippingDataSet.SenderRow newSender = Utils.MakeAddress<ShippingDataSet.SenderRow, ShippingDataSet.SenderDataTable>(returnSenderData[0], returnShippingDataSet.ShipmentDetails.Sender);

                            //Add entry to sender
                            if (!string.IsNullOrEmpty(senderAcct))
                                newSender.ACCT = senderAcct;
                            else
                                newSender.SetACCTNull();

                            // A saved contact name takes precedence over the book's contact. The
                            // row then gets a generated temporary company id and TEMP_FLAG true,
                            // so it no longer carries the book entry's company id.
                            if (!string.IsNullOrEmpty(senderContactName))
                            {
                                newSender.CONT_NAME = senderContactName;
                                newSender.COMP_ID = Utils.GenerateTemporaryNumber();
                                newSender.TEMP_FLAG = true;
                            }
                            else
                            {
                                // With no saved contact name, the sender details are filled by
                                // loadReturnSenderData from the same looked-up recipient table.
                                this.loadReturnSenderData(returnShippingDataSet, returnSenderData);
                            }

                            // Restores the shipment-to-sender link that was nulled after the
                            // Clear.
                            returnShippingDataSet.ShipmentDetails.Shipment[0].SENDER_ID = newSender.SENDER_ID;
                        }
                    }
                    catch (PriraVikUnknownKeyException ukx)
                    {
                        // In case of no sender found in the datatable by foreign key
                        returnShippingDataSet.ShipmentDetails.AddDefaultSender();
                        // The warning joins the exception text with the table and key, formatted
                        // as "message table:value".
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, string.Format("{0} {1}:{2}", ukx.Message, ukx.TableName, ukx.Value), Logger.LogFolder.Shipping);
                    }
                    catch (PriraVikInaccessibleResourceException irx)
                    {
                        // An inaccessible address source gets the same default-sender fallback;
                        // only the exception message is logged.
                        returnShippingDataSet.ShipmentDetails.AddDefaultSender();
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, irx.Message, Logger.LogFolder.Shipping);
                    }
                }
                else
                {
                    // No lookup is made without a company id. The saved account is copied onto the
                    // default sender only when it is non-empty; otherwise the default row keeps
                    // its own value.
                    returnShippingDataSet.ShipmentDetails.AddDefaultSender();
                    if (!string.IsNullOrEmpty(senderAcct))
                        returnShippingDataSet.ShipmentDetails.Sender[0].ACCT = senderAcct;
                }

                // Recipient values are saved before the Clear for the same reason as the sender's.
                // The country code is kept so the default-recipient fallback can reuse it.
                string recContactName = returnShippingDataSet.ShipmentDetails.Recipient[0].CONT_NAME;
                string recCompID = returnShippingDataSet.ShipmentDetails.Recipient[0].COMP_ID;

                // Save recpcountry code from user preference file (return preferences)
                string recpCountry = (returnShippingDataSet.ShipmentDetails.Recipient[0].IsCNTY_CODENull()) ? null : returnShippingDataSet.ShipmentDetails.Recipient[0].CNTY_CODE;

                //Remove recipient skeleton
                returnShippingDataSet.ShipmentDetails.Recipient.Clear();
                // RECIPIENT_ID is nulled with the skeleton row and set again after a successful
                // lookup.
                returnShippingDataSet.ShipmentDetails.Shipment[0].SetRECIPIENT_IDNull();

                // Follows the sender's pattern, but the looked-up rows are merged in as recipients
                // directly. The no-company-id fallback restores only the saved country code, not
                // an account.
                if (!string.IsNullOrEmpty(recCompID))
                {
                    try
                    {
                        using (ShippingDataSet.RecipientDataTable returnRecipientData = this.recipientFacade.RecipientDetailByCompID(recCompID, user))
                        {

                            // BeginLoadData suspends notifications, index upkeep and constraints
                            // while Merge copies the looked-up rows; EndLoadData turns them back
                            // on and checks the merged rows against constraints.
                            returnShippingDataSet.ShipmentDetails.Recipient.BeginLoadData();

                            returnShippingDataSet.ShipmentDetails.Recipient.Merge(returnRecipientData);

                            returnShippingDataSet.ShipmentDetails.Recipient.EndLoadData();

                            // A saved contact name overwrites the merged contact and sets
                            // TEMP_FLAG. Unlike the sender path, the recipient's company id is
                            // left as merged.
                            if (!string.IsNullOrEmpty(recContactName))
                            {
                                returnShippingDataSet.ShipmentDetails.Recipient[0].CONT_NAME = recContactName;
                                returnShippingDataSet.ShipmentDetails.Recipient[0].TEMP_FLAG = true;
                            }
                            else
                            {
                                // loadRecipientPreferences returns the shipment details that
                                // replace the current ones. Recipient rows are counted before row
                                // 0 is read, because loadReturnPreferences is keyed by that row's
                                // RECIPIENT_ID.
                                returnShippingDataSet.ShipmentDetails = this.loadRecipientPreferences(returnShippingDataSet.ShipmentDetails, false);
                                if (returnShippingDataSet.ShipmentDetails.Recipient.Count > 0)
                                {
                                    this.loadReturnPreferences(returnShippingDataSet, returnShippingDataSet.ShipmentDetails.Recipient[0].RECIPIENT_ID);
                                }
                            }

                            // Links the shipment to the first recipient row, restoring the link
                            // cleared above.
                            returnShippingDataSet.ShipmentDetails.Shipment[0].RECIPIENT_ID = returnShippingDataSet.ShipmentDetails.Recipient[0].RECIPIENT_ID;
                        }
                    }
                    catch (PriraVikUnknownKeyException ukx)
                    {
                        // In case of no recipient found in the datatable by foreign key
                        returnShippingDataSet.ShipmentDetails.AddDefaultRecipient();
                        // No matching recipient for the company id: a default recipient replaces
                        // it and the table and key are logged.
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, string.Format("{0} {1}:{2}", ukx.Message, ukx.TableName, ukx.Value), Logger.LogFolder.Shipping);
                    }
                    catch (PriraVikInaccessibleResourceException irx)
                    {
                        // Same fallback when the address source cannot be reached; only the
                        // message is logged.
                        returnShippingDataSet.ShipmentDetails.AddDefaultRecipient();
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, irx.Message, Logger.LogFolder.Shipping);
                    }
                }
                else
                {
                    // Without a company id, the default recipient gets back the country code saved
                    // from the preferences, when there was one.
                    returnShippingDataSet.ShipmentDetails.AddDefaultRecipient();
                    if (!string.IsNullOrEmpty(recpCountry))
                        returnShippingDataSet.ShipmentDetails.Recipient[0].CNTY_CODE = recpCountry;
                }

                // For a domestic GB return, an existing recipient address is treated as valid.
                if (returnShippingDataSet.ShipmentDetails.SameOriginAndDestinationCountry.Equals("GB"))
                {
                    // Checking if the recipient is intact, it is not added
                    if (!returnShippingDataSet.ShipmentDetails.Recipient[0].RowState.Equals(DataRowState.Added))
                    {
                        // Merge keeps the source row state, so a recipient merged from the address
                        // book is not in Added state and is marked valid. A row in Added state
                        // leaves RECIP_ADR_VALID_FLAG as loaded.
                        returnShippingDataSet.ShipmentDetails.Shipment[0].RECIP_ADR_VALID_FLAG = true;
                    }
                }

                // Remove importer and broker entries that have no company id.
                if (returnShippingDataSet.ShipmentDetails.Importer.Count > 0 && String.IsNullOrEmpty(returnShippingDataSet.ShipmentDetails.Importer[0].COMP_ID))
                {
                    // Only row 0's COMP_ID is checked, but Clear removes every importer row, and
                    // the shipment's IMPORTER_ID link is nulled with it.
                    returnShippingDataSet.ShipmentDetails.Importer.Clear();
                    returnShippingDataSet.ShipmentDetails.Shipment[0].SetIMPORTER_IDNull();
                }
                // Same rule for the broker: an empty company id on the first row clears the table
                // and nulls BROKER_ID.
                if (returnShippingDataSet.ShipmentDetails.Broker.Count > 0 && String.IsNullOrEmpty(returnShippingDataSet.ShipmentDetails.Broker[0].COMP_ID))
                {
                    returnShippingDataSet.ShipmentDetails.Broker.Clear();
                    returnShippingDataSet.ShipmentDetails.Shipment[0].SetBROKER_IDNull();
                }


                // verify items for null or 0
                if (returnShippingDataSet.ShipmentDetails.PackageCommodity.Count > 0)
                {
                    // Only the first commodity row is defaulted. A missing quantity becomes 1,
                    // while missing unit value and weight become 0, so later reads of these
                    // columns do not hit null.
                    if (returnShippingDataSet.ShipmentDetails.PackageCommodity[0].IsUNIT_QTYNull())
                    {
                        returnShippingDataSet.ShipmentDetails.PackageCommodity[0].UNIT_QTY = 1;
                    }
                    if (returnShippingDataSet.ShipmentDetails.PackageCommodity[0].IsUNIT_VALUENull())
                    {
                        returnShippingDataSet.ShipmentDetails.PackageCommodity[0].UNIT_VALUE = 0;
                    }
                    if (returnShippingDataSet.ShipmentDetails.PackageCommodity[0].IsWEIGHTNull())
                    {
                        returnShippingDataSet.ShipmentDetails.PackageCommodity[0].WEIGHT = 0;
                    }
                }

                // The user's default settings are loaded only to fill the shipment's ship-alert
                // fields and are disposed right after.
                using (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSet.UserDefaultsDataTable userDefaultsDataTable = this.UserDefaultsListByUser(user))
                {
                    this.loadUserPreferencesShipAlert(returnShippingDataSet.ShipmentDetails, userDefaultsDataTable);
                }

                // A purpose that is null or 0 is set to the Returns code; any other stored purpose
                // is kept.
                if (returnShippingDataSet.ShipmentDetails.Shipment[0].IsPURPOSE_SHIPNull() || returnShippingDataSet.ShipmentDetails.Shipment[0].PURPOSE_SHIP == 0)
                {
                    returnShippingDataSet.ShipmentDetails.Shipment[0].SetPurposeOfShipment(PriraVik.Solbeno.ShipEngine.Entities.Shipment.PurposeOfShipmentCode.Returns);
                }

                #endregion
                // The finished dataset is wrapped for transfer back to the caller.
                return new ReturnDatasetWcfTransferObject(returnShippingDataSet);
            });
        }

        /// <summary>
        /// Creates the ReturnPreferences if it doesn't exist
        /// </summary>
        public Guid CreateReturnPreferences(UserContext userContext)
        {
            // Creates the empty preference record inside one read-write transaction and returns
            // its id, or Guid.Empty when creation did not succeed.
            return FacadeTryCatch<Guid>(delegate()
            {
                Guid retPrefId;
                // Commit is called only on the success branch below; the holder is disposed either
                // way when the using block ends.
                using (DBTransactionHolder dbTrans = this.StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // The result of createScoAndUserModifyIr is passed on as isExist, so the
                    // empty-preference step knows what that first step found.
                    bool isExist = this.createScoAndUserModifyIr();

                    // Only a result of exactly 1 commits. Any other value resets the out id to
                    // Guid.Empty, so callers never get an id from an uncommitted insert.
                    if (this.createEmptyPrefIr(userContext, isExist, out retPrefId).Equals(1))
                    {
                        dbTrans.Commit();
                    }
                    else
                        retPrefId = Guid.Empty;
                }

                return retPrefId;
            });
        }

        /// <summary>
        /// Load Return Preferences for user
        /// </summary>
        public ReturnDatasetWcfTransferObject LoadReturnPreferencesData(UserContext user)
        {
            // Loads the stored return shipment named by user.ReturnDataPreferences and makes sure
            // its preference tables exist before returning it.
            return FacadeTryCatch<ReturnDatasetWcfTransferObject>(delegate()
            {
                #region
                // Stays true unless the dataset was saved and fully accepted below, and decides
                // whether the per-table AcceptChanges pass runs.
                bool isReturnShipmentFresh = true;
                ReturnShippingDataSet returnShippingDataSet = returnShipmentFacade.ShipmentDetail(user.ReturnDataPreferences).GetOriginalDataset();

                // A true result from createDataForPreferencesIr leads to saving the dataset. On
                // success, all changes in both datasets are accepted and the flag is cleared; a
                // failed save is only logged.
                if (this.createDataForPreferencesIr(returnShippingDataSet, user.UserID, user.GroupId))
                {
                    if (this.returnShipmentFacade.ShipmentSave(new ReturnDatasetWcfTransferObject(returnShippingDataSet)))
                    {
                        returnShippingDataSet.AcceptChanges();
                        returnShippingDataSet.ShipmentDetails.AcceptChanges();
                        isReturnShipmentFresh = false;
                    }
                    else
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, "failed to save missing preference tables", Logger.LogFolder.Shipping);
                    }
                }

                // Runs when nothing was saved or the save failed. Each table whose first row is
                // Modified is accepted, so loaded edits do not look pending. A table whose row 0
                // is Added, for example, keeps all its pending changes.
                if (isReturnShipmentFresh)
                {
                    foreach (System.Data.DataTable datatable in returnShippingDataSet.Tables)
                    {
                        if (datatable.Rows.Count > 0 && datatable.Rows[0].RowState == DataRowState.Modified)
                        {
                            datatable.AcceptChanges();
                        }
                    }

                    // Same pass over the nested ShipmentDetails dataset, whose tables are not part
                    // of the outer dataset's Tables collection.
                    foreach (System.Data.DataTable datatable in returnShippingDataSet.ShipmentDetails.Tables)
                    {
                        if (datatable.Rows.Count > 0 && datatable.Rows[0].RowState == DataRowState.Modified)
                        {
                            datatable.AcceptChanges();
                        }
                    }
                }

                #endregion
                return new ReturnDatasetWcfTransferObject(returnShippingDataSet);
            });
        }

        /// <summary>
        /// Load Return Preferences By Return Shipment Id
        /// </summary>
        public ReturnDatasetWcfTransferObject LoadReturnPreferencesById(System.Guid prefId)
        {
            // Only the load runs inside FacadeTryCatch; the transfer object is built around
            // whatever FacadeTryCatch returns.
            ReturnDatasetWcfTransferObject returnTransfer = new ReturnDatasetWcfTransferObject(FacadeTryCatch<ReturnShippingDataSet>(delegate()
            {
                ReturnShippingDataSet returnShippingDataSet = returnShipmentFacade.ShipmentDetail(prefId).GetOriginalDataset();

                return returnShippingDataSet;
            }));

            return returnTransfer;
        }

        /// <summary>
        /// Load Shipment Details By Status
        /// </summary>
        public ShippingDataSet.ShipmentDataTable LoadShipmentDetailsByStatus(string status)
        {
            // Passes the status straight to the shipping facade, adding only the common
            // FacadeTryCatch wrapper.
            return FacadeTryCatch<ShippingDataSet.ShipmentDataTable>(delegate()
            {
                return shippingFacade.ShipmentDetailsByStatus(status);
            });
        }

        public ReturnShippingDataSet LoadReturnNotificationPreferencesData(UserContext user)
        {
            // Returns the notification details for the user's return-preference shipment id
            // without changing them.
            return FacadeTryCatch<ReturnShippingDataSet>(delegate()
            {
                return returnShipmentFacade.ReturnNotificationDetail(user.ReturnDataPreferences);
            });
        }

        /// <summary>
        /// Load Return Skip-Carry-Other Data
        /// </summary>
        public SkipCarryOtherDataSet.SCODataTable LoadReturnSkipCarryOtherData(UserContext user)
        {
            return FacadeTryCatch<SkipCarryOtherDataSet.SCODataTable>(delegate()
            {
                SkipCarryOtherDataSet.SCODataTable returnSCODataTable;

                // Users with group level below 3 get the rows from the admin query. Everyone else
                // gets only rows fetched by their own UserID; level 2 reads admin data, level 3
                // reads its own.
                if (user.GroupLevel < 3)
                    returnSCODataTable = SkipCarryOtherTableAdaper.GetDataByUserAdmin();
                else
                    returnSCODataTable = SkipCarryOtherTableAdaper.GetData(user.UserID);


                return returnSCODataTable;
            });
        }

        /// <summary>
        /// Load Return Skip-Carry-Other Data By Form Name
        /// </summary>
        public SkipCarryOtherDataSet.SCODataTable LoadReturnSCODataByFormName(string formName)
        {
            return FacadeTryCatch<SkipCarryOtherDataSet.SCODataTable>(delegate()
            {
                SkipCarryOtherDataSet.SCODataTable returnSCODataTable;

                // Reads the skip/carry rows for one form name; no user filter is applied.
                returnSCODataTable = SkipCarryOtherTableAdaper.GetDataByFormName(formName);

                return returnSCODataTable;
            });
        }

        /// <summary>
        /// Saves Return Shipment Preferences.
        /// </summary>
        /// <param name="returnShippingDTO"></param>
        public bool ReturnPreferencesSave(ReturnDatasetWcfTransferObject returnShippingDTO, SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable, List<string> canModifyBefore, List<string> canModifyAfter, UserContext userContext)
        {
            // Saves the dataset, then this user's skip/carry rows, then for level 2 or lower
            // spreads payment fields to other users' shipments, all in one transaction committed
            // only when delResult ends above 0.
            return FacadeTryCatch<bool>(delegate()
            {
                #region
                ReturnShippingDataSet returnShippingDS = null;

                // A null transfer object leaves the dataset reference null.
                if (returnShippingDTO != null)
                    returnShippingDS = returnShippingDTO.GetOriginalDataset();

                using (DBTransactionHolder dbTrans = this.StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {

                    // delResult is the success signal. It is 1 after the dataset save and is then
                    // replaced by UpdateTable's row count when skip/carry rows are given.
                    int delResult = 0;
                    // Notification normally targets the shipment's owner. It becomes "ALL" as soon
                    // as another user's shipment is changed below.
                    string primaryUserForNotify = returnShippingDS.ShipmentDetails.Shipment[0].USERID;

                    if (returnShipmentFacade.ShipmentSave(new ReturnDatasetWcfTransferObject(returnShippingDS)))
                    {
                        delResult = 1;
                        // The user list with levels is used to look up each other shipment owner's
                        // level in the loop.
                        using (UserDataSet.PriraVikUserWithLevelDataTable userWithLevelData = this.setupFacade.PriraVikUserWithLevelList())
                        {
                            // Only deleted, detached or this user's rows are copied by ImportRow
                            // into a new table, which then goes to UpdateTable. With rows for this
                            // user, for another user, and one deleted row, only two are written. A
                            // result of 0 stops the propagation and the commit.
                            if (skipCarryOtherDataTable.Count > 0)
                            {
                                PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SkipCarryOtherDataSet.SCODataTable skipCarryOtherVersionDataTable = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SkipCarryOtherDataSet.SCODataTable();
                                foreach (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SkipCarryOtherDataSet.SCORow scoRow in skipCarryOtherDataTable.Rows)
                                {
                                    if (scoRow.RowState == DataRowState.Deleted ||
                                        scoRow.RowState == DataRowState.Detached ||
                                        scoRow.USER_ID == userContext.UserID)
                                    {
                                        skipCarryOtherVersionDataTable.ImportRow(scoRow);
                                    }
                                }
                                delResult = this.SkipCarryOtherTableAdaper.UpdateTable(skipCarryOtherVersionDataTable);
                            }
                            // only level 2 involved might update other users.
                            if (delResult > 0 && userContext.GroupLevel <= 2)
                            {
                                // Each flag is true when the field's display name is absent from
                                // the list. The ...2 flags read canModifyBefore, and the ...1
                                // flags read canModifyAfter.
                                bool gs2 = !canModifyBefore.Contains("Transportation Payment type");
                                bool dt2 = !canModifyBefore.Contains("Duty / Tax Payment Type");
                                bool gs2a = !canModifyBefore.Contains("Payer account number");
                                bool dt2a = !canModifyBefore.Contains("Duty / Tax Payor Account Number");

                                bool gs1 = !canModifyAfter.Contains("Transportation Payment type");
                                bool dt1 = !canModifyAfter.Contains("Duty / Tax Payment Type");
                                bool gs1a = !canModifyAfter.Contains("Payer account number");
                                bool dt1a = !canModifyAfter.Contains("Duty / Tax Payor Account Number");
                                // get these values from the modified dataset
                                string gsP = returnShippingDS.ShipmentDetails.Shipment[0].IsTRANS_PAYNull()? null: returnShippingDS.ShipmentDetails.Shipment[0].TRANS_PAY;
                                // Values are taken from the dataset just saved, with null standing
                                // for a null column, and are compared against each other user's
                                // shipment below.
                                string dtP = returnShippingDS.ShipmentDetails.Shipment[0].IsDT_PAYNull()? null : returnShippingDS.ShipmentDetails.Shipment[0].DT_PAY;
                                string gsA = returnShippingDS.ShipmentDetails.Shipment[0].IsTRANS_ACCTNull() ? null : returnShippingDS.ShipmentDetails.Shipment[0].TRANS_ACCT;
                                string dtA = returnShippingDS.ShipmentDetails.Shipment[0].IsDT_ACCTNull() ? null : returnShippingDS.ShipmentDetails.Shipment[0].DT_ACCT;

                                // Every stored return shipment with status "PR" is examined, each
                                // loaded in full by its id.
                                using (ReturnShippingDataSet.ReturnShipmentDataTable returnShipmentDataTable = returnShipmentFacade.ShipmentListByStatus("PR"))
                                {
                                    if (returnShipmentDataTable.Rows.Count > 0)
                                    {
                                        Boolean hasLevel2Involved = false;
                                        foreach (ReturnShippingDataSet.ReturnShipmentRow aReturnShipmentRow in returnShipmentDataTable)
                                        {
                                            using (ReturnShippingDataSet anotherDataset = returnShipmentFacade.ShipmentDetail(aReturnShipmentRow.RETURN_SHIPMEN_ID).GetOriginalDataset())
                                            {
                                                // Shipments with no shipment row, and the current
                                                // user's own shipments, are skipped.
                                                if (anotherDataset.ShipmentDetails != null && anotherDataset.ShipmentDetails.Shipment.Rows.Count > 0 && anotherDataset.ShipmentDetails.Shipment[0].USERID != userContext.UserID)
                                                {
                                                    // Recomputed for each shipment: true when that
                                                    // shipment's owner has level 2 or lower, which
                                                    // protects their values from the clearing branches.
                                                    hasLevel2Involved = userWithLevelData.FindByUSERID(anotherDataset.ShipmentDetails.Shipment[0].USERID).LEVEL <= 2;
                                                    #region
                                                    // For each field, absence from canModifyAfter copies
                                                    // this user's value onto the other shipment.
                                                    // Otherwise, absence from canModifyBefore clears it,
                                                    // but only for owners above level 2. So a field
                                                    // missing from canModifyBefore but present in
                                                    // canModifyAfter clears TRANS_PAY for a level-3
                                                    // owner.
                                                    if (gs1)
                                                    {
                                                        // The value is written only when it differs. Either
                                                        // the target is null while the source is not, or the
                                                        // target is set and not equal to the source, which
                                                        // also covers a null source.
                                                        if ((anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_PAYNull() && gsP != null)
                                                            || (!anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_PAYNull() && !anotherDataset.ShipmentDetails.Shipment[0].TRANS_PAY.Equals(gsP)))
                                                        {
                                                            anotherDataset.ShipmentDetails.Shipment[0].TRANS_PAY = gsP;
                                                        }
                                                    }
                                                    else if (gs2 && !hasLevel2Involved && !anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_PAYNull())
                                                    {
                                                        anotherDataset.ShipmentDetails.Shipment[0].SetTRANS_PAYNull();
                                                    }

                                                    // Same copy-or-clear rule for the duty/tax payment
                                                    // type, keyed on dt1 and dt2.
                                                    if (dt1)
                                                    {
                                                        if ((anotherDataset.ShipmentDetails.Shipment[0].IsDT_PAYNull() && dtP != null)
                                                            || (!anotherDataset.ShipmentDetails.Shipment[0].IsDT_PAYNull() && !anotherDataset.ShipmentDetails.Shipment[0].DT_PAY.Equals(dtP)))
                                                        {
                                                            anotherDataset.ShipmentDetails.Shipment[0].DT_PAY = dtP;
                                                        }
                                                    }
                                                    else if (dt2 && !hasLevel2Involved && !anotherDataset.ShipmentDetails.Shipment[0].IsDT_PAYNull())
                                                    {
                                                        anotherDataset.ShipmentDetails.Shipment[0].SetDT_PAYNull();
                                                    }

                                                    // Same rule for the transportation payer account,
                                                    // keyed on gs1a and gs2a.
                                                    if (gs1a)
                                                    {
                                                        if ((anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_ACCTNull() && gsA != null)
                                                            || (!anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_ACCTNull() && !anotherDataset.ShipmentDetails.Shipment[0].TRANS_ACCT.Equals(gsA)))
                                                        {
                                                            anotherDataset.ShipmentDetails.Shipment[0].TRANS_ACCT = gsA;
                                                        }
                                                    }
                                                    else if (gs2a && !hasLevel2Involved && !anotherDataset.ShipmentDetails.Shipment[0].IsTRANS_ACCTNull())
                                                    {
                                                        anotherDataset.ShipmentDetails.Shipment[0].SetTRANS_ACCTNull();
                                                    }

                                                    // Same rule for the duty/tax payer account, keyed on
                                                    // dt1a and dt2a.
                                                    if (dt1a)
                                                    {
                                                        if ((anotherDataset.ShipmentDetails.Shipment[0].IsDT_ACCTNull() && dtA != null)
                                                            || (!anotherDataset.ShipmentDetails.Shipment[0].IsDT_ACCTNull() && !anotherDataset.ShipmentDetails.Shipment[0].DT_ACCT.Equals(dtA)))
                                                        {
                                                            anotherDataset.ShipmentDetails.Shipment[0].DT_ACCT = dtA;
                                                        }
                                                    }
                                                    else if (dt2a && !hasLevel2Involved && !anotherDataset.ShipmentDetails.Shipment[0].IsDT_ACCTNull())
                                                    {
                                                        anotherDataset.ShipmentDetails.Shipment[0].SetDT_ACCTNull();
                                                    }

                                                    // Only a shipment row left in Modified state is
                                                    // saved, and any such save switches the notification
                                                    // target to "ALL".
                                                    if (anotherDataset.ShipmentDetails.Shipment[0].RowState.Equals(DataRowState.Modified))
                                                    {
                                                        returnShipmentFacade.ShipmentSave(anotherDataset);
                                                        primaryUserForNotify = "ALL"; 
                                                    }
                                                    #endregion
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Commit and notification happen together. The notification is sent only
                        // after the commit, with the owner or "ALL" chosen above.
                        if (delResult > 0)
                        {
                            dbTrans.Commit();
                            ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated(primaryUserForNotify);
                        }
                    }
                    // The return value is the same success test as the commit: delResult above 0.
                    return delResult > 0;
                }
                #endregion
            });
        }
        /// <summary>
        /// Saves Skip Carry Other Updates.
        /// </summary>
        /// <param name="skipCarryOtherDataTable"></param>
        public int SkipCarryOtherSave(SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable)
        {
            return FacadeTryCatch<int>(delegate()
            {
                // Saves the given skip/carry rows as they are and returns UpdateTable's count,
                // with no user filter and no transaction opened here.
                return this.SkipCarryOtherTableAdaper.UpdateTable(skipCarryOtherDataTable);
            });
        }

        /// <summary>
        /// Delete Preferences.
        /// </summary>
        public int ReturnPreferencesDelete(Guid returnPreferencesId, string userId)
        {
            // Deletes inside one read-write transaction. The result is the number of affected
            // rows, at least 1 when a shipment was deleted, and commit happens only when it is
            // positive.
            return FacadeTryCatch<int>(delegate()
            {
                using (DBTransactionHolder dbTrans = this.StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    int delResult = 0;

                    // An empty id deletes only the user's skip/carry rows, and the count returned
                    // by DeleteByUserId decides the commit.
                    if (returnPreferencesId.Equals(Guid.Empty)) // To handle preference data saved version
                    {
                        // Delete all versions
                        delResult = SkipCarryOtherTableAdaper.DeleteByUserId(userId);
                    }
                    else
                    {
                        UserContext currUser = new UserContext();
                        // The stored shipment is deleted first, and the user's skip/carry rows are
                        // removed only when that succeeds.
                        if (this.returnShipmentFacade.ShipmentDelete(returnPreferencesId, false,currUser).Equals(ShipmentResponse.ReturnCode.OperationSucceed))
                        {
                            delResult = 1;
                            // Math.Max keeps the result at least 1 after a shipment delete. Three
                            // skip/carry rows removed give 3, while none removed still gives 1 and
                            // a commit.
                            delResult = Math.Max(delResult, SkipCarryOtherTableAdaper.DeleteByUserId(userId));
                        }
                    }

                    if (delResult > 0)
                        dbTrans.Commit();

                    return delResult;
                }
            });
        }

        #endregion

        /// <summary>
        /// Get the SkipCarryOtherDataTable for fields that needs to be skipped.
        /// </summary>
        public List<string> ReturnShipmentSkipFields(UserContext user)
        {
            // The list is filled inside the callback from the rows LoadReturnSkipCarryOtherData
            // returns, so it follows the same group-level rule.
            List<string> fieldsToSkip = new List<string>();
            return FacadeTryCatch<List<string>>(delegate()
            {
                using (SkipCarryOtherDataSet.SCODataTable scoTable = this.LoadReturnSkipCarryOtherData(user))
                {
                    foreach (SkipCarryOtherDataSet.SCORow scoRow in scoTable)
                    {
                        // Each row with SKIP set adds its PREF_NAME. A row with both SKIP and
                        // CARRY set appears in this list and in the carry list.
                        if (scoRow.SKIP)
                            fieldsToSkip.Add(scoRow.PREF_NAME);
                    }
                }

                return fieldsToSkip;
            });
        }

        /// <summary>
        /// Get the SkipCarryOtherDataTable for fields that needs to be carried.
        /// </summary>
        public List<string> ReturnShipmentCarryFields(UserContext user)
        {
            // Built the same way as the skip list, but from CARRY instead of SKIP.
            List<string> fieldsToCarry= new List<string>();
            return FacadeTryCatch<List<string>>(delegate()
            {
                using (SkipCarryOtherDataSet.SCODataTable scoTable = this.LoadReturnSkipCarryOtherData(user))
                {
                    foreach (SkipCarryOtherDataSet.SCORow scoRow in scoTable)
                    {
                        // Rows are added in table order, and duplicate names are not removed.
                        if (scoRow.CARRY)
                            fieldsToCarry.Add(scoRow.PREF_NAME);
                    }
                }

                return fieldsToCarry;
            });
        }

    }
}
#pragma warning restore CS0234
