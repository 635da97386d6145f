/*
 * Exposes setup operations as one shared service instance: it reads document tab field lists and
 * writes parameter, report, user and document tab configuration rows. It also pushes selected
 * parameter changes to the ship engine account settings and passes background reconciliation task
 * calls through to another facade. Table adapters and helper facades are cached in fields and
 * built lazily by private getters, and WCF single-instance mode means every call shares them.
 * Multi-row writes run in a nested transaction that is committed only when every row reports an
 * update. In SystemParameterUpdateMany, the commit also waits for the ship engine update to return
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;
using UserDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters;
using ReportDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters;
using UtilityDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using System.ServiceModel;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup
{
    /// <summary>
    /// SetupFacade.
    /// The main function of this class is to provide communication between processes, so it can survive through network.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class SetupFacade : BusinessComponent, ISetup
    {
        /// <summary>
        /// Built only on first use by the preferencesFacade getter, which passes this facade's
        /// DBTransactionContext into it.
        /// </summary>
        private PreferencesFacade _preferencesFacade = null;
        /// <summary>
        /// Backs the ReconcileBackgroundFacade getter, which the four task methods at the end of
        /// the class call into.
        /// </summary>
        private ReconcileBackgroundFacade _reconcileBackgroundFacade = null;
        /// <summary>
        /// Each cached adapter field below is replaced by its getter whenever the adapter's
        /// connection is found closed, so a field may hold a different instance from one call to
        /// the next.
        /// </summary>
        private ParameterTableAdapter _parameterTableAdapter;
        private CountryRulesTableAdapter _countryRulesTableAdapter;
        private ShipDocumentsTableAdapter _shipDocumentsTableAdapter;
        private LabelsTableAdapter _labelsTableAdapter;
        private UserDataSetTableAdapters.PriraVikUserTableAdapter _priraVikUserTableAdapter;
    private UserDataSetTableAdapters.PriraVikUserGroupTableAdapter _priraVikUserGroupTableAdapter;
    private UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter _priraVikUserWithLevelTableAdapter;
        private InstallUpgradeTableAdapter _installUpgradeTableAdapter;
        private DocTabFieldsTableAdapter _docTabFieldsAdapter;
        private DocTabConfigTableAdapter _docTabConfigAdapter;
        private ReportDataSetTableAdapters.ReportTableAdapter _reportAdapter;
        private UtilityDataSetTableAdapters.MeterTableAdapter _meterAdapter;
        /// <summary>
        /// Backing field for the SystemParametersFacade getter, which creates the facade without
        /// passing a transaction context.
        /// </summary>
        SystemParametersFacade systemParameterFacade = null;

        /// <summary>
        /// Default constructor. It initializes a new transaction context.
        /// </summary>
        public SetupFacade() : this(new DBTransactionContext()) { }

        /// <summary>
        /// Constructor sets transaction with given DBTransactionContext
        /// </summary>
        /// <param name="dBTransactionContext"></param>
        public SetupFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }

        /// <summary>
        /// Lazily creates the preferences facade with this facade's DBTransactionContext, so both
        /// facades share the same transaction context object.
        /// </summary>
        private PreferencesFacade preferencesFacade
        {
            get
            {
                if (_preferencesFacade == null) _preferencesFacade = new PreferencesFacade(DBTransactionContext);
                return _preferencesFacade;
            }
        }
        /// <summary>
        /// Creates the reconcile facade once, without a transaction context; because the service
        /// runs as a single instance, later calls reuse it.
        /// </summary>
        private ReconcileBackgroundFacade ReconcileBackgroundFacade
        {
            get 
            {
                if (_reconcileBackgroundFacade == null) _reconcileBackgroundFacade = new ReconcileBackgroundFacade();
                return _reconcileBackgroundFacade;
            }
        }
        /// <summary>
        /// Builds one SystemParametersFacade on first use. updateShipEngineAccount and
        /// setShipTimeUpload read the current account and upload settings through it.
        /// </summary>
        private SystemParametersFacade SystemParametersFacade
        {
            get
            {
                if (systemParameterFacade == null)
                    systemParameterFacade = new SystemParametersFacade();
                return systemParameterFacade;
            }
        }

        #region TableApdapters Properties
        /// <summary>
        /// Returns a new adapter from CreateTableAdapter when none exists or its connection is
        /// closed. Otherwise it calls SetTransaction on the cached one, so writes made through it
        /// within a StartTransaction block join that transaction.
        /// </summary>
        private ParameterTableAdapter ParameterTableAdapter
        {
            get
            {
                if (_parameterTableAdapter == null || IsConnectionClosed(_parameterTableAdapter.Connection))
                    _parameterTableAdapter = CreateTableAdapter<ParameterTableAdapter>();
                else
                    SetTransaction(_parameterTableAdapter);
                return _parameterTableAdapter;
            }
        }

        /// <summary>
        /// Builds the adapter with its plain constructor and, unlike ParameterTableAdapter, never
        /// calls SetTransaction when reusing a cached instance.
        /// </summary>
        private CountryRulesTableAdapter CountryRulesTableAdapter
        {
            get
            {
                if (_countryRulesTableAdapter == null || IsConnectionClosed(_countryRulesTableAdapter.Connection))
                    _countryRulesTableAdapter = new CountryRulesTableAdapter();
                return _countryRulesTableAdapter;
            }
        }

        /// <summary>
        /// Same rebuild-or-SetTransaction pattern as ParameterTableAdapter, applied to the ship
        /// documents adapter.
        /// </summary>
        private ShipDocumentsTableAdapter ShipDocumentsTableAdapter
        {
            get
            {
                if (_shipDocumentsTableAdapter == null || IsConnectionClosed(_shipDocumentsTableAdapter.Connection))
                    _shipDocumentsTableAdapter = CreateTableAdapter<ShipDocumentsTableAdapter>();
                else
                    SetTransaction(_shipDocumentsTableAdapter);
                return _shipDocumentsTableAdapter;
            }
        }

        /// <summary>
        /// Uses the plain constructor, and a reused instance gets no SetTransaction call.
        /// </summary>
        private LabelsTableAdapter LabelsTableAdapter
        {
            get
            {
                    if (_labelsTableAdapter == null || IsConnectionClosed(_labelsTableAdapter.Connection)) 
                    _labelsTableAdapter = new LabelsTableAdapter();
                return _labelsTableAdapter;
            }
        }

        /// <summary>
        /// SystemParameterUpdateMany writes the user table through this getter, so it must rebind
        /// to the open nested transaction before its Update runs.
        /// </summary>
        private UserDataSetTableAdapters.PriraVikUserTableAdapter PriraVikUserTableAdapter
        {
            get
            {
                if (_priraVikUserTableAdapter == null || IsConnectionClosed(_priraVikUserTableAdapter.Connection))
                    _priraVikUserTableAdapter = CreateTableAdapter<UserDataSetTableAdapters.PriraVikUserTableAdapter>();
                else
                    SetTransaction(_priraVikUserTableAdapter);
                return _priraVikUserTableAdapter;
            }
        }

        /// <summary>
        /// Same rebuild-or-SetTransaction pattern as the other user data adapters.
        /// </summary>
        private UserDataSetTableAdapters.PriraVikUserGroupTableAdapter PriraVikUserGroupTableAdapter
        {
            get
            {
                if (_priraVikUserGroupTableAdapter == null || IsConnectionClosed(_priraVikUserGroupTableAdapter.Connection))
                    _priraVikUserGroupTableAdapter = CreateTableAdapter<UserDataSetTableAdapters.PriraVikUserGroupTableAdapter>();
                else
                    SetTransaction(_priraVikUserGroupTableAdapter);
                return _priraVikUserGroupTableAdapter;
            }
        } 
        
        /// <summary>
        /// Same rebuild-or-SetTransaction pattern, for the user-with-level adapter.
        /// </summary>
        private UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter PriraVikUserWithLevelTableAdapter
        {
            get
            {
                if (_priraVikUserWithLevelTableAdapter == null || IsConnectionClosed(_priraVikUserWithLevelTableAdapter.Connection))
                    _priraVikUserWithLevelTableAdapter = CreateTableAdapter<UserDataSetTableAdapters.PriraVikUserWithLevelTableAdapter>();
                else
                    SetTransaction(_priraVikUserWithLevelTableAdapter);
                return _priraVikUserWithLevelTableAdapter;
            }
        }
        /// <summary>
        /// Same rebuild-or-SetTransaction pattern, for the install/upgrade adapter.
        /// </summary>
        private InstallUpgradeTableAdapter InstallUpgradeTableAdapter
        {
            get
            {
                if (_installUpgradeTableAdapter == null || IsConnectionClosed(_installUpgradeTableAdapter.Connection))
                    _installUpgradeTableAdapter = CreateTableAdapter<InstallUpgradeTableAdapter>();
                else
                    SetTransaction(_installUpgradeTableAdapter);
                return _installUpgradeTableAdapter;
            }
        }
        /// <summary>
        /// The three doc tab field list methods read through this adapter; it is built with its
        /// plain constructor, and a reused instance gets no SetTransaction call.
        /// </summary>
        private DocTabFieldsTableAdapter DocTabFieldsAdapter
        {
            get
            {
                if (_docTabFieldsAdapter == null || IsConnectionClosed(_docTabFieldsAdapter.Connection))
                    _docTabFieldsAdapter = new DocTabFieldsTableAdapter();
                return _docTabFieldsAdapter;
            }
        }

        /// <summary>
        /// DocTabConfigUpdateMany writes through this getter inside its nested transaction, which
        /// is why a cached instance is rebound with SetTransaction.
        /// </summary>
        private DocTabConfigTableAdapter DocTabConfigAdapter
        {
            get
            {
                if (_docTabConfigAdapter == null || IsConnectionClosed(_docTabConfigAdapter.Connection))
                    _docTabConfigAdapter = CreateTableAdapter<DocTabConfigTableAdapter>();
                else
                    SetTransaction(_docTabConfigAdapter);
                return _docTabConfigAdapter;
            }
        }

        /// <summary>
        /// Report rows are written through this getter by SystemParameterUpdateMany and
        /// SystemParametersSave, before any parameter rows.
        /// </summary>
        private ReportDataSetTableAdapters.ReportTableAdapter ReportAdapter
        {
            get
            {
                if (_reportAdapter == null || IsConnectionClosed(_reportAdapter.Connection))
                    _reportAdapter = CreateTableAdapter<ReportDataSetTableAdapters.ReportTableAdapter>();
                else
                    SetTransaction(_reportAdapter);
                return _reportAdapter;
            }
        }

        /// <summary>
        /// SaveParameterFutureDayUpload uses this adapter to list every meter whose future day
        /// upload flag it pushes to the ship engine.
        /// </summary>
        private UtilityDataSetTableAdapters.MeterTableAdapter MeterAdapter
        {
            get
            {
                if (_meterAdapter == null || IsConnectionClosed(_meterAdapter.Connection))
                    _meterAdapter = CreateTableAdapter<UtilityDataSetTableAdapters.MeterTableAdapter>();
                else
                    SetTransaction(_meterAdapter);
                return _meterAdapter;
            }
        }

        #endregion
        /// <summary>
        /// Return server data folder if the client can not read registry.
        /// See SETUP_GET_SERVER_DATA_FILE_LOCATION for more info.
        /// </summary>
        /// <returns>Return server data folder path.</returns>
        public string GetServerDataFileLocation()
        {
            // The path comes from Utils.ApplicationDataPath, read inside the FacadeTryCatchString
            // wrapper with string.Empty passed as its first argument.
            return FacadeTryCatchString(string.Empty, delegate { return Utils.ApplicationDataPath; });
        }

        /// <summary>
        /// Update data in the Parameter table.
        /// </summary>
        /// <param name="parameterDataTable">ParameterDataTable</param>
        /// <returns>Number of Update. Return 0 if no affected row. Return -1 if data error or Unexpeced system error.</returns>
        public int ParameterUpdateMany(SetupDataSet.ParameterDataTable parameterDataTable)
        {
            // Every row is written inside one nested transaction. The first row whose UpdateRow
            // reports 0 makes the method return 0 straight away, skipping th.Commit, so the
            // transaction is left uncommitted.
            return FacadeTryCatch<int>(delegate
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    foreach (SetupDataSet.ParameterRow parameterRow in parameterDataTable)
                        if (ParameterTableAdapter.UpdateRow(parameterRow) == 0)
                            return 0;
                    th.Commit();
                }

                // Returns the number of rows in the table, not a sum of affected rows; for
                // example, three rows each updated once return 3.
                return parameterDataTable.Count;
            });
        }

        /// <summary>
        /// Get a list of Doc Tab Fields
        /// </summary>
        /// <returns></returns>
        public SetupDataSet.DocTabFieldsDataTable docTabFieldList()
        {
            // Returns the full list of doc tab fields from DocTabFieldsAdapter.List, with no
            // filter and no transaction.
            return FacadeTryCatch<SetupDataSet.DocTabFieldsDataTable>(delegate
            {
                return DocTabFieldsAdapter.List();
            });
        }

        /// <summary>
        /// Get a list of Doc Tab Packing Fields
        /// </summary>
        /// <returns></returns>
        public SetupDataSet.DocTabFieldsDataTable DocTabPackFieldList()
        {
            return FacadeTryCatch<SetupDataSet.DocTabFieldsDataTable>(delegate
            {
                // Same as docTabFieldList but reads through ListPack for the packing subset.
                return DocTabFieldsAdapter.ListPack();
            });
        }

        /// <summary>
        /// Get a list of Doc Tab Ship Fields
        /// </summary>
        /// <returns></returns>
        public SetupDataSet.DocTabFieldsDataTable DocTabShipFieldList()
        {
            return FacadeTryCatch<SetupDataSet.DocTabFieldsDataTable>(delegate
            {
                // Same as docTabFieldList but reads through ListShip for the ship subset.
                return DocTabFieldsAdapter.ListShip();
            });
        }

        /// <summary>
        /// return a list of doc tab fields that are in the config table
        /// </summary>
        /// <returns></returns>
        public SetupDataSet.DocTabConfigDataTable docTabConfigListByType(int configType)
        {
            return FacadeTryCatch<SetupDataSet.DocTabConfigDataTable>(delegate
            {
                // The adapter's ListByType takes a decimal key, so the int config type is cast
                // before the call.
                return DocTabConfigAdapter.ListByType((decimal)configType);
            });
        }

        /// <summary>
        /// Update docTab config changes
        /// </summary>
        /// <param name="docTabConfigDataTableChanges">DocDataTable</param>
        /// <returns>Number of Update. Return 0 if no affected row or on data error.</returns>
        public int DocTabConfigUpdateMany(SetupDataSet.DocTabConfigDataTable docTabConfigDataTableChanges)
        {
            // Holds the result. It starts at the row count and is forced to 0 when any row fails,
            // and it also acts as the commit flag.
            int count;
            try
            {
                // An empty table gives count 0, so no commit happens and 0 is returned.
                count = docTabConfigDataTableChanges.Count;
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    foreach (SetupDataSet.DocTabConfigRow docTabConfigRow in docTabConfigDataTableChanges)
                    {
                        // Each row goes through DocTabConfigAdapter.UpdateRow; a result of 0 marks
                        // the whole batch as failed.
                        int result = DocTabConfigAdapter.UpdateRow(docTabConfigRow);
                        if (result.Equals(0))
                        {
                            // Zeroing count here both sets the return value and stops the Commit
                            // below, so rows written before the failing row stay uncommitted.
                            count = 0;
                            break;
                        }
                    }
                    // Commits only when every row updated. For example, with four rows where the
                    // third returns 0, count becomes 0 and nothing is committed.
                    if (count > 0)
                        th.Commit();
                }

            }
            catch (PriraVikException exception) { ProcessException(exception); return 0; }
            catch (OleDbException exception) { ProcessException(exception); return 0; }

            // Only PriraVikException and OleDbException are turned into 0 above; any other
            // exception type leaves this method uncaught.
            return count;
        }
        #region Parameter Maintenance

        /// <summary>
        /// Writes reports, then parameters, then users in one nested transaction and passes the
        /// parameter table to updateShipEngineAccount. It returns the count of writes plus the ship
        /// engine error code.
        /// </summary>
        public SystemParameterUpdateReponse SystemParameterUpdateMany(SetupDataSet.ParameterDataTable parameterDataTable,
            global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable reportDataTable,
            global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSet.PriraVikUserDataTable userDataTable)
        {

            SystemParameterUpdateReponse result = new SystemParameterUpdateReponse();
            // Preset to 1 so the response carries 1 when the ship engine step is never reached,
            // for example when all three tables are null.
            result.shipEngineError = 1;
            try
            {
                // Running tally of writes, with -1 as a sentinel that stops the later table steps
                // and blocks the commit.
                var affectedRows = 0;
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    if (reportDataTable != null)
                    {
                        foreach (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportRow reportRow in reportDataTable)
                        {
                            // Each report row adds one. The first row that updates nothing sets -1
                            // and the loop stops.
                            if (ReportAdapter.Update(reportRow).Equals(0))
                            {
                                affectedRows = -1;
                                break;
                            }
                            else
                                affectedRows++;
                        }
                    }

                    // Parameter rows are written only if no report row failed, and each successful
                    // row adds one to the same tally.
                    if ((affectedRows != -1) && ((object)parameterDataTable != null))
                    {
                        foreach (SetupDataSet.ParameterRow parameterRow in parameterDataTable)
                        {
                            if (ParameterTableAdapter.UpdateRow(parameterRow).Equals(0))
                            {
                                affectedRows = -1;
                                break;
                            }
                            else
                                affectedRows++;
                        }
                    }
                    if ((affectedRows != -1) && ((object)userDataTable != null))
                    {
                        // The whole user table goes through a single Update call, which adds just
                        // one to the tally however many user rows it changes.
                        if (PriraVikUserTableAdapter.Update(userDataTable).Equals(0))
                        {
                            affectedRows = -1;
                        }
                        else
                            affectedRows++;
                    }
                    // Reached only with at least one successful write. For example, two report
                    // rows, three parameter rows and a user table give 2 + 3 + 1 = 6.
                    if (affectedRows > 0)
                    {
                        int ret = 0;
                        // The ship engine account is updated while the nested transaction is still
                        // open. The database changes are committed only when it returns 1; any
                        // other code leaves them uncommitted but is still reported in
                        // shipEngineError.
                        result.shipEngineError = ret = updateShipEngineAccount(parameterDataTable);
                        if (ret.Equals(1))
                            th.Commit();
                    }
                }
                // AffectedRows reports the tally even when the commit was skipped because the ship
                // engine returned something other than 1.
                result.AffectedRows = affectedRows;
                return result;
            }
            catch (Exception e)
            {
                // Any exception, including one from the ship engine step, is processed and
                // reported as AffectedRows -1, with shipEngineError keeping whatever value it last
                // held.
                ProcessException(e);
                result.AffectedRows = -1;
                return result;
            }
        }
        /// <summary>
        /// Update System setting change for shipping account
        /// </summary>
        /// <param name="parameterDataTable"></param>
        /// <returns></returns>
        private int updateShipEngineAccount(SetupDataSet.ParameterDataTable parameterDataTable)
        {
            // Returned unchanged, as 1, when the table is null or no account setting differs from
            // the current one.
            int shiperror = 1;
            // These eight FLD_NAME values are the only parameter rows that affect ship engine
            // account settings; all other rows are filtered out.
            string[] systemptions = new string[] { "ALLOW_FUTURE_DAY_UPLOAD", "SHIPPING_HISTORY", "AWB_PRINT_OPTIONS", 
                        "IPD_SETTINGS", "ADVANCED_OPTIONS", "FTL_OPTIONS","IR_OPTIONS","ETD_OPTIONS" };
            if ((object)parameterDataTable != null)
                {
                    List<SetupDataSet.ParameterRow> parameterRows = new List<SetupDataSet.ParameterRow>();

                    // If the same FLD_NAME appears twice, both rows are kept, and in the loop
                    // below the later row overwrites the earlier one's value.
                    foreach (SetupDataSet.ParameterRow getShipParam in parameterDataTable.Rows)
                    {
                        if (getShipParam.FLD_NAME.Equals(systemptions[0]) || getShipParam.FLD_NAME.Equals(systemptions[1]) ||
                            getShipParam.FLD_NAME.Equals(systemptions[2]) || getShipParam.FLD_NAME.Equals(systemptions[3]) ||
                            getShipParam.FLD_NAME.Equals(systemptions[4]) || getShipParam.FLD_NAME.Equals(systemptions[5]) ||
                            getShipParam.FLD_NAME.Equals(systemptions[6]) || getShipParam.FLD_NAME.Equals(systemptions[7])
                          )
                            parameterRows.Add(getShipParam);
                    }
                    int p_SHIPPING_HISTORY;
                    bool p_ALLOW_FUTURE_DAY_UPLOAD;
                    bool? p_ETD_SHIP_ALLOW = null, p_ETD_SHIP_UPLOAD = null;
                    string p_AWB_ACCOUNT_PREFIX;
                    // The current account settings are read once, and each parameter is compared
                    // against them so that only real changes are sent.
                    AcccountSystemParametersResponse currentAcctsetting = SystemParametersFacade.GetAccountSystemParameters();
                    // accSettingsUpdate starts from default(AccountSettings), and only fields
                    // whose new value differs from the current settings are assigned below.
                    AccountSettings accSettingsUpdate = default(AccountSettings);

                    foreach (SetupDataSet.ParameterRow pr in parameterRows)
                    {
                        if (pr.FLD_NAME.Equals(systemptions[0]))
                        {
                            // The flag is true only when FLD_VAL1 is present and exactly "T"; a
                            // null column or any other text, such as "t", gives false.
                            p_ALLOW_FUTURE_DAY_UPLOAD = (!pr.IsFLD_VAL1Null() && pr.FLD_VAL1.Equals("T"));
                            if (!currentAcctsetting.AllowFutureDayUpload.Equals(p_ALLOW_FUTURE_DAY_UPLOAD))
                                accSettingsUpdate.FutureDayUpload = p_ALLOW_FUTURE_DAY_UPLOAD;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[1]))
                        {
                            // A null or non-numeric FLD_VAL1 leaves p_SHIPPING_HISTORY at 0, since
                            // TryParse sets its out value to 0 when parsing fails.
                            int.TryParse(pr.IsFLD_VAL1Null() ? String.Empty : pr.FLD_VAL1, out p_SHIPPING_HISTORY);
                            // Convert.ToInt16 throws OverflowException for values beyond 32767.
                            // For example, 40000 throws, and SystemParameterUpdateMany's catch
                            // then reports -1.
                            if (!currentAcctsetting.ShippingRetentionPeriod.Equals(p_SHIPPING_HISTORY))
                                accSettingsUpdate.HistoryDays = Convert.ToInt16(p_SHIPPING_HISTORY);

                        }
                        else if (pr.FLD_NAME.Equals(systemptions[2])) 
                        {
                            // The print options row keeps its flag in FLD_VAL2, not FLD_VAL1, and
                            // reuses the same local bool variable.
                            p_ALLOW_FUTURE_DAY_UPLOAD = (!pr.IsFLD_VAL2Null() && pr.FLD_VAL2.Equals("T"));
                            if (!currentAcctsetting.PrintCustomsValueOnLabels.Equals(p_ALLOW_FUTURE_DAY_UPLOAD))
                                accSettingsUpdate.PrintCustomsValue = p_ALLOW_FUTURE_DAY_UPLOAD;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[3]))
                        {
                            // A null FLD_VAL2 becomes an empty string, which is then compared with
                            // the current PreAlertAccount.
                            p_AWB_ACCOUNT_PREFIX = pr.IsFLD_VAL2Null() ? String.Empty : pr.FLD_VAL2;
                            if (!currentAcctsetting.PreAlertAccount.Equals(p_AWB_ACCOUNT_PREFIX))
                                accSettingsUpdate.PreAlertAccount = p_AWB_ACCOUNT_PREFIX;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[4]))//ETD enabled column is FLD_VAL4 
                        {
                            // The ETD allow flag is also kept in a nullable local, so the
                            // ship-time step after the loop can tell whether this row was present.
                            p_ETD_SHIP_ALLOW =  !pr.IsFLD_VAL4Null() && pr.FLD_VAL4.Equals("T");
                            if (!currentAcctsetting.AllowETD.Equals(p_ETD_SHIP_ALLOW))
                                accSettingsUpdate.AllowETD = p_ETD_SHIP_ALLOW;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[5]))//TLD
                        {
                            // The FTL_OPTIONS row's FLD_VAL1 flag is compared with the current
                            // AllowTLD value.
                            p_ALLOW_FUTURE_DAY_UPLOAD = (!pr.IsFLD_VAL1Null() && pr.FLD_VAL1.Equals("T"));
                            if (!currentAcctsetting.AllowTLD.Equals(p_ALLOW_FUTURE_DAY_UPLOAD))
                                accSettingsUpdate.AllowTLD = p_ALLOW_FUTURE_DAY_UPLOAD;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[6]))//IR
                        {
                            // The IR_OPTIONS row's FLD_VAL1 flag maps to AllowIr in the update.
                            p_ALLOW_FUTURE_DAY_UPLOAD = (!pr.IsFLD_VAL1Null() && pr.FLD_VAL1.Equals("T"));
                            if (!currentAcctsetting.AllowIR.Equals(p_ALLOW_FUTURE_DAY_UPLOAD))
                                accSettingsUpdate.AllowIr = p_ALLOW_FUTURE_DAY_UPLOAD;
                        }
                        else if (pr.FLD_NAME.Equals(systemptions[7]))
                        {
                            // The ETD upload flag is only recorded here; whether it is applied
                            // depends on the ETD allow state, checked after the loop.
                            p_ETD_SHIP_UPLOAD = (!pr.IsFLD_VAL2Null() && pr.FLD_VAL2.Equals("T"));
                            
                        }
                    }

                    // Ship-time upload is considered only when an ETD_OPTIONS row was supplied.
                    if (p_ETD_SHIP_UPLOAD != null)
                    {
                        // If the ADVANCED_OPTIONS row was also supplied, its new flag decides, and
                        // upload is set only when that flag is true. For example, ETD_OPTIONS "T"
                        // with ADVANCED_OPTIONS FLD_VAL4 "F" sets nothing.
                        if (p_ETD_SHIP_ALLOW != null)
                        {
                            // A supplied but false ETD allow flag skips both this branch and the
                            // else-if below, because the null check above already matched.
                            if (p_ETD_SHIP_ALLOW.Value)
                                accSettingsUpdate.isShipTimeUpload = setShipTimeUpload(p_ETD_SHIP_UPLOAD);
                        }

                        else if (currentAcctsetting.AllowETD)
                            accSettingsUpdate.isShipTimeUpload = setShipTimeUpload(p_ETD_SHIP_UPLOAD);
                    }
                    // The ship engine is called only when the update reports a change; its
                    // ErrorCode becomes the value that decides whether the caller commits.
                    if (accSettingsUpdate.Changed)
                        shiperror = ApplicationShipEngineFacade.GetInstance().UpdateAllAccountSettings(accSettingsUpdate).ErrorCode;
                }
                return shiperror;
            }

        /// <summary>
        /// Returns null when the upload batch setting already matches, otherwise the inverted value.
        /// </summary>
        /// <param name="uploadBatch">Upload batch value</param>
        /// <returns>Ship time upload flag for the account settings.</returns>
        private bool? setShipTimeUpload(bool? uploadBatch)
        {
            // Callers pass uploadBatch only after checking that it is not null. For example, a
            // stored UploadBatch of false with uploadBatch true returns false; with uploadBatch
            // false, it returns null.
            if (SystemParametersFacade.UploadParams_GetAll().UploadBatch.Equals(uploadBatch.Value))
                return null;
            return !uploadBatch;
        }

        /// <summary>
        /// Save parameter future day upload and update all meters future day upload flag
        /// </summary>
        /// <param name="sFieldName">FLD_NAME that holds AllowFutureDayUpload</param>
        /// <param name="bAllowFutureDayUpload">AllowFutureDayUpload value</param>
        /// <returns>True if successful; false otherwise.</returns>
            internal bool SaveParameterFutureDayUpload(string sFieldName, bool bAllowFutureDayUpload)
        {
            // Stays true when there are no meters, so the parameter row is still written in that
            // case.
            Boolean bResult = true;
            // update all meters to use new future day upload flag
            using (UtilityDataSet.MeterDataTable meterDataTable = MeterAdapter.List())
            {
                foreach (UtilityDataSet.MeterRow meterRow in meterDataTable)
                {
                    // Each meter is updated on the ship engine by account and meter number. The
                    // loop stops at the first false, and meters already updated before it are not
                    // reverted here.
                    bResult = ApplicationShipEngineFacade.GetInstance().SetFutureDayUpload(meterRow.ACCT, meterRow.METER,
                        bAllowFutureDayUpload);
                    if (!bResult)
                        break;
                }
            }

            // The parameter row is written only after every meter has accepted the flag.
            if (bResult)
            {
            // The table from Detail is indexed at [0] without a count check, so the named
            // parameter row is expected to exist.
            using (SetupDataSet.ParameterDataTable parameterDataTable = ParameterTableAdapter.Detail(sFieldName))
            {
                SetupDataSet.ParameterRow parameterRow = parameterDataTable[0];
                // Stores the flag as "T" or "F", the same encoding that updateShipEngineAccount
                // reads from FLD_VAL1.
                parameterRow.FLD_VAL1 = bAllowFutureDayUpload ? "T" : "F";        // Record in Parameter table.
                // This method starts no transaction of its own, so the UpdateRow here and the ship
                // engine calls above are not committed or rolled back together.
                bResult = (ParameterTableAdapter.UpdateRow(parameterRow) != 0);
            }
            }

            return bResult;
        }

        /// <summary>
        /// Save All Type of Parameter and Report
        /// </summary>
        /// <param name="parameterDataTable">ParameterDataTable</param>
        /// <param name="reportDataTable">ReportDataTable</param>
        /// <returns>Number of Update. Return -1 if no affected row, data error or Unexpeced system error.</returns>
        internal int SystemParametersSave(SetupDataSet.ParameterDataTable parameterDataTable, ReportDataSet.ReportDataTable reportDataTable)
        {
            // Nullable so that both "nothing written" and "a row failed" can come back from the
            // wrapper as null and be mapped to -1 at the end.
            Int32? affectedRows = FacadeTryCatch<Int32?>(delegate
            {
                // Report rows are counted first, then parameter rows, with -1 as the failure
                // sentinel, the same scheme as SystemParameterUpdateMany but without users or the
                // ship engine.
                Int32? rowCount = 0;
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    if (!rowCount.Equals(-1) && reportDataTable != null)
                    {
                        foreach (ReportDataSet.ReportRow reportRow in reportDataTable)
                        {
                            if (ReportAdapter.Update(reportRow).Equals(0))
                            {
                                rowCount = -1;
                                break;
                            }
                            else
                                rowCount++;
                        }
                    }

                    if (!rowCount.Equals(-1) && parameterDataTable != null)
                    {
                        foreach (SetupDataSet.ParameterRow parameterRow in parameterDataTable)
                        {
                            if (ParameterTableAdapter.UpdateRow(parameterRow).Equals(0))
                            {
                                rowCount = -1;
                                break;
                            }
                            else
                                rowCount++;
                        }
                    }

                    // Commits only with at least one successful write. For example, two report
                    // rows and one parameter row commit and return 3.
                    if (rowCount > 0)
                        th.Commit();
                }

                // A count of 0, from empty or null tables, and a failure of -1 both become null,
                // so callers cannot tell them apart.
                return rowCount > 0 ? rowCount : null;
            });

            // A null from the wrapper also maps to -1, so any non-negative result here is a
            // committed row count.
            return affectedRows == null ? -1 : (int)affectedRows;
        }

        /// <summary>
        /// Update Dimensionlocked column value in ParameterTable for PACKAGE_DIMENSION_LOCK based on ShipEngine PackageType table.
        /// </summary>
        /// <returns>-1 in case of a Data/DB exception, Number of rows updated otherwise.</returns>
        public int UpdatePackageDimensions()
        {
            Int32? affectedRows = FacadeTryCatch<Int32?>(delegate
            {
                // One adapter call does the whole update, with no explicit transaction and no
                // per-row loop.
                return ParameterTableAdapter.UpdatePackageDimensions();
            });

            // A null from the wrapper is reported as -1; otherwise the adapter's own row count is
            // returned as is.
            return affectedRows == null ? -1 : (int)affectedRows;
        }
        #endregion

        //RDD changes for background reconciliation.
        public bool CreateOrUpdateTask(bool isEnabled, bool isRecreate, DateTime updatedTime)
        {
            // Forwards the three arguments unchanged to the reconcile facade, with no try/catch
            // wrapper, so its exceptions reach the caller.
            return ReconcileBackgroundFacade.CreateOrUpdateTask(isEnabled, isRecreate, updatedTime);
        }
        public string GetTaskScheduledTime()
        {
            // Returns whatever scheduled time string the reconcile facade reports, unchanged.
            return ReconcileBackgroundFacade.GetTaskScheduledTime();
        }
        public bool IsBkGrndReconcileTaskEnabled()
        {
            // Pass-through to the reconcile facade, which is built on first use by the getter.
            return ReconcileBackgroundFacade.IsBkGrndReconcileTaskEnabled();
        }
        public bool DeleteTask()
        {
            // Pass-through to the reconcile facade's DeleteTask, with its result returned
            // unchanged.
            return ReconcileBackgroundFacade.DeleteTask();
        }
    }
}
