/*
 * Holds the process-wide cache of system settings read from the PARAM table, plus a few
 * report-table and migration-table values, split into nested sections (setup, shipping, upload,
 * IPD, pickup, labels, tracking, migration, integration tool, message) that are exposed through
 * interfaces. One instance is created through a GetInstance overload that takes a SetupFacade; its
 * constructor builds every section and then calls Initialize. Sections read values through
 * SelectParameterField, which looks rows up in the static parameterDataTable, so every section
 * Initialize except Migration's must run while its caller has loaded that table. Refresh,
 * Initialize and ChangeCountry take a lock on typeof(Setup), rebuild the cache and raise
 * ChangedEvent when sections report changed items. The Set and Save methods on the sections write
 * one parameter row back and then update their cached field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Data;
using System.Reflection;

using PriraVik.Solbeno.Common.ConfigManager;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup
{
    /// <summary>
    /// Implements both the read-side parameter interfaces and IRefreshParameters. Section objects
    /// are created once and never replaced, so references handed out by the properties stay valid
    /// across Refresh, which only overwrites their fields.
    /// </summary>
    class SystemParameters: ISystemParameters, IRefreshParameters
    {
        #region singleton
        /// <summary>
        /// Guards the lazy creation in both creating GetInstance overloads; the refresh paths lock
        /// typeof(Setup) instead, so these two locks do not exclude each other.
        /// </summary>
        private static readonly object syncLock = new object();
        /// <summary>
        /// volatile so that the unlocked null test in GetInstance sees the reference only after it
        /// has been published by the thread that built it.
        /// </summary>
        private static volatile SystemParameters instance = null;
        /// <summary>
        /// The facades are static because the nested sections and the static lookup helpers reach
        /// them without a reference to the outer instance; the constructor assigns them before any
        /// section is built.
        /// </summary>
        private static volatile SetupFacade setupFacade = null;
        /// <summary>
        /// Used by the Migration section to read and update the migration table; never null after
        /// construction.
        /// </summary>
        private static volatile Utility.UtilityFacade utilityFacade = null;
        /// <summary>
        /// Used by SelectReportData and by the Shipping ETD methods to read and update the COURIER
        /// REPORT row.
        /// </summary>
        private static volatile ReportFacade reportFacade = null;
        #endregion
        #region events
        /// <summary>
        /// Raised by onChangedEvent with the list of SysParamChangedItem values collected during
        /// Initialize or Refresh; it is not raised when that list is empty.
        /// </summary>
        public event SysParamChangedEventHandler ChangedEvent;
        #endregion

        #region Private members
        private readonly Setup _setup;
        private readonly Shipping _shipping;
        private readonly IPD _IPD;
        private readonly Upload _upload;
        private readonly Pickup _pickup;
        private readonly Labels _labels;
        private readonly Tracking _tracking;
        private readonly Migration _migration;
        private readonly IntegrationTool _integrationTool;
        private readonly Message _message;
        /// <summary>
        /// Shared scratch table for SelectParameterField: callers assign it in a using statement,
        /// run section Initialize methods, and then set it to null. Being static, only one load can
        /// be in use at a time; Refresh, Initialize and ChangeCountry get that by holding the lock
        /// on typeof(Setup).
        /// </summary>
        private static volatile SetupDataSet.ParameterDataTable parameterDataTable;
        #endregion
        /// <summary>
        /// Order matters here: setupFacade must be stored before the sections are built because the
        /// Labels constructor loads the doc-tab tables through it, and Shipping receives the Upload
        /// instance so its ETD methods can change UploadBatch. Initialize runs last, once every
        /// section exists.
        /// </summary>
        private SystemParameters(SetupFacade setupFacade, Utility.UtilityFacade utilityFacade)
        {
            SystemParameters.utilityFacade = utilityFacade;
            // The single-facade GetInstance overload passes null, which is replaced by a new
            // UtilityFacade so Migration always has a facade to read from.
            if (SystemParameters.utilityFacade == null)
                SystemParameters.utilityFacade = new Utility.UtilityFacade();
            // reportFacade is always created here rather than passed in; SelectReportValue and the
            // Shipping ETD methods depend on it.
            reportFacade = new ReportFacade();
            
            SystemParameters.setupFacade = setupFacade;
            this._setup = new Setup();
            this._upload = new Upload();
            this._shipping = new Shipping(this._upload);
            this._IPD = new IPD();
            this._pickup = new Pickup();
            this._labels = new Labels();
            this._tracking = new Tracking();
            this._migration = new Migration();
            this._integrationTool = new IntegrationTool();
            this._message = new Message();

            // An exception here, such as a missing PARAM row, propagates out of the constructor,
            // so the assignment in GetInstance never completes and instance stays null.
            Initialize();
        }

        /// <summary>
        /// Returns the existing instance without creating one, so it yields null until one of the
        /// overloads taking a SetupFacade has run successfully.
        /// </summary>
        internal static SystemParameters GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Double-checked creation: the unlocked test avoids locking once the instance exists, and
        /// the second test under syncLock stops two threads from both constructing it. Once an
        /// instance exists the passed facade is ignored.
        /// </summary>
        internal static SystemParameters GetInstance(SetupFacade setupFacade)
        {
            if (instance == null)
                lock (syncLock)
                    if (instance == null)
                        instance = new SystemParameters(setupFacade, null);
            return instance;
        }

        /// <summary>
        /// Same as the single-facade overload but lets the caller supply the UtilityFacade; once an
        /// instance exists both arguments are ignored.
        /// </summary>
        internal static SystemParameters GetInstance(SetupFacade setupFacade, Utility.UtilityFacade utilityFacade)
        { 
            if (instance == null) 
                lock (syncLock)
                    if (instance == null) 
                        instance = new SystemParameters(setupFacade, utilityFacade);
            return instance;
        }
        #region Public members
        /// <summary>
        /// Each section property returns the same object for the life of the instance; Refresh
        /// updates that object's fields in place rather than replacing it.
        /// </summary>
        public ISetupParameters SetupParameters
        {
            get { return this._setup; }
        }

        public IShippingParameters ShippingParameters
        {
            get { return this._shipping; }
        }
        
        public IIPDParameters IPDParameters
        {
            get { return this._IPD; }
        }
        
        public IUploadParameters UploadParameters
        {
            get { return this._upload; }
        }

        public IPickupParameters PickupParameters
        {
            get { return this._pickup; }
        }

        public ILabelsParameters LabelsParameters
        {
            get { return this._labels; }
        }
        
        public ITrackingParameters TrackingParameters 
        {
            get { return this._tracking; }
        }
       
        public IMigrationParameters MigrationParameter
        {
            get { return this._migration; }
        }

        public IIntegrationToolParameters IntegrationToolParameter
        {
            get { return this._integrationTool; }
        }

        public IMessageParameters MessageParameters
        {
            get { return this._message; }
        }
        #endregion

        #region class member functions
        /// <summary>Saves the country-specific release parameters.</summary>
        /// <remarks>Information is passed in via tables mostly for future-proofing
        /// (where we expect the number and nature of the parameters to change.</remarks>
        /// <param name="paramTbl">Parameter entries (PARAM table).</param>
        /// <param name="reportTbl">Reports (REPORTS table).</param>
        /// <returns>Number of changes overall (param + report).</returns>
        private int SaveCountryParameters(SetupDataSet.ParameterDataTable paramTbl,
            ReportDataSet.ReportDataTable reportTbl)
        {
            // Holds the facade's result; -1 is the failure value this method logs and that
            // ChangeCountry checks for.
            int nOperationResult = 0;

            // Loop to clean dirty data.
            foreach (var row in paramTbl)
            {
                // A row is rewritten only when its stored value differs from the cached one, so
                // untouched rows keep RowState Unchanged and drop out of GetChanges below. Rows
                // with other names, such as DISPATCH_HISTORY passed in by ChangeCountry, are not
                // edited.
                switch (row.FLD_NAME)
                {
                    case "COUNTRY_OFF_INSTALL":
                        if (row.IsFLD_VAL1Null() || !row.FLD_VAL1.Equals(this._setup.CountryOfInstallation))
                            row.FLD_VAL1 = this._setup.CountryOfInstallation;
                        break;
                    // The inner break leaves the switch when FLD_VAL1 already holds the matching T
                    // or F; a null or different value falls through to the assignment. For example
                    // PrintVisaManifestReport true with FLD_VAL1 F rewrites it to T.
                    case "SHIP_REPORTS":
                        if (!row.IsFLD_VAL1Null())
                        {
                            if (row.FLD_VAL1.Equals(this._shipping.PrintVisaManifestReport ? "T" : "F"))
                                break;
                        }

                        row.FLD_VAL1 = this._shipping.PrintVisaManifestReport ? "T" : "F";
                        break;
                }
            }
            foreach (var row in reportTbl)
            {
                // Only the report row named COURIER REPORT is synchronized, with PRINT_EOD taken
                // from PrintCourierReportOnUpload and assigned only when it differs so unchanged
                // rows stay out of the modified set.
                if (row.REPNAME == "COURIER REPORT")
                {
                    if (!row.PRINT_EOD.Equals(this._shipping.PrintCourierReportOnUpload))
                        row.PRINT_EOD = this._shipping.PrintCourierReportOnUpload;
                }
            }

            // GetChanges(DataRowState.Modified) returns a table holding only the rows edited
            // above, or null when none were edited; both results are passed to the facade as they
            // are and disposed after the call.
            using (SetupDataSet.ParameterDataTable dt = paramTbl.GetChanges(DataRowState.Modified) as SetupDataSet.ParameterDataTable)
            {
                using (ReportDataSet.ReportDataTable eh = reportTbl.GetChanges(DataRowState.Modified) as ReportDataSet.ReportDataTable)
                {
                    // Instead of ParameterUpdateMany, call the wrapper below, so that we have missing rte data update too
                    // (which took place as a separate call before
                    nOperationResult = setupFacade.SystemParametersSave(dt, eh);
                }
            }
            // Only -1 is treated as failure and logged; every other result, including 0 for
            // nothing saved, is returned unchanged.
            if (nOperationResult.Equals(-1))
            {
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "OccEvent: some data was not saved");
            }

            return nOperationResult;
        }
        
        /// <summary>
        /// Reloads the ship-document copy counts, the courier-report flag and all PARAM-backed
        /// sections, then notifies subscribers of the items that changed. Migration is not reloaded
        /// here; only Initialize reloads it. The lock keeps another refresh or country change from
        /// swapping the shared parameterDataTable during the load.
        /// </summary>
        public void Refresh()
        {
            //cannot have multiple threads calling setup at the same time
            lock (typeof(Setup))
            {
                // Each of the next two loads fetches its own parameter list; RefreshShipDoc leaves
                // the disposed table in parameterDataTable, and initializeParamTableData replaces
                // it and clears it to null at the end.
                RefreshShipDoc();
                refreshPrintCourierReport();
                // initializeParamTableData returns the items whose value changed during the
                // reload, which decides whether onChangedEvent notifies anyone.
                onChangedEvent(initializeParamTableData());
            }
        }

        /// <summary>
        /// Reads fields 1 and 2 of EXTRA_TRADE_DOC_COPIES into Shipping's two copy counts, falling
        /// back to 1 for text that is not a ushort. For example 3 gives 3, while an empty field, -1
        /// or 70000 gives 1. A missing row throws from SelectParameterField.
        /// </summary>
        public void RefreshShipDoc()
        {
            // The using statement assigns the static parameterDataTable so SelectParameterField
            // can read it; the table is disposed at the end of the block but the field keeps the
            // reference until the next load.
            using (parameterDataTable = setupFacade.ParameterList())
            {
                ushort numberOfCopies;
                if (ushort.TryParse(SelectParameterField("EXTRA_TRADE_DOC_COPIES", 1), out numberOfCopies))
                    this._shipping.NumberOfCopiesCommercialInvoice = numberOfCopies;
                else
                    this._shipping.NumberOfCopiesCommercialInvoice = 1;

                if (ushort.TryParse(SelectParameterField("EXTRA_TRADE_DOC_COPIES", 2), out numberOfCopies))
                    this._shipping.NumberOfCopiesIndianCommercialInvoice = numberOfCopies;
                else
                    this._shipping.NumberOfCopiesIndianCommercialInvoice = 1;
            }
        }

        /// <summary>
        /// Reads PRINT_EOD of the COURIER REPORT row through SelectReportValue, which yields false
        /// when the report is not found as exactly one row.
        /// </summary>
        private void refreshPrintCourierReport()
        {
            this._shipping.PrintCourierReportOnUpload = SelectReportValue<Boolean>("COURIER REPORT", "PRINT_EOD");
        }

        /// <summary>
        /// Switches the installation country and rederives the country-dependent settings, saving
        /// them in one facade call. Returns the number of saved changes plus one for the
        /// future-day-upload save, or -1 when either save fails. With migration true the two report
        /// flags keep their current values and are only written back as they stand.
        /// </summary>
        public int ChangeCountry(string countryCode, bool migration)
        {
            int nSaveResult = 0;
            lock (typeof(Setup))
            {
                // Country rule SHIP_REPORTS for the new country; the VALUE1 of its first row
                // decides PrintVisaManifestReport below.
                using (SetupDataSet.CountryRulesDataTable ctryQueryTbl = setupFacade.CountryRulesDetail("SHIP_REPORTS", countryCode))
                {
                    nSaveResult = 0;
                    //Get updated parameter table from cache.
                    using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetailsForCountry(
                        new string[]
                        {
                            "COUNTRY_OFF_INSTALL",  
                            "SHIP_REPORTS",         // Local cache, true, if all ship reports to print
                            "DISPATCH_HISTORY"      // Dispatch Retention history (days)
                        }))
                    {
                        // The COURIER REPORT row, fetched with the same SU argument used by
                        // SelectReportData, is what SaveCountryParameters synchronizes with
                        // PrintCourierReportOnUpload.
                        using (ReportDataSet.ReportDataTable udTbl = reportFacade.ReportDetail(
                            "COURIER REPORT",
                            "SU"))
                        {
                            //update the parameter table. Country will always be changed, the others depend
                            this._setup.CountryOfInstallation = countryCode;

                            // CountryOfInstallation has already been changed in the cache just
                            // above, before anything is saved; SaveCountryParameters writes it,
                            // and Setup.Refresh reloads the stored value if that save fails.
                            ApplicationShipEngine.ApplicationShipEngineFacade ase = ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance();
                            // A country found in Asia-Pacific is never also tested for Europe, so
                            // isEU is true only for a European country outside Asia-Pacific; a
                            // country in neither region leaves both false.
                            bool isAP = ase.IsCountryInRegion(ApplicationConstants.TransactionConstants.Region.AsiaPacific, countryCode);
                            var isEU = !isAP && ase.IsCountryInRegion(ApplicationConstants.TransactionConstants.Region.Europe, countryCode);

                            // Outside migration, Asia-Pacific turns the courier report on, Europe
                            // turns it off, and a country in neither region keeps the current
                            // value.
                            if (!migration)
                            {
                                if (isAP)
                                {
                                    this._shipping.PrintCourierReportOnUpload = true;
                                }
                                else if (isEU)
                                {
                                    this._shipping.PrintCourierReportOnUpload = false;
                                }
                                // Visa manifest printing follows VALUE1 equal to T on the first
                                // country-rule row; with no rule row or a null VALUE1 it defaults
                                // to true. For example VALUE1 F gives false.
                                if (!(ctryQueryTbl == null) && ctryQueryTbl?.Rows.Count > 0 && !ctryQueryTbl[0].IsVALUE1Null())
                                {
                                    this._shipping.PrintVisaManifestReport = ctryQueryTbl[0].VALUE1.Equals("T");
                                }
                                else
                                {
                                    this._shipping.PrintVisaManifestReport = true;
                                }
                            }

                            //similar to updating ReleaseParameters.UpdateGlobalData.
                            this._labels.HideSenderInformationForTPCShipment = false;
                            //save the new parameters to the database
                            nSaveResult = SaveCountryParameters(paramTbl, udTbl);
                            // A -1 here means the cache already holds the new country and flags
                            // while the database does not, so the sections touched above are
                            // reloaded from the database; the Labels reload also restores the
                            // hide-sender flag that was cleared in the cache without being
                            // written.
                            if (nSaveResult.Equals(-1))
                            {
                                //if db update failed, refresh to ensure cache will remain the same as DB
                                //at least with respect to params we changed, because the local cache was updated already
                                this._setup.Refresh();
                                this._shipping.Refresh();
                                this._pickup.Refresh();
                                this._labels.Refresh();
                            }                      

                            // Runs even when the parameter save failed, with the European-region
                            // result as the flag. A false return forces -1 and reloads Upload,
                            // because UpdateAllowFutureDayUpload stores the flag in the cache
                            // before saving. Trace: a parameter save of 2 with the future-day save
                            // true gives 3; a parameter save of -1 with it true stays -1.
                            if (!SetAllowFutureDayUpload(isEU))
                            {
                                nSaveResult = -1;
                                this._upload.Refresh();
                            }
                            else if (!nSaveResult.Equals(-1))
                            {
                                // Counts the future-day-upload save as one more successful change,
                                // unless the parameter save has already failed.
                                ++nSaveResult;
                            }
                        }
                    }
                }
            }
            return nSaveResult;
        }

        /// <summary>
        /// Saves doc-tab configuration rows and, only when the facade reports more than zero,
        /// merges the same rows into the cached Labels table chosen by the first row's CONFIG_TYPE;
        /// 0 or a negative result leaves the cache as it was.
        /// </summary>
        public int UpdateDocTab(SetupDataSet.DocTabConfigDataTable changes)
        {
            int iResult = setupFacade.DocTabConfigUpdateMany(changes);

            if (iResult > 0)
            {
                this.LabelsParameters.ApplyUpdates(changes);
            }

            return iResult;
        }

        /// <summary>
        /// Returns the result of the save; the cached AllowFutureDayUpload value is set first and
        /// is left holding the new value even when the save returns false.
        /// </summary>
        public bool SetAllowFutureDayUpload(bool isApac)
        {
            this._upload.AllowFutureDayUpload = isApac;
            return this._upload.UpdateAllowFutureDayUpload(this._upload.AllowFutureDayUpload);
        }

        /// <summary>
        /// Full load used by the constructor: sections first, keeping their change items, then the
        /// ship-document copy counts and courier-report flag, then the migration table, and finally
        /// the event. Unlike Refresh it also reloads Migration. It takes the same lock as Refresh,
        /// and since Monitor locks are reentrant a call from a thread already holding it does not
        /// block.
        /// </summary>
        public void Initialize()
        {
            lock (typeof(Setup))
            {
                // initializeParamTableData leaves parameterDataTable null, so the table is loaded
                // again below before the copy counts can be read.
                var changedItemList = initializeParamTableData();
                using (parameterDataTable = setupFacade.ParameterList())
                {
                    ushort numberOfCopies;

                    // Same parsing as RefreshShipDoc: text that is not a ushort, including an
                    // empty field, falls back to 1.
                    if (ushort.TryParse(SelectParameterField("EXTRA_TRADE_DOC_COPIES", 1), out numberOfCopies))
                        this._shipping.NumberOfCopiesCommercialInvoice = numberOfCopies;
                    else
                        this._shipping.NumberOfCopiesCommercialInvoice = 1;
                    if (ushort.TryParse(SelectParameterField("EXTRA_TRADE_DOC_COPIES", 2), out numberOfCopies))
                        this._shipping.NumberOfCopiesIndianCommercialInvoice = numberOfCopies;
                    else
                        this._shipping.NumberOfCopiesIndianCommercialInvoice = 1;
                }

                // Shipping.Initialize does not set this flag, so it is loaded here from the report
                // table and is false when the report row is missing.
                this._shipping.PrintCourierReportOnUpload = SelectReportValue<Boolean>("COURIER REPORT", "PRINT_EOD");
                // Migration reads its own table through the utility facade and ignores
                // parameterDataTable, so it can run after the using block has ended.
                this._migration.Initialize();

                // Raised while the lock on typeof(Setup) is still held, so handlers run inside it
                // and a handler that calls Refresh on another thread would wait.
                onChangedEvent(changedItemList);
            }
        }
        #endregion

        #region notify
        /// <summary>
        /// Invokes each subscriber separately through the invocation list so one failing handler
        /// does not stop the rest; every exception is caught and logged as a warning, with the
        /// message chosen by exception type. Does nothing for an empty list or when there are no
        /// subscribers.
        /// </summary>
        private void onChangedEvent(List<SysParamChangedItem> changedItemList)
        {
            if (changedItemList.Count > 0 && this.ChangedEvent != null)
            {
                //call the event handlers
                foreach (Delegate changedEventHandler in this.ChangedEvent.GetInvocationList())
                {
                    try
                    {
                        // DynamicInvoke passes the change list as the handler's single argument.
                        changedEventHandler.DynamicInvoke(changedItemList);
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning, "Cannot notify client, socket exception.", Logger.LogFolder.UploadClientNotification);
                    }
                    catch (System.Reflection.TargetInvocationException)
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning, "Cannot notify client, target invocation exception.", Logger.LogFolder.UploadClientNotification);
                    }
                    catch (Exception)
                    {
                        // This catch takes every remaining exception type, so a subscriber failure
                        // never propagates out of Refresh or Initialize.
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning, "Cannot notify client, wcf communication exception.", Logger.LogFolder.UploadClientNotification);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads the full parameter list into the shared table, has every section except Migration
        /// read its values from it, and concatenates the change lists they return. The table is
        /// disposed by the using block and the field is then set to null, so any later
        /// SelectParameterField call needs a new load first.
        /// </summary>
        private List<SysParamChangedItem> initializeParamTableData()
        {
            List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

            using (parameterDataTable = setupFacade.ParameterList())
            {
                // Each section reads only its own rows and keeps no state from the others, so this
                // order only decides the order of items in the returned list.
                changedItemList.AddRange(this._setup.Initialize());
                changedItemList.AddRange(this._shipping.Initialize());
                changedItemList.AddRange(this._IPD.Initialize());
                changedItemList.AddRange(this._upload.Initialize());
                changedItemList.AddRange(this._pickup.Initialize());
                changedItemList.AddRange(this._labels.Initialize());
                changedItemList.AddRange(this._tracking.Initialize());
                changedItemList.AddRange(this._integrationTool.Initialize());
                changedItemList.AddRange(this._message.Initialize());
            }
            parameterDataTable = null;
            return changedItemList;
        }

        #region parameter lookup
        /// <summary>
        /// Returns field 1 to 5 (FLD_VAL1 to FLD_VAL5) of the named PARAM row from the loaded
        /// table. A null field or a field number outside 1 to 5 gives an empty string, so callers'
        /// Equals("T") checks read as false and TryParse calls fail; a missing row throws
        /// PriraVikUnknownKeyException naming the row and field.
        /// </summary>
        private static string SelectParameterField(string parameter, int fieldValue)
        {
            string fieldText = String.Empty;
            SetupDataSet.ParameterRow row = SelectParameterRow(parameter);
            if (row == null)
            {
                string message = string.Format("Parameter {0} (Value{1}) not found in AE PARAM database", parameter, fieldValue);
                throw new PriraVikUnknownKeyException("PARAM", parameter, message, null);
            }
            switch (fieldValue)
            {
                case 1:
                    if (!row.IsFLD_VAL1Null())
                        fieldText = row.FLD_VAL1;
                    break;
                case 2:
                    if (!row.IsFLD_VAL2Null())
                        fieldText = row.FLD_VAL2;
                    break;
                case 3:
                    if (!row.IsFLD_VAL3Null())
                        fieldText = row.FLD_VAL3;
                    break;
                case 4:
                    if (!row.IsFLD_VAL4Null())
                        fieldText = row.FLD_VAL4;
                    break;
                case 5:
                    if (!row.IsFLD_VAL5Null())
                        fieldText = row.FLD_VAL5;
                    break;
            }
            return fieldText;
        }

        /// <summary>
        /// FindByFLD_NAME is the typed table's primary-key lookup and returns null when no row has
        /// that name. Requires parameterDataTable to have been assigned by the caller.
        /// </summary>
        private static SetupDataSet.ParameterRow SelectParameterRow(string parameter)
        {
            return parameterDataTable.FindByFLD_NAME(parameter);
        }

        /// <summary>
        /// Requires exactly one ship-document row for the name and throws PriraVikException
        /// otherwise. The row is copied with ImportRow into a new table because the queried table
        /// is disposed when the using block ends; the caller owns the copy.
        /// </summary>
        private static SetupDataSet.ShipDocumentsDataTable SelectShipDocumentsData(string documentName)
        {
            using (SetupDataSet.ShipDocumentsDataTable docTbl = setupFacade.ShipDocumentsDetail(documentName))
            {
                if (docTbl == null || docTbl.Count != 1)
                    throw new PriraVikException(string.Format("{0} not found in shipdocuments table", documentName));

                SetupDataSet.ShipDocumentsDataTable result = new SetupDataSet.ShipDocumentsDataTable();
                result.ImportRow(docTbl[0]);
                return result;
            }
        }

        /// <summary>
        /// Like SelectShipDocumentsData but returns null instead of throwing when the report is
        /// missing or appears more than once; a single row is copied into a new table that the
        /// caller owns.
        /// </summary>
        private static ReportDataSet.ReportDataTable SelectReportData(string reportName)
        {
            using (ReportDataSet.ReportDataTable reportTbl = reportFacade.ReportDetail(reportName, "SU"))
            {
                if (reportTbl != null && reportTbl.Count == 1)
                {
                    ReportDataSet.ReportDataTable result = new ReportDataSet.ReportDataTable();
                    result.ImportRow(reportTbl[0]);
                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// Reads one column of the single report row and unboxes it to T; returns default(T), which
        /// is false for Boolean, when the report is not found. The column's stored type must match
        /// T exactly for the cast to succeed.
        /// </summary>
        private static T SelectReportValue<T>(string reportName, string fieldName)
        {
            using (ReportDataSet.ReportDataTable reportTbl = SelectReportData(reportName))
            {
                if (reportTbl == null || reportTbl.Rows.Count == 0)
                    return default(T);

                return (T)reportTbl[0][fieldName];
            }
        }
        #endregion
    
        #region abstract class
        /// <summary>
        /// Base for the sections: Initialize reads values from the shared parameterDataTable and
        /// returns the change items it detected, and Refresh supplies that table for a single
        /// section.
        /// </summary>
        abstract class InnerClassBase
        {
            public abstract List<SysParamChangedItem> Initialize();

            /// <summary>
            /// Reloads one section from a fresh full parameter list and discards the change list,
            /// so no ChangedEvent is raised. It takes no lock itself; ChangeCountry calls it while
            /// holding the lock on typeof(Setup).
            /// </summary>
            public virtual void Refresh()
            {
                using (parameterDataTable = setupFacade.ParameterList())
                {
                    this.Initialize();
                }
                parameterDataTable = null;
            }
        }
        #endregion
        #region Setup class
        /// <summary>
        /// General installation settings: country, location, retention periods, EOD dates and
        /// backup settings, menu extensions and the dismissible popup warnings. Each Set method
        /// reads one PARAM row, writes a field only when it differs, saves, and updates its cached
        /// field only after a positive save result.
        /// </summary>
        class Setup : InnerClassBase, ISetupParameters
        {
            #region Tags
            /// <summary>
            /// These two menu-extension rows hold Y or N flags in their first three fields, one row
            /// for menu level 3 and one for level 73; see MenuAllowed.
            /// </summary>
            private const string MenuLevel3Tag = "SHIP_MENU_EXTENSION_PRIRAVIK";
            private const string MenuLevel73Tag = "SHIP_MENU_EXTENSION_DALSAVEL";
            /// <summary>
            /// Keyed by menu level, holding only 3 and 73, each mapped to the array of three flags
            /// filled by Initialize.
            /// </summary>
            private Dictionary<int, bool[]> menuOptions = new Dictionary<int, bool[]>();
            internal const string enableOptionTag = "ENABLE_OPTIONS";
            private bool _enableShareLookup = false;
            internal const string CountryOfInstallationTag = "COUNTRY_OFF_INSTALL";
            internal const string LocationIdTag = "LOCATION_ID";
            internal const string TransactionLogRetentionPeriodTag = "TRANSACTIONLOGGING";
            private int _transactionLogRetentionPeriod;
            internal const string TransactionParserTag = "TRANSACTION PARSER CONFIGURATION";
            private bool _transactionTempSender;
            private bool _removeMinusOneFromFirstOcc;

            private int _backGroundHistoryPeriod;
            private const string BackGroundHistoryPeriodTag = "BACKLOG_HISTORY";

            /// <summary>
            /// EOD_PARAMETERS fields as used here: 1 last backup date, 2 backup path, 3 last purge
            /// date, 4 last reconcile date, 5 automatic backup days.
            /// </summary>
            private const string EodParamTag = "EOD_PARAMETERS";
            /// <summary>
            /// EOD dates are stored as eight-digit year-month-day text in this format and parsed
            /// back with the invariant culture.
            /// </summary>
            private const string DateFormat = "yyyyMMdd";
            private DateTime _lastDbBackupDate;
            private string _databaseBackupPath;
            private DateTime _lastReconcileDate;
            private DateTime _lastDbPurgeDate;

            private readonly string popupWarningTag = "User_Messages";
            private readonly string popupWarningTag1 = "User_Messages1";
            private readonly string popupWarningTag2 = "User_Messages2";
            private readonly string popupWarningTag3 = "User_Messages3";
            private readonly string popupWarningTag4 = "User_Messages4";
            private readonly string popupWarningTag5 = "DDP_PAY_OPTION";
            /// <summary>
            /// Maps each warning code to its PARAM row name and column name, filled by the
            /// constructor and used by DisableCustomsWarning to find the cell to clear; the
            /// capacity of 10 only presizes the dictionary, which grows past it.
            /// </summary>
            private readonly Dictionary<string, KeyValuePair<string, string>> popupWarningTagForCode = new Dictionary<string, KeyValuePair<string, string>>(10);
            private bool _customsWarning;
            private bool _customsWarningAE;
            private bool _indiaTaxCodRecipientWarning;
            private bool _indiaTaxRecipientWarning;
            private bool _indiaTaxSenderWarning;
            private bool _indiaTaxRecipientShipWarning;
            private bool _indiaTaxSenderShipWarning;
            private bool _customsWarningTH;
            private bool _exportDeclarationWarning;
            private bool _brazilWarning;
            private bool _returnsClearanceWarning;
            private bool _signatureOptionsWarning;
            private int _automaticDBBackupDays;

            /// <summary>
            /// Row holding the remote backup connection: field 1 user id, field 2 domain, field 3
            /// password, as read by Initialize and written by SetBackupRemoteSettings.
            /// </summary>
            private const string BackupRemoteTag = "BACKUP_REMOTE_CONNECT";
            private string _backupRemoteUserId;
            private string _backupRemoteDomain;
            private string _backupRemotePassword;
            private bool _priraVikUKDefaultsWarning;
            private bool _rateQuoteWarning;
            private bool _ukRecipientCityPostal;

            private bool _createDefaultExportTemplate;
            private const string DefaultTemplateTag = "IMPORT_EXPORT_SETTINGS";

            private string _currentUrsaFileName;

            private bool _ftcReminder;
            private bool _mpsReminder;
            private bool _ciNotAllowedForOutbound;
            private bool _ciNotAllowedForInbound;
            private bool _recipientRequireSignatureOutbound;
            private bool _recipientRequireSignatureInbound;
            private bool _ciCommentExceedsMax;

            private bool _minBillableWeightWarning;

            private bool _etdPsduCooWarning;

            private const string ShipOptionsTag = "SHIP_OPTIONS";
            #endregion

            #region Constructor
            /// <summary>
            /// Builds popupWarningTagForCode from a throwaway empty ParameterDataTable used only
            /// for its column names. Each code's row and field here must match the field Initialize
            /// reads for the same flag; for example INtaxCod maps to popupWarningTag1 field 5 in
            /// both places. Adding a code twice would throw ArgumentException.
            /// </summary>
            public Setup()
            {
                using (SetupDataSet.ParameterDataTable popupTable = new SetupDataSet.ParameterDataTable())
                {
                    popupWarningTagForCode.Add("IntlCustomsWarning", new KeyValuePair<string, string>(popupWarningTag, popupTable.FLD_VAL1Column.ColumnName));
                    popupWarningTagForCode.Add("AE", new KeyValuePair<string, string>(popupWarningTag, popupTable.FLD_VAL2Column.ColumnName));
                    popupWarningTagForCode.Add("PU_EXPORT_DOC", new KeyValuePair<string, string>(popupWarningTag, popupTable.FLD_VAL3Column.ColumnName));
                    popupWarningTagForCode.Add("BRtax", new KeyValuePair<string, string>(popupWarningTag, popupTable.FLD_VAL4Column.ColumnName));
                    popupWarningTagForCode.Add("THci", new KeyValuePair<string, string>(popupWarningTag, popupTable.FLD_VAL5Column.ColumnName));
                    popupWarningTagForCode.Add("INtaxCod", new KeyValuePair<string, string>(popupWarningTag1, popupTable.FLD_VAL5Column.ColumnName));
                    popupWarningTagForCode.Add("INtaxRecipient", new KeyValuePair<string, string>(popupWarningTag1, popupTable.FLD_VAL1Column.ColumnName));
                    popupWarningTagForCode.Add("INtaxSender", new KeyValuePair<string, string>(popupWarningTag1, popupTable.FLD_VAL2Column.ColumnName));
                    popupWarningTagForCode.Add("INtaxRecipientShip", new KeyValuePair<string, string>(popupWarningTag1, popupTable.FLD_VAL4Column.ColumnName));
                    popupWarningTagForCode.Add("INtaxSenderShip", new KeyValuePair<string, string>(popupWarningTag1, popupTable.FLD_VAL3Column.ColumnName));
                    popupWarningTagForCode.Add("RetClrWarning", new KeyValuePair<string, string>(popupWarningTag2, popupTable.FLD_VAL1Column.ColumnName));
                    popupWarningTagForCode.Add("PriraVikUKDefaults", new KeyValuePair<string, string>(popupWarningTag2, popupTable.FLD_VAL2Column.ColumnName));
                    popupWarningTagForCode.Add("UK_RECIP_CITY_POSTAL", new KeyValuePair<string, string>(popupWarningTag2, popupTable.FLD_VAL3Column.ColumnName));
                    popupWarningTagForCode.Add("FTC", new KeyValuePair<string, string>(popupWarningTag2, popupTable.FLD_VAL4Column.ColumnName));
                    popupWarningTagForCode.Add("RateQuoteWarning", new KeyValuePair<string, string>(popupWarningTag2, popupTable.FLD_VAL5Column.ColumnName));
                    popupWarningTagForCode.Add("MPSFreightWarning", new KeyValuePair<string, string>(popupWarningTag3, popupTable.FLD_VAL1Column.ColumnName));
                    // IClear lives on the SHIP_OPTIONS row rather than a warning row, field 2, the
                    // same field Initialize reads into _iClearPopup.
                    popupWarningTagForCode.Add("IClear", new KeyValuePair<string, string>(ShipOptionsTag, popupTable.FLD_VAL2Column.ColumnName));
                    popupWarningTagForCode.Add("SignatureOptionsWarning", new KeyValuePair<string, string>(popupWarningTag3, popupTable.FLD_VAL3Column.ColumnName));
                    popupWarningTagForCode.Add("MinBillableWeightWarning", new KeyValuePair<string, string>(popupWarningTag3, popupTable.FLD_VAL4Column.ColumnName));
                    popupWarningTagForCode.Add("ETDPsduCooWarning", new KeyValuePair<string, string>(popupWarningTag3, popupTable.FLD_VAL5Column.ColumnName));
                    popupWarningTagForCode.Add("CINotAllowedForOutbound", new KeyValuePair<string, string>(popupWarningTag4, popupTable.FLD_VAL1Column.ColumnName));
                    popupWarningTagForCode.Add("CINotAllowedForInbound", new KeyValuePair<string, string>(popupWarningTag4, popupTable.FLD_VAL2Column.ColumnName));
                    popupWarningTagForCode.Add("RecipientRequireSignatureOutbound", new KeyValuePair<string, string>(popupWarningTag4, popupTable.FLD_VAL3Column.ColumnName));
                    popupWarningTagForCode.Add("RecipientRequireSignatureInbound", new KeyValuePair<string, string>(popupWarningTag4, popupTable.FLD_VAL4Column.ColumnName));
                    popupWarningTagForCode.Add("CommentExceedsMaxWarning", new KeyValuePair<string, string>(popupWarningTag4, popupTable.FLD_VAL5Column.ColumnName));
                    popupWarningTagForCode.Add("DDPPaymentOptionReminder", new KeyValuePair<string, string>(popupWarningTag5, popupTable.FLD_VAL2Column.ColumnName));
                }
            }

            #endregion

            /// <summary>
            /// The internal setter lets ChangeCountry change the cached country before the save; a
            /// failed save is followed by Setup.Refresh, which reloads it.
            /// </summary>
            public string CountryOfInstallation
            {
                get { return this._countryOfInstallation; }
                internal set { this._countryOfInstallation = value; }
            }

            public string LocationId
            {
                get { return this._locationId; }
            }
            public int TransactionLogRetentionPeriod
            {
                get { return this._transactionLogRetentionPeriod; }
            }
            public bool AllowTemporarySenders
            {
                get { return this._transactionTempSender; }
            }
            public bool EnableShareLookup
            {
                get { return this._enableShareLookup; }
            }
            public bool RemoveMinusOneFromFirstOcc
            {
                get { return this._removeMinusOneFromFirstOcc; }
            }

            public DateTime LastDbPurgeDate
            {
                get { return this._lastDbPurgeDate; }
            }

            public DateTime LastDbBackupDate
            {
                get { return this._lastDbBackupDate; }
            }

            public DateTime LastReconcileDate
            {
                get { return this._lastReconcileDate; }
            }
            /// <summary>
            /// Dates from Initialize and the Set methods carry no time part, so comparing with
            /// DateTime.Today is true only when the stored date is today's; a field that failed to
            /// parse holds DateTime.MinValue and compares false.
            /// </summary>
            public bool IsReconcileDateSameDay
            {
                get { return LastReconcileDate.Equals(DateTime.Today); }
            }
            public bool IsDbPurgeDateSameDay
            {
                get { return LastDbPurgeDate.Equals(DateTime.Today); }
            }

            public int BackGroundHistoryPeriod
            {
                get { return this._backGroundHistoryPeriod; }
            }

            public string DatabaseBackupPath
            {
                get { return this._databaseBackupPath; }
            }

            public int AutomaticDBBackupDays
            {
                get { return this._automaticDBBackupDays; }
            }

            public string BackupRemoteUserId
            {
                get { return this._backupRemoteUserId; }
            }
            public string BackupRemoteDomain
            {
                get { return this._backupRemoteDomain; }
            }
            public string BackupRemotePassword
            {
                get { return this._backupRemotePassword; }
            }

            public string CurrentUrsaFileName
            {
                get { return this._currentUrsaFileName; }
            }

            public bool CreateDefaultExportTemplate
            {
                get { return this._createDefaultExportTemplate; }
            }

            #region methods
            /// <summary>returns new Location Id for the system</summary>
            /// <param name="locationId">Location Id string</param>
            /// OperationResult code as defined in SetupFacade
            /// <returns></returns>
            public int SetLocationId(string locationId)
            {
                // Returns 0 when the stored value already equals locationId, the facade's positive
                // count on success, or -1 when the save reports zero or less; the cached value
                // changes only on success. Row 0 is read directly, so the LOCATION_ID row is
                // expected to exist.
                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(LocationIdTag))
                {
                    if ((paramTbl[0].IsFLD_VAL1Null() || !paramTbl[0].FLD_VAL1.Equals(locationId)))
                    {
                        paramTbl[0].FLD_VAL1 = locationId;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._locationId = locationId;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            /// <summary>
            /// Levels below 3 are always allowed; any other level looks up its flag array, with
            /// paramFieldNumber 1 to 3 mapping to index 0 to 2. For example MenuAllowed(73, 2)
            /// returns whether field 2 of the level-73 row was Y. A level of 3 or more other than 3
            /// or 73 throws KeyNotFoundException, and a field number outside 1 to 3 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public bool MenuAllowed(int level, int paramFieldNumber)
            {
                return level < 3 || this.menuOptions[level][paramFieldNumber - 1];
            }

            /// <summary>sets the LastDbPurgeDate to specified new Date of system</summary>
            /// <returns>
            /// Success means count of updated rows equals 1
            /// If successful then LastDbPurgeDate will change to the Date of system
            /// OperationResult code as defined in SetupFacade
            /// </returns>
            public int SetLastDbPurgeDate()
            {
                // Same compare, save and cache pattern as SetLocationId, on field 3 of
                // EOD_PARAMETERS; calling it twice on the same day returns 0 the second time
                // because the stored text already matches.
                DateTime newDate = DateTime.Today;
                string newDateStr = newDate.ToString(DateFormat);

                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(EodParamTag))
                {
                    if ((paramTbl[0].IsFLD_VAL3Null() || !paramTbl[0].FLD_VAL3.Equals(newDateStr)))
                    {
                        paramTbl[0].FLD_VAL3 = newDateStr;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._lastDbPurgeDate = newDate;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            /// <summary>sets the LastDbBackupDate to specified new Date of system</summary>
            /// <returns>
            /// Success means count of updated rows equals 1
            /// If successful then LastDbBackupDate will change to the Date of system
            /// OperationResult code as defined in SetupFacade
            /// </returns>
            public int SetLastDbBackupDate()
            {
                // Field 1 of EOD_PARAMETERS; same return values as SetLastDbPurgeDate, with 0 for
                // a second call on the same day.
                DateTime newDate = DateTime.Today;
                string newDateStr = newDate.ToString(DateFormat);

                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(EodParamTag))
                {
                    if ((paramTbl[0].IsFLD_VAL1Null() || !paramTbl[0].FLD_VAL1.Equals(newDateStr)))
                    {
                        paramTbl[0].FLD_VAL1 = newDateStr;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._lastDbBackupDate = newDate;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            /// <summary>sets the LastReconcileDate to specified new Date of system</summary>
            /// <returns>
            /// Success means count of updated rows equals 1
            /// If successful then LastReconcileDate will change to the Date of system
            /// OperationResult code as defined in SetupFacade
            /// </returns>
            public int SetLastReconcileDate()
            {
                // Field 4 of EOD_PARAMETERS, which is also the field
                // SetLastReconcileDateForCleanInstall writes, so the two setters overwrite each
                // other's date.
                DateTime newDate = DateTime.Today;
                string newDateStr = newDate.ToString(DateFormat);

                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(EodParamTag))
                {
                    if ((paramTbl[0].IsFLD_VAL4Null() || !paramTbl[0].FLD_VAL4.Equals(newDateStr)))
                    {
                        paramTbl[0].FLD_VAL4 = newDateStr;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._lastReconcileDate = newDate;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            /// <summary>sets the LastReconcileDate to the day before the Date of system</summary>
            /// <returns>
            /// Success means count of updated rows equals 1
            /// If successful then LastReconcileDate will change to the day before the Date of system
            /// OperationResult code as defined in SetupFacade
            /// </returns>
            public int SetLastReconcileDateForCleanInstall()
            {
                // Stores yesterday, so IsReconcileDateSameDay reads false right after this
                // succeeds. Unlike the other date setters, a null table returns 0 without saving.
                DateTime yesterday = DateTime.Today.AddDays(-1);
                string yesterdayStr = yesterday.ToString(DateFormat);

                int saveResult = 0;
                //EOD_PARAMETERS
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(EodParamTag))
                {
                    if (paramTbl != null)
                    {
                        if ((paramTbl[0].IsFLD_VAL4Null() || !paramTbl[0].FLD_VAL4.Equals(yesterdayStr)))
                        {
                            paramTbl[0].FLD_VAL4 = yesterdayStr;

                            int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                            if (updateResult > 0)
                            {
                                saveResult = updateResult;
                                this._lastReconcileDate = yesterday;
                            }
                            else
                            {
                                saveResult = -1;
                            }
                        }
                    }
                    return saveResult;
                }
            }

            /// <summary>sets the Database Backup Path to specified new path</summary>
            /// <param name="backupPath">Database Backup Path string</param>
            /// <returns></returns>
            public int SetDatabaseBackupPath(string backupPath)
            {
                // Field 2 of EOD_PARAMETERS; returns 0 when the path is unchanged, the count on
                // success and -1 on a failed save.
                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(EodParamTag))
                {
                    if ((paramTbl[0].IsFLD_VAL2Null() || !paramTbl[0].FLD_VAL2.Equals(backupPath)))
                    {
                        paramTbl[0].FLD_VAL2 = backupPath;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._databaseBackupPath = backupPath;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            public int SetBackupRemoteSettings(string remoteUserId, string remoteDomain, string remotePassword)
            {
                // Compares all three fields, saves once if any of them differed, and on success
                // caches all three values together; returns 0 when none changed, the count on
                // success and -1 on a failed save.
                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable settings = setupFacade.ParameterDetail(BackupRemoteTag))
                {
                    bool changed = false;
                    if (settings[0].IsFLD_VAL1Null() || !settings[0].FLD_VAL1.Equals(remoteUserId))
                    {
                        //setting should change
                        settings[0].FLD_VAL1 = remoteUserId;
                        changed = true;
                    }
                    if (settings[0].IsFLD_VAL2Null() || !settings[0].FLD_VAL2.Equals(remoteDomain))
                    {
                        //setting should change
                        settings[0].FLD_VAL2 = remoteDomain;
                        changed = true;
                    }
                    if (settings[0].IsFLD_VAL3Null() || !settings[0].FLD_VAL3.Equals(remotePassword))
                    {
                        //setting should change
                        settings[0].FLD_VAL3 = remotePassword;
                        changed = true;
                    }
                    if (changed)
                    {
                        int updateResult = setupFacade.ParameterUpdateMany(settings);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._backupRemoteUserId = remoteUserId;
                            this._backupRemoteDomain = remoteDomain;
                            this._backupRemotePassword = remotePassword;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }
            #endregion

            /// <summary>
            /// Answers from the cached flags only, without a database read; a code not listed below
            /// returns false.
            /// </summary>
            public bool ShowPopupForCode(string warningCode)
            {
                bool display;
                switch (warningCode)
                {
                    case "AE":
                        // This has been replcaed with a combined intl customs warning popup.
                        // popup should appear when shipping from Dubai station
                        display = this._customsWarningAE;
                        break;

                    case "THci":
                        // popup appears when shipping from THAIlAND station
                        display = this._customsWarningTH;
                        break;

                    case "IntlCustomsWarning":
                        // appears whenever shipping to a destination classified as "International" where the origin is Dubai, THAILAND,
                        //  - or -  any other country in an international destination scenario other than the US
                        display = this._customsWarning;
                        break;

                    case "BRtax":
                        // popup should appear when shipping from sao paulo station to Brazil
                        display = this._brazilWarning;
                        break;

                    case "PU_EXPORT_DOC":
                        // popup shows when selecting export commodoties and preparing for pickup from any station
                        display = this._exportDeclarationWarning;
                        break;

                    case "INtaxCod":
                        // COD Tax paid by Recipient Party -  ...AS OF Rel 1.2...  Replced with India Tax Warning
                        display = this._indiaTaxCodRecipientWarning;
                        break;

                    case "INtaxRecipient":
                        // Tax paid by Recipient Party -  ...AS OF Rel 1.2...  Replced with India Tax Warning
                        display = this._indiaTaxRecipientWarning;
                        break;

                    case "INtaxSender":
                        // Tax paid by Sender Party -  ...AS OF Rel 1.2...  Replced with India Tax Warning
                        display = this._indiaTaxSenderWarning;
                        break;

                    case "INtaxRecipientShip":
                        // Tax paid by Recipient Party - when shipping from or to INDIA
                        display = this._indiaTaxRecipientShipWarning;
                        break;

                    case "INtaxSenderShip":
                        // Tax paid by Sender Party - when shipping from or to INDIA
                        display = this._indiaTaxSenderShipWarning;
                        break;

                    case "RetClrWarning":
                        // warning if either the origin or destination station is not Dubai (AE) or Sao Paulo (BR)
                        display = this._returnsClearanceWarning;
                        break;

                    case "PriraVikUKDefaults":
                        // warning if logged into a UK station
                        display = this._priraVikUKDefaultsWarning;
                        break;

                    case "UK_RECIP_CITY_POSTAL":
                        // warning if logged into a UK station
                        display = this._ukRecipientCityPostal;
                        break;

                    // FTC, RateQuoteWarning and MPSFreightWarning map to fields 4 and 5 of
                    // popupWarningTag2 and field 1 of popupWarningTag3, as loaded by Initialize
                    // and cleared by DisableCustomsWarning.
                    case "FTC":
                        display = this._ftcReminder;
                        break;

                    case "RateQuoteWarning":
                        display = this._rateQuoteWarning;
                        break;

                    case "MPSFreightWarning":
                        display = this._mpsReminder;
                        break;

                    case "CINotAllowedForOutbound":
                        display = this._ciNotAllowedForOutbound;
                        break;
                    case "CINotAllowedForInbound":
                        display = this._ciNotAllowedForInbound;
                        break;
                    case "RecipientRequireSignatureOutbound":
                        display = this._recipientRequireSignatureOutbound;
                        break;
                    case "RecipientRequireSignatureInbound":
                        display = this._recipientRequireSignatureInbound;
                        break;
                    case "CommentExceedsMaxWarning":
                        display = this._ciCommentExceedsMax;
                        break;
                    case "SignatureOptionsWarning":
                        display = this._signatureOptionsWarning;
                        break;
                    case "MinBillableWeightWarning":
                        display = this._minBillableWeightWarning;
                        break;
                    case "ETDPsduCooWarning":
                        display = this._etdPsduCooWarning;
                        break;
                    case "IClear":
                        display = this._iClearPopup;
                        break;
                    case "DDPPaymentOptionReminder":
                        display = this._DDPPaymentOptionReminder;
                        break;
                    default:
                        display = false;
                        break;
                }

                return display;
            }

            /// <summary>
            /// Turns one warning off for good: finds its row and column through
            /// popupWarningTagForCode, writes F only when the cell holds T, and on a positive save
            /// clears the matching cached flag. Returns 0 when the cell is not T, the save count on
            /// success and -1 on a failed save. An unknown code throws KeyNotFoundException from
            /// the dictionary lookup.
            /// </summary>
            public int DisableCustomsWarning(string warningCode)
            {
                int updatedRows = 0;
                KeyValuePair<string, string> paramKey = popupWarningTagForCode[warningCode];
                using (SetupDataSet.ParameterDataTable popupTable = setupFacade.ParameterDetail(paramKey.Key))
                {
                    // The cell is compared as an object, so a DBNull cell never equals T and
                    // nothing is written for it.
                    if (popupTable[0][paramKey.Value].Equals("T"))
                    {
                        popupTable[0][paramKey.Value] = "F";
                        int update = setupFacade.ParameterUpdateMany(popupTable);
                        if (update > 0)
                        {
                            updatedRows = update;
                            // This switch lists the same codes as ShowPopupForCode and the
                            // dictionary; a code present in the dictionary but missing here would
                            // be saved without its cached flag being cleared.
                            switch (warningCode)
                            {
                                case "AE":
                                    this._customsWarningAE = false;
                                    break;
                                case "THci":
                                    this._customsWarningTH = false;
                                    break;
                                case "IntlCustomsWarning":
                                    this._customsWarning = false;
                                    break;
                                case "BRtax":
                                    this._brazilWarning = false;
                                    break;
                                case "PU_EXPORT_DOC":
                                    this._exportDeclarationWarning = false;
                                    break;
                                case "INtaxCod":
                                    this._indiaTaxCodRecipientWarning = false;
                                    break;
                                case "INtaxRecipient":
                                    this._indiaTaxRecipientWarning = false;
                                    break;
                                case "INtaxSender":
                                    this._indiaTaxSenderWarning = false;
                                    break;
                                case "INtaxRecipientShip":
                                    this._indiaTaxRecipientShipWarning = false;
                                    break;
                                case "INtaxSenderShip":
                                    this._indiaTaxSenderShipWarning = false;
                                    break;
                                case "RetClrWarning":
                                    this._returnsClearanceWarning = false;
                                    break;
                                case "PriraVikUKDefaults":
                                    this._priraVikUKDefaultsWarning = false;
                                    break;
                                case "UK_RECIP_CITY_POSTAL":
                                    this._ukRecipientCityPostal = false;
                                    break;
                                case "FTC":
                                    this._ftcReminder = false;
                                    break;
                                case "RateQuoteWarning":
                                    this._rateQuoteWarning = false;
                                    break;
                                case "MPSFreightWarning":
                                    this._mpsReminder = false;
                                    break;
                                case "CINotAllowedForOutbound":
                                    this._ciNotAllowedForOutbound = false;
                                    break;
                                case "CINotAllowedForInbound":
                                    this._ciNotAllowedForInbound = false;
                                    break;
                                case "RecipientRequireSignatureOutbound":
                                    this._recipientRequireSignatureOutbound = false;
                                    break;
                                case "RecipientRequireSignatureInbound":
                                    this._recipientRequireSignatureInbound = false;
                                    break;
                                case "CommentExceedsMaxWarning":
                                    this._ciCommentExceedsMax = false;
                                    break;
                                case "SignatureOptionsWarning":
                                    this._signatureOptionsWarning = false;
                                    break;
                                case "MinBillableWeightWarning":
                                    this._minBillableWeightWarning = false;
                                    break;
                                case "ETDPsduCooWarning":
                                    this._etdPsduCooWarning = false;
                                    break;
                                case "IClear":
                                    this._iClearPopup = false;
                                    break;
                                case "DDPPaymentOptionReminder":
                                    this._DDPPaymentOptionReminder = false;
                                    break;
                            }
                        }
                        else
                        {
                            updatedRows = -1;
                        }
                    }
                }

                return updatedRows;
            }

            /// <summary>
            /// Writes field 4 of the DELTAS row and the cache in one chained assignment; the save
            /// result is not checked, so the cache holds the new name even if the update fails.
            /// </summary>
            public void UpdateCurrentUrsaFileName(string ursaFileName)
            {
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail("DELTAS"))
                {
                    this._currentUrsaFileName = paramTbl[0].FLD_VAL4 = ursaFileName;
                    setupFacade.ParameterUpdateMany(paramTbl);
                }
            }

            /// <summary>
            /// Writes T or F into field 1 of the export-template row and sets the cache before the
            /// save, whose result is not checked.
            /// </summary>
            public void setCreateDefaultExportTemplateValue(bool createTemplate)
            {
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(DefaultTemplateTag))
                {
                    this._createDefaultExportTemplate = createTemplate;
                    paramTbl[0].FLD_VAL1 = createTemplate ? "T" : "F";
                    setupFacade.ParameterUpdateMany(paramTbl);
                }
            }

            /// <summary>
            /// Reads every Setup value from the shared table and returns an empty list, so Setup
            /// changes never raise ChangedEvent. A missing row throws from SelectParameterField and
            /// stops the load part-way. TryParse and TryParseExact failures leave 0 or
            /// DateTime.MinValue in the out field.
            /// </summary>
            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();
                // Cleared first because Dictionary.Add throws on a key already present when
                // Initialize runs again.
                this.menuOptions.Clear();

                bool[] menu3 = new bool[3];
                bool[] menu73 = new bool[3];

                // For each field 1 to 3, Y enables the option; anything else, including lower-case
                // y or an empty field, disables it.
                for (int i = 1; i <= 3; i++)
                {
                    menu73[i - 1] = SelectParameterField(MenuLevel73Tag, i).Equals("Y");
                    menu3[i - 1] = SelectParameterField(MenuLevel3Tag, i).Equals("Y");
                }
                this.menuOptions.Add(3, menu3);
                this.menuOptions.Add(73, menu73);
                this._countryOfInstallation = SelectParameterField(CountryOfInstallationTag, 1);
                this._locationId = SelectParameterField(LocationIdTag, 1);

                // A non-numeric or empty value leaves the retention period 0; it is not clamped,
                // unlike the backlog period below.
                int.TryParse(SelectParameterField(TransactionLogRetentionPeriodTag, 1), out this._transactionLogRetentionPeriod);

                this._transactionTempSender = SelectParameterField(TransactionParserTag, 4).Equals("T");
                this._removeMinusOneFromFirstOcc = SelectParameterField(TransactionParserTag, 5).Equals("T");
                this._enableShareLookup = SelectParameterField(enableOptionTag, 1).Equals("T");

                // A date that fails to parse leaves DateTime.MinValue, so IsDbPurgeDateSameDay and
                // IsReconcileDateSameDay read false for it.
                DateTime.TryParseExact(SelectParameterField(EodParamTag, 3), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._lastDbPurgeDate);
                DateTime.TryParseExact(SelectParameterField(EodParamTag, 1), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._lastDbBackupDate);
                DateTime.TryParseExact(SelectParameterField(EodParamTag, 4), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._lastReconcileDate);

                int.TryParse(SelectParameterField(BackGroundHistoryPeriodTag, 1), out this._backGroundHistoryPeriod);
                // The backlog history period is at least 1; for example 0 or text that does not
                // parse becomes 1.
                if (this._backGroundHistoryPeriod < 1)
                    this._backGroundHistoryPeriod = 1;

                this._databaseBackupPath = SelectParameterField(EodParamTag, 2);

                this._customsWarning = SelectParameterField(popupWarningTag, 1).Equals("T");
                this._customsWarningAE = SelectParameterField(popupWarningTag, 2).Equals("T");
                this._customsWarningTH = SelectParameterField(popupWarningTag, 5).Equals("T");

                this._exportDeclarationWarning = SelectParameterField(popupWarningTag, 3).Equals("T");
                this._brazilWarning = SelectParameterField(popupWarningTag, 4).Equals("T");
                this._indiaTaxCodRecipientWarning = SelectParameterField(popupWarningTag1, 5).Equals("T");
                this._indiaTaxRecipientWarning = SelectParameterField(popupWarningTag1, 1).Equals("T");
                this._indiaTaxSenderWarning = SelectParameterField(popupWarningTag1, 2).Equals("T");
                this._indiaTaxRecipientShipWarning = SelectParameterField(popupWarningTag1, 4).Equals("T");
                this._indiaTaxSenderShipWarning = SelectParameterField(popupWarningTag1, 3).Equals("T");
                this._returnsClearanceWarning = SelectParameterField(popupWarningTag2, 1).Equals("T");
                this._priraVikUKDefaultsWarning = SelectParameterField(popupWarningTag2, 2).Equals("T");
                this._ukRecipientCityPostal = SelectParameterField(popupWarningTag2, 3).Equals("T");

                // Automatic backup days come from field 5 of EOD_PARAMETERS; text that does not
                // parse gives 0.
                int.TryParse(SelectParameterField(EodParamTag, 5), out this._automaticDBBackupDays);

                this._backupRemoteUserId = SelectParameterField(BackupRemoteTag, 1);
                this._backupRemoteDomain = SelectParameterField(BackupRemoteTag, 2);
                this._backupRemotePassword = SelectParameterField(BackupRemoteTag, 3);

                // The same DELTAS field 4 that UpdateCurrentUrsaFileName writes.
                this._currentUrsaFileName = SelectParameterField("DELTAS", 4);

                this._ftcReminder = SelectParameterField(popupWarningTag2, 4).Equals("T");
                this._rateQuoteWarning = SelectParameterField(popupWarningTag2, 5).Equals("T");
                this._mpsReminder = SelectParameterField(popupWarningTag3, 1).Equals("T");
                this._signatureOptionsWarning = SelectParameterField(popupWarningTag3, 3).Equals("T");
                this._minBillableWeightWarning = SelectParameterField(popupWarningTag3, 4).Equals("T");
                this._etdPsduCooWarning = SelectParameterField(popupWarningTag3, 5).Equals("T");

                this._ciNotAllowedForOutbound = SelectParameterField(popupWarningTag4, 1).Equals("T");
                this._ciNotAllowedForInbound = SelectParameterField(popupWarningTag4, 2).Equals("T");
                this._recipientRequireSignatureOutbound = SelectParameterField(popupWarningTag4, 3).Equals("T");
                this._recipientRequireSignatureInbound = SelectParameterField(popupWarningTag4, 4).Equals("T");
                this._ciCommentExceedsMax = SelectParameterField(popupWarningTag4, 5).Equals("T");

                this._createDefaultExportTemplate = SelectParameterField(DefaultTemplateTag, 1).Equals("T");

                // These two flags are declared after the method; they come from SHIP_OPTIONS field
                // 2 and popupWarningTag5 field 2, matching their dictionary entries in the
                // constructor.
                this._iClearPopup = SelectParameterField(ShipOptionsTag, 2).Equals("T");
                this._DDPPaymentOptionReminder = SelectParameterField(popupWarningTag5, 2).Equals("T");
                return changedItemList;
            }


            /// <summary>
            /// Start as empty strings so the getters return non-null values before Initialize runs.
            /// </summary>
            private string _countryOfInstallation = String.Empty;
            private string _locationId = String.Empty;
            private bool _iClearPopup;
            private bool _DDPPaymentOptionReminder;
        }
        #endregion
        #region Shipping class
        /// <summary>
        /// Shipping screen options, retention period, and the ETD, TLD and IR flags and terms.
        /// Initialize reports a change item whenever one of the print-destination, ETD, TLD or IR
        /// flags differs from the value held before the reload, which lets ChangedEvent subscribers
        /// update.
        /// </summary>
        class Shipping : InnerClassBase, IShippingParameters
        {
            #region Tags
            private const string ShippingRetentionPeriodTag = "SHIPPING_HISTORY";
            private int _shippingRetentionPeriod;
            /// <summary>
            /// Read by the outer class's RefreshShipDoc and Initialize into the two copy counts
            /// below; Labels reads the same row into its own extra-copy values with a default of 0
            /// instead of 1.
            /// </summary>
            public const string NumberOfCopiesCommercialInvoiceTag = "EXTRA_TRADE_DOC_COPIES";
            private ushort _numberOfCopiesCommercialInvoice;
            private ushort _numberOfCopiesIndianCommercialInvoice;
            private const string UseEtnForOpenShipmentsTag = "ETN_OPTIONS";
            private bool _useETNForOpenShipments;
            internal const string PrintVisaManifestReportTag = "SHIP_REPORTS";
            private bool _printVisaManifestReport;
            internal const string PrintCourierReportOnUploadTag1 = "COURIER REPORT";
            internal const string PrintCourierReportOnUploadTag2 = "PRINT_EOD";
            private bool _printCourierReportOnUpload;
            private const string ManuallyEnterTrackingNumbersTag = "ETN_OPTIONS";
            private bool _manuallyEnterTrackingNumbers;
            private const string AskToUploadToFileWhenUploadFailesTag = "UPLOAD_FILE";
            private bool _askToUploadToFileWhenUploadFailes;
            internal const string AdvancedOptionsTag = "ADVANCED_OPTIONS";
            private bool _showSaveToFileOptionInShipmentInProgress;
            private bool _showPrintDestinationSelectionOnShippingScreen;
            private bool _showPrintDestinationSelectionOnReturnScreen;
            internal const string DeltasTag = "DELTAS";
            private bool _downloadSoftwareUpdateAtEndOfDay;
            private bool _clientServerAutoUpgrade;
            private const string OnlyAllowEnteringOfKnownAccountsWhenCreatingSendersTag = "VALIDATE_ACCT";
            private bool _onlyAllowEnteringOfKnownAccountsWhenCreatingSenders;
            private const string ETDOptionsTag = "ETD_OPTIONS";
            private bool _etdAllow;
            private string _etdTerms;
            private const string TLDAllowTag = "FTL_OPTIONS";
            private bool _tldAllow;
            private bool _irAllow;
            private const string IROptionsTag = "IR_OPTIONS";
            private string _irTerms;
            internal const string DomesticDimensionsTag = "SHIPPING_DOMESTIC_DIMENSIONS";
            private const string ShipOptionsTag = "SHIP_OPTIONS";
            private bool _shipOptionsRqDim;
            #endregion

            /// <summary>
            /// The same Upload section the outer class exposes, so SaveETDTerms and SetETDValues
            /// change the UploadBatch value that UploadParameters returns.
            /// </summary>
            private Upload uploadParams;

            internal Shipping(Upload uploadParameters)
            {
                this.uploadParams = uploadParameters;
            }
            #region properties
            public int ShippingRetentionPeriod
            {
                get { return this._shippingRetentionPeriod; }
            }
            /// <summary>
            /// The internal setter is used by the outer class after parsing EXTRA_TRADE_DOC_COPIES
            /// field 1, defaulting to 1.
            /// </summary>
            public ushort NumberOfCopiesCommercialInvoice
            {
                get { return this._numberOfCopiesCommercialInvoice; }
                internal set { this._numberOfCopiesCommercialInvoice = value; }
            }

            public ushort NumberOfCopiesIndianCommercialInvoice
            {
                get { return this._numberOfCopiesIndianCommercialInvoice; }
                internal set { this._numberOfCopiesIndianCommercialInvoice = value; }
            }

            public bool UseETNForOpenShipments
            {
                get { return this._useETNForOpenShipments; }
            }

            /// <summary>
            /// Set by ChangeCountry from the country rule; SaveCountryParameters writes it back as
            /// T or F to the SHIP_REPORTS row.
            /// </summary>
            public bool PrintVisaManifestReport
            {
                get { return this._printVisaManifestReport; }
                internal set { this._printVisaManifestReport = value; }
            }

            /// <summary>
            /// Loaded from the COURIER REPORT row's PRINT_EOD by the outer class, changed by
            /// ChangeCountry by region, and set to true by SetETDValues when ETD is turned on.
            /// </summary>
            public bool PrintCourierReportOnUpload
            {
                get { return this._printCourierReportOnUpload; }
                internal set { this._printCourierReportOnUpload = value; }
            }

            public bool ManuallyEnterTrackingNumbers
            {
                get { return this._manuallyEnterTrackingNumbers; }
            }

            public bool AskToUploadToFileWhenUploadFailes
            {
                get { return this._askToUploadToFileWhenUploadFailes; }
            }

            public bool ShowSaveToFileOptionInShipmentInProgress
            {
                get { return this._showSaveToFileOptionInShipmentInProgress; }
            }
            public bool ShowPrintDestinationSelectionOnShippingScreen
            {
                get { return this._showPrintDestinationSelectionOnShippingScreen; }
            }
            public bool ShowPrintDestinationSelectionOnReturnScreen
            {
                get { return this._showPrintDestinationSelectionOnReturnScreen; }
            }
            public bool DownloadSoftwareUpdateAtEndOfDay
            {
                get { return this._downloadSoftwareUpdateAtEndOfDay; }
            }

            public bool ClientServerAutoUpgrade
            {
                get { return this._clientServerAutoUpgrade; }
            }
            public bool OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders
            {
                get { return this._onlyAllowEnteringOfKnownAccountsWhenCreatingSenders; }
            }
            /// <summary>
            /// The public setter changes only the cache; SetETDValues compares this cached value
            /// with the stored flag and acts when they differ.
            /// </summary>
            public bool AllowETD
            {
                get { return this._etdAllow; }
                set { this._etdAllow = value; }
            }
            public bool ETDTermsAccepted
            {
                // Compares with the exact text Accept, so Decline, an empty field or any other
                // spelling counts as not accepted; before the first Initialize _etdTerms is null
                // and this getter throws.
                get { return this._etdTerms.Equals("Accept"); }
            }
            public bool AllowTLD
            {
                get { return this._tldAllow; }
            }
            /// <summary>
            /// The public setter changes only the cache; SaveIRTerms sets it to false on decline,
            /// and the next Initialize reloads it from IR_OPTIONS field 1.
            /// </summary>
            public bool AllowIR
            {
                get { return this._irAllow; }
                set { this._irAllow = value; }
            }
            public bool IRTermsAccepted
            {
                get { return this._irTerms.Equals("Accept"); }
            }

            public bool RequireAllDimension
            {
                get { return this._shipOptionsRqDim; }
            }
            #endregion

            /// <summary>
            /// Reloads shipping values; the copy counts and the courier-report flag are left to the
            /// outer class. Retention is clamped to at least 1, so 0 or unparsable text becomes 1.
            /// </summary>
            public override List<SysParamChangedItem> Initialize()
            {
                bool change;

                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                int.TryParse(SelectParameterField(ShippingRetentionPeriodTag, 1), out this._shippingRetentionPeriod);

                if (this._shippingRetentionPeriod < 1)
                    this._shippingRetentionPeriod = 1;

                this._useETNForOpenShipments = SelectParameterField(UseEtnForOpenShipmentsTag, 2).Equals("T");
                this._printVisaManifestReport = SelectParameterField(PrintVisaManifestReportTag, 1).Equals("T");
                this._manuallyEnterTrackingNumbers = SelectParameterField(ManuallyEnterTrackingNumbersTag, 1).Equals("T");
                this._askToUploadToFileWhenUploadFailes = SelectParameterField(AskToUploadToFileWhenUploadFailesTag, 1).Equals("T");
                this._showSaveToFileOptionInShipmentInProgress = SelectParameterField(AdvancedOptionsTag, 1).Equals("T");
                // Each watched flag keeps its previous value in change before the reload, and a
                // difference adds its item. On the first load the previous value is false, so a
                // flag stored as T is reported as changed and one stored as F is not.
                change = this._showPrintDestinationSelectionOnShippingScreen;
                this._showPrintDestinationSelectionOnShippingScreen = SelectParameterField(AdvancedOptionsTag, 2).Equals("T");
                if (!change.Equals(this._showPrintDestinationSelectionOnShippingScreen))
                {
                    changedItemList.Add(SysParamChangedItem.LocalPrintDestinationOption); //this needs to be cached - client setting is not in db
                }

                change = this._showPrintDestinationSelectionOnReturnScreen;
                this._showPrintDestinationSelectionOnReturnScreen = SelectParameterField(AdvancedOptionsTag, 3).Equals("T");
                if (!change.Equals(this._showPrintDestinationSelectionOnReturnScreen))
                {
                    changedItemList.Add(SysParamChangedItem.ReturnPrintDestinationOption); //this needs to be cached - client setting is not in db
                }
                this._downloadSoftwareUpdateAtEndOfDay = SelectParameterField(DeltasTag, 3).Equals("T");
                this._clientServerAutoUpgrade = SelectParameterField(DeltasTag, 1).Equals("T");
                this._onlyAllowEnteringOfKnownAccountsWhenCreatingSenders = SelectParameterField(OnlyAllowEnteringOfKnownAccountsWhenCreatingSendersTag, 1).Equals("T");

                change = this._etdAllow;
                this._etdAllow = SelectParameterField(AdvancedOptionsTag, 4).Equals("T");
                if (!change.Equals(this._etdAllow))
                    changedItemList.Add(SysParamChangedItem.ETDAllowed);

                // change captures the TLD flag here; _etdTerms is loaded in between and is not
                // change-tracked.
                change = this._tldAllow;
                this._etdTerms = SelectParameterField(ETDOptionsTag, 4);
                this._tldAllow = SelectParameterField(TLDAllowTag, 1).Equals("T");
                if (!change.Equals(this._tldAllow))
                    changedItemList.Add(SysParamChangedItem.TLDAllowed);

                change = this._irAllow;
                this._irAllow = SelectParameterField(IROptionsTag, 1).Equals("T");
                if (!change.Equals(this._irAllow))
                    changedItemList.Add(SysParamChangedItem.IRAllowed);

                this._irTerms = SelectParameterField(IROptionsTag, 2);
                this._shipOptionsRqDim = SelectParameterField(ShipOptionsTag, 1).Equals("T");

                return changedItemList;
            }

            /// <summary>
            /// Accepting writes Accept into ETD_OPTIONS field 4 and turns on PRINT_EOD for the
            /// courier report, saved at once through reportFacade. Declining writes Decline, sets
            /// the ETD allow flag in ADVANCED_OPTIONS field 4 to F, empties ETD_OPTIONS field 2 and
            /// sets ADVANCED_OPTIONS field 5 to 0. A shipEngineError of 1 from
            /// SystemParameterUpdateMany is taken as success, after which terms, ETD allow and
            /// UploadBatch are re-read from the rows.
            /// </summary>
            public void SaveETDTerms(bool accept)
            {
                using (SetupDataSet.ParameterDataTable etdTable = setupFacade.ParameterDetailsForETD(ETDOptionsTag, AdvancedOptionsTag))
                {
                    SetupDataSet.ParameterRow advRow = etdTable.FindByFLD_NAME(AdvancedOptionsTag);
                    SetupDataSet.ParameterRow etdRow = etdTable.FindByFLD_NAME(ETDOptionsTag);
                    if (accept)
                    {
                        etdRow.FLD_VAL4 = "Accept";

                        //always turn on EOD workbench reports when accepting the terms
                        using (ReportDataSet.ReportDataTable reportsTbl = reportFacade.ReportDetail(PrintCourierReportOnUploadTag1, "SU"))
                        {
                            // PRINT_EOD is set only when exactly one report row came back; a null
                            // table counts as zero rows through the null-conditional and coalesce.
                            if ((reportsTbl?.Count ?? 0) == 1)
                            {
                                reportsTbl[0].PRINT_EOD = true;
                            }
                            reportFacade.ReportUpdate(reportsTbl);
                        }
                    }
                    else
                    {
                        etdRow.FLD_VAL4 = "Decline";
                        advRow.FLD_VAL4 = "F";
                        etdRow.FLD_VAL2 = String.Empty;
                        advRow.FLD_VAL5 = "0";

                    }
                    // The cached terms, ETD allow and UploadBatch change only on success;
                    // _printCourierReportOnUpload is not changed here even when the report was
                    // switched on.
                    if (setupFacade.SystemParameterUpdateMany(etdTable, null, null).shipEngineError.Equals(1))
                    {
                        this._etdTerms = etdRow.FLD_VAL4;
                        this._etdAllow = !(advRow.IsFLD_VAL4Null()) && advRow.FLD_VAL4.Equals("T");
                        this.uploadParams.UploadBatch = (!(etdRow.IsFLD_VAL2Null())) && etdRow.FLD_VAL2.Equals("T");
                    }
                }
            }

            /// <summary>
            /// Reconciles the stored ETD allow flag with the cached _etdAllow and acts only when
            /// they differ. Turning on fills a null or empty ETD_OPTIONS field 2 with F and sets
            /// the courier report's PRINT_EOD, cached as well. Turning off clears the terms, sets
            /// field 2 to F, turns off UploadBatch and sets ADVANCED_OPTIONS field 5 to 0.
            /// _etdAllow itself is left as it was until the next Initialize.
            /// </summary>
            public void SetETDValues()
            {
                using (SetupDataSet.ParameterDataTable dt = setupFacade.ParameterDetailsForETD(AdvancedOptionsTag, ETDOptionsTag))
                {
                    SetupDataSet.ParameterRow advRow = dt.FindByFLD_NAME(AdvancedOptionsTag);
                    var curAllowETd = !advRow.IsFLD_VAL4Null() && advRow.FLD_VAL4 == "T";
                    if (!curAllowETd.Equals(_etdAllow))
                    {
                        SetupDataSet.ParameterRow etdRow = dt.FindByFLD_NAME(ETDOptionsTag);
                        if (curAllowETd)
                        {
                            if (etdRow.IsFLD_VAL2Null() || string.IsNullOrEmpty(etdRow.FLD_VAL2))
                                etdRow.FLD_VAL2 = "F";
                            using (ReportDataSet.ReportDataTable reportsTbl = reportFacade.ReportDetail(PrintCourierReportOnUploadTag1, "SU"))
                            {
                                //always turn on EOD workbench reports when accepting the terms
                                if (reportsTbl.Rows.Count > 0)
                                {
                                    reportsTbl[0].PRINT_EOD = true;
                                    reportFacade.ReportUpdate(reportsTbl);
                                    _printCourierReportOnUpload = true;
                                }
                            }
                        }
                        else
                        {
                            etdRow.FLD_VAL4 = _etdTerms = String.Empty;
                            etdRow.FLD_VAL2 = "F";
                            this.uploadParams.UploadBatch = false;
                            advRow.FLD_VAL5 = "0";
                        }
                        // GetChanges returns null when no row was edited, for example when turning
                        // on with field 2 already set, and then nothing is saved.
                        using (SetupDataSet.ParameterDataTable dt2Save = dt.GetChanges() as SetupDataSet.ParameterDataTable)
                        {
                            if (dt2Save != null)
                                setupFacade.ParameterUpdateMany(dt2Save);
                        }
                    }
                }
            }

            /// <summary>
            /// Writes Accept or Decline into IR_OPTIONS field 2; declining also writes F into the
            /// IR allow flag in field 1 and clears it in the cache. The cached terms come from the
            /// row and the save result is not checked.
            /// </summary>
            public void SaveIRTerms(bool accept)
            {
                using (SetupDataSet.ParameterDataTable dt = setupFacade.ParameterDetail(IROptionsTag))
                {
                    if (accept)
                    {
                        dt[0].FLD_VAL2 = "Accept";
                    }
                    else
                    {
                        dt[0].FLD_VAL2 = "Decline";
                        dt[0].FLD_VAL1 = "F";
                        this._irAllow = false;
                    }

                    this._irTerms = dt[0].FLD_VAL2;
                    setupFacade.ParameterUpdateMany(dt);
                }
            }

            /// <summary>
            /// Sets FTL_OPTIONS field 1 to T or F and the cached TLD flag; the cache changes
            /// whether or not the save succeeds.
            /// </summary>
            public void EnableTradeLink(bool enable)
            {
                using (SetupDataSet.ParameterDataTable dt = setupFacade.ParameterDetail(TLDAllowTag))
                {
                    dt[0].FLD_VAL1 = enable ? "T" : "F";
                    this._tldAllow = enable;
                    setupFacade.ParameterUpdateMany(dt);
                }
            }
        }
        #endregion
        #region Upload class
        /// <summary>
        /// Upload options: future-day upload, EOD upload type, upload-to-file folder, batch flag
        /// and manifest printing.
        /// </summary>
        class Upload : InnerClassBase, IUploadParameters
        {
            #region Tags
            /// <summary>
            /// The ALLOW_FUTURE_DAY_UPLOAD row holds the T/F allow flag in field 1 and the EOD
            /// upload type in field 3.
            /// </summary>
            internal const string FutureDayUpload = "ALLOW_FUTURE_DAY_UPLOAD";
            private bool _allowFutureDayUpload;
            private string _eodUploadType;
            private string _uploadToFileFullPath;
            internal const string UploadToFileFullPathTag = "UPLOAD_FILE";
            public const string UploadBatchTag = "ETD_OPTIONS";
            private bool _uploadBatch;
            internal const string UploadParamsTag = "UPLOAD_PARAMS";
            private bool _printManifestReport;
            #endregion
            #region properties

            /// <summary>
            /// Gets the AllowFutureDayUpload enable/disable.
            /// </summary>
            public bool AllowFutureDayUpload
            {
                get { return this._allowFutureDayUpload; }
                internal set { this._allowFutureDayUpload = value; }
            }

            /// <summary>
            /// Gets the UploadToFileFullPath
            /// </summary>
            public string UploadToFileFullPath
            {
                get { return this._uploadToFileFullPath; }
            }

            /// <summary>
            /// Gets the EOD upload type
            /// </summary>
            public string EODType
            {
                get { return this._eodUploadType; }
            }

            /// <summary>
            /// Read from ETD_OPTIONS field 2 by Initialize and also changed by the Shipping ETD
            /// methods through the internal setter.
            /// </summary>
            public bool UploadBatch
            {
                get { return this._uploadBatch; }
                internal set { this._uploadBatch = value; }
            }

            public bool PrintManifestReport
            {
                get { return this._printManifestReport; }
            }
            #endregion

            #region Set functions
            /// <summary>
            /// Same compare, save and cache pattern as the Setup setters, on UPLOAD_FILE field 2;
            /// returns 0 when unchanged, the count on success and -1 on failure.
            /// </summary>
            public int SetUploadFromToFileName(string path)
            {
                int saveResult = 0;
                using (SetupDataSet.ParameterDataTable paramTbl = setupFacade.ParameterDetail(UploadToFileFullPathTag))
                {
                    if ((paramTbl[0].IsFLD_VAL2Null() || !paramTbl[0].FLD_VAL2.Equals(path)))
                    {
                        paramTbl[0].FLD_VAL2 = path;

                        int updateResult = setupFacade.ParameterUpdateMany(paramTbl);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            this._uploadToFileFullPath = path;
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }
                return saveResult;
            }

            /// <summary>
            /// Update Allow FutureDay enable/disable Flag
            /// </summary>
            /// <param name="bFlag">True for Enable or false for Disable</param>
            /// <returns>Boolean result</returns>
            public bool UpdateAllowFutureDayUpload(bool bFlag)
            {
                // The cache is set before the save, so a false return leaves it holding the
                // unsaved value; ChangeCountry reloads Upload in that case.
                this._allowFutureDayUpload = bFlag;
                return setupFacade.SaveParameterFutureDayUpload(FutureDayUpload, bFlag);
            }
            #endregion

            /// <summary>
            /// Loads the upload settings; an empty EOD type defaults to A and a stored folder that
            /// does not exist is replaced by a default folder.
            /// </summary>
            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                this._allowFutureDayUpload = SelectParameterField(FutureDayUpload, 1).Equals("T");

                this._eodUploadType = SelectParameterField(FutureDayUpload, 3);
                if (string.IsNullOrEmpty(this._eodUploadType))
                {
                    this._eodUploadType = "A";
                }

                // The stored folder is kept only if it exists on this machine; otherwise Windows
                // NT version 6 or later uses a fixed subfolder of the common application data
                // folder and any other platform uses the temp path. Existence is checked on each
                // load, so a folder removed later reverts to the default on the next reload.
                if (!Directory.Exists(this._uploadToFileFullPath = SelectParameterField(UploadToFileFullPathTag, 2)))
                {
                    if ((Environment.OSVersion.Platform == PlatformID.Win32NT) && (Environment.OSVersion.Version.Major >= 6))
                    {
                        string path = @"\PriraVik\GSMW\FileUpload\";
                        this._uploadToFileFullPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + path;
                    }
                    else
                    {
                        this._uploadToFileFullPath = System.IO.Path.GetTempPath();
                    }
                }


                this._uploadBatch = (SelectParameterField(UploadBatchTag, 2).Equals("T"));
                this._printManifestReport = (SelectParameterField(UploadParamsTag, 1).Equals("T"));

                return changedItemList;
            }
        }
        #endregion
        #region IPD class
        /// <summary>
        /// IPD report printing flags and copy counts plus pre-alert settings; Initialize reports
        /// PreAlertAccount and PackageTypes changes.
        /// </summary>
        class IPD : InnerClassBase, IIPDParameters
        {

            #region Tags
            private const string IpdPrintReportTag = "IPD_REPORTS";
            private Boolean _VisaManifestReportPrint;
            private Boolean _CommercialInvoicePrint;
            private Boolean _ClearanceReportPrint;
            private Boolean _ConsolidatedPackingListPrint;
            private Boolean _CustomsDetailReportPrint;
            private const string IPDPrintCopiesTag = "IPD_COPIES";
            private int _VisaManifestReportPrintCopies;
            private int _CommercialInvoicePrintCopies;
            private int _ClearanceReportPrintCopies;
            private int _ConsolidatedPackingListPrintCopies;
            private int _CustomsDetailReportPrintCopies;
            private const string IpdSettingTag = "IPD_SETTINGS";
            private bool _AllowMultipleToTheSameLocation;
            private string _PreAlertAccount;
            private int _PreAlertPackaging;
            private bool _AllowReturnAddressAtCRN;
            private bool _NotCreatePreAlertShipment;
            #endregion
            #region properties
            public Boolean VisaManifestReportPrint
            {
                get { return this._VisaManifestReportPrint; }
            }
            public Boolean CommercialInvoicePrint
            {
                get { return this._CommercialInvoicePrint; }
            }
            public Boolean ClearanceReportPrint
            {
                get { return this._ClearanceReportPrint; }
            }
            public Boolean ConsolidatedPackingListPrint
            {
                get { return this._ConsolidatedPackingListPrint; }
            }
            public Boolean CustomsDetailReportPrint
            {
                get { return this._CustomsDetailReportPrint; }
            }

            public int VisaManifestReportPrintCopies
            {
                get { return this._VisaManifestReportPrintCopies; }
            }
            public int CommercialInvoicePrintCopies
            {
                get { return this._CommercialInvoicePrintCopies; }
            }
            public int ClearanceReportPrintCopies
            {
                get { return this._ClearanceReportPrintCopies; }
            }
            public int ConsolidatedPackingListPrintCopies
            {
                get { return this._ConsolidatedPackingListPrintCopies; }
            }

            public int CustomsDetailReportPrintCopies
            {
                get { return this._CustomsDetailReportPrintCopies; }
            }

            public bool NotCreatePreAlertShipment
            {
                get { return this._NotCreatePreAlertShipment; }
            }

            public string PreAlertAccount
            {
                get { return this._PreAlertAccount; }
            }
            /// <summary>
            /// Formats the stored number as two digits, so 6 is returned as 06 and 3 as 03.
            /// </summary>
            public string PreAlertPackaging
            {
                get { return this._PreAlertPackaging.ToString("D2"); }
            }
            public bool AllowMultipleToTheSameLocation
            {
                get { return this._AllowMultipleToTheSameLocation; }
            }
            public bool AllowReturnAddressAtCRN
            {
                get { return this._AllowReturnAddressAtCRN; }
            }
            #endregion

            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                this._VisaManifestReportPrint = SelectParameterField(IpdPrintReportTag, 1).Equals("T");
                this._CommercialInvoicePrint = SelectParameterField(IpdPrintReportTag, 2).Equals("T");
                this._ClearanceReportPrint = SelectParameterField(IpdPrintReportTag, 3).Equals("T");
                this._ConsolidatedPackingListPrint = SelectParameterField(IpdPrintReportTag, 4).Equals("T");
                this._CustomsDetailReportPrint = SelectParameterField(IpdPrintReportTag, 5).Equals("T");

                // Unparsable copy counts become 0 and are not raised to 1; only negative stored
                // values are adjusted below.
                int.TryParse(SelectParameterField(IPDPrintCopiesTag, 1), out this._VisaManifestReportPrintCopies);
                int.TryParse(SelectParameterField(IPDPrintCopiesTag, 2), out this._CommercialInvoicePrintCopies);
                int.TryParse(SelectParameterField(IPDPrintCopiesTag, 3), out this._ClearanceReportPrintCopies);
                int.TryParse(SelectParameterField(IPDPrintCopiesTag, 4), out this._ConsolidatedPackingListPrintCopies);
                int.TryParse(SelectParameterField(IPDPrintCopiesTag, 5), out this._CustomsDetailReportPrintCopies);

                // A negative count is raised to 1 only when that report is set to print; for
                // example -2 with print T becomes 1, while -2 with print F stays -2.
                if (this._VisaManifestReportPrintCopies < 0 && this._VisaManifestReportPrint)
                    this._VisaManifestReportPrintCopies = 1;
                if (this._CommercialInvoicePrintCopies < 0 && this._CommercialInvoicePrint)
                    this._CommercialInvoicePrintCopies = 1;
                if (this._ClearanceReportPrintCopies < 0 && this._ClearanceReportPrint)
                    this._ClearanceReportPrintCopies = 1;
                if (this._ConsolidatedPackingListPrintCopies < 0 && this._ConsolidatedPackingListPrint)
                    this._ConsolidatedPackingListPrintCopies = 1;
                if (this._CustomsDetailReportPrintCopies < 0 && this._CustomsDetailReportPrint)
                    this._CustomsDetailReportPrintCopies = 1;


                this._AllowMultipleToTheSameLocation = SelectParameterField(IpdSettingTag, 1).Equals("T");
                // On the first load prevPreAlertAccount is null and no change is reported;
                // afterwards any difference adds PreAlertAccount and a length difference also adds
                // PackageTypes. For example changing from an empty account to a nine-character one
                // adds both items.
                string prevPreAlertAccount = this._PreAlertAccount;
                this._PreAlertAccount = SelectParameterField(IpdSettingTag, 2);
                if (prevPreAlertAccount != null)
                {
                    if (!string.Compare(this._PreAlertAccount, prevPreAlertAccount).Equals(0))
                    {
                        changedItemList.Add(SysParamChangedItem.PreAlertAccount);
                        if (!prevPreAlertAccount.Length.Equals(this._PreAlertAccount.Length))
                        {
                            //in the Settings form 08 packages are treated the same way as 07 CRN specified packages
                            changedItemList.Add(SysParamChangedItem.PackageTypes);
                        }
                    }
                }

                // Only packaging 3 or 6 is kept; any other number, including the 0 left by a
                // failed parse, becomes 6. For example 8 formats as 08 and is replaced by 6.
                int.TryParse(SelectParameterField(IpdSettingTag, 3), out this._PreAlertPackaging);
                if (!(this._PreAlertPackaging.ToString("0#").Equals("06") || this._PreAlertPackaging.ToString("0#").Equals("03")))
                    this._PreAlertPackaging = Convert.ToInt32("06");

                this._AllowReturnAddressAtCRN = SelectParameterField(IpdSettingTag, 4).Equals("T");
                // A change of NotCreatePreAlertShipment also adds PackageTypes, so the list can
                // hold PackageTypes twice in one load.
                bool retval = this._NotCreatePreAlertShipment;
                this._NotCreatePreAlertShipment = SelectParameterField(IpdSettingTag, 5).Equals("T");
                if (!(retval == this._NotCreatePreAlertShipment))
                {
                    changedItemList.Add(SysParamChangedItem.PackageTypes);
                }
                return changedItemList;
            }
        }
        #endregion       

        #region Pickup class
        /// <summary>
        /// Dispatch history retention, at least 1; ChangeCountry passes the same DISPATCH_HISTORY
        /// row to SaveCountryParameters without editing it and reloads this section when that save
        /// fails.
        /// </summary>
        class Pickup : InnerClassBase, IPickupParameters
        {
            #region Tags
            internal const string PickupHistoryRetentionPeriodTag = "DISPATCH_HISTORY";
            private int _pickupHistoryRetentionPeriod;
            #endregion
            #region properties
            public int PickupHistoryRetentionPeriod
            {
                get { return this._pickupHistoryRetentionPeriod; }
            }
            #endregion

            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                int.TryParse(SelectParameterField(PickupHistoryRetentionPeriodTag, 1), out this._pickupHistoryRetentionPeriod);

                if (this._pickupHistoryRetentionPeriod < 1)
                    this._pickupHistoryRetentionPeriod = 1;

                return changedItemList;
            }
        }
        #endregion
        #region Labels class
        /// <summary>
        /// Label and document-tab options. The three doc-tab tables are loaded in the constructor
        /// and afterwards changed only by ApplyUpdates or initDocTab; Initialize reloads the
        /// PARAM-backed flags but not those tables.
        /// </summary>
        class Labels : InnerClassBase, ILabelsParameters
        {

            #region Tags
            internal const string TradeDocExtraCopiesTag = "EXTRA_TRADE_DOC_COPIES";
            private ushort _masterLabelExtraAwbCopies;
            private ushort _commercialInvoiceExtraCopies;
            private ushort _indianCommercialInvoiceExtraCopies;
            internal const string PrintLabelsTag = "EXTRA_AWB_COPIES";
            private bool _printLabels;
            private ushort _extraCopiesForReturnShipments;
            internal const string AirWayBillPrintOptionsTag = "AWB_PRINT_OPTIONS";
            private bool _printCustomsValueOnLabels;
            private bool _hideSenderInformationForTPCShipment;
            private bool _hideSenderInfoForUKDomesticShipment;
            private string _labelFormat;
            /// <summary>
            /// Indexed by the DocTabConfigType values cast to int and sized 3 in the constructor,
            /// one table per configuration type.
            /// </summary>
            private SetupDataSet.DocTabConfigDataTable[] docTabTable;
            internal const string docTabTag = "DOCTAB_OPTION";
            private bool defaultDocTab;
            private bool hideTPCCustomsValueDocTab;
            private bool shipmentDocTab;
            private bool packageDocTabForIpd;
            #endregion

            internal Labels()
                : base()
            {
                // Runs while SystemParameters is being constructed and reads setupFacade, which is
                // why the outer constructor stores setupFacade before creating Labels.
                this.docTabTable = new SetupDataSet.DocTabConfigDataTable[3];
                initDocTab();
            }

            #region properties
            public ushort MasterLabelExtraAWBcopies
            {
                get { return this._masterLabelExtraAwbCopies; }
                internal set { this._masterLabelExtraAwbCopies = value; }
            }
            public ushort CommercialInvoiceExtraCopies
            {
                get { return this._commercialInvoiceExtraCopies; }
                internal set { this._commercialInvoiceExtraCopies = value; }
            }
            public ushort IndianCommercialInvoiceExtraCopies
            {
                get { return this._indianCommercialInvoiceExtraCopies; }
                internal set { this._indianCommercialInvoiceExtraCopies = value; }
            }

            public bool PrintLabels
            {
                get { return this._printLabels; }
            }

            public ushort ExtraCopiesForReturnShipments
            {
                get { return this._extraCopiesForReturnShipments; }
            }
            public string LabelFormat
            {
                get { return this._labelFormat; }
            }

            public bool PrintCustomsValueOnLabels
            {
                get { return this._printCustomsValueOnLabels; }
            }

            public bool HideSenderInformationForTPCShipment
            {
                get { return this._hideSenderInformationForTPCShipment; }
                internal set { this._hideSenderInformationForTPCShipment = value; }
            }
            public bool HideSenderInfoForUKDomesticShipment
            {
                get { return _hideSenderInfoForUKDomesticShipment; }
                set { _hideSenderInfoForUKDomesticShipment = value; }
            }

            public SetupDataSet.DocTabConfigDataTable DefaultDocTabTable
            {
                get { return this.docTabTable[(int)ApplicationConstants.DataSetConstants.DocTabConfigType.Default]; }
            }
            public SetupDataSet.DocTabConfigDataTable PackageDocTabTable
            {
                get { return this.docTabTable[(int)ApplicationConstants.DataSetConstants.DocTabConfigType.Package]; }
            }

            public SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable
            {
                get { return this.docTabTable[(int)ApplicationConstants.DataSetConstants.DocTabConfigType.Shipment]; }
            }
            public bool DefaultDocTab
            {
                get { return this.defaultDocTab; }
            }
            public bool HideCustomsValueOnDocTabForTPC
            {
                get { return this.hideTPCCustomsValueDocTab; }
            }
            public bool ShipmentDocTab
            {
                get { return this.shipmentDocTab; }
            }
            public bool PackageDocTabForIpd
            {
                get { return this.packageDocTabForIpd; }
            }
            #endregion

            /// <summary>
            /// Replaces the cached table for one configuration type with the one setupFacade
            /// returns for that type.
            /// </summary>
            private void initDocTab(int configType)
            {
                this.docTabTable[configType] = setupFacade.docTabConfigListByType(configType);
            }

            /// <summary>
            /// Copy counts are parsed as ushort; invalid text sets the count to 0 and logs an error
            /// with the offending text. For example 2 gives 2, while an empty field or -1 gives 0
            /// plus a log entry.
            /// </summary>
            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                ushort tempValue;
                string tempStr = SelectParameterField(PrintLabelsTag, 1);
                if (ushort.TryParse(tempStr, out tempValue))
                    this._masterLabelExtraAwbCopies = tempValue;
                else
                {
                    this._masterLabelExtraAwbCopies = 0;
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "Wrong value : " + tempStr + " for _masterLabelExtraAwbCopies");
                }

                // The same EXTRA_TRADE_DOC_COPIES fields 1 and 2 that the outer class reads into
                // Shipping's copy counts, but the fallback here is 0.
                tempStr = SelectParameterField(TradeDocExtraCopiesTag, 1);
                if (ushort.TryParse(tempStr, out tempValue))
                    this._commercialInvoiceExtraCopies = tempValue;
                else
                {
                    this._commercialInvoiceExtraCopies = 0;
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "Wrong value : " + tempStr + " for _commercialInvoiceExtraCopies");
                }

                tempStr = SelectParameterField(TradeDocExtraCopiesTag, 2);
                if (ushort.TryParse(tempStr, out tempValue))
                    this._indianCommercialInvoiceExtraCopies = tempValue;
                else
                {
                    this._indianCommercialInvoiceExtraCopies = 0;
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "Wrong value : " + tempStr + " for _masterLabelCopiesForDomesticShipment");
                }

                tempStr = SelectParameterField(PrintLabelsTag, 2);
                if (ushort.TryParse(tempStr, out tempValue))
                    this._extraCopiesForReturnShipments = tempValue;
                else
                {
                    this._extraCopiesForReturnShipments = 0;
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "Wrong value : " + tempStr + " for _extraCopiesForReturnShipments");
                }

                this._printLabels = SelectParameterField(PrintLabelsTag, 4).Equals("T");
                this._printCustomsValueOnLabels = SelectParameterField(AirWayBillPrintOptionsTag, 2).Equals("T");
                this._hideSenderInformationForTPCShipment = SelectParameterField(AirWayBillPrintOptionsTag, 5).Equals("T");
                defaultDocTab = SelectParameterField(docTabTag, 1).Equals("T");
                hideTPCCustomsValueDocTab = SelectParameterField(docTabTag, 3).Equals("T");
                shipmentDocTab = SelectParameterField(docTabTag, 2).Equals("T");
                packageDocTabForIpd = SelectParameterField(docTabTag, 4).Equals("T");
                // The label format comes from field 2 of Shipping's SHIPPING_DOMESTIC_DIMENSIONS
                // row.
                this._labelFormat = SelectParameterField(Shipping.DomesticDimensionsTag, 2);
                _hideSenderInfoForUKDomesticShipment = SelectParameterField(AirWayBillPrintOptionsTag, 4).Equals("T");
                return changedItemList;
            }

            /// <summary>
            /// Reloads every doc-tab table, one per index of docTabTable.
            /// </summary>
            internal void initDocTab()
            {
                for (int doc = 0; doc < this.docTabTable.Length; doc++)
                    initDocTab(doc);
            }

            /// <summary>
            /// Picks the cached table from the CONFIG_TYPE of the first changed row, so every row
            /// in changes is expected to share one type and changes must hold at least one row.
            /// Merge matches rows by primary key and overwrites them, while BeginLoadData and
            /// EndLoadData suspend notifications and constraint checks during the merge.
            /// </summary>
            public void ApplyUpdates(SetupDataSet.DocTabConfigDataTable changes)
            {
                this.docTabTable[changes[0].CONFIG_TYPE].BeginLoadData();
                this.docTabTable[changes[0].CONFIG_TYPE].Merge(changes);
                this.docTabTable[changes[0].CONFIG_TYPE].EndLoadData();
            }
        }
        #endregion
        #region Tracking class
        /// <summary>
        /// Retention for manually entered tracking packages, at least 1; field 2 of the same row
        /// sets IncludeAssociatedReturnShipments.
        /// </summary>
        class Tracking : InnerClassBase, ITrackingParameters
        {
            #region Tags
            private const string RetentionPeriodForPackagesManuallyEnteredForTrackingTag = "TRACK_HISTORY";
            private int _retentionPeriodForPackagesManuallyEnteredForTracking;
            private bool _includeAssociatedReturnShipments;
            #endregion
            #region properties
            public int RetentionPeriodForPackagesManuallyEnteredForTracking
            {
                get { return this._retentionPeriodForPackagesManuallyEnteredForTracking; }
            }
            public bool IncludeAssociatedReturnShipments
            {
                get { return this._includeAssociatedReturnShipments; }
            }
            #endregion

            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                int.TryParse(SelectParameterField(RetentionPeriodForPackagesManuallyEnteredForTrackingTag, 1), out this._retentionPeriodForPackagesManuallyEnteredForTracking);
                if (this._retentionPeriodForPackagesManuallyEnteredForTracking < 1)
                    this._retentionPeriodForPackagesManuallyEnteredForTracking = 1;

                this._includeAssociatedReturnShipments = SelectParameterField(RetentionPeriodForPackagesManuallyEnteredForTrackingTag, 2).Equals("T");

                return changedItemList;
            }
        }
        #endregion        
        #region Migration class
        /// <summary>
        /// Migration flag and software version from the migration table read through utilityFacade;
        /// this section does not use parameterDataTable, so the outer Initialize loads it and
        /// initializeParamTableData does not.
        /// </summary>
        class Migration : InnerClassBase, IMigrationParameters
        {
            private bool _migrateOldVersion;
            private int _currentVersion;
            /// <summary>
            /// Kept after Initialize so Update can edit row 0 and detect edits with GetChanges.
            /// </summary>
            UtilityDataSet.MigrationDataTable migrationTable;

            public bool MigrateOldVersion
            {
                get { return this._migrateOldVersion; }
            }

            public int CurrentVersion
            {
                get { return this._currentVersion; }
            }

            /// <summary>
            /// Update the Migration version number and/or the Migrate flag
            /// </summary>
            /// <param name="migrateOldVersion">New Migrate flag, null to keep the current value</param>
            /// <param name="currentVersion">New Migration version number, null to keep the current value</param>
            /// <returns>The number of records updated, -1 if error</returns>
            public int Update(bool? migrateOldVersion, int? currentVersion)
            {
                // Reloads first so the comparison uses stored values, then edits only columns
                // whose new value differs. Returns 0 when nothing differed or both arguments are
                // null, the save count on success, or -1 when the save reports zero or less. For
                // example Update(null, 5) with a stored version of 4 writes SOFT_VERSION 5 and
                // leaves MIGRATE alone.
                int saveResult = 0;
                //beginning reload and save data, make sure UI is consistent.
                Initialize();
                if (migrateOldVersion != null && !(this._migrateOldVersion.Equals(migrateOldVersion.Value)))
                    migrationTable[0].MIGRATE = ((bool)migrateOldVersion) ? "T" : "F";
                if (currentVersion != null && !(this._currentVersion.Equals(currentVersion.Value)))
                    migrationTable[0].SOFT_VERSION = currentVersion.Value;

                using (UtilityDataSet.MigrationDataTable updatedTable
                    = migrationTable.GetChanges() as UtilityDataSet.MigrationDataTable)
                {
                    if (updatedTable != null)
                    {
                        // updatedTable is used only to test for edits; the save is given
                        // migrationTable itself.
                        int updateResult = utilityFacade.MigrationMigrateUpdate(migrationTable);
                        if (updateResult > 0)
                        {
                            saveResult = updateResult;
                            //refreshing fields without refreshing event or from DB to preserve changes
                            loadMigrateFields();
                        }
                        else
                        {
                            saveResult = -1;
                        }
                    }
                }

                return saveResult;
            }

            /// <summary>
            /// Overridden because the base Refresh loads the parameter list, which this section
            /// does not read.
            /// </summary>
            public override void Refresh()
            {
                Initialize();
            }

            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();
                migrationTable = utilityFacade.MigrationList();
                loadMigrateFields();
                return changedItemList;
            }

            /// <summary>
            /// Reads row 0 of migrationTable; MIGRATE equal to T sets the flag and a null
            /// SOFT_VERSION gives -1.
            /// </summary>
            private void loadMigrateFields()
            {
                this._migrateOldVersion = migrationTable[0].MIGRATE.Equals("T");
                this._currentVersion = migrationTable[0].IsSOFT_VERSIONNull() ? -1 : migrationTable[0].SOFT_VERSION;
            }
        }
        #endregion
        #region IntegrationTool class
        /// <summary>
        /// Integration tool section: connection settings read from DALSAVEL_CONNECT and the
        /// keep-history flag.
        /// </summary>
        class IntegrationTool : InnerClassBase, IIntegrationToolParameters, IRefreshParameters
        {
            #region Tags
            /// <summary>
            /// This row holds, in fields 1 to 5, the enabled flag, the IP address, the port, the
            /// reply flag and the timeout, with all but the two flags kept as text.
            /// </summary>
            internal const string DalsavelConnectTag = "DALSAVEL_CONNECT";       
            /// <summary>
            /// Shares the BACKLOG_HISTORY row with Setup's background history period, which reads
            /// field 1; this section reads field 2.
            /// </summary>
            internal const string DalsavelConnectKeepHistoryTag = "BACKLOG_HISTORY";
            private bool _enabled;
            private string _ipAddress;
            private string _portNumber;
            private bool _reply;
            private string _timeoutMS;
            private bool _keepHistory;
            #endregion

            #region properties
            public bool Enabled
            {
                get { return this._enabled; }
            }                        
            public string IPAddress
            {
                get { return this._ipAddress; }
            }
            public string PortNumber
            {
                get { return this._portNumber; }
            }            
            public bool Reply
            {
                get { return this._reply; }
            }
            public string TimeoutMS
            {
                get { return this._timeoutMS; }
            }
            public bool KeepHistory
            {
                get { return this._keepHistory; }
            }
            #endregion

            /// <summary>
            /// Loads only this section's two rows through ParameterDetailsForETD instead of the
            /// full list, then reads them; any other row name looked up by Initialize would throw
            /// as not found.
            /// </summary>
            public override void Refresh()
            {
                using (SystemParameters.parameterDataTable = SystemParameters.setupFacade.ParameterDetailsForETD(DalsavelConnectTag, DalsavelConnectKeepHistoryTag))
                {
                    this.Initialize();
                }
                parameterDataTable = null;
            }

            public override List<SysParamChangedItem> Initialize()
            {
                List<SysParamChangedItem> changedItemList = new List<SysParamChangedItem>();

                // Flags are upper-cased first, so t and T both enable them, unlike the other
                // sections, which require T exactly.
                this._enabled = SelectParameterField(DalsavelConnectTag, 1).ToUpper().Equals("T");
                this._ipAddress = SelectParameterField(DalsavelConnectTag, 2);
                this._portNumber = SelectParameterField(DalsavelConnectTag, 3);
                this._reply = SelectParameterField(DalsavelConnectTag, 4).ToUpper().Equals("T");
                this._timeoutMS = SelectParameterField(DalsavelConnectTag, 5);
                this._keepHistory = SelectParameterField(DalsavelConnectKeepHistoryTag, 2).ToUpper().Equals("T");

                return changedItemList;
            }

        }
        #endregion

        #region Message class
        /// <summary>
        /// Message retention and the alert-popup option, both from the MESSAGE_PARAMS row.
        /// </summary>
        class Message : InnerClassBase, IMessageParameters
        {
            private const string messageParameterTag = "MESSAGE_PARAMS";
            int _retentionPeriod;
            bool _showAlertPopup;
            #region properties
            public int MessageRetentionPeriod
            {
                get { return this._retentionPeriod; }
            }
            public bool ShowAlertPopup
            {
                get { return this._showAlertPopup; }
            }
            #endregion
            #region methods
            public override List<SysParamChangedItem> Initialize()
            {
                // A retention below 1, including the 0 left by unparsable text, defaults to 14.
                int.TryParse(SelectParameterField(messageParameterTag, 1), out this._retentionPeriod);
                if (this._retentionPeriod < 1)
                    this._retentionPeriod = 14;
                this._showAlertPopup = SelectParameterField(messageParameterTag, 2).Equals("T"); //2 = Show exceptions on launch
                return new List<SysParamChangedItem>();
            }

            /// <summary>
            /// Writes field 2 only when it differs from the requested T or F; a null field never
            /// equals it and is therefore written. The cache is updated after the save call without
            /// checking its result.
            /// </summary>
            public void SaveAlertPopupOption(bool show)
            {
                using (SetupDataSet.ParameterDataTable dt = setupFacade.ParameterDetail(messageParameterTag))
                {
                    string param = show ? "T" : "F";
                    if (!param.Equals(dt[0].FLD_VAL2))
                    {
                        dt[0].FLD_VAL2 = param;
                        setupFacade.ParameterUpdateMany(dt);
                        this._showAlertPopup = show;
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
