/*
 * Provides a per-call service facade for shipping utilities. It deletes shipments singly or in
 * batches, marks express tags as deleted, lists and details shipment overview rows filtered by the
 * caller's group level, and registers a new service option across the handling-code, name, mapping
 * and reporting tables. Table adapters and sibling facades are created lazily and share this
 * instance's DBTransactionContext. Each deleting or inserting method opens a local transaction and
 * commits it only when every step succeeds. Surcharge types come from a cache, and packaging names
 * and freight or distribution flags come from either GPR2 shipment data or code lookups.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Globalization;
using System.Reflection;
using System.Data.OleDb;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Report;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common.Shipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.SharedSettings.ConnectSettings;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade.SharedSettings;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.ShipEngine.Errors.Internal;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common.Shipment.MultipleRequests;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.TechnicalSupport.EnvDiag;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.GroupService;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntities;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common.ShippingVariablesMapper;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DriverLoad;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ToolkitSapRetrofit;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ToolkitSapRetrofit.Shipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.WCSWebService;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Common.Shipment.GprAndUpsUtil;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using Microsoft.Win32.TaskScheduler;
using System.Linq;
using System.Management;
using System.IO.Compression;
using ShipmentResponse = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class ShippingUtilsFacade : BusinessComponent, IShippingUtilsU, IShippingUtilsC
    {
        // Surcharge table structure is static and is seperated from all other tables 
        // which are Service Area and language dependent; distinction anyway remains in this class. 
        // Cache is also distinguished by service area and language.
        private SurchargeTableCache surchargeTableCache;

        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property is
        /// first read.
        /// </summary>
        private ShippingFacade _shippingFacade;
        private ReturnShipmentFacade _returnShipmentFacade;
        private IPDShippingFacade _ipdShippingFacade;
        private HarmonizedCodeTableAdapter _harmonizedCodeTableAdapter;
        private TrackingNumberInUseTableAdapter _trkReader;
        private ShipmentOverviewTableAdapter _shipmentOverviewTableAdapter;
        private SurchargeTypeTableAdapter _surchargeTypeTableAdapter;
        private ServiceNamesTableAdapter _serviceNamesTableAdapter;
        private PackDescriptionTableAdapter _packNameAdapter;
        private ServiceOptionMappingTableAdapter _serviceOptionMappingAdapter;
        private ServiceOptionNamesTableAdapter _serviceOptionNamesAdapter;
        private SpecialHandlingCodeTableAdapter _handlingCodeAdapter;
        private LanguageTableAdapter _langAdapter;
        private ReportFacade _reportFacade;
        private ReportDetTableAdapter _reportDetTableAdapter;
        private RepFieldTableAdapter _repFieldTableAdapter;
        private ReportTableAdapter _reportTableAdapter;
        private RepFieldResourceIDTableAdapter _repFieldResourceIDTableAdapter;

        #region Constructor
        public ShippingUtilsFacade()
            : this(new DBTransactionContext())
        {
        }

        /// <summary>
        /// The surcharge cache is fetched through SurchargeTableCache.GetInstance rather than built
        /// here, while every other dependency waits for first use.
        /// </summary>
        public ShippingUtilsFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
            this.surchargeTableCache = SurchargeTableCache.GetInstance();
        }
        #endregion

        #region Report Facade Helpers
        /// <summary>
        /// Lazy instantiate ReportDetTableAdapter 
        /// </summary>
        private ReportDetTableAdapter ReportDetTableAdapter
        {
            get
            {
                // An adapter is rebuilt through CreateTableAdapter when it is missing or its
                // connection has closed. Otherwise the held adapter is reused and SetTransaction
                // applies the current transaction to it, so report queries join any transaction
                // this facade has started.
                if (_reportDetTableAdapter == null ||
                    IsConnectionClosed(_reportDetTableAdapter.Connection))
                    _reportDetTableAdapter = CreateTableAdapter<ReportDetTableAdapter>();
                else
                    SetTransaction<ReportDetTableAdapter>(_reportDetTableAdapter);
                return _reportDetTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate RepFieldTableAdapter 
        /// </summary>
        private RepFieldTableAdapter RepFieldTableAdapter
        {
            get
            {
                // This adapter is created through CreateTableAdapter, and on reuse the current
                // transaction is set on it.
                if (_repFieldTableAdapter == null ||
                    IsConnectionClosed(_repFieldTableAdapter.Connection))
                    _repFieldTableAdapter = CreateTableAdapter<RepFieldTableAdapter>();
                else
                    SetTransaction<RepFieldTableAdapter>(_repFieldTableAdapter);
                return _repFieldTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate ReportTableAdapter 
        /// </summary>
        private ReportTableAdapter ReportTableAdapter
        {
            get
            {
                // Same create-or-reuse rule as the other report adapters: rebuild on a closed
                // connection, otherwise reapply the current transaction.
                if (_reportTableAdapter == null ||
                    IsConnectionClosed(_reportTableAdapter.Connection))
                    _reportTableAdapter = CreateTableAdapter<ReportTableAdapter>();
                else
                    SetTransaction<ReportTableAdapter>(_reportTableAdapter);
                return _reportTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate RepFieldResourceIDTableAdapter 
        /// </summary>
        private RepFieldResourceIDTableAdapter RepFieldResourceIDTableAdapter
        {
            get
            {
                // Created through CreateTableAdapter and given the current transaction on reuse,
                // like the other adapters.
                if (_repFieldResourceIDTableAdapter == null ||
                    IsConnectionClosed(_repFieldResourceIDTableAdapter.Connection))
                    _repFieldResourceIDTableAdapter = CreateTableAdapter<RepFieldResourceIDTableAdapter>();
                else
                    SetTransaction<RepFieldResourceIDTableAdapter>(_repFieldResourceIDTableAdapter);
                return _repFieldResourceIDTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate ReportFacade 
        /// </summary>
        private ReportFacade ReportingFacade
        {
            get
            {
                // The report facade is built once with this facade's DBTransactionContext, so its
                // work shares that context; it has no connection check and is never rebuilt.
                if (_reportFacade == null)
                    _reportFacade = new ReportFacade(DBTransactionContext);
                return _reportFacade;
            }
        }
        #endregion

        #region Shipping Facade Helpers

        /// <summary>
        /// Lazy instantiate ShippingFacade 
        /// </summary>
        private ShippingFacade shippingFacade
        {
            get
            {
                // Created on first use with the shared DBTransactionContext, so shipment deletions
                // run in the same context as the transaction opened by the calling method.
                if (_shippingFacade == null) _shippingFacade = new ShippingFacade(DBTransactionContext);
                return _shippingFacade;
            }
        }

        /// <summary>
        /// Lazy instantiate ReturnShipmentFacade 
        /// </summary>
        private ReturnShipmentFacade returnShipmentFacade
        {
            get
            {
                // Inbound (return) deletions and express-tag marking go through this facade, which
                // also shares this instance's context.
                if (_returnShipmentFacade == null) _returnShipmentFacade = new ReturnShipmentFacade(DBTransactionContext);
                return _returnShipmentFacade;
            }
        }
        /// <summary>
        /// Lazy instantiate ipdShippingFacade
        /// </summary>
        private IPDShippingFacade ipdShippingFacade
        {
            get
            {
                // Used only for IPD master deletion in DeleteShipment below, and built with the
                // same shared context.
                if (_ipdShippingFacade == null) _ipdShippingFacade = new IPDShippingFacade(DBTransactionContext);
                return _ipdShippingFacade;
            }
        }

        #endregion
        #region Shipping Utils Facade Helpers

        /// <summary>
        /// Lazy instantiate harmonized Code Table Adapter
        /// </summary>
        private HarmonizedCodeTableAdapter HarmonizedCodeTableAdapter
        {
            get
            {
                // Rebuilt when null or its connection is closed; otherwise the current transaction
                // is reapplied before the adapter is returned.
                if (_harmonizedCodeTableAdapter == null ||
                    IsConnectionClosed(_harmonizedCodeTableAdapter.Connection))
                    _harmonizedCodeTableAdapter = CreateTableAdapter<HarmonizedCodeTableAdapter>();
                else
                    SetTransaction<HarmonizedCodeTableAdapter>(_harmonizedCodeTableAdapter);
                return _harmonizedCodeTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate Service Option Mapping Table Adapter
        /// </summary>
        private ServiceOptionMappingTableAdapter serviceOptionMappingAdapter
        {
            get
            {
                // Used by AddNewServiceOption inside its local transaction, so reapplying the
                // transaction here keeps the mapping insert in the same unit as the other inserts.
                if (_serviceOptionMappingAdapter == null ||
                    IsConnectionClosed(_serviceOptionMappingAdapter.Connection))
                    _serviceOptionMappingAdapter = CreateTableAdapter<ServiceOptionMappingTableAdapter>();
                else
                    SetTransaction<ServiceOptionMappingTableAdapter>(_serviceOptionMappingAdapter);

                return _serviceOptionMappingAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate Service Option Names Table Adapter
        /// </summary>
        private ServiceOptionNamesTableAdapter serviceOptionNamesAdapter
        {
            get
            {
                // Same create-or-reuse rule; the per-language name inserts in AddNewServiceOption
                // run through this adapter.
                if (_serviceOptionNamesAdapter == null ||
                    IsConnectionClosed(_serviceOptionNamesAdapter.Connection))
                    _serviceOptionNamesAdapter = CreateTableAdapter<ServiceOptionNamesTableAdapter>();
                else
                    SetTransaction<ServiceOptionNamesTableAdapter>(_serviceOptionNamesAdapter);

                return _serviceOptionNamesAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate HandlingCodeTableAdapter
        /// </summary>
        private SpecialHandlingCodeTableAdapter handlingCodeAdapter
        {
            get
            {
                // Serves both the existence check in AddNewServiceOption, which runs before any
                // transaction, and the code insert, which runs inside it.
                if (_handlingCodeAdapter == null ||
                    IsConnectionClosed(_handlingCodeAdapter.Connection))
                    _handlingCodeAdapter = CreateTableAdapter<SpecialHandlingCodeTableAdapter>();
                else
                    SetTransaction<SpecialHandlingCodeTableAdapter>(_handlingCodeAdapter);
                return _handlingCodeAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate LanguageTableAdapter
        /// </summary>
        private LanguageTableAdapter languageAdapter
        {
            get
            {
                // Supplies the language rows that decide how many service option names
                // AddNewServiceOption inserts.
                if (_langAdapter == null ||
                    IsConnectionClosed(_langAdapter.Connection))
                    _langAdapter = CreateTableAdapter<LanguageTableAdapter>();
                else
                    SetTransaction<LanguageTableAdapter>(_langAdapter);
                return _langAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate TrackingNumberInUseTableAdapter
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkReader
        {
            get
            {
                // Looks up tracking numbers for the DeleteShipment(String, UserContext) overload.
                if (_trkReader == null ||
                    IsConnectionClosed(_trkReader.Connection))
                    _trkReader = CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                else
                    SetTransaction<TrackingNumberInUseTableAdapter>(_trkReader);
                return _trkReader;
            }
        }

        /// <summary>
        /// Lazy instantiate ShipmentOverviewTableAdapter
        /// </summary>
        private ShipmentOverviewTableAdapter ShipmentOverviewTableAdapter
        {
            get
            {
                // Every overview list and detail method in this class reads through this adapter,
                // and the delete paths reach it through ShipmentOverviewDetail.
                if (_shipmentOverviewTableAdapter == null ||
                    IsConnectionClosed(_shipmentOverviewTableAdapter.Connection))
                    _shipmentOverviewTableAdapter = CreateTableAdapter<ShipmentOverviewTableAdapter>();
                else
                    SetTransaction<ShipmentOverviewTableAdapter>(_shipmentOverviewTableAdapter);
                return _shipmentOverviewTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate SurchargeTypeTableAdapter
        /// </summary>
        private SurchargeTypeTableAdapter SurchargeTypeTableAdapter
        {
            get
            {
                if (_surchargeTypeTableAdapter == null ||
                    IsConnectionClosed(_surchargeTypeTableAdapter.Connection))
                    _surchargeTypeTableAdapter = CreateTableAdapter<SurchargeTypeTableAdapter>();
                else
                    SetTransaction<SurchargeTypeTableAdapter>(_surchargeTypeTableAdapter);

                return _surchargeTypeTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate Service Names Table Adapater
        /// </summary>
        private ServiceNamesTableAdapter ServiceNamesTableAdapter
        {
            get
            {
                // Unlike the other adapters, this one is built directly with new and never passes
                // through CreateTableAdapter or SetTransaction, so no transaction is applied to it
                // on reuse.
                if (_serviceNamesTableAdapter == null ||
                    IsConnectionClosed(_serviceNamesTableAdapter.Connection))
                    _serviceNamesTableAdapter = new ServiceNamesTableAdapter();
                return _serviceNamesTableAdapter;
            }
        }

        /// <summary>
        /// Lazy instantiate Package Name Table Adapter
        /// </summary>
        private PackDescriptionTableAdapter PackNameAdapter
        {
            get
            {
                // Built with new like the service names adapter, with no transaction set on reuse.
                if (_packNameAdapter == null ||
                    IsConnectionClosed(_packNameAdapter.Connection))
                    _packNameAdapter = new PackDescriptionTableAdapter();
                return _packNameAdapter;
            }
        }

        #endregion
        #region IShippingUtilsHH Members

        /// <summary>
        /// Picks the delete path from the overview row's flags, and the order of the branches
        /// matters. IPD masters are checked first. IPD CRN rows are refused only when IPD deletion
        /// is not allowed; when it is allowed they fall through to the later branches. Overnight
        /// letters are deleted through the outbound facade. Returns carrying a DIA or COD flag are
        /// refused with a specific code. Every other shipment is deleted as outbound, followed by
        /// its associated inbound shipment if one exists.
        /// </summary>
        private static ShipmentResponse.ReturnCode DeleteShipment(ShippingFacade shipOutboundFacade, ReturnShipmentFacade shipInBoundFacade, IPDShippingFacade shipIpdFacade, ShippingUtilsDataSet.ShipmentOverviewRow progresssRow, bool allowIPDDeletion, UserContext uc)
        {
            ShipmentResponse.ReturnCode retVal;

            // Determine if this is a Return, a Delivery on Arrival,
            // or a Collection on Delivery and delete it from the
            // InboundShipment table if it is one of these.
            if (progresssRow.IsIPDMaster)
            {
                // IPD masters can be removed only through the entry point that allows IPD
                // deletion; otherwise the result is NotDeletable and nothing is touched.
                if (allowIPDDeletion)
                    retVal = shipIpdFacade.IPDMasterDelete(progresssRow.SHIPMEN_ID, uc.CultureName);
                else
                    retVal = ShipmentResponse.ReturnCode.NotDeletable;
            }
            else if (!allowIPDDeletion && progresssRow.IsIPDCrn)
            {
                retVal = ShipmentResponse.ReturnCode.NotDeletable;
            }
            else if (progresssRow.IsIPDOvernightLetter)
            {
                if (allowIPDDeletion)
                    retVal = shipOutboundFacade.ShipmentDelete(progresssRow.SHIPMEN_ID, uc);
                else
                    retVal = ShipmentResponse.ReturnCode.NotDeletable;
            }
            else if (progresssRow.IsReturn)
            {
                // A return with both flags set gets the combined code, so the single-flag checks
                // that follow are reached only when exactly one flag is set or none is.
                if (progresssRow.COD_FLAG && progresssRow.DIA_FLAG)
                    retVal = ShipmentResponse.ReturnCode.DiaCodIndividualDeletionError;
                else if (progresssRow.DIA_FLAG)
                    retVal = ShipmentResponse.ReturnCode.DiaDeletionError;
                else if (progresssRow.COD_FLAG)
                    retVal = ShipmentResponse.ReturnCode.CodDeletionError;
                else
                    retVal = shipInBoundFacade.ShipmentDelete(progresssRow.SHIPMEN_ID, uc);
            }
            else
            {
                retVal = shipOutboundFacade.ShipmentDelete(progresssRow.SHIPMEN_ID, uc);
                // For DIA or COD outbound shipments the linked inbound record is looked up by
                // MASTER_NBR, but only after the outbound delete has returned Ok.
                if (progresssRow.DIA_FLAG || progresssRow.COD_FLAG)
                {
                    if (retVal == ShipmentResponse.ReturnCode.Ok)
                    {
                        Guid? InboundGuid = shipInBoundFacade.DiaOrCodInboundIdByAssocOutbTrkNbr(progresssRow.MASTER_NBR);
                        // When a linked inbound shipment is found, its delete result replaces the
                        // outbound result. When none is found, the outbound Ok stands only for
                        // status "O" or "T". For example, a DIA outbound with status "O" and no
                        // inbound record still returns Ok, while the same row with any other
                        // status returns NotDeleted.
                        if (InboundGuid.HasValue)
                            retVal = shipInBoundFacade.ShipmentDelete(InboundGuid.Value, false, uc);

                        // In the case of a not found item, take care depending on the instance shipment status.
                        else if ((progresssRow.SHIP_STAT != "O") && (progresssRow.SHIP_STAT != "T"))
                            retVal = ShipmentResponse.ReturnCode.NotDeleted;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Wraps one shipment deletion in FacadeTryCatch and a local transaction. It loads the
        /// overview row by id, delegates to the static DeleteShipment, and commits only on Ok. Any
        /// other code leaves the transaction uncommitted when the holder is disposed.
        /// </summary>
        private ShipmentResponse deleteShipment(Guid guid, bool allowIPDDeletion, UserContext uc)
        {
            return FacadeTryCatch<ShipmentResponse>(delegate
            {
                using (DBTransactionHolder currentTransaction =
                    StartTransaction(DBTransactionContext.TransactionType.LocalTransaction))
                {
                    ShipSessionFacade facade = new ShipSessionFacade(DBTransactionContext);

                    ShipmentResponse.ReturnCode retVal;
                    using (ShippingUtilsDataSet.ShipmentOverviewDataTable t = ShipmentOverviewDetail(guid))
                    {
                        // The branch decision relies on exactly one overview row; any other count
                        // maps to NotFound.
                        if (t.Count.Equals(1))
                            retVal = DeleteShipment(shippingFacade, returnShipmentFacade, ipdShippingFacade, t[0], allowIPDDeletion, uc);
                        else
                            retVal = ShipmentResponse.ReturnCode.NotFound;
                    }

                    if (retVal == ShipmentResponse.ReturnCode.Ok)
                    {
                        // Committing only on Ok means a partly successful outbound-plus-inbound
                        // deletion is not committed when the inbound step fails.
                        currentTransaction.Commit();
                    }

                    return new ShipmentResponse(retVal);
                }
            });

        }

        /// <summary>
        /// Returns null when the handling code already exists, true when every insert hit the
        /// expected number of rows and was committed, and false on a row-count mismatch or an
        /// OleDbException. Each insert is expected to affect one row, so dbCount sums the reported
        /// row counts and calculatedCount counts the inserts attempted.
        /// </summary>
        public bool? AddNewServiceOption(string handlingCode, string description, string enSortDescription)
        {
            const string PRAFIX = "SvcOption_";
            bool? retVal = null;

            // Null-conditional access: if DetailByCode returns null, the comparison is false and
            // the method goes on to insert.
            if (handlingCodeAdapter.DetailByCode(handlingCode)?.Count > 0)
                return retVal;

            // Names derived from the code. For handling code "XY" these are "SvcOption_XY",
            // "SvcOption_XY.SHIPMEN" and "SVC_SvcOption_XY".
            string tableName = PRAFIX + handlingCode;
            string reportTableName = tableName + ".SHIPMEN";
            string svcFieldName = "SVC_" + tableName;

            try
            {
                int dbCount;
                using (DBTransactionHolder currentTransaction =
                    StartTransaction(DBTransactionContext.TransactionType.LocalTransaction))
                {
                    // Insert into special handling code table
                    dbCount = handlingCodeAdapter.InsertCode(handlingCode);
                    // Starts at 1 to account for the InsertCode row just added.
                    int calculatedCount = 1;

                    using (var languageData = languageAdapter.List())
                        foreach (UserDataSet.LanguageRow langRow in languageData)
                        {
                            // One name row per language row, all carrying the same description and
                            // sort description.
                            dbCount += serviceOptionNamesAdapter.InsertServiceOptionName(handlingCode, langRow.LANG, description, enSortDescription);
                            calculatedCount += 1;
                        }

                    // Builds the same string as tableName; it is passed as the mapping's message
                    // value.
                    String message = "SvcOption_" + handlingCode;
                    dbCount += serviceOptionMappingAdapter.InsertServiceOptionMapping(handlingCode, message);
                    calculatedCount += 1;

                    //Now add information necessary for REPORTING

                    // Add a new Field name in RepFld table for specific shipment fields  (eg: SVC_FLD_SHIPMENT_XX) - REP_CAT_ID_SHIPMENT
                    dbCount += RepFieldResourceIDTableAdapter.InsertFieldName("REP_CAT_SHIPMENT",
                        "SVC_FLD_SHIPMENT_" + tableName, "SHIPMEN", tableName);
                    // Counts the single field-name row added under REP_CAT_SHIPMENT.
                    calculatedCount++;

                    // Standard Reports with Shipment table
                    using (var reportData = ReportTableAdapter.ListStdWithShipFields())
                        foreach (ReportDataSet.ReportRow row in reportData)
                        {
                            // Each standard report that has shipment fields gets two rows: a field
                            // entry for its base table and a detail mapping for the report.
                            dbCount += RepFieldTableAdapter.InsertSvcOption(row.BASE_TAB, reportTableName, svcFieldName);
                            calculatedCount++;

                            //Insert for each report the mapping
                            dbCount += ReportDetTableAdapter.InsertSvcOption(row.REPNAME, row.BASE_TAB, reportTableName, svcFieldName, svcFieldName);
                            calculatedCount++;
                        }

                    //These are not report tables but are views of the Shipment adding an JOIN, 
                    //so as they use the same information we add it manually
                    List <string> odatable = new List<string>(new string[] {
                        "ADIPDPACKD", "ADSHIPD", "ADPACKD", "ADSHIPHD", "ADSHIPPD",
                        "ADSHIPCD", "ADSHIPCHD", "ADIPDSHIPCD", "ADIPDSHIPD"
                    });

                    // The nine fixed view names each receive one field entry, adding nine to
                    // calculatedCount whatever data is present.
                    foreach (string odaTableName in odatable)
                    {
                        dbCount += RepFieldTableAdapter.InsertSvcOption(odaTableName, reportTableName, svcFieldName);
                        calculatedCount++;
                    }

                    //Advanced Reports with Shipment table 
                    using (var reportData = ReportTableAdapter.ListAdvWithShipFields())
                        foreach (ReportDataSet.ReportRow row in reportData)
                        {
                            // Advanced reports get only the detail mapping, with no RepFld entry,
                            // so each adds one to the expected count.
                            dbCount += ReportDetTableAdapter.InsertSvcOption(row.REPNAME, row.BASE_TAB, reportTableName, svcFieldName, svcFieldName);
                            calculatedCount++;
                        }

                    // Worked count with 3 languages, 2 standard reports and 3 advanced reports: 1
                    // code + 3 names + 1 mapping + 1 field name + 4 standard + 9 views + 3
                    // advanced = 22. Any adapter returning a different total leaves the
                    // transaction uncommitted and the result false.
                    if (dbCount == calculatedCount)
                    {
                        currentTransaction.Commit();
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }

                // Runs after the transaction block, whether the inserts were committed or not, and
                // an OleDbException from it also sets the result to false even after a commit.
                int currentHCSOCount = UpdateHealthCareServiceOptionsMapping();
                    
                Logger.LogMessage(Logger.LogLevel.Info, "DataAccess", string.Format(CultureInfo.InvariantCulture, "{0} handling codes mapped to healthcare service.", currentHCSOCount), Logger.LogFolder.ApplicationLogs);

            }
            catch (OleDbException ex)
            {
                // Only OleDbException is caught here; any other exception leaves the method.
                Logger.LogMethodMessage(MethodBase.GetCurrentMethod(),
                   Logger.LogLevel.Exception, ex.Message, Logger.LogFolder.ApplicationLogs);

                retVal = false;
            }

            return retVal;
        }

        public ShippingUtilsDataSet.SurchargeTypeDataTable SurchargeType(String languageCode)
        {
            // The result comes from the cache, which receives this facade and the language code,
            // instead of from a direct query on SurchargeTypeTableAdapter.
            return surchargeTableCache.SurchargeTypesLocalized(this, languageCode);
        }


        /// <summary>
        /// Added for User Story 143858 Method to delete the selected shipments and report back to the calling function.
        /// </summary>
        public bool DeleteShipments(ShippingUtilsDataSet.ShipmentOverviewDataTable table, UserContext uc)
        {
            // Deletes every row inside one local transaction with IPD deletion disallowed. It
            // stops at the first result that is not Ok and commits only if all rows succeeded, so
            // a failure on the third of five rows also keeps the first two uncommitted. An empty
            // table returns true.
            bool bStatus = true;   // To track the deletion status after looping through the selected shipments.            

            using (DBTransactionHolder currentTransaction = StartTransaction(DBTransactionContext.TransactionType.LocalTransaction))
            {
                foreach (var progresssRow in table)
                {
                    // Call the delete Shipment function which checks the Shipment type and calls the respective funcitons for deleting them from the DataBase.
                    var retVal = DeleteShipment(shippingFacade, returnShipmentFacade, ipdShippingFacade, progresssRow, false, uc);

                    // The break leaves bStatus false, which blocks the commit below.
                    if (!retVal.Equals(ShipmentResponse.ReturnCode.Ok))
                    {
                        bStatus = false;
                        break;
                    }
                }

                if (bStatus)
                {
                    currentTransaction.Commit();
                }
            }

            return (bStatus);
        }

        public ShippingUtilsDataSet.ShipmentOverviewDataTable OutboundShipmentList(UserContext userContext)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentOverviewDataTable>(delegate
                {
                    // Callers at the Email access level or above see only shipments visible to
                    // their group and user. Lower levels get the unfiltered outbound list.
                    return userContext.GroupLevel >= (int)GroupServiceFacade.AccessLevel.Email ?
                        ShipmentOverviewTableAdapter.ListForOutboundByVisibility((decimal)userContext.GroupId,
                            userContext.UserID) :
                        ShipmentOverviewTableAdapter.ListForOutbound();
                });
        }

        public ShippingUtilsDataSet.ShipmentOverviewDataTable OutboundShipmentDetail(Guid shipmentId)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentOverviewDataTable>(delegate
                {
                    // Unlike ShipmentOverviewDetail, this runs inside FacadeTryCatch, so the
                    // unknown-key exception below goes through that wrapper.
                    var table = ShipmentOverviewTableAdapter.DetailForOutbound(shipmentId);

                    // table?.Count is a nullable int, so a null table or any count other than one
                    // fails the check. For example, 0 or 2 rows both throw
                    // PriraVikUnknownKeyException.
                    if (!(1.Equals(table?.Count)))
                        throw new PriraVikUnknownKeyException("ShipmentOverviewDataTable",
                            shipmentId.ToString(), null, null);

                    return table;
                });
        }

        public ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentOverviewList(bool history, UserContext userContext)
        {
            return FacadeTryCatch<ShippingUtilsDataSet.ShipmentOverviewDataTable>(delegate
            {
                // There are three cases. Exactly Email level uses ListByVisibility, which takes
                // the history, group and user values twice. Levels above Email use
                // ListByVisibilityExIPD. Levels below Email get the unfiltered List, with history
                // passed twice.
                if (userContext.GroupLevel >= (int)GroupServiceFacade.AccessLevel.Email)
                    return userContext.GroupLevel == (int)GroupServiceFacade.AccessLevel.Email ?
                        ShipmentOverviewTableAdapter.ListByVisibility(history, (decimal)userContext.GroupId,
                            userContext.UserID, history, (decimal)userContext.GroupId, userContext.UserID) :
                        ShipmentOverviewTableAdapter.ListByVisibilityExIPD(history, (decimal)userContext.GroupId,
                            userContext.UserID);

                return ShipmentOverviewTableAdapter.List(history, history);
            });
        }

        public ShippingUtilsDataSet.ShipmentOverviewDataTable ShipmentOverviewDetail(Guid shipmentId)
        {
            // It'd be preferrable to use the FacadeTryCatch try-catch technique with error logging and such; but, it is absorbed for an instance of NullReferenceException for reasons as yet undetermined.
            try
            {
                // The id is supplied twice because Detail takes it as two separate parameters.
                var table = ShipmentOverviewTableAdapter.Detail(shipmentId, shipmentId);

                // Same one-row rule as OutboundShipmentDetail. This exception is not an
                // OleDbException, so it propagates past the catch below unchanged.
                if (!(1.Equals(table?.Count)))
                    throw new PriraVikUnknownKeyException("ShipmentOverviewDataTable", shipmentId.ToString(), null, null);

                return table;
            }
            catch (OleDbException x)
            {
                // Database errors go through ProcessException first, then surface as an
                // unknown-key exception that carries the original as its inner exception.
                ProcessException(x);
                throw new PriraVikUnknownKeyException("ShipmentOverviewDataTable",
                    shipmentId.ToString(), null, x);
            }
        }

        //
        // Code Duplication:  this method is duplicated in [Common]ShipSessionFacade, but is also 
        //                    overloaded there -- (String,UserContext) or (Guid, UserContext).
        //
        public ShipmentResponse DeleteShipment(String trackingNumber, UserContext uc)
        {
            // Resolves the tracking number to a shipment id, returning NotFound when no row
            // exists. If several rows exist, the first row's SHIPMENT_ID is used, and IPD deletion
            // is disallowed on this path.
            return FacadeTryCatch<ShipmentResponse>(delegate
            {
                using (ApplicationDataSet.TrackingNumberInUseDataTable trackingDataTable =
                   TrkReader.Detail(trackingNumber))
                {
                    if (trackingDataTable.Count == 0)
                        return new ShipmentResponse(ShipmentResponse.ReturnCode.NotFound);

                    return deleteShipment(trackingDataTable[0].SHIPMENT_ID, false, uc);
                }
            });
        }

        //
        // Code Duplication:  this method is duplicated in [Common]ShipSessionFacade, but is also 
        //                    overloaded there -- (String,UserContext) or (Guid, UserContext).
        //
        public ShipmentResponse DeleteShipment(Guid guid, UserContext uc)
        {
            // Unlike the tracking-number overload, this overload allows IPD deletion, so IPD
            // masters and overnight letters can be removed here.
            return deleteShipment(guid, true, uc);
        }

        public ShipmentResponse ShipmentMarkAsDeleted(Guid guid, UserContext uc)
        {
            // Marks the express tag for the shipment's MASTER_NBR through the return shipment
            // facade within a local transaction. A true result maps to Ok and false maps to
            // NotDeleted.
            return FacadeTryCatch<ShipmentResponse>(delegate
            {
                using (DBTransactionHolder currentTransaction =
                    StartTransaction(DBTransactionContext.TransactionType.LocalTransaction))
                {
                    ShipmentResponse.ReturnCode retVal;
                    using (ShippingUtilsDataSet.ShipmentOverviewDataTable t = ShipmentOverviewDetail(guid))
                    {
                        if (t.Count.Equals(1))
                        {
                            if (returnShipmentFacade.MarkExpressTagDeleted(t[0].MASTER_NBR))
                                retVal = ShipmentResponse.ReturnCode.Ok;
                            else
                                retVal = ShipmentResponse.ReturnCode.NotDeleted;
                        }
                        else
                        {
                            retVal = ShipmentResponse.ReturnCode.NotFound;
                        }
                    }

                    // PLEASE NOTE: the following commit should never ever be removed !!!!!!!
                    if (retVal == ShipmentResponse.ReturnCode.Ok)
                    {
                        currentTransaction.Commit();
                    }

                    return new ShipmentResponse(retVal);
                }
            });
        }

        #endregion

        /// <summary>
        /// With GPR2 enabled the name comes directly from the shipment's package information.
        /// Otherwise the first PN_PACK_DES row for PkgType is used, and the result is an empty
        /// string when the lookup returns null or no rows.
        /// </summary>
        internal String getPackagingName(Shipment shipment, Boolean gpr2Enabled)
        {
            String descr;
            if (gpr2Enabled)
            {
                descr = shipment.PackageInformation.MediumDesc;
            }
            else
            {
                using (ShippingUtilsDataSet.PackDescriptionDataTable tPackages = GetPackageDetails(shipment.PkgType))
                {
                    descr = tPackages?.Count > 0 ? 
                        tPackages[0].PN_PACK_DES : 
                        String.Empty;
                };
            }
            return descr;
        }

        /// <summary>
        /// With GPR2 enabled, distribution requires DistributionSvcInd to equal "Y" and freight
        /// requires ServiceCategory to equal "freight", both compared exactly and case-sensitively.
        /// Otherwise fixed service codes decide the flags.
        /// </summary>
        internal void getFreightAndDistribution(Shipment shipment, Boolean gpr2Enabled, out Boolean freight,
            out Boolean distribution)
        {
            if (gpr2Enabled)
            {
                distribution = shipment.ServiceInformation.DistributionSvcInd == "Y";
                freight = shipment.ServiceInformation.ServiceCategory == "freight";
            }
            else
            {
                // Codes 32, 70, 80 and 86 are freight only, 17 and 18 are distribution only, and
                // 84 sets both. Any other code, including null, sets both flags to false.
                switch (shipment.ServiceCode)
                {
                    case "32":
                    case "70":
                    case "80":
                    case "86":
                        distribution = false;
                        freight = true;
                        break;
                    case "18":
                    case "17":
                        distribution = true;
                        freight = false;
                        break;
                    case "84":
                        distribution = true;
                        freight = true;
                        break;
                    default:
                        distribution = false;
                        freight = false;
                        break;
                }
            }
        }
    }
}
