/*
 * Acts as a per-call service facade that loads, saves, ships, deletes and tracks shipments held in
 * a ShippingDataSet, and keeps electronic trade document (ETD) state in step with the ship engine.
 * Sub-facades and table adapters are created lazily from one DBTransactionContext, so a single
 * local transaction started with StartTransaction can span every write a method makes. Shipping
 * follows a fixed chain: CreateShipmentRequest builds the engine request, ProcessShipment returns
 * labels, RefreshShipmentWithShipmentLabelResponse copies the results back into the dataset,
 * ShipmentSave persists them, and ProcessRatingInfo stores the rates before the commit. If a later
 * step throws after the engine accepted the shipment, the engine shipment is deleted again. A
 * static constructor subscribes to key-change events from the party facades so that stored
 * shipments are re-pointed when a sender, recipient, broker or importer key is replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.ServiceModel;
using System.Reflection;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RatesDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Deliveries;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;

using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Transaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Export;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ExportDoc;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Reprint;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Tracking;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Rating;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pickup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;

using Shipment = PriraVik.Solbeno.ShipEngine.Entities.Shipment;
using PolicyRequest = PriraVik.Solbeno.ShipEngine.Entities.PolicyRequest;
using ShipmentResponse = PriraVik.Solbeno.ShipEngine.Entities.ShipmentResponse;
using DocTab = PriraVik.Solbeno.ShipEngine.Entities.DocTab;
using ShipmentTableAdapter = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters.ShipmentTableAdapter;
using TradeDocument = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.TradeDocument;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class ShippingFacade : BusinessComponent, IShippingU, IShippingC
    {
        /// <summary>
        /// Set once in each constructor from ApplicationShipEngineFacade.GetInstance() and used for
        /// every ship engine call made by instance methods. The static CreateShipmentRequest has no
        /// instance, so it calls GetInstance itself.
        /// </summary>
        private ApplicationShipEngineFacade applicationShipEngineFacade;

        // Facade Implementations
        private SenderFacade _senderFacade;
        /// <summary>
        /// Built on first access with this instance's DBTransactionContext, so sender lookups made
        /// through it run on the same connection context as this facade's own adapters. The
        /// instance is then cached for the rest of this per-call object's life.
        /// </summary>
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

        private RecipientFacade _recipientFacade;
        /// <summary>
        /// Lazily built recipient facade on the shared DBTransactionContext. ShipmentDetail uses it
        /// to load the Recipient table when the shipment row has a RECIPIENT_ID.
        /// </summary>
        private RecipientFacade recipientFacade
        {
            get
            {
                if (_recipientFacade == null)
                {
                    _recipientFacade = new RecipientFacade(DBTransactionContext);
                }
                return _recipientFacade;
            }
        }

        private BrokerFacade _brokerFacade;
        /// <summary>
        /// Lazily built broker facade on the shared context. ShipmentDetail uses it to fill the
        /// Broker table when BROKER_ID is not null.
        /// </summary>
        private BrokerFacade brokerFacade
        {
            get
            {
                if (_brokerFacade == null)
                {
                    _brokerFacade = new BrokerFacade(DBTransactionContext);
                }
                return _brokerFacade;
            }
        }

        private ImporterFacade _importerFacade;
        /// <summary>
        /// Lazily built importer facade on the shared context. ShipmentDetail uses it to fill the
        /// Importer table when IMPORTER_ID is not null.
        /// </summary>
        private ImporterFacade importerFacade
        {
            get
            {
                if (_importerFacade == null)
                {
                    _importerFacade = new ImporterFacade(DBTransactionContext);
                }
                return _importerFacade;
            }
        }


        private CommodityFacade _commodityFacade;
        /// <summary>
        /// Lazily built commodity facade on the shared context. ShipmentSave hands it only the
        /// changed PackageCommodity rows, taken from GetChanges, through
        /// PackageCommodityUpdateMany.
        /// </summary>
        private CommodityFacade commodityFacade
        {
            get
            {
                if (_commodityFacade == null)
                {
                    _commodityFacade = new CommodityFacade(DBTransactionContext);
                }
                return _commodityFacade;
            }
        }

        private DGCommodityFacade _dgCommodityFacade;
        /// <summary>
        /// Lazily built dangerous-goods commodity facade on the shared context. ShipmentSave passes
        /// it the changed PackageDGCommodity rows in the same way as commodityFacade.
        /// </summary>
        private DGCommodityFacade dgCommodityFacade
        {
            get
            {
                if (_dgCommodityFacade == null)
                {
                    _dgCommodityFacade = new DGCommodityFacade(DBTransactionContext);
                }
                return _dgCommodityFacade;
            }
        }

        private TrackHistoryFacade _trackHistoryFacade;
        /// <summary>
        /// Lazily built on the shared context. ShipmentSaveTrackingResults uses it to test for
        /// existing scans, save new scans and read the last scan of a package.
        /// </summary>
        private TrackHistoryFacade trackHistoryFacade
        {
            get
            {
                if (_trackHistoryFacade == null)
                {
                    _trackHistoryFacade = new TrackHistoryFacade(DBTransactionContext);
                }
                return _trackHistoryFacade;
            }
        }

        private ShippingUtilsFacade _shipUtilityFacade;
        /// <summary>
        /// Lazily built utility facade on the shared context. ShipmentShip passes it to
        /// RefreshShipmentWithShipmentLabelResponse, which uses it for service-name, freight and
        /// packaging lookups.
        /// </summary>
        private ShippingUtilsFacade ShipUtilityFacade
        {
            get
            {
                if (_shipUtilityFacade == null)
                {
                    _shipUtilityFacade = new ShippingUtilsFacade(DBTransactionContext);
                }
                return _shipUtilityFacade;
            }
        }

        private SetupFacade _setupFacade;
        /// <summary>
        /// Lazily built setup facade on the shared context. It is a constructor argument of
        /// SystemParametersFacade below, so reading SystemParametersFacade creates this one as
        /// well.
        /// </summary>
        private SetupFacade SetupFacade
        {
            get
            {
                if (_setupFacade == null)
                {
                    _setupFacade = new SetupFacade(DBTransactionContext);
                }
                return _setupFacade;
            }
        }

        private UtilityFacade _utilityFacade;
        /// <summary>
        /// Lazily built utility facade on the shared context, created as a side effect of the first
        /// SystemParametersFacade access.
        /// </summary>
        private UtilityFacade UtilityFacade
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

        private SystemParametersFacade _systemParametersFacade;
        /// <summary>
        /// Built from the SetupFacade and UtilityFacade properties rather than from the context
        /// directly, so the first access creates all three objects. It provides the account and
        /// label parameters used when mapping the dataset into ship engine requests.
        /// </summary>
        private SystemParametersFacade SystemParametersFacade
        {
            get
            {
                if (_systemParametersFacade == null)
                {
                    _systemParametersFacade = new SystemParametersFacade(SetupFacade, UtilityFacade);
                }
                return _systemParametersFacade;
            }
        }

        // TableAdapter Declarations

        private ShipmentTableAdapter _shipmentTableAdapter;
        /// <summary>
        /// Returns the cached adapter unless none exists yet or its connection reports closed, in
        /// which case CreateTableAdapter builds a new one. A cached adapter with an open connection
        /// is first passed to SetTransaction, because a transaction can be started after the
        /// adapter was made. Every adapter property below follows this same create-or-rebind
        /// pattern.
        /// </summary>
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

        private ShipmentReferenceTableAdapter _shipmentReferenceTableAdapter;
        /// <summary>
        /// Shipment reference adapter, using the same create-or-rebind pattern as
        /// ShipmentTableAdapter.
        /// </summary>
        private ShipmentReferenceTableAdapter ShipmentReferenceTableAdapter
        {
            get
            {
                if (_shipmentReferenceTableAdapter == null || IsConnectionClosed(_shipmentReferenceTableAdapter.Connection))
                {
                    _shipmentReferenceTableAdapter = CreateTableAdapter<ShipmentReferenceTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipmentReferenceTableAdapter>(_shipmentReferenceTableAdapter);
                }
                return _shipmentReferenceTableAdapter;
            }
        }

        private CommercialInvoiceCommentsTableAdapter _commercialInvoiceCommentsTableAdapter;
        /// <summary>
        /// Adapter for commercial invoice comment rows. CommercialInvoiceCommentDetail reads one
        /// row by its Guid key through it.
        /// </summary>
        private CommercialInvoiceCommentsTableAdapter CommercialInvoiceCommentsTableAdapter
        {
            get
            {
                if (_commercialInvoiceCommentsTableAdapter == null || IsConnectionClosed(_commercialInvoiceCommentsTableAdapter.Connection))
                {
                    _commercialInvoiceCommentsTableAdapter = CreateTableAdapter<CommercialInvoiceCommentsTableAdapter>();
                }
                else
                {
                    SetTransaction<CommercialInvoiceCommentsTableAdapter>(_commercialInvoiceCommentsTableAdapter);
                }
                return _commercialInvoiceCommentsTableAdapter;
            }
        }

        private CommercialInvoiceTableAdapter _commercialInvoiceTableAdapter;
        /// <summary>
        /// Commercial invoice adapter. ShipmentDetail loads through it, ShipmentSave writes the
        /// whole CommercialInvoice table with it, and ShipmentDelete removes rows by shipment id.
        /// </summary>
        private CommercialInvoiceTableAdapter CommercialInvoiceTableAdapter
        {
            get
            {
                if (_commercialInvoiceTableAdapter == null || IsConnectionClosed(_commercialInvoiceTableAdapter.Connection))
                {
                    _commercialInvoiceTableAdapter = CreateTableAdapter<CommercialInvoiceTableAdapter>();
                }
                else
                {
                    SetTransaction<CommercialInvoiceTableAdapter>(_commercialInvoiceTableAdapter);
                }
                return _commercialInvoiceTableAdapter;
            }
        }

        private DocumentTypeTableAdapter _documentTypeTableAdapter;
        /// <summary>
        /// Document type adapter, using the same create-or-rebind pattern as ShipmentTableAdapter.
        /// </summary>
        private DocumentTypeTableAdapter DocumentTypeTableAdapter
        {
            get
            {
                if (_documentTypeTableAdapter == null || IsConnectionClosed(_documentTypeTableAdapter.Connection))
                {
                    _documentTypeTableAdapter = CreateTableAdapter<DocumentTypeTableAdapter>();
                }
                else
                {
                    SetTransaction<DocumentTypeTableAdapter>(_documentTypeTableAdapter);
                }
                return _documentTypeTableAdapter;
            }
        }

        private DepartmentTableAdapter _departmentTableAdapter;
        /// <summary>
        /// Department adapter, using the same create-or-rebind pattern as ShipmentTableAdapter.
        /// </summary>
        private DepartmentTableAdapter DepartmentTableAdapter
        {
            get
            {
                if (_departmentTableAdapter == null || IsConnectionClosed(_departmentTableAdapter.Connection))
                {
                    _departmentTableAdapter = CreateTableAdapter<DepartmentTableAdapter>();
                }
                else
                {
                    SetTransaction<DepartmentTableAdapter>(_departmentTableAdapter);
                }
                return _departmentTableAdapter;
            }
        }

        private DimensionTableAdapter _dimensionTableAdapter;
        /// <summary>
        /// Dimension adapter, using the same create-or-rebind pattern as ShipmentTableAdapter.
        /// </summary>
        private DimensionTableAdapter DimensionTableAdapter
        {
            get
            {
                if (_dimensionTableAdapter == null || IsConnectionClosed(_dimensionTableAdapter.Connection))
                {
                    _dimensionTableAdapter = CreateTableAdapter<DimensionTableAdapter>();
                }
                else
                {
                    SetTransaction<DimensionTableAdapter>(_dimensionTableAdapter);
                }
                return _dimensionTableAdapter;
            }
        }

        private PackageTableAdapter _packageTableAdapter;
        /// <summary>
        /// Package adapter. It writes Package rows in ShipmentSave, removes single packages by
        /// PACK_ID, and answers CountByCrossNumber when tracking history decides whether a package
        /// row is still needed.
        /// </summary>
        private PackageTableAdapter PackageTableAdapter
        {
            get
            {
                if (_packageTableAdapter == null || IsConnectionClosed(_packageTableAdapter.Connection))
                {
                    _packageTableAdapter = CreateTableAdapter<PackageTableAdapter>();
                }
                else
                {
                    SetTransaction<PackageTableAdapter>(_packageTableAdapter);
                }
                return _packageTableAdapter;
            }
        }

        private PACKIDTableAdapter _pACKIDTableAdapter;
        /// <summary>
        /// Returns PACK_ID and CROSS_NBR pairs per shipment. ShipmentSave uses them to find
        /// database packages that no longer appear in the dataset, and ShipmentDelete uses them to
        /// drive per-package cleanup.
        /// </summary>
        private PACKIDTableAdapter PACKIDTableAdapter
        {
            get
            {
                if (_pACKIDTableAdapter == null || IsConnectionClosed(_pACKIDTableAdapter.Connection))
                {
                    _pACKIDTableAdapter = CreateTableAdapter<PACKIDTableAdapter>();
                }
                else
                {
                    SetTransaction<PACKIDTableAdapter>(_pACKIDTableAdapter);
                }
                return _pACKIDTableAdapter;
            }
        }

        private EmailLabelTableAdapter _emailLabelTableAdapter;
        /// <summary>
        /// Email label adapter. Its rows are removed by shipment id in ShipmentDelete.
        /// </summary>
        private EmailLabelTableAdapter EmailLabelTableAdapter
        {
            get
            {
                if (_emailLabelTableAdapter == null || IsConnectionClosed(_emailLabelTableAdapter.Connection))
                {
                    _emailLabelTableAdapter = CreateTableAdapter<EmailLabelTableAdapter>();
                }
                else
                {
                    SetTransaction<EmailLabelTableAdapter>(_emailLabelTableAdapter);
                }
                return _emailLabelTableAdapter;
            }
        }

        private TrackingNumberInUseTableAdapter _trkUsageTableAdapter;
        /// <summary>
        /// Records tracking numbers in use. ShipmentSave inserts a row tagged "S" with the shipment
        /// id for the master number, and a row tagged "P" with the package id for each further
        /// package number. The same numbers are deleted again when packages or shipments are
        /// removed.
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkUsageTableAdapter
        {
            get
            {
                if (_trkUsageTableAdapter == null || IsConnectionClosed(_trkUsageTableAdapter.Connection))
                {
                    _trkUsageTableAdapter = CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                }
                else
                {
                    SetTransaction<TrackingNumberInUseTableAdapter>(_trkUsageTableAdapter);
                }
                return _trkUsageTableAdapter;
            }
        }

        private OpenShipIndexInUseTableAdapter _openShipIndexTableAdapter;
        /// <summary>
        /// Open ship index usage adapter. ShipmentSave inserts into it, ShipmentDelete and
        /// ShipmentShip delete from it, and ShipmentShip's error 234 check counts rows in it.
        /// </summary>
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

        private IPDMasterTableAdapter _ipdMasterAdapter;
        /// <summary>
        /// IPD master adapter. ShipmentDetail reads through it only when the shipment row carries
        /// an IPD_MAWB_ID.
        /// </summary>
        private IPDMasterTableAdapter IPDMasterAdapter
        {
            get
            {
                if (_ipdMasterAdapter == null || IsConnectionClosed(_ipdMasterAdapter.Connection))
                {
                    _ipdMasterAdapter = CreateTableAdapter<IPDMasterTableAdapter>();
                }
                else
                {
                    SetTransaction<IPDMasterTableAdapter>(_ipdMasterAdapter);
                }
                return _ipdMasterAdapter;
            }
        }

        private ShipAlertTableAdapter _shipAlertAdapter;
        /// <summary>
        /// Ship alert adapter. ShipmentSave writes the ShipAlert table with it, and its row count
        /// adds to the save result.
        /// </summary>
        private ShipAlertTableAdapter ShipAlertAdapter
        {
            get
            {
                if (_shipAlertAdapter == null || IsConnectionClosed(_shipAlertAdapter.Connection))
                {
                    _shipAlertAdapter = CreateTableAdapter<ShipAlertTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipAlertTableAdapter>(_shipAlertAdapter);
                }
                return _shipAlertAdapter;
            }
        }

        private PackageCommodityTableAdapter _packageCommodityAdapter;
        /// <summary>
        /// Package commodity adapter. ShipmentDelete removes rows through it, first per package and
        /// then for the whole shipment; ShipmentDetail loads them by shipment id.
        /// </summary>
        private PackageCommodityTableAdapter PackageCommodityAdapter
        {
            get
            {
                if (_packageCommodityAdapter == null || IsConnectionClosed(_packageCommodityAdapter.Connection))
                {
                    _packageCommodityAdapter = CreateTableAdapter<PackageCommodityTableAdapter>();
                }
                else
                {
                    SetTransaction<PackageCommodityTableAdapter>(_packageCommodityAdapter);
                }
                return _packageCommodityAdapter;
            }
        }

        private PackageDGCommodityTableAdapter _packageDGCommodityAdapter;
        /// <summary>
        /// Dangerous-goods package commodity adapter, used for loading and for shipment-wide
        /// deletes.
        /// </summary>
        private PackageDGCommodityTableAdapter PackageDGCommodityAdapter
        {
            get
            {
                if (_packageDGCommodityAdapter == null || IsConnectionClosed(_packageDGCommodityAdapter.Connection))
                {
                    _packageDGCommodityAdapter = CreateTableAdapter<PackageDGCommodityTableAdapter>();
                }
                else
                {
                    SetTransaction<PackageDGCommodityTableAdapter>(_packageDGCommodityAdapter);
                }
                return _packageDGCommodityAdapter;
            }
        }

        private ETDDOCTableAdapter _etdDOCAdapter;
        /// <summary>
        /// ETD document adapter. New rows get SEQ_NR values that continue after
        /// MaxSequenceByShipmentId, and GetPsduStatus reads the attached documents for a master
        /// number through it.
        /// </summary>
        private ETDDOCTableAdapter ETDDOCAdapter
        {
            get
            {
                if (_etdDOCAdapter == null || IsConnectionClosed(_etdDOCAdapter.Connection))
                {
                    _etdDOCAdapter = CreateTableAdapter<ETDDOCTableAdapter>();
                }
                else
                {
                    SetTransaction<ETDDOCTableAdapter>(_etdDOCAdapter);
                }
                return _etdDOCAdapter;
            }
        }

        private ShipDocCopiesTableAdapter _shipDocCopiesAdapter;
        /// <summary>
        /// Adapter for trade document copy rows. ShipmentSave writes them when the table has rows,
        /// and ShipmentDelete removes them by marking the rows deleted and calling Update.
        /// </summary>
        private ShipDocCopiesTableAdapter ShipDocCopiesAdapter
        {
            get
            {
                if (_shipDocCopiesAdapter == null || IsConnectionClosed(_shipDocCopiesAdapter.Connection))
                {
                    _shipDocCopiesAdapter = CreateTableAdapter<ShipDocCopiesTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipDocCopiesTableAdapter>(_shipDocCopiesAdapter);
                }
                return _shipDocCopiesAdapter;
            }
        }

        private PSDUDocRequiredTableAdapter _postShipRequiredAdapter;
        /// <summary>
        /// Adapter for post-ship document requirement rows. It backs the PostShipmentRequired and
        /// List*PSDUDocs methods and supplies the required-document list to GetPsduStatus.
        /// </summary>
        private PSDUDocRequiredTableAdapter PostShipRequiredAdapter
        {
            get
            {
                if (_postShipRequiredAdapter == null || IsConnectionClosed(_postShipRequiredAdapter.Connection))
                {
                    _postShipRequiredAdapter = CreateTableAdapter<PSDUDocRequiredTableAdapter>();
                }
                else
                {
                    SetTransaction<PSDUDocRequiredTableAdapter>(_postShipRequiredAdapter);
                }
                return _postShipRequiredAdapter;
            }
        }

        private ServiceOptionsShipTableAdapter _svcOptionAdapter;
        /// <summary>
        /// Adapter for shipment-level service options. ShipmentShip uses it to delete and re-insert
        /// the handling codes that follow from ETD_FLAG and the recipient's RESI_FLAG.
        /// </summary>
        private ServiceOptionsShipTableAdapter svcOptionAdapter
        {
            get
            {
                if (_svcOptionAdapter == null || IsConnectionClosed(_svcOptionAdapter.Connection))
                {
                    _svcOptionAdapter = CreateTableAdapter<ServiceOptionsShipTableAdapter>();
                }
                else
                {
                    SetTransaction<ServiceOptionsShipTableAdapter>(_svcOptionAdapter);
                }
                return _svcOptionAdapter;
            }
        }

        private ServiceOptionsPackTableAdapter _svcOptionPackAdapter;
        /// <summary>
        /// Adapter for package-level service options. ShipmentSave deletes removed rows through it
        /// by their full key, and ShipmentDelete clears them by shipment id.
        /// </summary>
        private ServiceOptionsPackTableAdapter svcOptionPackAdapter
        {
            get
            {
                if (_svcOptionPackAdapter == null || IsConnectionClosed(_svcOptionPackAdapter.Connection))
                {
                    _svcOptionPackAdapter = CreateTableAdapter<ServiceOptionsPackTableAdapter>();
                }
                else
                {
                    SetTransaction<ServiceOptionsPackTableAdapter>(_svcOptionPackAdapter);
                }
                return _svcOptionPackAdapter;
            }
        }

        private ShipmentWeightTableAdapter _shipmentWeightAdapter;
        /// <summary>
        /// Shipment weight adapter. ProcessRatingInfo writes the dimensional and billed weight
        /// through UpdateQuery, and ShipmentRateDetail lists the weights.
        /// </summary>
        private ShipmentWeightTableAdapter ShipmentWeightAdapter
        {
            get
            {
                if (_shipmentWeightAdapter == null || IsConnectionClosed(_shipmentWeightAdapter.Connection))
                {
                    _shipmentWeightAdapter = CreateTableAdapter<ShipmentWeightTableAdapter>();
                }
                else
                {
                    SetTransaction<ShipmentWeightTableAdapter>(_shipmentWeightAdapter);
                }
                return _shipmentWeightAdapter;
            }
        }

        private SHIPMENTableAdapter _sHIPMENTAdapter;
        /// <summary>
        /// Adapter over the RatesDataSet SHIPMEN table, holding the shipment-level rate columns
        /// that ProcessRatingInfo writes and ShipmentRateDetail reads.
        /// </summary>
        private SHIPMENTableAdapter TAdapter // T cos it has to match Ship DataSet's table name, which is SHIPMENT
        {
            get
            {
                if (_sHIPMENTAdapter == null || IsConnectionClosed(_sHIPMENTAdapter.Connection))
                {
                    _sHIPMENTAdapter = CreateTableAdapter<SHIPMENTableAdapter>();
                }
                else
                {
                    SetTransaction<SHIPMENTableAdapter>(_sHIPMENTAdapter);
                }
                return _sHIPMENTAdapter;
            }
        }

        private PackageRateTableAdapter _packageRateAdapter;
        /// <summary>
        /// Package rate adapter. ProcessRatingInfo writes rates through it, ShipmentRateDetail
        /// reads them, and ShipmentDelete deletes them.
        /// </summary>
        private PackageRateTableAdapter PackageRateAdapter
        {
            get
            {
                if (_packageRateAdapter == null || IsConnectionClosed(_packageRateAdapter.Connection))
                {
                    _packageRateAdapter = CreateTableAdapter<PackageRateTableAdapter>();
                }
                else
                {
                    SetTransaction<PackageRateTableAdapter>(_packageRateAdapter);
                }
                return _packageRateAdapter;
            }
        }

        private ScanTableAdapter _scanAdapter;
        /// <summary>
        /// Scan adapter. ShipmentDelete removes each package's scan rows by package number through
        /// it.
        /// </summary>
        private ScanTableAdapter ScanAdapter
        {
            get
            {
                if (_scanAdapter == null || IsConnectionClosed(_scanAdapter.Connection))
                {
                    _scanAdapter = CreateTableAdapter<ScanTableAdapter>();
                }
                else
                {
                    SetTransaction<ScanTableAdapter>(_scanAdapter);
                }
                return _scanAdapter;
            }
        }

        private SenderTableAdapter _senderAdapter;
        /// <summary>
        /// Sender adapter. ShipmentSave inserts or updates a linked sender through it, and
        /// ShipmentCopy looks senders up by COMP_ID through it.
        /// </summary>
        private SenderTableAdapter SenderAdapter
        {
            get
            {
                if (_senderAdapter == null || IsConnectionClosed(_senderAdapter.Connection))
                {
                    _senderAdapter = CreateTableAdapter<SenderTableAdapter>();
                }
                else
                {
                    SetTransaction<SenderTableAdapter>(_senderAdapter);
                }
                return _senderAdapter;
            }
        }

        private RecipientTableAdapter _recipientAdapter;
        /// <summary>
        /// Recipient adapter, used in the same way as SenderAdapter, for linked recipients and copy
        /// lookups.
        /// </summary>
        private RecipientTableAdapter RecipientAdapter
        {
            get
            {
                if (_recipientAdapter == null || IsConnectionClosed(_recipientAdapter.Connection))
                {
                    _recipientAdapter = CreateTableAdapter<RecipientTableAdapter>();
                }
                else
                {
                    SetTransaction<RecipientTableAdapter>(_recipientAdapter);
                }
                return _recipientAdapter;
            }
        }

        private ImporterTableAdapter _importerAdapter;
        /// <summary>
        /// Importer adapter. ShipmentSave writes the whole Importer table through it when a linked
        /// importer has changes.
        /// </summary>
        private ImporterTableAdapter ImporterAdapter
        {
            get
            {
                if (_importerAdapter == null || IsConnectionClosed(_importerAdapter.Connection))
                {
                    _importerAdapter = CreateTableAdapter<ImporterTableAdapter>();
                }
                else
                {
                    SetTransaction<ImporterTableAdapter>(_importerAdapter);
                }
                return _importerAdapter;
            }
        }

        private BrokerTableAdapter _brokerAdapter;
        /// <summary>
        /// Broker adapter. ShipmentSave writes the whole Broker table through it when a linked
        /// broker has changes.
        /// </summary>
        private BrokerTableAdapter BrokerAdapter
        {
            get
            {
                if (_brokerAdapter == null || IsConnectionClosed(_brokerAdapter.Connection))
                {
                    _brokerAdapter = CreateTableAdapter<BrokerTableAdapter>();
                }
                else
                {
                    SetTransaction<BrokerTableAdapter>(_brokerAdapter);
                }
                return _brokerAdapter;
            }
        }

        private MeterTableAdapter _meterAdapter;
        /// <summary>
        /// Meter adapter. ShipmentDetail and ShipmentCopy fetch the default meters from it with
        /// ListByDefaultFlag(true) for Shared.Utils.RationalizeForSenderNotInDB.
        /// </summary>
        private MeterTableAdapter MeterAdapter
        {
            get
            {
                if (_meterAdapter == null || IsConnectionClosed(_meterAdapter.Connection))
                {
                    _meterAdapter = CreateTableAdapter<MeterTableAdapter>();
                }
                else
                {
                    SetTransaction<MeterTableAdapter>(_meterAdapter);
                }
                return _meterAdapter;
            }
        }

        private SHIPMENTRANSEODTableAdapter _sHIPMENTRANSEODTableAdapter;

        /// <summary>
        /// Unlike the other adapters, this one is built with its own constructor rather than
        /// CreateTableAdapter, and a cached instance is returned without a SetTransaction call.
        /// </summary>
        private SHIPMENTRANSEODTableAdapter TRANSEODTableAdapter
        {
            get
            {
                if (_sHIPMENTRANSEODTableAdapter == null || IsConnectionClosed(_sHIPMENTRANSEODTableAdapter.Connection))
                {
                    _sHIPMENTRANSEODTableAdapter = new SHIPMENTRANSEODTableAdapter();
                }
                return _sHIPMENTRANSEODTableAdapter;
            }
        }
        #region Constructor

        /// <summary>
        /// Creates its own DBTransactionContext, so an instance built this way does not share a
        /// transaction with any caller.
        /// </summary>
        public ShippingFacade()
            : this(new DBTransactionContext()) { }

        /// <summary>
        /// Shares the caller's DBTransactionContext. This lets other facades and the static
        /// key-change handlers run shipment updates inside a transaction they already own.
        /// </summary>
        public ShippingFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
            // The engine facade comes from a shared GetInstance() accessor, so each per-call
            // instance gets its reference from the same source.
            applicationShipEngineFacade = ApplicationShipEngineFacade.GetInstance();
        }

        /// <summary>
        /// Runs once per type load, so each handler is subscribed once, not once per call. From
        /// then on, any key change raised by one of the four party facades updates stored shipment
        /// rows.
        /// </summary>
        static ShippingFacade()
        {
            RecipientFacade.OnRecipientKeyChanged += new RecipientFacade.RecipientKeyChanged(OnRecipientKeyChanged);
            SenderFacade.OnSenderKeyChanged += new SenderFacade.SenderKeyChanged(OnSenderKeyChanged);
            BrokerFacade.OnBrokerKeyChanged += new BrokerFacade.BrokerKeyChanged(OnBrokerKeyChanged);
            ImporterFacade.OnImporterKeyChanged += new ImporterFacade.ImporterKeyChanged(OnImporterKeyChanged);
        }
        #endregion

        /// <summary>
        /// Builds a throwaway ShippingFacade on the raiser's transaction and a fresh
        /// ShipmentTableAdapter (not the cached property) to move shipment rows from oldGuid to
        /// newKey. It passes "O", the same letter that SHIP_STAT is compared with elsewhere in this
        /// class, as the third argument.
        /// </summary>
        private static void OnRecipientKeyChanged(DBTransactionContext tran, Guid oldGuid, Guid newKey)
        {
            new ShippingFacade(tran).CreateTableAdapter<ShipmentTableAdapter>().UpdateRecipientID(newKey, oldGuid, "O");
        }

        /// <summary>
        /// Same as OnRecipientKeyChanged, but re-points the sender id column.
        /// </summary>
        private static void OnSenderKeyChanged(DBTransactionContext tran, Guid oldGuid, Guid newKey)
        {
            new ShippingFacade(tran).CreateTableAdapter<ShipmentTableAdapter>().UpdateSenderID(newKey, oldGuid, "O");
        }

        /// <summary>
        /// Same as OnRecipientKeyChanged, but re-points the broker id column.
        /// </summary>
        private static void OnBrokerKeyChanged(DBTransactionContext tran, Guid oldGuid, Guid newKey)
        {
            new ShippingFacade(tran).CreateTableAdapter<ShipmentTableAdapter>().UpdateBrokerID(newKey, oldGuid, "O");
        }

        /// <summary>
        /// Same as OnRecipientKeyChanged, but re-points the importer id column.
        /// </summary>
        private static void OnImporterKeyChanged(DBTransactionContext tran, Guid oldGuid, Guid newKey)
        {
            new ShippingFacade(tran).CreateTableAdapter<ShipmentTableAdapter>().UpdateImporterID(newKey, oldGuid, "O");
        }

        /// <summary>
        /// Reorder the data table in a packages table
        /// </summary>
        /// <param name="packageTable"></param>
        /// <param name="masterNbr"></param>
        /// <returns></returns>
        private static ShippingDataSet.PackageDataTable ReorderPackages(ShippingDataSet.PackageDataTable packageTable, string masterNbr)
        {
            // Moves the package whose CROSS_NBR equals the master number to position 0. For
            // example, rows A, B, C with C matching the master become C, B, A: only the first row
            // and the matching row trade places, and the rest keep their order. A null table is
            // returned as null.
            ShippingDataSet.PackageRow current=null;
            if (packageTable != null)
            {
                foreach (ShippingDataSet.PackageRow row in packageTable.Rows)
                {
                    // The first match wins; if CROSS_NBR values repeat, later rows with the same
                    // number are not considered.
                    if (row.CROSS_NBR == masterNbr)
                    {
                        current = row;
                        break;
                    }
                }

                // Short-circuit evaluation keeps an empty table safe: with no match, current stays
                // null and packageTable[0] is never read. Nothing happens either when the match is
                // already first.
                if (current!=null && current != packageTable[0])
                {
                    // The swap goes through a buffer because assigning ItemArray overwrites a row
                    // in place; without the copy, row 0's values would be lost before they reach
                    // the matching row.
                    object[] tempObjects = new object[current.ItemArray.Length];

                    // BeginLoadData turns off notifications, index maintenance and constraints
                    // while the two rows briefly hold duplicate values, and EndLoadData turns them
                    // back on.
                    packageTable.BeginLoadData();

                    packageTable[0].ItemArray.CopyTo(tempObjects, 0);
                    packageTable[0].ItemArray = current.ItemArray;
                    current.ItemArray = tempObjects;

                    packageTable.EndLoadData();
                }

                // AcceptChanges leaves every row Unchanged, so the swap does not count as edits
                // and ShipmentSave does not write these rows back.
                packageTable.AcceptChanges();
            }

            return packageTable;
        }

        /// <summary>
        /// Procoess Ship Engine's response to produce UI readable rating information. 
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <param name="package"></param>
        /// <returns></returns>
        internal RatesDataSet ProcessRatingInfo(ShippingDataSet shippingDataSet, Package package)
        {
            // Rates are written only when the engine reports a positive net charge. With a zero or
            // negative charge, the stored rate and weight columns are cleared and null is
            // returned, so ShipResult then carries no RatesDataSet.
            RatesDataSet ratesDataSet = null;
            if (package.Rate.NetChargeAmt > 0)
            {
                // The mapping builds a RatesDataSet from the engine package, keyed by the shipment
                // id, with SHIPMEN, PackageRate and ShipmentWeight rows. The code below reads the
                // first row of SHIPMEN and of ShipmentWeight.
                ratesDataSet = ShipEngineEntityMapping.PackageRate.FromShipEntityPackage(shippingDataSet.Shipment[0].SHIPMEN_ID, package);
                RatesDataSet.SHIPMENRow shipmen = ratesDataSet.SHIPMEN[0];
                // The shipment-level rate columns are written by an explicit update query keyed on
                // SHIPMEN_ID, not through the adapter's Update, so the row state of the mapped row
                // plays no part.
                TAdapter.UpdateQuery(shipmen.RATE_SURCHARGE, shipmen.RATE_DISCOUNT, shipmen.RATE_BASE, shipmen.RATE_CUR, shipmen.RATE_QUOTE, shipmen.RATE_EARNED_DISCOUNT, shipmen.RATE_BONUS_DISCOUNT, shipmen.SHIPMEN_ID);

                PackageRateAdapter.Update(ratesDataSet.PackageRate);

                RatesDataSet.ShipmentWeightRow shipweig = ratesDataSet.ShipmentWeight[0];
                // The dimensional weight is kept only when the engine used it and TRANS_PAY is
                // "S". In every other case it is nulled both in the caller's ShippingDataSet and
                // in the rates row, so the update below writes null.
                if (package.Rate.DimUsed && shippingDataSet.Shipment[0].TRANS_PAY.Equals("S"))
                    shippingDataSet.Shipment[0].DIM_WEIGHT = shipweig.DIM_WEIGHT;
                else
                {
                    shippingDataSet.Shipment[0].SetDIM_WEIGHTNull();
                    shipweig.SetDIM_WEIGHTNull();
                }
                // Null columns are turned into null decimals, so the query can clear DIM_WEIGHT or
                // BILL_WEIGHT, while a set value is written as it is.
                ShipmentWeightAdapter.UpdateQuery(shipweig.IsDIM_WEIGHTNull() ? (decimal?)null : shipweig.DIM_WEIGHT, shipweig.IsBILL_WEIGHTNull() ? (decimal?)null : shipweig.BILL_WEIGHT, shipweig.SHIPMEN_ID);

            }
            else
            {
                // A shipment without a positive net charge loses any rate and weight values saved
                // earlier, so a rerated shipment does not keep stale figures.
                ShipmentWeightAdapter.UpdateQuery(null, null, shippingDataSet.Shipment[0].SHIPMEN_ID);
                TAdapter.UpdateQuery(null, null, null, null, null, null, null, shippingDataSet.Shipment[0].SHIPMEN_ID);
                shippingDataSet.Shipment[0].SetDIM_WEIGHTNull();
            }

            return ratesDataSet;
        }

        /// <summary>
        /// Copies the engine's label response into the first shipment row and the package rows
        /// before ShipmentShip saves them. It sets SHIP_STAT to "P", one of the two letters for
        /// which ShipmentDelete also asks the engine to delete the shipment.
        /// </summary>
        internal void RefreshShipmentWithShipmentLabelResponse(ShippingDataSet shippingDataSet, ShipmentCLSLabel shipmentLabelResponse, ShippingUtilsFacade shipUtility)
        {
            shippingDataSet.Shipment[0].SHIP_STAT = "P";
            if (shippingDataSet.Shipment[0].isEdoc)
            {
                // ETD_FLAG is set only for edoc shipments: 1 when the engine reports ETD as
                // available, 2 otherwise. ShipmentShip later turns this value into a handling-code
                // row.
                if (ETD_AVAILABILITY_Options.AVAILABLE.Equals(shipmentLabelResponse.Shipment.ETDAvailable_Grid_Response))
                {
                    shippingDataSet.Shipment[0].ETD_FLAG = (short)1;
                }
                else
                {
                    shippingDataSet.Shipment[0].ETD_FLAG = (short)2;
                }
            }

            shippingDataSet.Shipment[0].URSA_PREF = shipmentLabelResponse.Shipment.Route.URSAPrefix;
            shippingDataSet.Shipment[0].URSA_SUFF = shipmentLabelResponse.Shipment.Route.RoutingLocId;
            // FORM_ID comes from the first package in the response, so the response must list at
            // least one package.
            shippingDataSet.Shipment[0].FORM_ID = shipmentLabelResponse.Shipment.ListPackage[0].TrackingNumber.FormID;
            SetServiceNames(shippingDataSet.Shipment, shipmentLabelResponse.Shipment, shipUtility);

            // When the engine returns no sender location, ORIGIN_ID falls back to the local
            // sender's LOC_ID, which requires a Sender row.
            if (!string.IsNullOrEmpty(shipmentLabelResponse.Shipment.Route.SenderLocID))
            {
                shippingDataSet.Shipment[0].ORIGIN_ID = shipmentLabelResponse.Shipment.Route.SenderLocID;
            }
            else
            {
                shippingDataSet.Shipment[0].ORIGIN_ID = shippingDataSet.Sender[0].LOC_ID;
            }

            // For multi-package shipments, the second response package supplies MPS_FormID. This
            // relies on the engine returning at least two packages whenever the dataset holds more
            // than one.
            if (shippingDataSet.Package.Count > 1)
            {
                shippingDataSet.Shipment[0].MPS_FormID = shipmentLabelResponse.Shipment.ListPackage[1].TrackingNumber.FormID;
            }
            shippingDataSet.Shipment[0].ASTRA_ELEMENTS = DataAccess.CommonLogic.Utils.ConcatenateAstraElements(shipmentLabelResponse.Shipment.Route.astraLabelElements);

            // Packages are matched by position. The bound check skips extra response packages
            // instead of indexing past the end of the local Package table; with 3 response
            // packages and 2 local rows, only rows 0 and 1 get an ASTRACODE.
            for (int i = 0; i < shipmentLabelResponse.Shipment.ListPackage.Count; i++)
            {
                if (i < shippingDataSet.Package.Count)
                {
                    shippingDataSet.Package[i].ASTRACODE = shipmentLabelResponse.Shipment.ListPackage[i].AstraBarCode;
                }
            }
            uint tempVal;
            // The signature service's hash code is rendered as text and parsed as an unsigned
            // integer. A negative hash such as -1 fails to parse, and SIGNATURE_TYPE then keeps
            // its previous value.
            if (uint.TryParse(shipmentLabelResponse.Shipment.SplSvcOptions.SignatureService.GetHashCode().ToString(), out tempVal))
            {
                shippingDataSet.Shipment[0].SIGNATURE_TYPE = tempVal;
            }

            shippingDataSet.Shipment[0].PALLET_COUNT = shipmentLabelResponse.Shipment.IPFSPallet.ToString();
        }

        /// <summary>
        /// Fills the service description, abbreviation, packaging name and freight and distribution
        /// flags of the first shipment row. Depending on the GPR1 flag, the names come either from
        /// the engine response or from local service tables.
        /// </summary>
        internal void SetServiceNames(ShippingDataSet.ShipmentDataTable shipmentTable, Shipment shipment, ShippingUtilsFacade shipUtility)
        {
            bool frieghtOnly;
            bool distribution;
            bool isShipEngineGprEnabled = shipment.Account.GPR1_PRODUCT_BRAND_CTL_Initiative_Enabled;
            if (isShipEngineGprEnabled)//check if GPR1 is enabled in SE Response
            {
                // GPR1 Init changes - service names have already come in response. set them here
                shipmentTable[0].REAL_SERV_ID_DES = shipment.ServiceInformation.MediumDesc;
                // After the names are copied, the flag variable is reused to hold the GPR2 flag,
                // and that value, not GPR1, reaches the freight and packaging lookups below. For
                // example, GPR1 true with GPR2 false gives engine names but lookups called with
                // false.
                shipmentTable[0].REAL_SERV_ID_ABB = shipment.ServiceInformation.Abbreviation;
                // Offroll only for Execute the GPR2 queries
                isShipEngineGprEnabled = (shipment.Account.is_GPR2_OFFERING_MASTER_Initiative_Enabled);
            }
            else
            {
                // Get names based on LORBEVEL tables
                using (ShippingUtilsDataSet.ServiceNamesDataTable snt = shipUtility.GetServiceDetails(shipment.ServiceCode, shipment.IsIntl))
                {
                    // When the local lookup returns null or no rows, the name columns keep
                    // whatever they held before.
                    if (snt?.Count > 0)
                    {
                        shipmentTable[0].REAL_SERV_ID_DES = snt[0].SN_SERVICE_DES;
                        shipmentTable[0].REAL_SERV_ID_ABB = snt[0].SN_SERVICE_ABB;
                    }
                }
            }
            // The freight and distribution flags come back through out parameters and are written
            // to the row after the packaging name is set.
            shipUtility.getFreightAndDistribution(shipment, isShipEngineGprEnabled, out frieghtOnly, out distribution);
            shipmentTable[0].PACK_DES = shipUtility.getPackagingName(shipment, isShipEngineGprEnabled);
            shipmentTable[0].FREIGHT_FLAG = frieghtOnly;
            shipmentTable[0].DISTRIBUTION_FLAG = distribution;
        }
        /// <summary>
        /// Builds the engine ShipmentRequest from the dataset. It first normalizes the total weight
        /// and assigns tracking numbers, and it is wrapped in FacadeTryCatch so failures go through
        /// the shared exception handling.
        /// </summary>
        internal static ShipmentRequest CreateShipmentRequest(bool hideSenderInfoForUKDomesticShipment, ShippingDataSet shippingDataSet, List<SplSvc> splSvc, string cultureName, List<int> errorsToIgnore, bool thermal)
        {
            return BusinessComponent.FacadeTryCatch<ShipmentRequest>(delegate
            {
                // A null total weight becomes 0; otherwise it is rounded to two decimals.
                // Math.Round on a decimal rounds half to even, so 12.345 becomes 12.34 and 12.355
                // becomes 12.36.
                if (shippingDataSet.Shipment[0].IsTOT_WEIGHTNull())
                {
                    shippingDataSet.Shipment[0].TOT_WEIGHT = 0;
                }
                else
                {
                    shippingDataSet.Shipment[0].TOT_WEIGHT = Math.Round(Convert.ToDecimal(shippingDataSet.Shipment[0].TOT_WEIGHT), 2);
                }
              
                // Tracking numbers are checked and assigned before mapping, so the request carries
                // the master and package numbers that ShipmentSave later records as in use.
                Shared.Utils.CheckAndAssignTrackingNumbers(ApplicationShipEngineFacade.GetInstance(), shippingDataSet, false);

                // The hide-sender flag is written only when origin and destination share the
                // country "GB"; for any other pair the row keeps its existing value.
                if (shippingDataSet.SameOriginAndDestinationCountry.Equals("GB"))
                {
                    shippingDataSet.Shipment[0].HIDE_SENDER_INFO_UK_DOMESTIC = hideSenderInfoForUKDomesticShipment;
                }

                // Both facades are created with their default constructors, because this static
                // method has no instance context to share.
                ExportDocFacade exportDocFacade = new ExportDocFacade();
                SystemParametersFacade systemParametersFacade = new SystemParametersFacade();
                // The ship document detail for "SDCI" is passed to the mapping and disposed once
                // the request is built.
                using (ExportDocDataSet.ShipDocDataTable sdt = exportDocFacade.ShipDocDetail("SDCI"))
                {

                    ShipmentRequest sR = ShipEngineEntityMapping.Shipment.RequestFromDataSet(systemParametersFacade.GetAccountSystemParameters(), systemParametersFacade.GetConfiguredDocTabParameters(), shippingDataSet, splSvc, cultureName, errorsToIgnore, thermal, sdt);

                    ApplicationShipEngineFacade appShipFacade = ApplicationShipEngineFacade.GetInstance();
                    int indicatorNumber = 0;
                    // IsTawb is the negation of IsCountryWayBillOnly for the sender and recipient
                    // countries. The indicator number the check returns is not used further.
                    sR.Shipment.IsTawb = !appShipFacade.IsCountryWayBillOnly(sR.Shipment.Sender.Address.CountryCode, sR.Shipment.Recipient.Address.CountryCode, out indicatorNumber);

                    return sR;
                }
            });
        }

        /// <summary>
        /// Save changes represented in the data record.
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <returns></returns>        
        public bool ShipmentSave(ShippingDataSet shippingDataSet)
        {
            // Saves without a ship session, so the session branch in the main overload is skipped.
            return ShipmentSave(shippingDataSet, null);
        }

        /// <summary>
        /// Save changes represented in the data record.
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <param name="shipSessionDataSet"></param>
        /// <returns></returns>        
        public bool ShipmentSave(ShippingDataSet shippingDataSet, ShipSessionDataSet shipSessionDataSet)
        {
            // Writes every changed part of the dataset inside one local transaction and adds up
            // the affected row counts in partialResult. The transaction commits only when that
            // total is positive, so a save that touches no counted rows returns false and commits
            // nothing.
            return BusinessComponent.FacadeTryCatch<bool>(delegate
            {
                int? results = null, partialResult = 0;

                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    // Party rows are written only when the dataset marks them as linked and
                    // GetChanges shows edits; GetChanges returns null for a table with no changes.
                    if (shippingDataSet.IsSenderLinked)
                    {
                        using (DataTable dt = shippingDataSet.Sender.GetChanges())
                        {
                            if (dt != null)
                            {
                                partialResult = InsertOrUpdate<ShippingDataSet.SenderDataTable, SenderTableAdapter, ShippingDataSet.SenderRow>(shippingDataSet.Sender[0], SenderAdapter);
                            }
                        }
                    }

                    //do not update recipient. Though data can change on the form, updating it is not good
                    if (!shippingDataSet.IsGroupShipping)
                    {
                        // For group shipping, the recipient is never written here, whatever its
                        // row state.
                        if (shippingDataSet.IsRecipientLinked)
                        {
                            using (DataTable dt = shippingDataSet.Recipient.GetChanges())
                            {
                                if (dt != null)
                                {
                                    partialResult += InsertOrUpdate<ShippingDataSet.RecipientDataTable, RecipientTableAdapter, ShippingDataSet.RecipientRow>(shippingDataSet.Recipient[0], RecipientAdapter);
                                }
                            }
                        }
                    }

                    if (shippingDataSet.IsImporterLinked)
                    {
                        using (DataTable dt = shippingDataSet.Importer.GetChanges())
                        {
                            if (dt != null)
                            {
                                // Importer and broker go through the adapter's Update on the whole
                                // table, not through InsertOrUpdate on a single row as sender and
                                // recipient do.
                                partialResult += ImporterAdapter.Update(shippingDataSet.Importer);
                            }
                        }
                    }

                    if (shippingDataSet.IsBrokerLinked)
                    {
                        using (DataTable dt = shippingDataSet.Broker.GetChanges())
                        {
                            if (dt != null)
                            {
                                partialResult += BrokerAdapter.Update(shippingDataSet.Broker);
                            }
                        }
                    }

                    //Lets update tracking number on table first

                    ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
                    // Usage rows are recorded only for numbers that pass IsValidTrackingNumber, so
                    // shipments without a valid master number add nothing here.
                    if (Shared.Utils.IsValidTrackingNumber(shipment.MASTER_NBR))
                    {
                        if (shipment.RowState == DataRowState.Added)
                        {
                            // A new shipment records its master number with "S" and the shipment
                            // id. If another usage row already holds the number, this insert is
                            // where the conflict would surface, before the shipment row itself is
                            // written.
                            partialResult += TrkUsageTableAdapter.Insert(shipment.MASTER_NBR, "S", shippingDataSet.Shipment[0].SHIPMEN_ID);
                        }
                        else if (shipment.RowState == DataRowState.Modified)
                        {
                            // Use ADO.Net optimistic concurrency
                            // that is if the there are no tracking number conflicts, 
                            // other changes might be fine and should be allowed.
                            if (!shipment[shippingDataSet.Shipment.MASTER_NBRColumn, DataRowVersion.Current].Equals(shipment[shippingDataSet.Shipment.MASTER_NBRColumn, DataRowVersion.Original]))
                            {
                                partialResult += TrkUsageTableAdapter.Insert(shipment.MASTER_NBR, "S", shippingDataSet.Shipment[0].SHIPMEN_ID);
                            }
                        }
                    }

                    // The loop starts at the second package. The first package's CROSS_NBR gets no
                    // usage row here; the master number above is the one stored with "S".
                    IEnumerator<ShippingDataSet.PackageRow> packages = Shared.Utils.MakeGIter<ShippingDataSet.PackageRow>(shippingDataSet.Package.GetEnumerator());
                    // The first package is skipped.
                    packages.MoveNext();
                    while (packages.MoveNext())
                    {
                        ShippingDataSet.PackageRow package = packages.Current;
                        // Deleted rows are skipped, since their current values cannot be read.
                        // Their usage rows are released further down, after RejectChanges.
                        if (package.RowState != DataRowState.Deleted)
                        {
                            if (Shared.Utils.IsValidTrackingNumber(package.CROSS_NBR))
                            {
                                if (package.RowState == DataRowState.Added)
                                {
                                    partialResult += TrkUsageTableAdapter.Insert(package.CROSS_NBR, "P", package.PACK_ID);
                                }
                                else if (package.RowState == DataRowState.Modified)
                                {
                                    // Use ADO.Net optimistic concurrency
                                    // that is if the there are no tracking number conflicts, 
                                    // other changes might be fine and should be allowed.
                                    if (!package[shippingDataSet.Package.CROSS_NBRColumn, DataRowVersion.Current].Equals(package[shippingDataSet.Package.CROSS_NBRColumn, DataRowVersion.Original]))
                                    {
                                        // A modified package records a usage row only when
                                        // CROSS_NBR differs between the Current and Original
                                        // versions; an unchanged number such as "X" to "X" adds
                                        // nothing.
                                        partialResult += TrkUsageTableAdapter.Insert(package.CROSS_NBR, "P", package.PACK_ID);
                                    }
                                }
                            }
                        }
                    }

                    // For status "T", OPENSHIPINDEX is cleared, which also keeps the
                    // open-ship-index insert below from running.
                    if (shippingDataSet.Shipment[0].SHIP_STAT == "T")
                    {
                        if (shippingDataSet.Shipment[0].RowState == DataRowState.Added)
                        {
                            shippingDataSet.Shipment[0].SetOPENSHIPINDEXNull();
                            // AcceptChanges comes first because DataRow.SetAdded is only allowed
                            // on an Unchanged row; calling it while the row is still Added would
                            // throw.
                            shippingDataSet.Shipment[0].AcceptChanges();

                            // Collective setting a row as added is essential, because it also marks rows(table dependent/extension tables)
                            // like shipment reference rows in it as added.
                            shippingDataSet.Shipment[0].SetAdded();
                        }
                        else if (shippingDataSet.Shipment[0].RowState == DataRowState.Modified)
                        {
                            shippingDataSet.Shipment[0].SetOPENSHIPINDEXNull();
                        }
                    }

                    //Lets update shipment table now
                    if (shippingDataSet.Shipment[0].RowState == DataRowState.Added)
                    {
                        // New shipment rows are written through UpdateDataSet. A result of 0 is
                        // logged and not counted, and without AcceptChanges the row stays Added.
                        int updateShipmentRowResult = ShipmentTableAdapter.UpdateDataSet(shippingDataSet);
                        if (updateShipmentRowResult == 0)
                        {
                            Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, string.Format("ShipmentTableAdapter.Update(shippingDataSet) returned {0}", updateShipmentRowResult), Logger.LogFolder.APPEGNINE);
                        }
                        else
                        {
                            partialResult += updateShipmentRowResult;
                            shippingDataSet.Shipment.AcceptChanges();
                        }

                        // Insert TF and TE if any.
                        if (!shippingDataSet.Shipment[0].IsOPENSHIPINDEXNull() && !string.IsNullOrEmpty(shippingDataSet.Shipment[0].OPENSHIPINDEX))
                        {
                            // The open ship index usage row is inserted with "S" and the shipment
                            // id only for a new shipment with a non-empty index.
                            partialResult += OpenShipIndexTableAdapter.Insert("S", shippingDataSet.Shipment[0].OPENSHIPINDEX, shippingDataSet.Shipment[0].SHIPMEN_ID);
                        }
                    }
                    else if (shippingDataSet.Shipment[0].RowState == DataRowState.Modified)
                    {
                        // UpdateRow throws PriraVikConcurrencyException when no row matched, so a
                        // stale row aborts the whole save instead of returning false.
                        partialResult += UpdateRow(shippingDataSet.Shipment[0]);
                        // AcceptChanges sets the shipment row's Original values to the saved ones,
                        // so a second save only finds differences made after this one.
                        shippingDataSet.Shipment[0].AcceptChanges();
                    }


                    // Session rows are written only when a session dataset is given and has
                    // changes. The filtered GetChanges tables serve only to test whether added or
                    // modified rows exist; the full ShipSession table is what goes to the session
                    // facade.
                    if (null != shipSessionDataSet && shipSessionDataSet.HasChanges())
                    {
                        ShipSessionFacade shipSessionFacade = new ShipSessionFacade(DBTransactionContext);
                        using (ShipSessionDataSet.ShipSessionDataTable shipSessionTableRemainder = (ShipSessionDataSet.ShipSessionDataTable)shipSessionDataSet.ShipSession.GetChanges(DataRowState.Added))
                        {
                            if (null != shipSessionTableRemainder)
                            {
                                partialResult += shipSessionFacade.ShipSessionInsert(shipSessionDataSet.ShipSession);
                            }
                        }

                        using (ShipSessionDataSet.ShipSessionDataTable shipSessionTableRemainder = (ShipSessionDataSet.ShipSessionDataTable)shipSessionDataSet.ShipSession.GetChanges(DataRowState.Modified))
                        {
                            if (null != shipSessionTableRemainder)
                            {
                                partialResult += shipSessionFacade.ShipSessionUpdate(shipSessionDataSet.ShipSession);
                            }
                        }
                    }

                    // Reading a Deleted row's current values throws. RejectChanges restores the
                    // original values so CROSS_NBR can be read to release its tracking number
                    // usage. The row is then marked deleted again, so PackageTableAdapter.Update
                    // removes it.
                    foreach (ShippingDataSet.PackageRow row in shippingDataSet.Package)
                    {
                        // Each deleted package briefly returns to Unchanged so that its tracking
                        // number can be released, and is then deleted again before the Update
                        // below.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            if (Shared.Utils.IsValidTrackingNumber(row.CROSS_NBR))
                            {
                                TrkUsageTableAdapter.Delete(row.CROSS_NBR);
                            }
                            row.Delete();
                        }
                    }

                    // Package rows are written after their tracking usage has been inserted or
                    // released above.
                    partialResult += PackageTableAdapter.Update(shippingDataSet.Package);

                    foreach (ShippingDataSet.ServiceOptionsPackRow options in shippingDataSet.ServiceOptionsPack)
                    {
                        // Deleted package-option rows are removed with an explicit keyed Delete.
                        // RejectChanges leaves them Unchanged and they are not deleted again, so
                        // the Update below does not touch them.
                        if (options.RowState == DataRowState.Deleted)
                        {
                            options.RejectChanges();
                            svcOptionPackAdapter.Delete(options.SVC_OPTION_ID, options.SHIPMEN_ID, options.PACK_ID, options.HANDLING_CODE, options.CROSS_NBR);
                        }
                    }

                    // The null-conditional test is false both for a null table and for an empty
                    // one.
                    if (shippingDataSet.ServiceOptionsPack?.Count > 0)
                    {
                        partialResult += svcOptionPackAdapter.Update(shippingDataSet.ServiceOptionsPack);
                    }

                    // Any package stored for this shipment whose PACK_ID no longer appears in the
                    // dataset is deleted. For example, if the database holds P1, P2 and P3 and the
                    // dataset holds P1 and P3, only P2 is removed.
                    using (ShippingUtilsDataSet.PACKIDDataTable deletePackages = PACKIDTableAdapter.ListByShipmentId(shippingDataSet.Shipment[0].SHIPMEN_ID))
                    {
                        foreach (ShippingUtilsDataSet.PACKIDRow delRow in deletePackages)
                        {
                            bool found = false;
                            foreach (ShippingDataSet.PackageRow row in shippingDataSet.Package.Rows)
                            {
                                if (row.PACK_ID.Equals(delRow.PACK_ID))
                                {
                                    found = true;
                                    break;
                                }
                            }

                            if (!found)
                            {
                                partialResult += PackageTableAdapter.Delete(delRow.PACK_ID);
                            }
                        }
                    }

                    // Ship alert changes are saved and their count is added unconditionally, even
                    // when the table has no rows.
                    partialResult += ShipAlertAdapter.Update(shippingDataSet.ShipAlert);
                    #region ExportDoc

                    using (ShippingDataSet.PackageCommodityDataTable modified = ((ShippingDataSet.PackageCommodityDataTable)shippingDataSet.PackageCommodity.GetChanges()))
                    {
                        if (modified != null)
                        {
                            // Only changed commodity rows are passed on. Neither this call's nor
                            // the dangerous-goods call's result is added to partialResult.
                            commodityFacade.PackageCommodityUpdateMany(modified);
                        }
                    }

                    using (ShippingDataSet.PackageDGCommodityDataTable modifiedDG = (ShippingDataSet.PackageDGCommodityDataTable)shippingDataSet.PackageDGCommodity.GetChanges())
                    {
                        if (modifiedDG != null)
                        {
                            dgCommodityFacade.PackageDGCommodityUpdateMany(modifiedDG);
                        }
                    }

                    // The commercial invoice update's row count is not added to partialResult, so
                    // a save that changes only invoice rows does not reach the commit below.
                    CommercialInvoiceTableAdapter.Update(shippingDataSet.CommercialInvoice);
                    // ETD documents are written only for edoc shipments whose status is neither
                    // "T" nor "O".
                    if (shippingDataSet.Shipment[0].isEdoc &&
                        !shippingDataSet.Shipment[0].SHIP_STAT.Equals("T") &&
                         !shippingDataSet.Shipment[0].SHIP_STAT.Equals("O"))
                    {
                        // New ETD rows are numbered after the stored maximum. A null maximum
                        // counts as 0, so with no stored documents two new rows get 1 and 2; with
                        // a stored maximum of 3 they get 4 and 5.
                        short tempSeqNum = ETDDOCAdapter.MaxSequenceByShipmentId(shippingDataSet.Shipment[0].SHIPMEN_ID).GetValueOrDefault();
                        foreach (ShippingDataSet.ETDDOCRow row in shippingDataSet.ETDDOC)
                        {
                            if (row.RowState.Equals(DataRowState.Added))
                            {
                                row.SEQ_NR = ++tempSeqNum;
                            }
                        }
                        ETDDOCAdapter.Update(shippingDataSet.ETDDOC);
                    }

                    if (shippingDataSet.ShipDocCopies?.Count > 0)
                    {
                        partialResult += ShipDocCopiesAdapter.Update(shippingDataSet.ShipDocCopies);
                    }
                    if (shippingDataSet.PSDUDocRequired?.Count > 0)
                    {
                        partialResult += PostShipRequiredAdapter.Update(shippingDataSet.PSDUDocRequired);
                    }

                    if (shippingDataSet.ServiceOptionsShip?.Count > 0)
                    {
                        partialResult += svcOptionAdapter.Update(shippingDataSet.ServiceOptionsShip);
                    }
                    #endregion

                    // Commit depends on the positive total. With a zero total, results stays null
                    // and false is returned.
                    if (partialResult > 0)
                    {
                        transaction.Commit();
                        results = partialResult;
                    }

                    return results.HasValue ? results.Value > 0 : false;

                }
            });
        }

        /// <summary>
        /// Saves results from Shiptrack into Shipment and other table so that they can be displayed in ship grid.
        /// History set true for all rows.
        /// Process : For every mater number in historytable, read from Dal to know if it already exists in SHIPMENT table. 
        /// If it doesnt then insert in SHIPMENT. For every cross number in historytable, read from Dal to know if it exists in SHIPMENT.
        /// If it doesnt exist, then read Shiptrack result in scanTable for that cross number.
        /// Insert this into Scan Table. Also add package entries.
        /// Call shipping facade save to save these entries into database
        /// Remarks : All this process is to circumvent FK constraints on tables.
        /// </summary>
        /// <param name="historyTable"></param>
        /// <param name="trackShippingTable"> </param>
        /// <param name="scanTable"></param>
        /// <param name="uc"></param>
        /// <returns></returns>        
        public int ShipmentSaveTrackingResults(TrackHistoryDataSet.ShippingHistoryDataTable historyTable, TrackHistoryDataSet.ShippingHistoryDataTable trackShippingTable, TrackHistoryDataSet.ScanDataTable scanTable, UserContext uc)
        {
            // Wraps the import of tracking history in one local transaction and returns 1 on
            // commit. When FacadeTryCatch produces no value, the method returns -1 instead.
            int? ret = BusinessComponent.FacadeTryCatch<int?>(delegate
            {

                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    // piece holds the matching row from trackShippingTable. It is set in step 1
                    // and again in step 5, and it stays set across iterations of the outer loop.
                    TrackHistoryDataSet.ShippingHistoryRow piece = null;
                    using (ShippingDataSet shippingDataSetLocal = new ShippingDataSet())
                    using (TrackHistoryDataSet.ScanDataTable scanTableLocal = new TrackHistoryDataSet.ScanDataTable())
                    {
                        // Reused list of scan rows whose CROSS_NBR matches the current history
                        // row; it is cleared at the start of each pass.
                        List<TrackHistoryDataSet.ScanRow> selectedRows = new List<TrackHistoryDataSet.ScanRow>();
                        // Go thru each row in history table to complete missing information.
                        foreach (TrackHistoryDataSet.ShippingHistoryRow role in historyTable.Rows)
                        {
                            // Remarks : Since coping a data row containing AutogenParentID retrieves error,
                            // This ShippingHistoryRow wont have that column set. So we cant compare these two objects
                            // using == like this ((TrackHistoryDataSet.ShippingHistoryRow)scanRow.GetParentRow(shipHistoryRelationName)) != historyRow
                            // scanRow.GetParentRow(shipHistoryRelationName) contains AutogenParentID column value that historyRow doesnt have. (due to copy issue mentioned above)

                            // So we are comparing just the Master Number.		
                            using (ApplicationDataSet.TrackingNumberInUseDataTable masterTrackingNumberTable = applicationShipEngineFacade.GetTrkNumberDetail(role.MASTER_NBR))
                            {
                                // A shipment is created only when the master number is unknown
                                // both to the tracking-number registry and to stored shipments, so
                                // running the import again does not add a second shipment for the
                                // same master.
                                if (masterTrackingNumberTable.Count == 0 && ShipmentCountByMasterNumber(role.MASTER_NBR) == 0)
                                {
                                    // We are not checking whether it is a history result row or not. We are inserting history results to shipment table.

                                    // 1. Get Row from trackShippingTable where master nbr matches
                                    foreach (TrackHistoryDataSet.ShippingHistoryRow trackRow in trackShippingTable.Rows)
                                    {
                                        // Only the first trackShippingTable row with the same
                                        // master number is used, for its ship date and delivery
                                        // fields.
                                        if (trackRow.MASTER_NBR.Equals(role.MASTER_NBR))
                                        {
                                            piece = trackRow;
                                            break;
                                        }
                                    }

                                    // 2. Insert Rows of master nbr in piece to ship table
                                    shippingDataSetLocal.Clear();
                                    // Named category values: 1 for a row without RETURN_FLAG, 2
                                    // for a returned shipment, as chosen a few lines below.
                                    ushort inbound = 1;
                                    ushort retShp = 2;
                                    // The local dataset is cleared before each new shipment, so it
                                    // holds one shipment, one recipient and at most one package
                                    // when ShipmentSave runs.
                                    ShippingDataSet.ShipmentRow ShipmentRow = shippingDataSetLocal.Shipment.NewShipmentRow();
                                    ShipmentRow.MASTER_NBR = role.MASTER_NBR;
                                    ShipmentRow.SHIP_DATE = piece.SHIP_DATE;
                                    ShipmentRow.WEIGHT_TYP = string.Empty;
                                    ShipmentRow.SHIP_STAT = "S";
                                    ShipmentRow.HISTORY_FLAG = true; // 1 is true
                                    ShipmentRow.SHIP_REF = role.SHIP_SHIP_REF; // copy shipment reference from history result over to shipment table
                                    // A fresh Guid links the shipment to the temporary recipient
                                    // row created next, because history results carry no stored
                                    // recipient.
                                    ShipmentRow.RECIPIENT_ID = Guid.NewGuid();
                                    ShipmentRow.GROUPNR = (decimal)uc.GroupId;
                                    ShipmentRow.USERID = uc.UserID;
                                    ShipmentRow.CATEGORY = (role.RETURN_FLAG == false) ? inbound : retShp; // bug fix from integration testing
                                    shippingDataSetLocal.Shipment.AddShipmentRow(ShipmentRow);

                                    // do the recipient insert
                                    ShippingDataSet.RecipientRow recipient = shippingDataSetLocal.Recipient.NewRecipientRow();
                                    // The recipient gets a generated temporary COMP_ID and
                                    // TEMP_FLAG true. Null contact, company, city and country
                                    // fields become empty strings.
                                    recipient.COMP_ID = DataAccess.CommonLogic.Utils.GenerateTemporaryNumber();
                                    recipient.RECIPIENT_ID = ShipmentRow.RECIPIENT_ID;
                                    recipient.CONT_NAME = (role.IsRECIP_CONT_NAMENull()) ? string.Empty : role.RECIP_CONT_NAME;
                                    recipient.COMP_NAME = (role.IsRECIP_COMP_NAMENull()) ? string.Empty : role.RECIP_COMP_NAME;
                                    recipient.CITY = (role.IsRECIP_CITYNull()) ? string.Empty : role.RECIP_CITY;
                                    recipient.CNTY_CODE = (role.IsRECIP_CNTY_CODENull()) ? string.Empty : role.RECIP_CNTY_CODE;
                                    recipient.TEMP_FLAG = true;
                                    shippingDataSetLocal.Recipient.AddRecipientRow(recipient);

                                    // do the package insert if shipment doesnt have this package adready.
                                    if ((PackageTableAdapter.CountByCrossNumber(role.CROSS_NBR) ?? -1) <= 0)
                                    {
                                        ShippingDataSet.PackageRow PackageRow = shippingDataSetLocal.Package.NewPackageRow();
                                        PackageRow.CROSS_NBR = role.CROSS_NBR;
                                        PackageRow.SHIPMEN_ID = shippingDataSetLocal.Shipment[0].SHIPMEN_ID;
                                        PackageRow.TRA_DATE = DateTime.Now;
                                        PackageRow.TRA_TIME = DateTime.Now;
                                        PackageRow.TRACK_ME = true;
                                        PackageRow.TRACK_ACCT = uc.DefaultAccountNumber;
                                        PackageRow.WEIGHT = 0;
                                        PackageRow.AGENT = (piece.IsAGENTNull()) ? string.Empty : (piece.AGENT); // shiptrack doesnt give this so far.
                                        PackageRow.DEL_LOC = (piece.IsDEL_LOCNull()) ? string.Empty : (piece.DEL_LOC); // shiptrack doesnt give this so far.
                                        PackageRow.DEL_SIGN = (piece.IsDEL_SIGNNull()) ? string.Empty : (piece.DEL_SIGN); // shiptrack doesnt give this so far.
                                        // The package is added only when CountByCrossNumber is
                                        // null (treated as -1) or at most 0, so a package number
                                        // already stored under another shipment is not inserted
                                        // again.
                                        shippingDataSetLocal.Package.AddPackageRow(PackageRow);
                                    }

                                    //Saving shipment with package into the database. History only inserts. Also the history page doesn't go to database fo getting tracking numbers .)
                                    ShipmentSave(shippingDataSetLocal);

                                }
                            }

                            // 3. Get Rows from scanTable where cross nbr matches
                            scanTableLocal.Clear();
                            // Scans are matched by CROSS_NBR for every history row, whether or not
                            // a shipment was created for it in step 2.
                            selectedRows.Clear();
                            foreach (TrackHistoryDataSet.ScanRow scanRow in scanTable.Rows)
                            {
                                if (scanRow.CROSS_NBR.Equals(role.CROSS_NBR))
                                {
                                    selectedRows.Add(scanRow);
                                }
                            }

                            // 4. Insert Scan Rows if not Exists with that cross number, scan date wd Etc
                            foreach (TrackHistoryDataSet.ScanRow scanRow in selectedRows)
                            {
                                // A scan is copied only if no stored scan has the same package
                                // number, date, time and type, so a repeated import does not
                                // duplicate scans.
                                if (!trackHistoryFacade.ScanExistsByKey(scanRow.CROSS_NBR, scanRow.SCAN_DATE, scanRow.SCAN_TIME, scanRow.TYPE))
                                {
                                    TrackHistoryDataSet.ScanRow innerRow = scanTableLocal.NewScanRow();
                                    for (int i = 0; i < scanRow.ItemArray.Length; i++)
                                    {
                                        // Values are copied by column index, which relies on
                                        // scanTable and scanTableLocal sharing the ScanDataTable
                                        // column layout. A whole-row copy is avoided because of
                                        // the relation issue noted above.
                                        innerRow[i] = scanRow[i];
                                    }
                                    scanTableLocal.AddScanRow(innerRow);
                                }
                            }

                            trackHistoryFacade.ScanSave(scanTableLocal);

                            // 5. If IsDelivered flag is set, we need to copy delivery information into shipment and package table
                            using (TrackHistoryDataSet.ScanDataTable lastRowTable = trackHistoryFacade.LastScanByPackageNumber(role.CROSS_NBR))
                            {
                                // Delivery data is copied only when the package's last stored scan
                                // has TYPE "DL".
                                if (lastRowTable != null && lastRowTable.Rows.Count > 0 && lastRowTable[0].TYPE.Equals("DL"))
                                {
                                    using (ShippingDataSet shipmentDataset = ShipmentDetailByMasterNbr(role.MASTER_NBR))
                                    {
                                        ShippingDataSet.ShipmentDataTable shipTable = shipmentDataset.Shipment;
                                        ShippingDataSet.PackageDataTable packTable = shipmentDataset.Package;
                                        ShippingDataSet.ShipmentRow shipRow = shipTable[0];

                                        // Formatting the scan date with the current culture's
                                        // short date pattern and parsing it back drops the time
                                        // part, so a scan in the afternoon becomes midnight of
                                        // that same day.
                                        shipRow.DEL_DATE = Convert.ToDateTime(lastRowTable[0].SCAN_DATE.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern));

                                        // Here we are trying copy the PayorCode release in Ship Tables from the shiptrack results.
                                        // Payor code is only here in the history PiceDetail; get the PayorCode using the History Results.
                                        foreach (TrackHistoryDataSet.ShippingHistoryRow hRow in trackShippingTable.Rows)
                                        {
                                            // piece is looked up again by master number, because
                                            // the row from step 1 is set only when a shipment was
                                            // created on this pass.
                                            if (hRow.MASTER_NBR.Equals(role.MASTER_NBR))
                                            {
                                                piece = hRow;
                                                break;
                                            }
                                        }

                                        // Delivery fields go to the first package row of the
                                        // loaded shipment.
                                        ShippingDataSet.PackageRow packRow = packTable[0];
                                        packRow.DEL_SIGN = (piece.IsDEL_SIGNNull()) ? string.Empty : piece.DEL_SIGN;
                                        packRow.DEL_DATE = shipRow.DEL_DATE;
                                        packRow.DEL_TIME = lastRowTable[0].SCAN_DATE;
                                        packRow.RES_INFO = "P";
                                        packRow.TRA_DATE = DateTime.Now;
                                        packRow.TRA_TIME = DateTime.Now;
                                        // The delivery city is cut to its first 30 characters; a
                                        // 35-character city keeps 30, and a null city stays null.
                                        packRow.DEL_CITY = (lastRowTable[0].CITY != null && lastRowTable[0].CITY.Length > 30) ? lastRowTable[0].CITY.Substring(0, 30) : lastRowTable[0].CITY;
                                        packRow.AGENT = (piece.IsAGENTNull()) ? string.Empty : piece.AGENT;
                                        // When an agent name is present, the delivery signature
                                        // becomes "." and the package weight is set to 0.
                                        if (!string.IsNullOrEmpty(packRow.AGENT))
                                        {
                                            packRow.DEL_SIGN = ".";
                                            packRow.WEIGHT = 0;
                                        }

                                        ShipmentSave(shipmentDataset);
                                    }
                                }
                            }

                        }
                    } // using (ScanDataTable)

                    //commit the transaction                    
                    transaction.Commit();
                    // The return value is 1 on every path that reaches the commit, however many
                    // rows were imported.
                    return 1;
                }
            });

            if (!ret.HasValue) return -1;

            return ret.Value;
        }

        /// <summary>
        /// Update or Insert Service Options for the shipment
        /// </summary>
        /// <param name="svcOptionTable"></param>
        public void ServiceOptionsUpdate(ShippingDataSet.ServiceOptionsShipDataTable svcOptionTable)
        {
            // Writes shipment-level service options; a null or empty table is skipped.
            FacadeTryCatch(delegate
            {
                if (svcOptionTable?.Count > 0)
                {
                    svcOptionAdapter.Update(svcOptionTable);
                }
            });
        }

        /// <summary>
        /// Select all documents with shipmentid
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public ShippingDataSet.ServiceOptionsShipDataTable ListAllSvcOptionsByShipmentId(Guid shipmentId)
        {
            // Lists shipment-level service options for one shipment id through the adapter, inside
            // FacadeTryCatch.
            return FacadeTryCatch(delegate
            {
                return svcOptionAdapter.ListAllSvcOptionsByShipmentId(shipmentId);
            });
        }

        /// <summary>
        /// Select all documents with master AWB number
        /// </summary>
        /// <param name="masterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.ServiceOptionsShipDataTable ListAllSvcOptionsByMasterNumber(string masterNumber)
        {
            // Lists shipment-level service options for a master tracking number.
            return FacadeTryCatch(delegate
            {
                return svcOptionAdapter.ListAllSvcOptionsByMasterNumber(masterNumber);
            });
        }

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="handlingCode">Handling Code</param>
        /// <param name="masterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.ServiceOptionsShipDataTable DetailSvcOptionByCodeAndMaster(string handlingCode, string masterNumber)
        {
            // Looks up the option row for one handling code on one master number.
            return FacadeTryCatch(delegate
            {
                return svcOptionAdapter.DetailCodeForMaster(handlingCode, masterNumber);
            });
        }

        /// <summary>
        /// Writes the shipment table directly when it has rows. Any exception is handed to
        /// ProcessException rather than going through FacadeTryCatch.
        /// </summary>
        public void ShipmentUpdate(ShippingDataSet.ShipmentDataTable dataSet)
        {
            try
            {
                if (dataSet?.Count > 0)
                {
                    ShipmentTableAdapter.UpdateShipment(dataSet);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Update ETD upload status of a shipment and report it to the ship engine
        /// </summary>
        /// <param name="status"></param>
        /// <param name="masterAwbNumber"></param>
        /// <param name="accountNumber"></param>
        /// <param name="meterNumber"></param>
        public bool UpdateStatusETD(ETD_UploadStatus status, string masterAwbNumber, string accountNumber, string meterNumber)
        {
            // Sets the stored ETD status and reports it to the ship engine inside one local
            // transaction. It commits and returns true only when exactly one shipment row was
            // updated and the engine reply is OK.
            bool result = false;
            try
            {
                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    // The status is stored as its numeric short value. A return value other than 1
                    // (no matching row, or several) is logged, and nothing else happens.
                    if (ShipmentTableAdapter.SetUploadETDStatus(Convert.ToInt16(status), masterAwbNumber).Equals(1))
                    {
                        // For any status other than AVAILABLE and NOT_UPLOADED, the attached ETD
                        // document rows for the master number are deleted in the same transaction.
                        if (!status.Equals(ETD_UploadStatus.AVAILABLE) && !status.Equals(ETD_UploadStatus.NOT_UPLOADED))
                        {
                            ETDDOCAdapter.DeleteByMasterNbr(masterAwbNumber);
                        }
                        ServiceResponse serviceReply = applicationShipEngineFacade.UpdateETDUploadStatus(masterAwbNumber, meterNumber, accountNumber, status);
                        // An engine error is logged with the master number and leaves the
                        // transaction uncommitted, so the status change and document deletes are
                        // not kept.
                        if (serviceReply.IsOperationOk)
                        {
                            result = true;
                            transaction.Commit();
                        }
                        else
                        {
                            Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, string.Format("{0} MasterNumber : {1}", DataAccess.CommonLogic.Utils.ProcessSEError(serviceReply.Error), masterAwbNumber), Logger.LogFolder.APPEGNINE);
                        }
                    }
                    else
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, string.Format("AE DB error MasterNumber : {0}", masterAwbNumber), Logger.LogFolder.APPEGNINE);
                    }
                }
            }//try
            catch (PriraVikException priraVikEx)
            {
                // Only PriraVikException is caught here, giving false; other exception types
                // propagate to the caller.
                return ProcessException<bool>(false, priraVikEx);
            }
            return result;
        }

        /// <summary>
        /// Update upload status of AWB after package upload (Ground domestic pkgs)
        /// </summary>
        /// <param name="status"></param>
        /// <param name="masterAwbNumber"></param>       
        public bool UpdateStatusETD(ETD_UploadStatus status, string masterAwbNumber)
        {
            // Local-only variant with no engine call. An AVAILABLE status on a PSDU shipment is
            // replaced by the GetPsduStatus result, which can lower it to RE_UPLOAD_AWAITED.
            bool result = false;
            try
            {
                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    short uploadStatus;
                    if (status.Equals(ETD_UploadStatus.AVAILABLE))
                    {
                        // The shipment is read by master number to test PSDU_FLAG, so an unknown
                        // master number fails here on index 0.
                        ShippingDataSet.ShipmentDataTable shipment = ShipmentTableAdapter.DetailByMasterNbr(masterAwbNumber);
                        uploadStatus = shipment[0].PSDU_FLAG ? GetPsduStatus(shipment) : Convert.ToInt16(status);
                    }
                    else
                    {
                        uploadStatus = Convert.ToInt16(status);
                    }
                    // The commit happens only when exactly one row was updated; any other count is
                    // logged as a database error and returns false.
                    if (ShipmentTableAdapter.SetUploadETDStatus(uploadStatus, masterAwbNumber).Equals(1))
                    {
                        result = true;
                        transaction.Commit();

                    }
                    else
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, string.Format("AE DB error MasterNumber : {0}", masterAwbNumber), Logger.LogFolder.APPEGNINE);
                    }
                }
            }//try
            catch (PriraVikException priraVikEx)
            {
                return ProcessException<bool>(false, priraVikEx);
            }
            return result;
        }
        /// <summary>
        /// Update the shipment table, status flag and other required table rows
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <param name="uc"></param>
        /// <returns></returns>
        internal DataAccess.ShipmentResponse.ReturnCode ShipmentDelete(Guid shipmentId, UserContext uc)
        {
            // Deletes the shipment and also asks the ship engine to delete it when its status
            // qualifies.
            return ShipmentDelete(shipmentId, true, uc);
        }

        /// <summary>
        /// Update the shipment table, status flag and other required table rows
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <param name="deleteSE"></param>
        /// <param name="uc"></param>
        /// <returns></returns>
        internal DataAccess.ShipmentResponse.ReturnCode ShipmentDelete(Guid shipmentId, bool deleteSE, UserContext uc)
        {
            // Removes a shipment and all dependent rows in one local transaction, deleting child
            // rows before ShipmentTableAdapter.DeleteQuery. When deleteSE is set, it then calls
            // the ship engine, and an engine error returns Failed before the commit.
            return BusinessComponent.FacadeTryCatch<DataAccess.ShipmentResponse.ReturnCode>(delegate
            {

                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    using (ShippingDataSet shipmentDataset = ShipmentDetail(shipmentId))
                    {
                        // The id is re-read from the loaded row and used by every delete below.
                        shipmentId = shipmentDataset.Shipment[0].SHIPMEN_ID;
                        //delete service options
                        svcOptionPackAdapter.DeleteSvcOptionsPackByShipmentId(shipmentId);

                        using (ShippingUtilsDataSet.PACKIDDataTable detailPackage = PACKIDTableAdapter.ListByShipmentId(shipmentId))
                        {
                            foreach (ShippingUtilsDataSet.PACKIDRow packIdRow in detailPackage.Rows)
                            {
                                // Each package's tracking usage is released only for valid
                                // numbers, while its scans, commodities and package row are
                                // deleted in every case.
                                if (Shared.Utils.IsValidTrackingNumber(packIdRow.CROSS_NBR))
                                {
                                    TrkUsageTableAdapter.Delete(packIdRow.CROSS_NBR);
                                }

                                ScanAdapter.DeleteByPackageNumber(packIdRow.CROSS_NBR);
                                PackageCommodityAdapter.DeleteByPackId(packIdRow.PACK_ID);
                                PackageTableAdapter.Delete(packIdRow.PACK_ID);
                            }
                        }
                        // The shipment-wide deletes also catch commodity rows that are not tied to
                        // a listed package.
                        PackageCommodityAdapter.DeleteByShipmentId(shipmentId);
                        PackageDGCommodityAdapter.DeleteByShipmentId(shipmentId);
                        PackageRateAdapter.DeleteByShipmentId(shipmentId);
                        CommercialInvoiceTableAdapter.DeleteByShipmentId(shipmentId);

                        ShipAlertAdapter.DeleteByShipmentId(shipmentId);
                        ETDDOCAdapter.DeleteByShipmentId(shipmentId);
                        PostShipRequiredAdapter.DeleteByShipmentId(shipmentId);

                        // Copy rows are removed by marking matching, not-yet-deleted rows as
                        // Deleted and letting Update send the deletes.
                        for (int i = 0; i < shipmentDataset.ShipDocCopies.Count; i++)
                        {
                            if (shipmentDataset.ShipDocCopies[i].RowState != DataRowState.Deleted && shipmentDataset.ShipDocCopies[i].SHIPMEN_ID == shipmentId)
                            {
                                shipmentDataset.ShipDocCopies[i].Delete();
                            }
                        }
                        ShipDocCopiesAdapter.Update(shipmentDataset.ShipDocCopies);

                        if (!shipmentDataset.Shipment[0].IsOPENSHIPINDEXNull())
                        {
                            // The open ship index usage row is released by its index value only
                            // when the shipment has one.
                            OpenShipIndexTableAdapter.DeleteQuery(shipmentDataset.Shipment[0].OPENSHIPINDEX);
                        }

                        if (Shared.Utils.IsValidTrackingNumber(shipmentDataset.Shipment[0].MASTER_NBR))
                        {
                            TrkUsageTableAdapter.Delete(shipmentDataset.Shipment[0].MASTER_NBR);
                        }

                        EmailLabelTableAdapter.DeleteByShipId(shipmentId);
                        svcOptionAdapter.DeleteByShipId(shipmentId);
                        ShipmentTableAdapter.DeleteQuery(shipmentId);

                        ShipSessionFacade shipSessionFacade = new ShipSessionFacade(DBTransactionContext);
                        using (ShipSessionDataSet.ShipSessionDataTable shipSessionDataTable = shipSessionFacade.GetShipSessionDetails(shipmentDataset.Shipment[0].SHIPMEN_ID))
                        {
                            if (null != shipSessionDataTable && shipSessionDataTable.Rows.Count > 0)
                            {
                                shipSessionFacade.ShipSessionDelete(shipmentDataset.Shipment[0].SHIPMEN_ID);
                            }
                        }
                        // The engine is contacted only for status "P" or "C", and only when
                        // FDX_CONNECT is false and no IPD master number is set.
                        if (deleteSE)
                        {
                            if (shipmentDataset.Shipment[0].SHIP_STAT == "P" || shipmentDataset.Shipment[0].SHIP_STAT == "C")
                            {

                                if (!shipmentDataset.Shipment[0].FDX_CONNECT && shipmentDataset.Shipment[0].IsIPD_MAWB_NBRNull())
                                {
                                    ServiceResponse resp;
                                    // With a null DEF_FLAG on the sender, the engine delete uses
                                    // the user's default transaction meter and account; otherwise
                                    // it uses the sender row's METER and ACCT.
                                    if (shipmentDataset.Sender[0].IsDEF_FLAGNull())
                                        resp = applicationShipEngineFacade.DeleteShipment(shipmentDataset.Shipment[0].MASTER_NBR, uc.DefaultMeterNumberTrans, uc.DefaultAccountNumberTrans);
                                    else
                                        resp = applicationShipEngineFacade.DeleteShipment(shipmentDataset.Shipment[0].MASTER_NBR, shipmentDataset.Sender[0].METER, shipmentDataset.Sender[0].ACCT);
                                    if (resp.HasError)
                                    {
                                        // Returning Failed here skips the commit, so none of the
                                        // local deletes above are kept when the engine refuses.
                                        return DataAccess.ShipmentResponse.ReturnCode.Failed;
                                    }
                                }
                            }
                        }
                    }
                    //commit the transaction
                    transaction.Commit();
                    return DataAccess.ShipmentResponse.ReturnCode.Ok;

                }
            });
        }

        /// <summary>
        /// Retrives the DocRequired table
        /// </summary>
        /// <param name="docRequiredId"></param>
        /// <returns></returns>
        public ShippingDataSet.PSDUDocRequiredDataTable PostShipmentRequiredDetail(Guid docRequiredId)
        {
            // Returns the PSDU requirement row for one Guid key through EntityDetailByGuid.
            return BusinessComponent.FacadeTryCatch(delegate
            {
                // Throws PriraVikUnknownKeyException when the id matches no row, so callers never
                // receive an empty table from this method.
                using (ShippingDataSet.PSDUDocRequiredDataTable detailTable = EntityDetailByGuid<ShippingDataSet.PSDUDocRequiredDataTable, PSDUDocRequiredTableAdapter, ShippingDataSet.PSDUDocRequiredRow>(docRequiredId, PostShipRequiredAdapter))
                {
                    if (detailTable.Count.Equals(0))
                    {
                        throw new PriraVikUnknownKeyException(detailTable.TableName, docRequiredId.ToString());
                    }

                    return detailTable;
                }
            });
        }

        /// <summary>
        /// Delete Post ShipDocRequired table rows of a shipment
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public int PostShipmentRequiredDeleteByShipmentId(Guid shipmentId)
        {
            // Deletes the post-ship requirement rows of one shipment and returns the adapter's row
            // count.
            return BusinessComponent.FacadeTryCatch(delegate
            {
                return PostShipRequiredAdapter.DeleteByShipmentId(shipmentId);
            });
        }

        public int PostShipmentRequiredDeleteByMasterNumber(string masterNumber)
        {
            // Deletes the post-ship requirement rows for a master number and returns the row
            // count.
            return BusinessComponent.FacadeTryCatch<int>(delegate
            {
                return PostShipRequiredAdapter.DeleteByMasterNumber(masterNumber);
            });
        }

        public int PostShipmentRequiredUpdate(ShippingDataSet.PSDUDocRequiredDataTable dataTable)
        {

            // Writes a caller-supplied requirement table through the adapter and returns the
            // affected row count.
            return BusinessComponent.FacadeTryCatch<int>(delegate
            {
                return PostShipRequiredAdapter.Update(dataTable);
            });
        }

        /// <summary>
        /// Pull contents of Post Ship doc requied table for a shipment id
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public ShippingDataSet.PSDUDocRequiredDataTable ListRequiredPSDUDocsByShipmentId(Guid shipmentId)
        {
            // Lists the requirement rows marked as required for one shipment id.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {

                return PostShipRequiredAdapter.ListRequiredDocsByShipmentId(shipmentId);
            });
        }

        /// <summary>
        ///  Pull contents of Post Ship doc required table for a master number
        /// </summary>
        /// <param name="masterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.PSDUDocRequiredDataTable ListRequiredPSDUDocsByMasterNumber(string masterNumber)
        {
            // Lists the required documents by master number; GetPsduStatus uses the same query.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {
                return PostShipRequiredAdapter.ListRequiredDocsByMasterNumber(masterNumber);
            });
        }

        /// <summary>
        /// Pull contents of Post Ship doc requied table for a shipment id
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>

        public ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedPSDUDocsByShipmentId(Guid shipmentId)
        {
            // Lists the prohibited documents for one shipment id.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {

                return PostShipRequiredAdapter.ListProhibitedDocsByShipmentId(shipmentId);
            });
        }

        /// <summary>
        ///  Pull contents of Post Ship doc required table for a master number
        /// </summary>
        /// <param name="masterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedPSDUDocsByMasterNumber(string masterNumber)
        {
            // Lists the prohibited documents for a master number.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {
                return PostShipRequiredAdapter.ListProhibitedDocsByMasterNumber(masterNumber);
            });
        }

        /// <summary>
        /// Pull contents of Post Ship doc requied table for a shipment id
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>

        public ShippingDataSet.PSDUDocRequiredDataTable ListAllPSDUDocsByShipmentId(Guid shipmentId)
        {
            // Lists all requirement rows for one shipment id; ShipmentDetail loads this same list.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {

                return PostShipRequiredAdapter.ListAllDocsByShipmentId(shipmentId);
            });
        }

        /// <summary>
        ///  Pull contents of Post Ship doc required table for a master number
        /// </summary>
        /// <param name="masterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.PSDUDocRequiredDataTable ListAllPSDUDocsByMasterNumber(string masterNumber)
        {
            // Lists all requirement rows for a master number.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.PSDUDocRequiredDataTable>(delegate
            {
                return PostShipRequiredAdapter.ListAllDocsByMasterNumber(masterNumber);
            });
        }

        /// <summary>
        /// Pull contents of PrintedDocument table for a shipment id
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public ShippingDataSet.ETDDOCDataTable ListAttachedEtdDocuments(Guid shipmentId)
        {
            // Called directly, without FacadeTryCatch, so adapter exceptions reach the caller
            // unchanged.
            return ETDDOCAdapter.ListByShipmentId(shipmentId);
        }

        public short GetMaxEtdDocumentSequence(Guid shipmentId)
        {
            // A shipment with no ETD documents gives 0, so the next sequence number a caller
            // derives is 1.
            return ETDDOCAdapter.MaxSequenceByShipmentId(shipmentId).GetValueOrDefault();
        }

        /// <summary>
        /// Retrieve the list of shipmentss with status says pending and shipdate today or past.
        /// </summary>
        /// <returns></returns>
        public ShippingDataSet.ShipmentDataTable ShipmentList()
        {
            // Returns whatever the adapter's ListAll query selects, inside FacadeTryCatch.
            return FacadeTryCatch(delegate
            {
                return ShipmentTableAdapter.ListAll();
            });
        }

        /// <summary>
        /// Collect details on a single shipment all components included.
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public ShippingDataSet ShipmentDetail(Guid shipmentId)
        {
            // Assembles the full dataset for one shipment. The shipment row is loaded first, and
            // its foreign keys decide which party and detail tables are merged in. Each table is
            // loaded with BeginLoadData and EndLoadData around Merge.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet>(delegate
            {
                ShippingDataSet shippingDataSet = new ShippingDataSet();
                using (ShippingDataSet.ShipmentDataTable shipTable = EntityDetailByGuid<ShippingDataSet.ShipmentDataTable, ShipmentTableAdapter, ShippingDataSet.ShipmentRow>(shipmentId, ShipmentTableAdapter))
                {
                    shippingDataSet.Shipment.BeginLoadData();
                    shippingDataSet.Shipment.Merge(shipTable);
                    shippingDataSet.Shipment.EndLoadData();
                }

                if (shippingDataSet.Shipment.Count > 0)
                {
                    ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];

                    // Each optional parent (IPD master, sender, recipient, broker, importer) is
                    // loaded only when its id column on the shipment row is not null.
                    if (!shipment.IsIPD_MAWB_IDNull())
                    {
                        using (ShippingDataSet.IPDMasterDataTable masterDataTable = IPDMasterAdapter.Detail(shipment.IPD_MAWB_ID))
                        {
                            shippingDataSet.IPDMaster.BeginLoadData();
                            shippingDataSet.IPDMaster.Merge(masterDataTable);
                            shippingDataSet.IPDMaster.EndLoadData();
                        }
                    }

                    if (!shipment.IsSENDER_IDNull())
                    {
                        using (ShippingDataSet.SenderDataTable senderTable = senderFacade.SenderDetail(shipment.SENDER_ID))
                        {
                            shippingDataSet.Sender.BeginLoadData();
                            shippingDataSet.Sender.Merge(senderTable);
                            shippingDataSet.Sender.EndLoadData();
                        }
                    }

                    if (!shipment.IsRECIPIENT_IDNull())
                    {
                        using (ShippingDataSet.RecipientDataTable recipientTable = recipientFacade.RecipientDetail(shipment.RECIPIENT_ID))
                        {
                            shippingDataSet.Recipient.BeginLoadData();
                            shippingDataSet.Recipient.Merge(recipientTable);
                            shippingDataSet.Recipient.EndLoadData();
                        }
                    }

                    if (!shipment.IsBROKER_IDNull())
                    {
                        using (ShippingDataSet.BrokerDataTable brokerTable = brokerFacade.BrokerDetail(shipment.BROKER_ID))
                        {
                            shippingDataSet.Broker.BeginLoadData();
                            shippingDataSet.Broker.Merge(brokerTable);
                            shippingDataSet.Broker.EndLoadData();
                        }
                    }

                    if (!shipment.IsIMPORTER_IDNull())
                    {
                        using (ShippingDataSet.ImporterDataTable importerTable = importerFacade.ImporterDetail(shipment.IMPORTER_ID))
                        {
                            shippingDataSet.Importer.BeginLoadData();
                            shippingDataSet.Importer.Merge(importerTable);
                            shippingDataSet.Importer.EndLoadData();
                        }
                    }

                    using (ShippingDataSet.PackageDataTable packageDataTable = PackageTableAdapter.ListByShipmentId(shipmentId))
                    {
                        shippingDataSet.Package.BeginLoadData();
                        // Packages pass through ReorderPackages so that the package carrying the
                        // master number is first, and they arrive with all rows Unchanged.
                        shippingDataSet.Package.Merge(ReorderPackages(packageDataTable, shippingDataSet.Shipment[0].MASTER_NBR));
                        shippingDataSet.Package.EndLoadData();
                    }

                    using (ShippingDataSet.ShipAlertDataTable shipAlertDataTable = ShipAlertAdapter.DetailByShipmentId(shipmentId))
                    {
                        shippingDataSet.ShipAlert.BeginLoadData();
                        shippingDataSet.ShipAlert.Merge(shipAlertDataTable);
                        shippingDataSet.ShipAlert.EndLoadData();
                    }

                    using (ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable = PackageCommodityAdapter.ListByShipmentId(shipmentId))
                    {
                        shippingDataSet.PackageCommodity.BeginLoadData();
                        shippingDataSet.PackageCommodity.Merge(packageCommodityDataTable);
                        shippingDataSet.PackageCommodity.EndLoadData();
                    }

                    using (ShippingDataSet.PackageDGCommodityDataTable packageDGCommodityDataTable = PackageDGCommodityAdapter.ListByShipmentId(shipmentId))
                    {
                        shippingDataSet.PackageDGCommodity.BeginLoadData();
                        shippingDataSet.PackageDGCommodity.Merge(packageDGCommodityDataTable);
                        shippingDataSet.PackageDGCommodity.EndLoadData();
                    }

                    using (ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable = CommercialInvoiceTableAdapter.ListByShipmentId(shipmentId))
                    {
                        shippingDataSet.CommercialInvoice.BeginLoadData();
                        shippingDataSet.CommercialInvoice.Merge(commercialInvoiceDataTable);
                        shippingDataSet.CommercialInvoice.EndLoadData();
                    }

                    using (ShippingDataSet.ETDDOCDataTable etdDocDataTable = ETDDOCAdapter.ListByShipmentId(shipmentId))
                    {
                        shippingDataSet.ETDDOC.BeginLoadData();
                        shippingDataSet.ETDDOC.Merge(etdDocDataTable);
                        shippingDataSet.ETDDOC.EndLoadData();
                    }

                    using (ShippingDataSet.ShipDocCopiesDataTable shipDocCopiesTable = ShipDocCopiesAdapter.DetailByShipmentId(shipmentId))
                    {
                        shippingDataSet.ShipDocCopies.BeginLoadData();
                        shippingDataSet.ShipDocCopies.Merge(shipDocCopiesTable);
                        shippingDataSet.ShipDocCopies.EndLoadData();
                    }

                    using (ShippingDataSet.PSDUDocRequiredDataTable postShipDataTable = PostShipRequiredAdapter.ListAllDocsByShipmentId(shipmentId))
                    {
                        // Post-ship requirements and both service option tables are merged only
                        // when rows were returned.
                        if (postShipDataTable.Count > 0)
                        {
                            shippingDataSet.PSDUDocRequired.BeginLoadData();
                            shippingDataSet.PSDUDocRequired.Merge(postShipDataTable);
                            shippingDataSet.PSDUDocRequired.EndLoadData();
                        }
                    }

                    using (ShippingDataSet.ServiceOptionsShipDataTable svcOptionSet = svcOptionAdapter.ListAllSvcOptionsByShipmentId(shipmentId))
                    {
                        if (svcOptionSet?.Count > 0)
                        {
                            shippingDataSet.ServiceOptionsShip.BeginLoadData();
                            shippingDataSet.ServiceOptionsShip.Merge(svcOptionSet);
                            shippingDataSet.ServiceOptionsShip.EndLoadData();
                        }
                    }

                    using (ShippingDataSet.ServiceOptionsPackDataTable svcOptionPackSet = svcOptionPackAdapter.ListAllSvcOptionsPackByShipmentId(shipmentId))
                    {
                        if (svcOptionPackSet?.Count > 0)
                        {
                            shippingDataSet.ServiceOptionsPack.BeginLoadData();
                            shippingDataSet.ServiceOptionsPack.Merge(svcOptionPackSet);
                            shippingDataSet.ServiceOptionsPack.EndLoadData();
                        }
                    }
                }

                // Group shipping is inferred from a non-null RECIPIENTGROUP_ID; ShipmentSave then
                // leaves the recipient unwritten.
                if (!shippingDataSet.Shipment[0].IsRECIPIENTGROUP_IDNull())
                {
                    shippingDataSet.IsGroupShipping = true;
                }

                // A sender with an account but a null DEF_FLAG on a shipment with status "O" is
                // reconciled against the default meters.
                if (shippingDataSet.Sender.Count > 0 && !string.IsNullOrEmpty(shippingDataSet.Sender[0].ACCT) && shippingDataSet.Sender[0].IsDEF_FLAGNull()
                    && shippingDataSet.Shipment[0].SHIP_STAT.Equals("O"))
                {
                    using (UtilityDataSet.MeterDataTable defaultMeter = MeterAdapter.ListByDefaultFlag(true))
                    {
                        Shared.Utils.RationalizeForSenderNotInDB(shippingDataSet, defaultMeter, true);
                    }
                }

                // When the sender's freight booking flag is set and true, BOOKING_NBR is cleared
                // in the returned dataset.
                if (shippingDataSet.Sender.Count > 0 && !shippingDataSet.Sender[0].IsIsFreight_Booking_ChangesInit_EnabledNull() && shippingDataSet.Sender[0].IsFreight_Booking_ChangesInit_Enabled)
                {
                    shippingDataSet.Shipment[0].SetBOOKING_NBRNull();
                }
                return shippingDataSet;
            });
        }

        /// <summary>
        /// Return DataSet containing rating information. 
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public RatesDataSet ShipmentRateDetail(Guid shipmentId)
        {
            // Builds a RatesDataSet from the stored shipment rate columns, package rates and
            // shipment weights of one shipment, the same values ProcessRatingInfo writes.
            return BusinessComponent.FacadeTryCatch<RatesDataSet>(delegate
            {
                RatesDataSet ratesDataSet = new RatesDataSet();

                using (RatesDataSet.SHIPMENDataTable shipmentTable = EntityDetailByGuid<RatesDataSet.SHIPMENDataTable, SHIPMENTableAdapter, RatesDataSet.SHIPMENRow>(shipmentId, TAdapter))
                {
                    ratesDataSet.SHIPMEN.BeginLoadData();
                    ratesDataSet.SHIPMEN.Merge(shipmentTable);
                    ratesDataSet.SHIPMEN.EndLoadData();
                }

                using (RatesDataSet.PackageRateDataTable packageTable = PackageRateAdapter.ListByShipment(shipmentId))
                {
                    ratesDataSet.PackageRate.BeginLoadData();
                    ratesDataSet.PackageRate.Merge(packageTable);
                    ratesDataSet.PackageRate.EndLoadData();
                }
                using (RatesDataSet.ShipmentWeightDataTable shipTable = ShipmentWeightAdapter.ListByShipment(shipmentId))
                {
                    ratesDataSet.ShipmentWeight.BeginLoadData();
                    ratesDataSet.ShipmentWeight.Merge(shipTable);
                    ratesDataSet.ShipmentWeight.EndLoadData();
                }
                return ratesDataSet;
            });
        }

        /// <summary>
        /// Copies of trade documents for a shipment id.
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>
        public ShippingDataSet.ShipDocCopiesDataTable ListTradeDocCopiesByShipmentId(Guid shipmentId)
        {
            // Returns the trade document copy rows for one shipment id.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.ShipDocCopiesDataTable>(delegate
            {
                return ShipDocCopiesAdapter.DetailByShipmentId(shipmentId);
            });
        }

        /// <summary>
        /// Copies of trade documents for a shipment master number.
        /// </summary>
        /// <param name="shipmentMasterNumber"></param>
        /// <returns></returns>
        public ShippingDataSet.ShipDocCopiesDataTable ListTradeDocCopiesByMaster(string shipmentMasterNumber)
        {
            // Returns the trade document copy rows for a master number.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet.ShipDocCopiesDataTable>(delegate
            {
                return ShipDocCopiesAdapter.DetailByMasterNumber(shipmentMasterNumber);
            });
        }

        /// <summary>
        /// Mark older shipments as history
        /// </summary>
        /// <returns></returns>
        public int FlagOlderShipmentsAsHistory()
        {
            // Runs the adapter's history-flag query and returns its row count, or -1 when
            // FacadeTryCatch yields no value.
            int? ret = BusinessComponent.FacadeTryCatch<int?>(delegate
            {
                return ShipmentTableAdapter.FlagOlderShipmentsAsHistory();
            });

            if (!ret.HasValue) return -1;
            return ret.Value;
        }

        /// <summary>
        /// Pull contents of the commercial invoice record by key
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable CommercialInvoiceCommentDetail(Guid sequence)
        {
            // Read without FacadeTryCatch, so the unknown-key exception for zero rows, and any
            // adapter exception, reach the caller directly.
            ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable result = CommercialInvoiceCommentsTableAdapter.Detail(sequence);
            if (result.Count.Equals(0))
            {
                throw new PriraVikUnknownKeyException(result.TableName, sequence.ToString(), null, null);
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Maps the dataset into an engine Shipment with the account parameters, supported handling
        /// codes and user culture, then asks the engine for services; noFilter is passed through
        /// unchanged.
        /// </summary>
        public SvcListResponse GetServiceList(ShippingDataSet shipDataset, UserContext user, bool noFilter)
        {
            Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(SystemParametersFacade.GetAccountSystemParameters(), shipDataset, applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName, true);
            return applicationShipEngineFacade.GetServiceList(shipment, user.CultureName, noFilter);
        }
        /// <summary>
        /// Uses the same mapping as GetServiceList and asks the engine for special services.
        /// </summary>
        public SpecialServicesResponse GetSpecialServiceList(ShippingDataSet shipDataset, UserContext user)
        {
            Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(SystemParametersFacade.GetAccountSystemParameters(), shipDataset, applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName, true);
            return applicationShipEngineFacade.GetSpecialServiceList(shipment);
        }

        /// <summary>
        /// Get Signature options
        /// </summary>
        /// <param name="shipDataset">Ship Dataset</param>
        /// <param name="user">User details</param>
        /// <returns>SignatureOptionsResponse</returns>
        public SignatureOptionsResponse GetSignatureOptions(ShippingDataSet shipDataset, UserContext user)
        {
            // Uses the same mapping and asks the engine for signature options. Like the two
            // methods above, it has no FacadeTryCatch wrapper.
            Shipment shipment = ShipEngineEntityMapping.Shipment.FromDataSet(SystemParametersFacade.GetAccountSystemParameters(), shipDataset, applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName, true);
            return applicationShipEngineFacade.GetSignatureOptions(shipment);
        }

        /// <summary>
        /// Get ET Document information from Shipmanager. Shipmanager will return list of document storng in it's repository based on 
        /// document type(s) requested by SE.
        /// </summary>
        /// <param name="requestedETDocType">
        /// This parameter describes the list of etd document types for which information needs to obtain. 
        /// Response would contain specific information against the requested types, if requested types are available in etd document repository.
        /// Details like : retry flag, release at print, is upload optional, and error information etc.
        /// If this parameter is passed as empty list, a default list of document types is requested.
        /// </param>
        /// <param name="gridOption">
        /// This parameter is used to specify on which context the request is made for document information.
        /// List of options are specified in PolicyGridOptions enum found in SE.
        /// </param>
        /// <param name="shipDataset"></param>
        /// <returns></returns>
        public PolicyResponse GetTradeDocumentsInfo(List<ETDocument.DocumentType> requestedETDocType, PolicyRequest.PolicyGridOptions gridOption, ShippingDataSet shipDataset)
        {
            return BusinessComponent.FacadeTryCatch<PolicyResponse>(delegate
            {
                // The policy request is always mapped with the fixed culture "en-US", regardless
                // of the user.
                PolicyRequest policyRequest = ShipEngineEntityMapping.PolicyRequest.FromShippingDataSet(shipDataset, applicationShipEngineFacade.SupportedSpecialHandlingCodes, "en-US", SystemParametersFacade.GetAccountSystemParameters());
                policyRequest.PolicyGridType = gridOption;
                // An empty requested list is replaced by five default document types; a non-empty
                // list is passed as given.
                if (requestedETDocType.Count > 0)
                {
                    policyRequest.RequestedETDocType = requestedETDocType;
                }
                else
                {
                    policyRequest.RequestedETDocType = new List<ETDocument.DocumentType>(5) { ETDocument.DocumentType.CUSTOMS_INVOICE, ETDocument.DocumentType.NAFTA_CERTIFICATE, ETDocument.DocumentType.DGD, ETDocument.DocumentType.PROFORMA_INVOICE, ETDocument.DocumentType.CRN };
                }

                return applicationShipEngineFacade.GetTradeDocumentsInfo(policyRequest);
            });
        }

        public ShipResult ShipmentShip(ShippingDataSet shippingDataSet, List<int> errorsToIgnore, bool thermal, UserContext userContext)
        {
            // Ships through the engine and, after success, saves and rates the shipment inside one
            // local transaction. If any later step throws, the engine shipment is deleted again so
            // the engine and the database stay matched.
            return BusinessComponent.FacadeTryCatch<ShipResult>(delegate
            {
                // This assigns the static resource culture, not a per-call value, so it applies to
                // later resource lookups as well.
                Shared.Properties.Resources.Culture = new CultureInfo(userContext.CultureName);
                RatesDataSet ratesDataSet = null;
                // The UK hide-sender label setting is read before the transaction starts and
                // passed into CreateShipmentRequest.
                bool hideSenderInfoForUKDomesticShipment = SystemParametersFacade.LabelParams_GetAll().HideSenderInfoForUKDomesticShipment;
                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    ShipmentRequest shipmentRequest = CreateShipmentRequest(hideSenderInfoForUKDomesticShipment, shippingDataSet, applicationShipEngineFacade.SupportedSpecialHandlingCodes, userContext.CultureName, errorsToIgnore, thermal);
                    // The pallet value is set on the request's shipment after mapping;
                    // RefreshShipmentWithShipmentLabelResponse later reads IPFSPallet back from
                    // the response.
                    Shared.Utils.SetIPFSPallet(applicationShipEngineFacade, shippingDataSet, shipmentRequest.Shipment, userContext);
                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.INFO, string.Format("Calling SE ProcessShipment() for AWB# - {0}", shipmentRequest.Shipment.MasterTrackingNumber.TrackingNbr), Logger.LogFolder.APPEGNINE);
                    ShipmentLabelResponse shipmentLabelResponse = applicationShipEngineFacade.ProcessShipment(shipmentRequest);

                    if (!shipmentLabelResponse.HasError)
                    {
                        try
                        {
                            Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.INFO, "ProcessShipment() Method - Successful", Logger.LogFolder.APPEGNINE);
                            // A multi-piece request needs EndMpsShipment to finish the shipment.
                            // On error, the engine shipment is deleted and the method returns with
                            // no rates and without a commit.
                            if (shipmentRequest.Shipment.NumPieces > 1)
                            {
                                ShipmentLabelResponse mpsResponse = applicationShipEngineFacade.EndMpsShipment(shipmentLabelResponse, Shipment.RateChosen.Auto, shipmentRequest.DocTabOptions, new DocTab(), false);
                                if (mpsResponse.HasError)
                                {
                                    string error = DataAccess.CommonLogic.Utils.ProcessSEError(mpsResponse.Error);
                                    Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.ERROR, error, Logger.LogFolder.APPEGNINE);
                                    applicationShipEngineFacade.DeleteShipment(shippingDataSet.Shipment[0].MASTER_NBR, shippingDataSet.Sender[0].METER, shippingDataSet.Sender[0].ACCT);
                                    return new ShipResult(mpsResponse, new IPShipment(shippingDataSet, ratesDataSet));
                                }

                                // The labels returned by the MPS call replace the first label set
                                // of the original response.
                                shipmentLabelResponse.ShipmentLabelList[0].CLSLabelList = mpsResponse.ShipmentLabelList[0].CLSLabelList;
                            }
                            // The dataset has to be refreshed before ShipmentSave so the saved
                            // rows carry status "P", routing data and form ids. Any stored ship
                            // session for this shipment is removed as well.
                            RefreshShipmentWithShipmentLabelResponse(shippingDataSet, shipmentLabelResponse.ShipmentLabelList[0], ShipUtilityFacade);
                            ShipSessionFacade shipSessionFacade = new ShipSessionFacade(DBTransactionContext);
                            using (ShipSessionDataSet.ShipSessionDataTable shipSessionDataTable = shipSessionFacade.GetShipSessionDetails(shippingDataSet.Shipment[0].SHIPMEN_ID))
                            {
                                if (null != shipSessionDataTable && shipSessionDataTable.Rows.Count > 0)
                                {
                                    shipSessionFacade.ShipSessionDelete(shippingDataSet.Shipment[0].SHIPMEN_ID);
                                }
                            }
                            // The save shares this method's DBTransactionContext, and its boolean
                            // result is not checked here.
                            ShipmentSave(shippingDataSet);
                            // The three handling codes are removed before ETD_FLAG and RESI_FLAG
                            // decide which of them to insert again, so repeated shipping does not
                            // leave stale codes.
                            svcOptionAdapter.DeleteHandlingCode(shippingDataSet.Shipment[0].SHIPMEN_ID, "54");
                            svcOptionAdapter.DeleteHandlingCode(shippingDataSet.Shipment[0].SHIPMEN_ID, "83");
                            svcOptionAdapter.DeleteHandlingCode(shippingDataSet.Shipment[0].SHIPMEN_ID, "28");
                            //Insert special handling codes of eTD and restricted articles
                            switch (shippingDataSet.Shipment[0].ETD_FLAG)
                            {
                                // ETD_FLAG 1 inserts code "54" and 2 inserts "83"; any other value
                                // inserts neither.
                                case 1:
                                    svcOptionAdapter.InsertAdditionalCode(shippingDataSet.Shipment[0].SHIPMEN_ID, shippingDataSet.Shipment[0].MASTER_NBR, "54", false);
                                    break;
                                case 2:
                                    svcOptionAdapter.InsertAdditionalCode(shippingDataSet.Shipment[0].SHIPMEN_ID, shippingDataSet.Shipment[0].MASTER_NBR, "83", false);
                                    break;
                            }
                            if (shippingDataSet.Recipient[0].RESI_FLAG == true)
                            {
                                svcOptionAdapter.InsertAdditionalCode(shippingDataSet.Shipment[0].SHIPMEN_ID, shippingDataSet.Shipment[0].MASTER_NBR, "28", false);
                            }

                            // Rates come from the first package in the response; ProcessRatingInfo
                            // returns null when its net charge is not positive.
                            Package package = shipmentLabelResponse.ShipmentLabelList[0].Shipment.ListPackage[0];
                            ratesDataSet = ProcessRatingInfo(shippingDataSet, package);

                            // Delete Temporary Open Shipment Index
                            if (!shippingDataSet.Shipment[0].IsTRANS_IDNull() && !string.IsNullOrEmpty(shippingDataSet.Shipment[0].TRANS_ID))
                            {
                                // The temporary open ship index is released by TRANS_ID, and only
                                // when that column is set and non-empty.
                                OpenShipIndexTableAdapter.DeleteQuery(shippingDataSet.Shipment[0].TRANS_ID);
                            }

                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // This catch covers only failures after the engine accepted the
                            // shipment. It deletes the engine shipment with the sender row's meter
                            // and account, then hands the exception to ProcessException.
                            applicationShipEngineFacade.DeleteShipment(shippingDataSet.Shipment[0].MASTER_NBR, shippingDataSet.Sender[0].METER, shippingDataSet.Sender[0].ACCT);
                            ProcessException(ex);
                        }
                    }
                    else
                    {
                        try
                        {
                            // For engine error 234, an open ship index that is already stored is
                            // reported as "DuplicateOpenShipIndex". All errors in this check are
                            // rethrown as PriraVikException.
                            if (shipmentLabelResponse.ErrorCode.Equals(234) && !shippingDataSet.Shipment[0].IsOPENSHIPINDEXNull() && !string.IsNullOrEmpty(shippingDataSet.Shipment[0].OPENSHIPINDEX))
                            {
                                // A null count is treated as 0, so only a stored index raises the
                                // duplicate message.
                                if ((OpenShipIndexTableAdapter.Count(shippingDataSet.Shipment[0].OPENSHIPINDEX) ?? 0) > 0)
                                {
                                    throw new Exception("DuplicateOpenShipIndex");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new PriraVikException(ex.Message);
                        }
                    }

                    // On engine error, and after a successful commit, the same result type is
                    // returned. ratesDataSet stays null unless rating ran.
                    return new ShipResult(shipmentLabelResponse, new IPShipment(shippingDataSet, ratesDataSet));
                }
            });
        }

        /// <summary>
        /// For ShipCopy. Copy data from database.
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <returns></returns>                
        public ShippingDataSet ShipmentCopy(Guid shipmentId)
        {
            // Works on a copy of the loaded dataset so that party rows can be replaced without
            // touching the original load.
            return BusinessComponent.FacadeTryCatch<ShippingDataSet>(delegate
            {
                ShippingDataSet shippingDataSet;

                using (ShippingDataSet dataSet = ShipmentDetail(shipmentId))
                {
                    shippingDataSet = dataSet.CopyDataSet();
                }

                if (shippingDataSet.Sender.Count > 0)
                {
                    try
                    {
                        // A party whose VALID_UNTIL differs from Constants.SybaseMaxDate is
                        // replaced by the current record with the same COMP_ID, and the shipment
                        // row is pointed at that record's id.
                        if (shippingDataSet.Sender[0].VALID_UNTIL != Constants.SybaseMaxDate)
                        {
                            using (ShippingDataSet.SenderDataTable senderTable = EntityDetailByCompId<ShippingDataSet.SenderDataTable, SenderTableAdapter, ShippingDataSet.SenderRow>(shippingDataSet.Sender[0].COMP_ID, SenderAdapter))
                            {
                                if (null != senderTable)
                                {
                                    shippingDataSet.Sender.Clear();
                                    // The looked-up row's values go in as a new row, and
                                    // AcceptChanges marks it Unchanged so that saving the copy
                                    // does not rewrite the party.
                                    shippingDataSet.Sender.Rows.Add(senderTable[0].ItemArray);
                                    shippingDataSet.Sender.AcceptChanges();
                                    shippingDataSet.Shipment[0].SENDER_ID = senderTable[0].SENDER_ID;
                                }
                            }
                        }
                    }
                    catch (PriraVikUnknownKeyException)
                    {
                        // An unknown key is logged at debug level only, and the copied party row
                        // is kept as it was.
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.DEBUG, "Sender Unknown Key exception.", Logger.LogFolder.APPEGNINE);
                    }

                    // Unlike ShipmentDetail, this reconciliation does not check SHIP_STAT; a null
                    // DEF_FLAG and a non-empty account are enough.
                    if (shippingDataSet.Sender[0].IsDEF_FLAGNull() && !string.IsNullOrEmpty(shippingDataSet.Sender[0].ACCT))
                    {
                        using (UtilityDataSet.MeterDataTable defaultMeter = MeterAdapter.ListByDefaultFlag(true))
                        {
                            Shared.Utils.RationalizeForSenderNotInDB(shippingDataSet, defaultMeter, true);
                        }
                    }
                }

                // Recipient, broker and importer follow the same VALID_UNTIL replacement rule as
                // the sender, each with its own unknown-key fallback.
                if (shippingDataSet.Recipient.Count > 0 && shippingDataSet.Recipient[0].VALID_UNTIL != Constants.SybaseMaxDate)
                {
                    try
                    {
                        using (ShippingDataSet.RecipientDataTable recipientTable = EntityDetailByCompId<ShippingDataSet.RecipientDataTable, RecipientTableAdapter, ShippingDataSet.RecipientRow>(shippingDataSet.Recipient[0].COMP_ID, RecipientAdapter))
                        {
                            if (null != recipientTable)
                            {
                                shippingDataSet.Recipient.Clear();
                                shippingDataSet.Recipient.Rows.Add(recipientTable[0].ItemArray);
                                shippingDataSet.Recipient.AcceptChanges();
                                shippingDataSet.Shipment[0].RECIPIENT_ID = recipientTable[0].RECIPIENT_ID;
                            }
                        }
                    }
                    catch (PriraVikUnknownKeyException)
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.DEBUG, "Recipient Unknown Key exception.", Logger.LogFolder.APPEGNINE);
                    }

                }
                if (shippingDataSet.Broker.Count > 0 && shippingDataSet.Broker[0].VALID_UNTIL != Constants.SybaseMaxDate)
                {
                    try
                    {
                        using (ShippingDataSet.BrokerDataTable brokerTable = EntityDetailByCompId<ShippingDataSet.BrokerDataTable, BrokerTableAdapter, ShippingDataSet.BrokerRow>(shippingDataSet.Broker[0].COMP_ID, BrokerAdapter))
                        {
                            if (null != brokerTable)
                            {
                                shippingDataSet.Broker.Clear();
                                shippingDataSet.Broker.Rows.Add(brokerTable[0].ItemArray);
                                shippingDataSet.Broker.AcceptChanges();
                                shippingDataSet.Shipment[0].BROKER_ID = brokerTable[0].BROKER_ID;
                            }
                        }
                    }
                    catch (PriraVikUnknownKeyException)
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.DEBUG, "Broker Unknown Key exception.", Logger.LogFolder.APPEGNINE);
                    }
                }
                if (shippingDataSet.Importer.Count > 0 && shippingDataSet.Importer[0].VALID_UNTIL != Constants.SybaseMaxDate)
                {
                    try
                    {
                        using (ShippingDataSet.ImporterDataTable importerTable = EntityDetailByCompId<ShippingDataSet.ImporterDataTable, ImporterTableAdapter, ShippingDataSet.ImporterRow>(shippingDataSet.Importer[0].COMP_ID, ImporterAdapter))
                        {
                            if (null != importerTable)
                            {
                                shippingDataSet.Importer.Clear();
                                shippingDataSet.Importer.Rows.Add(importerTable[0].ItemArray);
                                shippingDataSet.Importer.AcceptChanges();
                                shippingDataSet.Shipment[0].IMPORTER_ID = importerTable[0].IMPORTER_ID;
                            }
                        }
                    }
                    catch (PriraVikUnknownKeyException)
                    {
                        Logger.LogMethodMessage(MethodInfo.GetCurrentMethod(), Logger.LogLevel.DEBUG, "Importer Unknown Key exception.", Logger.LogFolder.APPEGNINE);
                    }
                }

                return shippingDataSet;
            });
        }

        /// <summary>
        /// Reprint Pieceparts related labels.
        /// </summary>
        /// <param name="masterTrackNumber"></param>
        /// <param name="accountNumber"></param>
        /// <param name="meterNumber"></param>
        /// <returns></returns>
        public ShipmentLabelResponse ShipmentReprint(string masterTrackNumber, string accountNumber, string meterNumber)
        {
            // Asks the engine for the labels of an existing master tracking number with the given
            // account and meter; no database access is involved.
            return BusinessComponent.FacadeTryCatch<ShipmentLabelResponse>(delegate
            {
                return applicationShipEngineFacade.GetReprintLabels(new ShipmentRequest(masterTrackNumber, accountNumber, meterNumber));
            });
        }

        /// <summary>
        /// Writes one modified shipment row. It returns 1 whenever at least one row was affected,
        /// so an update touching two rows still counts as 1 toward ShipmentSave's total.
        /// </summary>
        private int UpdateRow(ShippingDataSet.ShipmentRow rowToUpdate)
        {
            int recordsAffected = ShipmentTableAdapter.UpdateShipmentRow(rowToUpdate);

            if (recordsAffected == 0)
                throw new PriraVikConcurrencyException();

            return 1;
        }

        /// <summary>
        /// Uploads the shipment's ETD files through the engine and then records the local upload
        /// status, unless the upload is deferred.
        /// </summary>
        public ShipmentResponse UploadETDDocuments(bool etdUploadAwbOnly, ShipmentLabelResponse shipLabelResponse, bool uploadNow)
        {
            ShipmentResponse ship_Resp = null;
            // The shipment and master number are read outside FacadeTryCatch, so a response
            // without a label list fails before the wrapper is entered.
            Shipment shipment = shipLabelResponse.ShipmentLabelList[0].Shipment;
            string masterTrackingNumber = shipment.MasterTrackingNumber.TrackingNbr;
            FacadeTryCatch(delegate
            {
                ship_Resp = applicationShipEngineFacade.UploadETDFiles(shipment, uploadNow);
                //if etdUploadAwbOnly is true, we need to delay uploading documents. Customer will call upload service after putting the PriraVik ETD cover page on the physical package. Just enter the master number value in shipments table for master number. 
                if (!(etdUploadAwbOnly && shipLabelResponse.ShipmentLabelList[0].Shipment.PostShipDocUploadInd))
                {
                    if (ship_Resp.IsOperationOk)
                    {
                        if (uploadNow)
                        {
                            // The two-argument overload is used, so for a PSDU shipment AVAILABLE
                            // may be stored as the GetPsduStatus result instead.
                            UpdateStatusETD(ETD_UploadStatus.AVAILABLE, masterTrackingNumber);
                        }
                        else
                        {
                            UpdateStatusETD(ETD_UploadStatus.NOT_UPLOADED, masterTrackingNumber);
                        }
                    }
                }
            });
            return ship_Resp;
        }

        public ShipmentResponse UploadPsduETDDocuments(ShippingDataSet shippingDataSet, List<ETDocument> etdDocumentList, UserContext user)
        {
            // Adds post-ship ETD documents: numbers and saves new ETDDOC rows, uploads them
            // together with the engine's stored shipment, and raises the status when every
            // required document is now attached. The commit happens only after a successful engine
            // upload.
            return BusinessComponent.FacadeTryCatch<ShipmentResponse>(delegate
            {
                using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.LOCAL))
                {
                    // This preset error response is what the caller gets when no ETDDOC rows are
                    // written and the engine is never called.
                    ShipmentResponse response = new ShipmentResponse(new Error(1792));
                    // New rows continue after the stored maximum sequence, so a shipment whose
                    // highest stored SEQ_NR is 2 numbers three new rows 3, 4 and 5.
                    short tempSeqNum = ETDDOCAdapter.MaxSequenceByShipmentId(shippingDataSet.Shipment[0].SHIPMEN_ID).GetValueOrDefault();
                    foreach (ShippingDataSet.ETDDOCRow row in shippingDataSet.ETDDOC)
                    {
                        if (row.RowState.Equals(DataRowState.Added))
                        {
                            row.SEQ_NR = ++tempSeqNum;
                        }
                    }
                    if (ETDDOCAdapter.Update(shippingDataSet.ETDDOC) > 0)
                    {
                        // The engine's current view of the shipment, fetched with the sender row's
                        // meter and account, receives the new documents before the upload.
                        Shipment shipmentInfo = applicationShipEngineFacade.GetShipmentInformation(shippingDataSet.ShipmentMasterNbr, shippingDataSet.Sender[0].METER, shippingDataSet.Sender[0].ACCT).Shipment;
                        shipmentInfo.EtDocuments.AddRange(etdDocumentList);
                        if (!((response = applicationShipEngineFacade.UploadETDFiles(shipmentInfo, true)).HasError))
                        {
                            short psduStatus = (short)ETD_UploadStatus.PRIRAVIK_ETD_AVAILABLE;
                            // The status is raised to PRIRAVIK_ETD_AVAILABLE only if it is not
                            // already set and GetPsduStatus confirms that every required document
                            // is now attached.
                            if (!psduStatus.Equals(shippingDataSet.Shipment[0].ETD_STATUS))
                            {
                                // GetPsduStatus reads ETDDOC through the adapter inside this
                                // still-open transaction, so the rows saved above take part in the
                                // check.
                                if (psduStatus.Equals(GetPsduStatus(shippingDataSet.Shipment)))
                                {
                                    ShipmentTableAdapter.SetUploadETDStatus((short)ETD_UploadStatus.PRIRAVIK_ETD_AVAILABLE, shippingDataSet.Shipment[0].MASTER_NBR);
                                }
                            }
                            transaction.Commit();
                        }
                    }
                    return response;
                }
            });
        }
        public int UpdateEtdStatusAwbOnly(ShippingDataSet.ShipmentDataTable shipmentTable)
        {
            // Runs without a transaction or FacadeTryCatch. A non-PSDU shipment gets NOT_UPLOADED,
            // and a PSDU shipment gets the computed document status; the adapter's row count is
            // returned.
            if (!shipmentTable[0].PSDU_FLAG)
            {
                return ShipmentTableAdapter.SetUploadETDStatus(Convert.ToInt16(ETD_UploadStatus.NOT_UPLOADED), shipmentTable[0].MASTER_NBR);
            }
            else
            {
                return ShipmentTableAdapter.SetUploadETDStatus(GetPsduStatus(shipmentTable), shipmentTable[0].MASTER_NBR);
            }
        }
        /// <summary>
        /// ETD_STATUS is set to 5 (Priravik_ETD_Available) after uploading Docs to CDM. 
        /// This method is to find out if all required documents have been uploaded to CDM / any remaining documents for the shipment are to be uploaded.
        /// If there are pending docs for upload, return value is overridden to indicate it.
        /// </summary>
        /// <param name="shipment"></param>
        /// <returns></returns>
        private short GetPsduStatus(ShippingDataSet.ShipmentDataTable shipment)
        {
            // Starts from PRIRAVIK_ETD_AVAILABLE and drops to RE_UPLOAD_AWAITED on the first
            // required document type that has no attached row. For example, a required type with
            // no attached row of that type gives RE_UPLOAD_AWAITED.
            short psduStatus = (short)ETD_UploadStatus.PRIRAVIK_ETD_AVAILABLE;
            // Attached documents and required document types are both read by the master number of
            // the first shipment row.
            using (ShippingDataSet.ETDDOCDataTable attachedDocs = ETDDOCAdapter.ListByMasterNbr(shipment[0].MASTER_NBR))
            {
                using (ShippingDataSet.PSDUDocRequiredDataTable requiredDocs = PostShipRequiredAdapter.ListRequiredDocsByMasterNumber(shipment[0].MASTER_NBR))
                {
                    string docFilter;
                    foreach (ShippingDataSet.PSDUDocRequiredRow row in requiredDocs)
                    {
                        // DOC_TYPE is compared as text with the enum member's hash code rendered
                        // as a string.
                        if (row.DOC_TYPE.Equals(TradeDocument.DocumentType.CENTRAL_INVOICE.GetHashCode().ToString()))
                        {
                            // A required central invoice is satisfied outright by CI_FLAG. Without
                            // the flag, either a commercial or a proforma invoice attachment
                            // counts.
                            if (shipment[0].CI_FLAG)
                            {
                                continue;
                            }
                            else
                            {
                                // For example, with CI_FLAG false, a single attached proforma
                                // invoice satisfies a central invoice requirement, because the
                                // filter accepts either type.
                                docFilter = string.Format("DOC_TYPE in ('{0}','{1}')", (TradeDocument.DocumentType.COMMERCIAL_INVOICE.GetHashCode()), (TradeDocument.DocumentType.PROFORMA_INVOICE.GetHashCode()));
                            }
                        }
                        else if (row.DOC_TYPE.Equals(TradeDocument.DocumentType.COMMERCIAL_INVOICE.GetHashCode().ToString()) && shipment[0].CI_TYPE.Equals("PriraVik CI"))
                        {
                            // A required commercial invoice is skipped when CI_TYPE is "PriraVik
                            // CI", and a required proforma invoice when CI_TYPE is "PriraVik
                            // ProForma".
                            continue;
                        }
                        else if (row.DOC_TYPE.Equals(TradeDocument.DocumentType.PROFORMA_INVOICE.GetHashCode().ToString()) && shipment[0].CI_TYPE.Equals("PriraVik ProForma"))
                        {
                            continue;
                        }
                        else
                        {
                            docFilter = "DOC_TYPE = '" + row.DOC_TYPE + "'";
                        }
                        // DataTable.Select returns the rows that match the filter. With no
                        // requirement rows, the loop never runs and PRIRAVIK_ETD_AVAILABLE is
                        // returned.
                        if ((attachedDocs.Select(docFilter)?.Length ?? -1) <= 0)
                        {
                            psduStatus = (short)ETD_UploadStatus.RE_UPLOAD_AWAITED;
                            break;
                        }
                    }
                }
            }
            return psduStatus;
        }
    }
}
