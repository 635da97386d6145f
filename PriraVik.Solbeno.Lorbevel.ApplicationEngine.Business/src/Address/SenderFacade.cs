using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using System.ServiceModel;
using Account = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Account;
using Sender = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Sender;
using SHIP = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    /// <summary>
    /// Class that holds all the business logic regarding the system Senders, both from the
    /// client and WCF interfaces
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class SenderFacade : BusinessComponent, ISenderU, ISenderC, I_AddressFacade<DataAccess.DataSets.ShippingDataSet.SenderRow>
    {
        /// <summary>
        /// Cached ship engine facade, filled on first use of AppShipEngine.
        /// </summary>
        private ApplicationShipEngineFacade appShipEngine;

        /// <summary>
        /// Initializes a new instance of the <see cref="SenderFacade"/> class.
        /// </summary>
        public SenderFacade() : base(new DBTransactionContext()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SenderFacade"/> class.
        /// </summary>
        /// <param name="transactionContext">The transaction context.</param>
        public SenderFacade(DBTransactionContext transactionContext) : base(transactionContext) { }

        /// <summary>
        /// Gets the <see cref="ApplicationShipEngine.ApplicationShipEngineFacade"/> instance.
        /// </summary>
        /// <value>
        /// The application ship engine.
        /// </value>
        private ApplicationShipEngineFacade AppShipEngine
        {
            get
            {
                // Lazily resolved so that building the facade makes no call to the ship engine
                // until a sender actually needs it.
                if (appShipEngine == null)
                {
                    appShipEngine = ApplicationShipEngineFacade.GetInstance();
                }

                return appShipEngine;
            }
        }

        /// <summary>
        /// System parameters facade object.
        /// </summary>
        private SystemParametersFacade _systemParametersFacade;

        /// <summary>
        /// Gets the system parameters facade.
        /// </summary>
        /// <value>
        /// The system parameters facade.
        /// </value>
        private SystemParametersFacade systemParametersFacade
        {
            get
            {
                // Created on first use and then reused for the life of this instance.
                if (_systemParametersFacade == null)
                {
                    _systemParametersFacade = new SystemParametersFacade();
                }

                return _systemParametersFacade;
            }
        }

        /// <summary>
        /// Table adapter for shipment module operations
        /// </summary>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter _senderTableAdapter;

        /// <summary>
        /// Gets the sender table adapter.
        /// </summary>
        /// <value>
        /// The sender table adapter.
        /// </value>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter SenderTableAdapter
        {
            get
            {
                // A cached adapter is reused only while its connection is open. Otherwise a new
                // one is created so later queries do not run on a closed connection.
                if (_senderTableAdapter == null || IsConnectionClosed(_senderTableAdapter.Connection))
                {
                    _senderTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter>();
                }
                else
                {
                    // A reused adapter is re-attached to the current transaction, so its commands
                    // join any transaction started after it was first created.
                    SetTransaction(_senderTableAdapter);
                }

                return _senderTableAdapter;
            }
        }

        /// <summary>
        /// Table adapter for shipment module operations
        /// </summary>
        private DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.SENDERIDTableAdapter _sENDERIDTableAdapter;

        /// <summary>
        /// Gets the sender ID table adapter.
        /// </summary>
        /// <value>
        /// The sender ID table adapter.
        /// </value>
        private DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.SENDERIDTableAdapter SENDERIDTableAdapter
        {
            get
            {
                // Same reuse rule as SenderTableAdapter: recreate on a closed connection,
                // otherwise enlist in the current transaction.
                if (_sENDERIDTableAdapter == null || IsConnectionClosed(_sENDERIDTableAdapter.Connection))
                {
                    _sENDERIDTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingUtilsDataSetTableAdapters.SENDERIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_sENDERIDTableAdapter);
                }

                return _sENDERIDTableAdapter;
            }
        }

        /// <summary>
        /// The shipment adapter
        /// </summary>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter _shipmentAdapter;

        /// <summary>
        /// Gets the shipment adapter.
        /// </summary>
        /// <value>
        /// The shipment adapter.
        /// </value>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter ShipmentAdapter
        {
            get
            {
                // Same reuse rule as SenderTableAdapter: recreate on a closed connection,
                // otherwise enlist in the current transaction.
                if (_shipmentAdapter == null || IsConnectionClosed(_shipmentAdapter.Connection))
                {
                    _shipmentAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentAdapter);
                }

                return _shipmentAdapter;
            }
        }

        /// <summary>
        /// Hold pickup adapter
        /// </summary>
        private DataAccess.DataSets.PickupDataSetTableAdapters.PickupInfoTableAdapter _pickupInfoAdapter;

        /// <summary>
        /// Gets the pickup information adapter.
        /// </summary>
        /// <value>
        /// The pickup information adapter.
        /// </value>
        private DataAccess.DataSets.PickupDataSetTableAdapters.PickupInfoTableAdapter PickupInfoAdapter
        {
            get
            {
                // Same reuse rule as SenderTableAdapter: recreate on a closed connection,
                // otherwise enlist in the current transaction.
                if (_pickupInfoAdapter == null || IsConnectionClosed(_pickupInfoAdapter.Connection))
                {
                    _pickupInfoAdapter = CreateTableAdapter<DataAccess.DataSets.PickupDataSetTableAdapters.PickupInfoTableAdapter>();
                }
                else
                {
                    SetTransaction(_pickupInfoAdapter);
                }
                return _pickupInfoAdapter;
            }
        }

        /// <summary>
        /// Ipd master adapter
        /// </summary>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.IPDMasterTableAdapter _ipdMasterAdapter;

        /// <summary>
        /// Gets the ipd master adpater
        /// </summary>
        /// <value>
        /// The ipd master adpater
        /// </value>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.IPDMasterTableAdapter IPDMasterAdapter
        {
            get
            {
                // Same reuse rule as SenderTableAdapter: recreate on a closed connection,
                // otherwise enlist in the current transaction.
                if (_ipdMasterAdapter == null || IsConnectionClosed(_ipdMasterAdapter.Connection))
                {
                    _ipdMasterAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.IPDMasterTableAdapter>();
                }
                else
                {
                    SetTransaction(_ipdMasterAdapter);
                }
                return _ipdMasterAdapter;
            }
        }

        /// <summary>
        /// Gets the sender update adapter.
        /// </summary>
        /// <value>
        /// The sender update adapter.
        /// </value>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.SenderUpdateAdapter SenderUpdateAdapter
        {
            get
            {
                // A new SenderUpdateAdapter is built on every access. It wraps the shipment,
                // pickup and IPD master adapters, each fetched through its own property, so all of
                // them share the current connection and transaction.
                return new DataAccess.DataSets.ShippingDataSetTableAdapters.SenderUpdateAdapter(ShipmentAdapter, PickupInfoAdapter, IPDMasterAdapter);
            }
        }

        /// <summary>
        /// Sender Addresss Delete
        /// </summary>
        /// <param name="senderId"></param>
        /// <returns></returns>
        public int SenderDelete(Guid senderId)
        {
            // Errors inside are handled by FacadeTryCatch. The value callers get on failure is
            // whatever that wrapper returns, not the 1 below.
            return FacadeTryCatch(delegate
            {
                // The delete is given a predicate that counts fixed references to the row. The
                // predicate is evaluated inside the generic Delete, which decides from it whether
                // the row may go.
                if (this.Delete<DataAccess.DataSets.ShippingDataSet.SenderDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter, DataAccess.DataSets.ShippingDataSet.SenderRow>(senderId, SenderTableAdapter,
                    row => SenderUpdateAdapter.CountFixedReferences(row, "XX") > 0))
                {
                    // Listeners hear about the deletion only when Delete reports that the row was
                    // really removed.
                    if (OnSenderDeleted != null)
                    {
                        OnSenderDeleted(this.DBTransactionContext, senderId);
                    }
                }
                // Returns 1 whenever no exception escapes, even when the row was kept because it
                // was still referenced. Callers cannot tell a skipped delete from a real one by
                // this value.
                return 1;
            });
        }

        /// <summary>
        /// Deletes senders that are not referenced anywhere
        /// </summary>
        /// <returns>The number of senders deleted</returns>
        public int SenderDeleteAll()
        {
            return FacadeTryCatch(delegate
            {
                int counter = 0;

                // Only non-temporary senders whose validity runs to the open-ended max date are
                // candidates. Expired and temporary rows are not touched here.
                using (DataAccess.DataSets.ShippingUtilsDataSet.SENDERIDDataTable senders = SENDERIDTableAdapter.ListNonTemp(Constants.SybaseMaxDate))
                {
                    foreach (DataAccess.DataSets.ShippingUtilsDataSet.SENDERIDRow senderRow in senders.Rows)
                    {
                        // A sender is removed only when no shipment points at it. Pickup and IPD
                        // references are not checked in this loop.
                        if (ShipmentAdapter.CountBySender(senderRow.SENDER_ID) == 0)
                        {
                            // Each delete runs on its own, with no transaction opened here. If the
                            // loop stops part way, the senders already removed stay removed.
                            SenderTableAdapter.DeleteQuery(senderRow.SENDER_ID);
                            counter++;
                        }
                    }
                }

                // The count reflects only the rows actually deleted. For example, 10 candidates of
                // which 3 have shipments gives 7.
                return counter;
            });
        }

        /// <summary>
        /// Deletes all temporary senders that are not referenced anywhere
        /// </summary>
        /// <returns>The number of senders deleted</returns>
        public int SenderDeleteAllTemp()
        {
            return FacadeTryCatch(delegate
            {
                int counter = 0;

                // The adapter query picks the temporary senders to remove. Which ones count as
                // preferred and are excluded is decided by that query.
                using (DataAccess.DataSets.ShippingUtilsDataSet.SENDERIDDataTable senders = SENDERIDTableAdapter.ListTempExcludingPref(Constants.SybaseMaxDate))
                {
                    foreach (DataAccess.DataSets.ShippingUtilsDataSet.SENDERIDRow senderRow in senders.Rows)
                    {
                        // Every row returned is deleted, with no per-row reference check in this
                        // method.
                        SenderTableAdapter.DeleteQuery(senderRow.SENDER_ID);
                        counter++;
                    }
                }

                return counter;
            });
        }

        /// <summary>
        /// Sender Insert
        /// </summary>
        /// <param name="newSender"></param>
        /// <returns></returns>
        public int SenderInsert(DataAccess.DataSets.ShippingDataSet.SenderDataTable newSender)
        {
            // Declared outside the wrapper so the insert count survives it. If the wrapper
            // swallows an exception, the method returns 0.
            int rc = 0;
            FacadeTryCatch(() =>
            {
                // Only the first row of the table is inserted. Any further rows are ignored.
                using (DBTransactionHolder tran = StartTransaction(DBTransactionContext.TransactionType.ExternalTran))
                {
                    rc = SenderTableAdapter.Insert(newSender[0]);
                    // Commits only when exactly one row was written. Otherwise the holder is
                    // disposed without a commit.
                    if (rc.Equals(1))
                        tran.Commit();
                }
            });
            return rc;
        }

        /// <summary>
        /// Insert If sender id not exists or Update if sender id exists
        /// </summary>
        /// <param name="senderRow"></param>
        /// <returns></returns>
        public int InsertOrUpdate(DataAccess.DataSets.ShippingDataSet.SenderRow senderRow)
        {
            // Delegates to the shared insert-or-update logic. The fixed-reference counter lets
            // that logic treat a referenced sender differently from a free one.
            return InsertOrUpdate<DataAccess.DataSets.ShippingDataSet.SenderDataTable, SenderFacade, ShippingDataSet.SenderRow>(senderRow, (fixedRow, fixedStatus) => SenderUpdateAdapter.CountFixedReferences(fixedRow, fixedStatus), this);
        }

        /// <summary>
        /// Sender Update
        /// </summary>
        /// <param name="senderInfo"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderUpdate(DataAccess.DataSets.ShippingDataSet.SenderDataTable senderInfo)
        {
            return FacadeTryCatch(() =>
            {
                // Stays null unless the update succeeds and commits. Callers must treat a null
                // result as "not updated".
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable = null;
                using (DBTransactionHolder tran = StartTransaction(DBTransactionContext.TransactionType.ExternalTran))
                {
                    // Serves as the outcome when the ship engine is not called. It is replaced
                    // only when the default sender is pushed to the ship engine.
                    ServiceResponse response = new ServiceResponse(1);

                    // The generic Update may return null, for example when no row is produced. In
                    // that case nothing is committed and the method returns null.
                    DataAccess.DataSets.ShippingDataSet.SenderRow senderRow = this.Update<DataAccess.DataSets.ShippingDataSet.SenderRow, DataAccess.DataSets.ShippingDataSet.SenderDataTable, SenderFacade>(senderInfo[0], (fixedRow, fixedStatus) => SenderUpdateAdapter.CountFixedReferences(fixedRow, fixedStatus), this);

                    //Tap into SE through this section for permanent, currently valid senders with DEF_FLAG set
                    if (senderRow != null)
                    {
                        // Only a permanent, currently valid sender with a non-null DEF_FLAG is
                        // checked against the ship engine. Temporary or expired senders never
                        // reach it.
                        if ((!senderRow.IsDEF_FLAGNull()) && (!senderRow.TEMP_FLAG) && (senderRow.VALID_UNTIL == Constants.SybaseMaxDate))
                        {
                            // Reads the account and meter settings held by the ship engine for
                            // this sender's meter and account. The sender is compared against this
                            // copy.
                            SHIP.Account accountInfo = this.AppShipEngine.RetrieveAccountMeterSettings(senderRow.METER, senderRow.ACCT);
                            string SESenderDefaultCode = Shared.Utils.GetSESenderDefaultCode(accountInfo);

                            //first check if this is the SE defoult sender or not
                            if ((accountInfo != null) && (senderRow.COMP_ID.Equals(SESenderDefaultCode)))
                            {
                                //check for modification
                                bool hasIt =
                                    string.Compare(senderRow.IsCITYNull() ? String.Empty : senderRow.CITY, accountInfo.Address.City) != 0 ||
                                    string.Compare(senderRow.IsPOST_CODENull() ? String.Empty : senderRow.POST_CODE, accountInfo.Address.PostalCode) != 0 ||
                                    string.Compare(senderRow.IsST_CODENull() ? String.Empty : senderRow.ST_CODE, accountInfo.Address.StateProvince) != 0 ||
                                    string.Compare(senderRow.IsCOMP_NAMENull() ? String.Empty : senderRow.COMP_NAME, accountInfo.Address.Contact) != 0 ||
                                    string.Compare(senderRow.IsCONT_NAMENull() ? String.Empty : senderRow.CONT_NAME, accountInfo.Address.Contact) != 0 ||
                                    string.Compare(senderRow.IsADR1Null() ? String.Empty : senderRow.ADR1, accountInfo.Address.Addr1) != 0 ||
                                    string.Compare(senderRow.IsADR2Null() ? String.Empty : senderRow.ADR2, accountInfo.Address.Addr2) != 0 ||
                                    string.Compare(senderRow.IsF_PHONENull() ? String.Empty : senderRow.F_PHONE, accountInfo.Address.Phone) != 0 ||
                                    string.Compare(senderRow.IsLOC_IDNull() ? String.Empty : senderRow.LOC_ID, accountInfo.Address.URSALocID) != 0 ||
                                    string.Compare(senderRow.IsLOC_IDNull() ? String.Empty : senderRow.LOC_ID, accountInfo.OriginId) != 0;
                                // The ship engine is written to only when at least one compared
                                // field differs. Unchanged senders cause no remote call. Null row
                                // fields compare as empty strings, so a null city matches an empty
                                // city in the engine.
                                if (hasIt)
                                {
                                    // The whole engine address is replaced from the row, not only
                                    // the fields that differ. The origin id is kept equal to
                                    // LOC_ID.
                                    accountInfo.Address = ShipEngineEntityMapping.Address.FromDataRow(senderRow);
                                    accountInfo.OriginId = senderRow.LOC_ID;
                                    // A fresh facade instance is fetched here rather than the
                                    // cached one. Its response decides whether the database
                                    // transaction is committed below.
                                    response = ApplicationShipEngineFacade.GetInstance().ModifyAccountMeter(accountInfo);
                                    if (response.IsOperationOk)
                                    {
                                        // hasIt is already true inside this branch, so only
                                        // DEF_FLAG matters. A failure to store the location id is
                                        // logged but does not block the commit.
                                        if (senderRow.DEF_FLAG && hasIt)
                                            if (systemParametersFacade.SetupParams_SetLocationId(senderRow.LOC_ID).Equals(-1))
                                                Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, "Failed to update default location Id in PARAM table");
                                    }
                                    else
                                    {
                                        // When the ship engine rejects the change, the error is
                                        // logged and the transaction is not committed. The
                                        // database and the engine stay aligned.
                                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.Error, DataAccess.CommonLogic.Utils.ProcessSEError(response.Error));
                                    }
                                }
                            }
                        }

                        // Commit depends on the ship engine outcome. A local update is never kept
                        // when pushing the default sender to the engine failed.
                        if (response.IsOperationOk)
                        {
                            // The commit happens before the row is reloaded, so the reload reads
                            // the committed values.
                            tran.Commit();
                            // Refreshes the row from storage so the returned copy matches what was
                            // saved.
                            this.ReloadRow(senderRow, senderInfo[0], this);
                            Preferences.PreferencesFacade.RaiseAddressSetChanged(DBTransactionContext, senderRow.GUID, senderRow.COMP_ID);
                            senderDataTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                            // The row is imported into a new table and changes are accepted, so
                            // the caller receives a clean, unmodified row state.
                            senderDataTable.ImportRow(senderRow);
                            senderDataTable.AcceptChanges();
                        }
                    }
                }

                return senderDataTable;
            });
        }

        /// <summary>
        /// Sender Update Many
        /// </summary>
        /// <param name="senderDataTable"></param>
        /// <returns></returns>
        public int SenderUpdateMany(DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable)
        {
            return FacadeTryCatch(() =>
            {
                using (DBTransactionHolder tran = StartTransaction(DBTransactionContext.TransactionType.ExternalTran))
                {
                    // Each row is routed to SenderInsert or SenderUpdate inside one outer
                    // transaction. The generic Update decides the route from the row state.
                    return this.Update<DataAccess.DataSets.ShippingDataSet.SenderRow, DataAccess.DataSets.ShippingDataSet.SenderDataTable>(senderDataTable, tran, SenderInsert, SenderUpdate);
                }
            });
        }

        /// <summary>
        /// Gets and returns a collection of <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code and account number
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="countryCode"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderByCountryAndAccount(DataAccess.CommonLogic.UserContext userContext, string countryCode, string account)
        {
            return FacadeTryCatch(delegate
            {
                // Group levels below 3 see every sender. Level 3 and above see only senders
                // visible to their group or to the user.
                if (userContext.GroupLevel < 3)
                {
                    return SenderTableAdapter.ListByCountryAndAccount(countryCode, account, Constants.SybaseMaxDate);
                }

                return SenderTableAdapter.ListByCountryAndAccountAndVisibility(countryCode, account, Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID);
            });
        }

        /// <summary>
        /// Gets and returns a collection of <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code and account number
        /// that are also TEMP_FLAG == 1
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="countryCode"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable TempSenderByCountryAndAccount(DataAccess.CommonLogic.UserContext userContext, string countryCode, string account)
        {
            return FacadeTryCatch(delegate
            {
                // Same visibility rule as SenderByCountryAndAccount, applied to temporary senders.
                if (userContext.GroupLevel < 3)
                {
                    return SenderTableAdapter.ListTempByCountryAndAccount(countryCode, account, Constants.SybaseMaxDate);
                }

                return SenderTableAdapter.ListTempByCountryAndAccountAndVisibility(countryCode, account, Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID);
            });
        }

        /// <summary>
        /// Returns all temporary senders.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns>All temporary senders</returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable TempSender(DataAccess.CommonLogic.UserContext userContext)
        {
            return FacadeTryCatch(delegate
            {
                // Same visibility rule as SenderByCountryAndAccount, applied to all temporary
                // senders.
                if (userContext.GroupLevel < 3)
                {
                    return SenderTableAdapter.ListTemp(Constants.SybaseMaxDate);
                }

                return SenderTableAdapter.ListTempByVisibility(Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID);
            });
        }

        /// <summary>
        /// Count all <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code and account number
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="countryCode"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public int SenderCountByCountryAndAccount(DataAccess.CommonLogic.UserContext userContext, string countryCode, string account)
        {
            int quantity = 0;
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByCountryAndAccount(userContext, countryCode, account))
            {
                // A null table, for example after a swallowed error, counts as zero senders.
                if (!(senders == null))
                {
                    quantity = senders.Count;
                }
            }
            return quantity;
        }

        /// <summary>
        /// Gets and returns a collection of <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderByCountry(string countryCode)
        {
            return FacadeTryCatch(delegate
            {
                // Only senders valid up to the max date are listed, with no visibility filter.
                return SenderTableAdapter.ListByCountry(countryCode, Constants.SybaseMaxDate);
            });
        }

        /// <summary>
        /// Count all <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public int SenderCountByCountry(string countryCode)
        {
            return FacadeTryCatch(delegate
            {
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByCountry(countryCode))
                {
                    // Null is counted as zero. Errors are turned into the wrapper's default value.
                    return senders == null ? 0 : senders.Count;
                }
            });
        }

        /// <summary>
        /// Gets and returns a collection of <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> that has country code
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable GetPermAndTempSendersByCountryCode(string countryCode)
        {
            return FacadeTryCatch(delegate
            {
                // Unlike SenderByCountry, no validity date is passed, so the adapter query alone
                // decides which rows come back.
                return SenderTableAdapter.ListPermAndTempByCountry(countryCode);
            });
        }

        /// <summary>
        /// Updates the sender table.
        /// </summary>
        /// <param name="senderDataTable">The sender data table.</param>
        /// <returns></returns>
        public int SenderTableUpdate(DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable)
        {
            return FacadeTryCatch(delegate
            {
                // Writes every pending row state in the table (added, modified, deleted) and
                // returns the number of rows affected.
                return SenderTableAdapter.Update(senderDataTable);
            });
        }

        /// <summary>
        /// Gets all the senders of the account (GPR)
        /// </summary>
        /// <param name="account">The account number.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderByAccountAndNonTemp(string account)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
                {
                    if (senders != null)
                    {
                        // Filtering happens in memory on the full account list. Rows are copied
                        // into a separate table, so the result holds no rows owned by the source
                        // table.
                        foreach (DataAccess.DataSets.ShippingDataSet.SenderRow senderRow in senders.Rows)
                        {
                            // Keeps permanent senders only.
                            if (!senderRow.TEMP_FLAG)
                                senderDataTable.ImportRow(senderRow);
                        }
                    }
                }

                return senderDataTable;
            });
        }

        /// <summary>
        /// Gets the number of senders of the account(GPR)
        /// </summary>
        /// <param name="account">The account number.</param>
        /// <returns>The count of the senders</returns>
        public int SenderCountByAccount(string account)
        {
            int counter = 0;
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
            {
                if (!(senders == null))
                {
                    counter = senders.Count;
                }
            }
            return counter;
        }

        /// <summary>
        /// Returns the number of senders of the account(GPR) that are visible by the user
        /// </summary>
        /// <param name="account">The account number.</param>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public int SenderCountByAccountAndVisibility(string account, DataAccess.CommonLogic.UserContext userContext)
        {
            int counter = 0;
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
            {
                // An empty or null list gives 0 without looking at visibility.
                if (!(senders == null) && senders.Rows.Count > 0)
                {
                    // Same level threshold as the list methods. Below 3, every sender of the
                    // account is counted.
                    if (userContext.GroupLevel < 3)
                    {
                        counter = senders.Count;
                    }
                    else
                    {
                        foreach (DataAccess.Interface.IModifiable senderRow in senders.Rows)
                        {
                            // Each row is checked one by one against the user context. For
                            // example, 5 senders of which 2 are visible give 2.
                            if (Shared.Utils.VisibleForContext(senderRow, userContext))
                                counter++;
                        }
                    }
                }
            }
            return counter;
        }

        /// <summary>
        /// Gets the first sender of the account.
        /// </summary>
        /// <param name="account">The account number.</param>
        /// <returns>The first sender with the account number</returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable FirstSenderByAccount(string account)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
                {
                    // An empty table is returned when the account has no senders. "First" follows
                    // the order the adapter returns.
                    if (!(senders == null) && senders.Rows.Count > 0)
                    {
                        senderDataTable.ImportRow(senders[0]);
                    }
                }
                return senderDataTable;
            });
        }

        /// <summary>
        /// Returns a non temporary sender by account and country code
        /// </summary>
        /// <param name="account">The account number.</param>
        /// <param name="country">The country code.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable NonTempSenderByAccountAndCountry(string account, string country)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                // A null country gives an empty table without querying.
                if (country != null)
                {
                    using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
                    {
                        if ((!(senders == null)) && (senders.Rows.Count > 0))
                        {
                            foreach (DataAccess.DataSets.ShippingDataSet.SenderRow senderRow in senders.Rows)
                            {
                                // Keeps permanent senders with a non-null country equal to the
                                // given code. The comparison uses ordinal, case-sensitive Equals.
                                if ((!senderRow.TEMP_FLAG) && (!senderRow.IsCNTY_CODENull()) && (senderRow.CNTY_CODE.Equals(country)))
                                    senderDataTable.ImportRow(senderRow);
                            }
                        }
                    }
                }
                return senderDataTable;
            });
        }

        /// <summary>
        /// Gets the sender by meter and temporary flag.
        /// </summary>
        /// <param name="meter">The meter.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderByMeterAndNonTemp(string meter)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderDataTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByMeter(meter))
                {
                    if (!(senders == null))
                    {
                        foreach (DataAccess.DataSets.ShippingDataSet.SenderRow senderRow in senders.Rows)
                        {
                            // Keeps permanent senders only.
                            if (!senderRow.TEMP_FLAG)
                                senderDataTable.ImportRow(senderRow);
                        }
                    }
                }

                return senderDataTable;
            });
        }

        /// <summary>
        /// Returns the list of visible senders for the given user.
        /// Returns null if not exactly one sender.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderListIfOne(DataAccess.CommonLogic.UserContext userContext)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable senderList = SenderListByVisibility(userContext);
                // Null is returned both for no sender and for more than one. Callers cannot tell
                // those two cases apart.
                if (senderList.Count != 1)
                {
                    return null;
                }
                else
                {
                    return senderList;
                }
            });
        }

        /// <summary>
        /// Returns true if there is only one sender visible to this user; otherwise false.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public bool IsThereOnlyOneSender(DataAccess.CommonLogic.UserContext userContext)
        {
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senderList = SenderListIfOne(userContext))
            {
                // True only for exactly one visible sender.
                return (senderList != null);
            }
        }

        /// <summary>
        /// Returns the senders visible to the given use, as determine from his context.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderListByVisibility(DataAccess.CommonLogic.UserContext userContext)
        {
            return FacadeTryCatch(delegate
            {
                if (userContext.GroupLevel < 3)
                {
                    // Below level 3 every valid sender is listed. Otherwise only those visible to
                    // the user's group or to the user.
                    return SenderTableAdapter.List(Constants.SybaseMaxDate);
                }
                else
                {
                    return SenderTableAdapter.ListByVisibility(Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID);
                }
            });
        }

        /// <summary>
        /// Gets the count of senders that are visible to the given user.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public int SenderCountByVisibility(DataAccess.CommonLogic.UserContext userContext)
        {
            int counter = 0;
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderListByVisibility(userContext))
            {
                // Null counts as zero.
                if (!(senders == null))
                {
                    counter = senders.Count;
                }
            }

            return counter;
        }

        /// <summary>
        /// Gets the sender detail by the given sender id.
        /// </summary>
        /// <param name="senderId">The sender id.</param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderDetail(Guid senderId)
        {
            return this.EntityDetailByGuid<DataAccess.DataSets.ShippingDataSet.SenderDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter, ShippingDataSet.SenderRow>(senderId, SenderTableAdapter);
        }

        /// <summary>
        /// Sender Detail By CompID
        /// </summary>
        /// <param name="compId"></param>
        /// <param name="requester"></param>
        /// <returns></returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderDetailByCompID(String compId, DataAccess.CommonLogic.UserContext requester)
        {
            // Routed through CallAdapter with the requester, unlike SenderDetail, which reads by
            // GUID directly.
            return CallAdapter(
                this.EntityDetailByCompId<DataAccess.DataSets.ShippingDataSet.SenderDataTable, DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter, ShippingDataSet.SenderRow>,
                compId, requester,
                SenderTableAdapter);
        }

        /// <summary>
        /// This method try to derive the location of the given address. 
        /// If not so, it retrieves the location id of the given account.
        /// Finally it returns the correct location id to be used.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public string GetCorrectedLocationId(PriraVik.Solbeno.ShipEngine.Entities.Address address, string account)
        {
            // The location id derived from the address by the ship engine is preferred. The
            // account lookup below is only a fallback.
            string locationId = this.AppShipEngine.LookUpLocationId(address);
            if (string.IsNullOrEmpty(locationId))
            {
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable senders = SenderByAccount(account))
                {
                    // The fallback takes LOC_ID of the first sender of the account. It stays null
                    // or empty when there is no sender or that LOC_ID is null.
                    if (senders != null && senders.Count > 0 && !senders[0].IsLOC_IDNull()) locationId = senders[0].LOC_ID;
                }
            }
            return locationId;
        }

        /// <summary>
        /// Copies the data of the Sender identified by the given key
        /// to a new <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/>
        /// assigned with a new key 
        /// </summary>
        /// <param name="senderId">The key of the <see cref="DataAccess.DataSets.ShippingDataSet.SenderDataTable"/> which has to be copied.</param>
        /// <returns>The sender that was copied.</returns>
        public DataAccess.DataSets.ShippingDataSet.SenderDataTable SenderCopy(Guid senderId)
        {
            return FacadeTryCatch(delegate
            {
                DataAccess.DataSets.ShippingDataSet.SenderDataTable copiedTable = new DataAccess.DataSets.ShippingDataSet.SenderDataTable();
                DataAccess.DataSets.ShippingDataSet.SenderRow senderRow;
                using (DataAccess.DataSets.ShippingDataSet.SenderDataTable original = SenderDetail(senderId))
                {
                    // All column values are copied by value through ItemArray. This expects the
                    // source sender to exist: an empty detail table has no Rows[0].
                    senderRow = copiedTable.Rows.Add(original.Rows[0].ItemArray) as DataAccess.DataSets.ShippingDataSet.SenderRow;
                }

                // A new key keeps the copy from colliding with the source row.
                senderRow.SENDER_ID = Guid.NewGuid();
                // The company id is blanked so the copy does not duplicate the source sender's id
                // and must be given its own.
                senderRow.COMP_ID = string.Empty;
                // The default marker and all capability flags are cleared, so a copy never
                // inherits default status or enabled services.
                senderRow.DEF_FLAG = senderRow.IsAppointmentDeliveryAllowed = senderRow.IsThirdPartyConsigneeAvailable = senderRow.IsPieceCountVerificationAllowed =
                    senderRow.IsFranchisee = senderRow.IsDomesticFreightShippingAllowed = senderRow.IsDomesticShippingAllowed = senderRow.IsGPR4_5_NewMarketEnabled = false;
                // The ADR settings are reset to the "N" indicator with no reference number.
                senderRow.ADRindicator = "N";
                senderRow.ADRreferenceNbr = string.Empty;
                return copiedTable;
            });
        }

        /// <summary>
        /// Gets the sender country.
        /// </summary>
        /// <param name="senderId">The sender guid.</param>
        /// <returns></returns>
        public string GetSenderCountry(Guid senderId)
        {
            string country = string.Empty;
            using (DataAccess.DataSets.ShippingDataSet.SenderDataTable sender = SenderDetail(senderId))
            {
                if (sender != null && sender.Rows.Count > 0)
                {
                    // Null and empty country codes both give an empty string, as does a missing
                    // sender.
                    if (sender[0].IsCNTY_CODENull() || string.IsNullOrEmpty(sender[0].CNTY_CODE))
                    {
                        country = string.Empty;
                    }
                    else
                    {
                        country = sender[0].CNTY_CODE;
                    }
                }
                else
                {
                    country = string.Empty;
                }
            }
            return country;
        }

        /// <summary>
        /// The purpose of this method is to determine whether the sender passed as a parameter
        /// already exists in database or not. 
        /// </summary>
        /// <param name="shippingDataSetForSenderTable">The data set holding the sender.</param>
        /// <returns>A response telling whether the sender exists, with an error message when the sender is not valid.</returns>
        public SenderExistsResponse IsSenderExists(ShippingDataSet shippingDataSetForSenderTable)
        {
            SenderExistsResponse response = new SenderExistsResponse();
            response.SenderExists = false;
            response.ErrorMessage = String.Empty;

            // Only the first sender row of the data set is checked.
            DataAccess.DataSets.ShippingDataSet.SenderRow SenderRow = shippingDataSetForSenderTable.Sender[0];

            ServiceResponse res = ValidateSender(shippingDataSetForSenderTable);
            // A null result from the validation call is treated as invalid.
            if (res != null)
            {
                if (res.HasError)
                {
                    // Error code 6024 is tolerated, and the checks below continue. Any other ship
                    // engine error stops validation with a message formatted in en-US.
                    if (!res.ErrorCode.Equals(6024))
                    {
                        response.ErrorMessage = "Sender is not valid : " + DataAccess.CommonLogic.Utils.ProcessSEError(res.Error, new CultureInfo("en-US"));
                        return response;
                    }
                }
            }
            else
            {
                response.ErrorMessage = "Sender is not valid";
                return response;
            }

            // Trailing spaces are ignored, so a COMP_ID of only spaces is rejected. A null COMP_ID
            // would throw here rather than be rejected.
            if (string.IsNullOrEmpty(SenderRow.COMP_ID.TrimEnd()))
            {
                response.ErrorMessage = "Sender ID must be minimum 1 character long";
                return response;
            }

            // Both a null and an empty company name are rejected.
            if (SenderRow.IsCOMP_NAMENull() || string.IsNullOrEmpty(SenderRow.COMP_NAME))
            {
                response.ErrorMessage = "Sender has no company name";
                return response;
            }

            if (!ValidatePostalCode(SenderRow))
            {
                response.ErrorMessage = "PostalCode is not valid";
                return response;
            }

            // A missing email is allowed. Only a non-empty value is format checked.
            if (!ValidateEmail(SenderRow.IsEMAILNull() ? String.Empty : SenderRow.EMAIL))
            {
                response.ErrorMessage = "Email is not valid";
                return response;
            }

            // The existence check runs last. SenderExists is true only for a sender that passed
            // every validation above.
            if (isSenderIDExists(SenderRow.COMP_ID))
            {
                response.SenderExists = true;
                response.ErrorMessage = "Sender already exists";
                return response;
            }

            return response;
        }

        /// <summary>
        /// Validates the sender.
        /// </summary>
        /// <param name="shippingDataSetForSenderTable">The data set holding the sender.</param>
        /// <returns></returns>
        public ServiceResponse ValidateSender(ShippingDataSet shippingDataSetForSenderTable)
        {
            return FacadeTryCatch(() =>
            {
                // The account is built from the system account parameters combined with the sender
                // row. The request is then sent to the ship engine as an add or modify.
                SenderRequest senderRequest = new SenderRequest(
                        Account.FromDataRow(systemParametersFacade.GetAccountSystemParameters(), shippingDataSetForSenderTable.Sender[0]),
                        Sender.FromDataRow(shippingDataSetForSenderTable.Sender[0]))
                {
                    // Ship engine errors 14100 and 14125 are ignored for this validation.
                    ErrorsToIgnore = new List<int> { 14100, 14125 },
                    DbAddModify = true,
                };
                return ApplicationShipEngineFacade.GetInstance().ValidateSender(senderRequest);
            });
        }

        /// <summary>
        /// Issenderidexists.
        /// </summary>
        /// <param name="CompanyID">The company ID.</param>
        /// <returns></returns>
        private bool isSenderIDExists(string CompanyID)
        {
            // If the count fails, the sender is treated as existing. A lookup error therefore
            // blocks the add instead of letting a possible duplicate through.
            return (FacadeTryCatch<bool?>(() =>
            {
                return (SenderCountByCompanyId(CompanyID) > 0);
            }) ?? true);
        }

        /// <summary>
        /// Validates the postal code.
        /// </summary>
        /// <param name="SenderRow">The sender row.</param>
        /// <returns></returns>
        private bool ValidatePostalCode(DataAccess.DataSets.ShippingDataSet.SenderRow SenderRow)
        {
            // If the lookup throws, the postal code is treated as valid. Only an explicit engine
            // rejection fails it.
            return (FacadeTryCatch<bool?>(() =>
                {
                    if (SenderRow == null) return false;
                    PostalInformationRequest postalInformationRequest = new PostalInformationRequest();
                    // Null row fields are sent as null, not as empty strings.
                    postalInformationRequest.ValidationAddress.City = SenderRow.IsCITYNull() ? null : SenderRow.CITY;
                    postalInformationRequest.ValidationAddress.CountryCode = SenderRow.IsCNTY_CODENull() ? null : SenderRow.CNTY_CODE;
                    postalInformationRequest.ValidationAddress.PostalCode = SenderRow.IsPOST_CODENull() ? null : SenderRow.POST_CODE;
                    postalInformationRequest.ValidationAddress.StateProvince = SenderRow.IsST_CODENull() ? null : SenderRow.ST_CODE;

                    PostalInformationResponse res = AppShipEngine.ValidatePostalInformation(postalInformationRequest);
                    // Error code 6024 is accepted as valid, matching the tolerance in
                    // IsSenderExists.
                    return (res.IsOperationOk || res.ErrorCode.Equals(6024));

                }) ?? true);
        }

        /// <summary>
        /// Validates the email.
        /// </summary>
        /// <param name="Email">The email.</param>
        /// <returns></returns>
        private static bool ValidateEmail(string Email)
        {
            // Null or empty addresses pass. Only a non-empty value is format checked.
            return (string.IsNullOrEmpty(Email) || PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.IsValidEmailAddress(Email));
        }

        /// <summary>
        /// Inserts the specified row to insert.
        /// </summary>
        /// <param name="rowToInsert">The row to insert.</param>
        /// <returns></returns>
        public int Insert(DataAccess.DataSets.ShippingDataSet.SenderRow rowToInsert)
        {
            // Runs on the current adapter and transaction. No transaction is opened here.
            return SenderTableAdapter.Insert(rowToInsert);
        }

        /// <summary>
        /// Updates the specified row to update.
        /// </summary>
        /// <param name="rowToUpdate">The row to update.</param>
        /// <returns></returns>
        public int UpdateRow(DataAccess.DataSets.ShippingDataSet.SenderRow rowToUpdate)
        {
            return SenderTableAdapter.UpdateRow(rowToUpdate);
        }

        /// <summary>
        /// Updates to make the Temp Flag set as true.
        /// </summary>
        /// <param name="rowToUpdate">The row to update.</param>
        /// <returns></returns>
        public int UpdateRowTempAndValid(DataAccess.DataSets.ShippingDataSet.SenderRow rowToUpdate)
        {
            return SenderTableAdapter.UpdateRowTempAndValid(rowToUpdate);
        }

        /// <summary>
        /// Updates the sender address id.
        /// </summary>
        /// <param name="newGuid">The new sender.</param>
        /// <param name="originalGuid">The original GUID.</param>
        public void UpdateAddressID(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.SenderRow newGuid, Guid originalGuid)
        {
            // The row is inserted under its new key before listeners are told. Handlers can rely
            // on the new key existing, in the same transaction context.
            this.Insert(newGuid);
            if (OnSenderKeyChanged != null)
            {
                // The new key is read from the inserted row's GUID. The event is static, so
                // handlers are shared by every instance.
                OnSenderKeyChanged(this.DBTransactionContext, originalGuid, newGuid.GUID);
            }
        }

        /// <summary>
        /// Called when [sender address deleted].
        /// </summary>
        public static event SenderDeleted OnSenderDeleted;

        /// <summary>
        /// Delegate for sender deletion notification.
        /// </summary>
        /// <param name="tran">The tran.</param>
        /// <param name="keyDeleted">The key deleted.</param>
        public delegate void SenderDeleted(DBTransactionContext tran, Guid keyDeleted);

        /// <summary>
        /// Called when [sender address key changed].
        /// </summary>
        public static event SenderKeyChanged OnSenderKeyChanged;

        /// <summary>
        /// Delegate for sender key change notification.
        /// </summary>
        /// <param name="tran">The tran.</param>
        /// <param name="oldKey">The key deleted.</param>
        /// <param name="newKey">The new key.</param>

        public delegate void SenderKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey);
    }
}
