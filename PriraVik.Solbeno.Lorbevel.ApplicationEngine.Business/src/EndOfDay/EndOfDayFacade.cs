/*
 * Runs the end-of-day work of a shipping application: it counts and uploads printed shipments
 * through a revenue close, marks shipments uploaded from per-cycle status, reconciles component
 * downloads, purges aged data, and finds, downloads and installs software upgrades. Most remote
 * work goes through the ApplicationShipEngineFacade singleton. Local rows are read and written
 * through table adapters that are created on first use and handed the current DBTransactionContext
 * transaction when reused. An upload blocks on a static AutoResetEvent until a static callback
 * signals it, and ETD upload results arrive through a second callback. Background upgrades move
 * through one shared static DeltaBackGroundStatus, driven by one-shot timers:
 * LaunchDownloadDeltaBackground schedules downloadDeltaBackground, which may schedule
 * executeInstallBackground, and LaunchInstallDeltaBackground schedules the install directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RatesDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo;
using AssemblyInfo = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo.AssemblyInfo;

using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSet;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.EndOfDay
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF send every call to one object, so instance fields such
    /// as timerDelta and the cached adapters are shared by all calls, alongside the static delta
    /// status and upload flags.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EndOfDayFacade : BusinessComponent, IEndOfDayU, IEndOfDayC
    {
        /// <summary>
        /// Read-only bundle handed to the one-shot timers as their state object.
        /// downloadDeltaBackground passes the same instance on to executeInstallBackground, so the
        /// delay chosen when the download was scheduled still decides DirectStart when the install
        /// runs.
        /// </summary>
        private class deltaDownloadInfo
        {
            readonly UserContext user;
            readonly TimeSpan delay;
            readonly string version;
            readonly bool fullUpgrade;
            readonly string installId;
            readonly UpgradeRebootOption rebootOption;

            /// <summary>
            /// Arguments are positional and the full-upgrade flag comes before the install id; both
            /// LaunchDownloadDeltaBackground and LaunchInstallDeltaBackground pass them in that
            /// order.
            /// </summary>
            public deltaDownloadInfo(UserContext userContext, TimeSpan timeSpan,string newVersion,
                bool fullVersion,
                string id, UpgradeRebootOption restartOption)
            {
                user = userContext;
                delay = timeSpan;
                version = newVersion;
                installId = id;
                rebootOption = restartOption;
                fullUpgrade = fullVersion;
            }
            public UserContext User
            {
                get { return user; }
            }
            /// <summary>
            /// True only for a delay of exactly zero ticks. With a zero delay,
            /// executeInstallBackground installs at once even when clients are connected. With any
            /// positive delay, such as one hour, a connected client is only sent the
            /// ready-to-install message and no install runs.
            /// </summary>
            public bool DirectStart
            {
                get { return delay.Ticks.Equals(0L); }
            }
            public string Version
            {
                get { return version; }
            }
            public bool FullUpgrade
            {
                get { return fullUpgrade; }
            }
            public string InstallId
            {
                get { return installId; }
            }
            public UpgradeRebootOption RebootOption
            {
                get { return rebootOption; }
            }
        }

        #region client messages
        /// <summary>
        /// Separator placed between the fields of every client notification built in this class. A
        /// notification is a tag, this character and one or more values, such as the ETD message
        /// text followed by the tracking number.
        /// </summary>
        private const char messageDelimiter = '\u001E';
        /// <summary>
        /// First field of the progress notifications sent by downloadDeltaBackground. The second
        /// field is either the version being downloaded, followed by the full-upgrade flag, or the
        /// hide tag below.
        /// </summary>
        private const string deltaBackgroundProgress = "DeltaBackgroundProgress";
        private const string deltaHideBackgroundProgress = "HideDeltaBackgroundProgress";
        /// <summary>
        /// First field of background error notifications. The second field is the ShipEngine error
        /// code, this same tag again when the error yields no text, or the no-longer-staged tag.
        /// </summary>
        private const string deltaBackgroundError = "DeltaBackgroundError";
        private const string deltaErrorNoLongerStaged = "DeltaBackgroundNoLongerStaged";
        /// <summary>
        /// Leading text of the ready-to-install notification built by readyToInstallMessage; the
        /// version and install id follow it, each after a separator.
        /// </summary>
        private const string clientBackgroundDeltaInstall = "Software upgrade background ready to install";
        #endregion

        #region global private variables
        /// <summary>
        /// Each UploadShipments call creates a new event before calling CloseMeter, and the static
        /// myCallBack sets it. The field is static so that the static callback can reach it without
        /// an instance.
        /// </summary>
        private static volatile AutoResetEvent myResetEvent;
        /// <summary>
        /// Set by myCallBack when the revenue callback reports an error, and cleared at the start
        /// of each UploadShipments call. In UploadShipments it only decides whether the cycle
        /// summary is logged; it does not change the result.
        /// </summary>
        private static volatile bool _pErrorFlag;
        /// <summary>
        /// True only while UpdateUploadedShipments is running. Its finally block resets it, and
        /// callers read it through IsUpdatingUploadedShipment.
        /// </summary>
        private static volatile bool isUpdatingUploadedShipment;
        /// <summary>
        /// Holds the pending one-shot delta timer. Each timer callback disposes it first, and
        /// scheduling a new timer replaces the reference.
        /// </summary>
        private Timer timerDelta;
        /// <summary>
        /// These facades are built on first use by the private properties below, and they share
        /// this instance's DBTransactionContext.
        /// </summary>
        private SenderFacade _senderFacade = null;
        private ShippingUtilsFacade _shipUtilFacade = null;
        private ReportFacade _reportFacade = null;
        /// <summary>
        /// Static so that the status survives across calls and is visible on timer threads.
        /// Although DeltaBackGroundStatus is a struct, writes such as deltaStatus.Status = ...
        /// change the static field itself, because the field is accessed as a variable and not as a
        /// copy.
        /// </summary>
        private static DeltaBackGroundStatus deltaStatus;

        #endregion

        #region db adapter
        /// <summary>
        /// Each adapter field is filled on demand by its matching private property and is rebuilt
        /// whenever its connection has been closed.
        /// </summary>
        private ETDShipmentTableAdapter _etdShipmentAdapter = null;
        private IPDMasterTableAdapter _ipdMasterAdapter = null;
        private ShipmentTableAdapter _shipmentAdapter = null;
        private EmailLabelTableAdapter _emailLabelAdapter = null;
        private MeterTableAdapter _meterAdapter = null;
        private PackageTableAdapter _packageAdapter = null;
        private PackageCommodityTableAdapter _packageCommodityAdapter = null;
        private PackageDGCommodityTableAdapter _packageDGCommodityAdapter = null;
        private CommercialInvoiceTableAdapter _commercialInvoiceAdapter = null;
        private RecipientTableAdapter _recipientAdapter = null;
        private ImporterTableAdapter _importerAdapter = null;
        private BrokerTableAdapter _brokerAdapter = null;
        private RecipientGroupTableAdapter _recipientGroupAdapter = null;
        private RecipientGroupRecipientTableAdapter _recipientGroupRecipientAdapter = null;
        private BackgroundLogTableAdapter _backgroundLogAdapter = null;
        private PickupInfoTableAdapter _pickupAdapter = null;
        private ShipAlertTableAdapter _shipAlertAdapter = null;
        private TransLogTableAdapter _transLogAdapter = null;
        private PackageRateTableAdapter _packageRateAdapter = null;
        private ETDDOCTableAdapter _etdDOCAdapter = null;
        private ShipDocCopiesTableAdapter _shipDocCopiesAdapter = null;
        private PSDUDocRequiredTableAdapter _psduDocRequiredAdapter = null;
        private ServiceOptionsShipTableAdapter _serviceOptionAdapter = null;
        private ServiceOptionsPackTableAdapter _serviceOptionPackAdapter = null;
        private InstallUpgradeTableAdapter _installUpgradeAdapter = null;
        private ShipmentOverviewTableAdapter _shipmentOverviewAdapter = null;
        private ScanTableAdapter _scanAdapter = null;
        private IPDMASTERIDTableAdapter _ipdMASTERIDTableAdapter = null;
        private SHIPMENIDTableAdapter _sHIPMENIDTableAdapter = null;
        private RECIPIDTableAdapter _rECIPIDTableAdapter = null;
        private PICKUPIDTableAdapter _pICKUPIDTableAdapter = null;
        private IMPORTIDTableAdapter _iMPORTIDTableAdapter = null;
        private BROKERIDTableAdapter _bROKERIDTableAdapter = null;
        private SENDERIDTableAdapter _sENDERIDTableAdapter = null;

        #endregion

        /// <summary>
        /// Culture of the thread that built the facade. Timer callbacks copy it onto their
        /// thread-pool thread, so formatting and logging there follow the constructing thread and
        /// not the pool default.
        /// </summary>
        readonly private System.Globalization.CultureInfo currentCulture;

        /// <summary>
        /// Seeds the shared status once per process. A new struct's enum field starts at its first
        /// member, None, so no background work is shown as pending at start-up.
        /// </summary>
        static EndOfDayFacade() { deltaStatus=new DeltaBackGroundStatus(); }

        /// <summary>
        /// Applies the Gregorian calendar through the base class, then captures the resulting
        /// culture for later timer threads. The parameterless overload below supplies a new
        /// DBTransactionContext.
        /// </summary>
        public EndOfDayFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext)
        {
            setGregorianCalendar();
            currentCulture = Thread.CurrentThread.CurrentCulture;
        }

        public EndOfDayFacade() : this(new DBTransactionContext()) { }

        #region private Properties - managed resources
        /// <summary>
        /// Used only by PurgeDatabases to delete history and temporary senders. It is created once
        /// and then reused for the life of the single service instance.
        /// </summary>
        private SenderFacade senderFacade
        {
            get
            {
                if (_senderFacade == null)
                {
                    // create on demand
                    _senderFacade = new SenderFacade(DBTransactionContext);
                }
                return _senderFacade;
            }
        }

        /// <summary>
        /// Used by createNewSpecialServices to insert each new special service option. It shares
        /// this facade's DBTransactionContext.
        /// </summary>
        private ShippingUtilsFacade shipUtilityFacade
        {
            get
            {
                if (_shipUtilFacade == null)
                {
                    _shipUtilFacade = new ShippingUtilsFacade(this.DBTransactionContext);
                }
                return _shipUtilFacade;
            }
        }

        private ReportFacade reportFacade
        {
            get
            {
                if (_reportFacade == null)
                {
                    _reportFacade = new ReportFacade(this.DBTransactionContext);
                }
                return _reportFacade;
            }
        }

        /// <summary>
        /// Not cached: each access calls ApplicationShipEngineFacade.GetInstance. This lets static
        /// members such as myCallBack, performLogFilesCleanup and clientToNotify use it as well.
        /// </summary>
        private static ApplicationShipEngineFacade appShipEngineFacade
        {
            get
            {
                return ApplicationShipEngineFacade.GetInstance();
            }
        }
      
        /// <summary>
        /// Unlike the other adapter properties, this one is built with new rather than
        /// CreateTableAdapter, and SetTransaction is not called when it is reused.
        /// ListFailedETDShipments, callBackUploadETD and the delete in updateETDStatus all use it.
        /// </summary>
        private ETDShipmentTableAdapter ETDShipmentAdapter
        {
            get
            {
                if (_etdShipmentAdapter == null || IsConnectionClosed(_etdShipmentAdapter.Connection))
                {
                    _etdShipmentAdapter = new ETDShipmentTableAdapter();
                }
                return _etdShipmentAdapter;
            }
        }

        /// <summary>
        /// Pattern shared by the adapter properties below: a missing adapter, or one whose
        /// connection is closed, is replaced through CreateTableAdapter. Otherwise SetTransaction
        /// gives the existing adapter the context's current transaction before each use, which
        /// matters inside StartTransaction blocks such as those in PurgeDatabases and
        /// updateETDStatus.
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
                    SetTransaction(_ipdMasterAdapter);
                }
                return _ipdMasterAdapter;
            }
        }

        /// <summary>
        /// Lists outdated IPD master ids for PurgeDatabases. A master is deleted only when no
        /// shipment still refers to its MAWB_ID.
        /// </summary>
        private IPDMASTERIDTableAdapter IPDMASTERIDTableAdapter
        {
            get
            {
                if (_ipdMASTERIDTableAdapter == null || IsConnectionClosed(_ipdMASTERIDTableAdapter.Connection))
                {
                    _ipdMASTERIDTableAdapter = CreateTableAdapter<IPDMASTERIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_ipdMASTERIDTableAdapter);
                }
                return _ipdMASTERIDTableAdapter;
            }
        }
        
        /// <summary>
        /// The shipment adapter serves status counts, upload marking, history moves, reference
        /// counts during purging, and ETD status updates. Callers go back through this property
        /// each time, so every call gets the check and transaction hand-over above.
        /// </summary>
        private ShipmentTableAdapter ShipmentAdapter
        {
            get
            {
                if (_shipmentAdapter == null || IsConnectionClosed(_shipmentAdapter.Connection))
                {
                    _shipmentAdapter = CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentAdapter);
                }
                return _shipmentAdapter;
            }
        }

        /// <summary>
        /// Used only by PurgeDatabases, to delete the email label rows of each outdated shipment
        /// id.
        /// </summary>
        private EmailLabelTableAdapter EmailLabelAdapter
        {
            get
            {
                if (_emailLabelAdapter == null || IsConnectionClosed(_emailLabelAdapter.Connection))
                {
                    _emailLabelAdapter = CreateTableAdapter<EmailLabelTableAdapter>();
                }
                else
                {
                    SetTransaction(_emailLabelAdapter);
                }
                return _emailLabelAdapter;
            }
        }

        /// <summary>
        /// Supplies the list of outdated shipment ids whose dependent rows PurgeDatabases deletes
        /// one table at a time.
        /// </summary>
        private SHIPMENIDTableAdapter SHIPMENIDTableAdapter
        {
            get
            {
                if (_sHIPMENIDTableAdapter == null || IsConnectionClosed(_sHIPMENIDTableAdapter.Connection))
                {
                    _sHIPMENIDTableAdapter = CreateTableAdapter<SHIPMENIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_sHIPMENIDTableAdapter);
                }
                return _sHIPMENIDTableAdapter;
            }
        }

        /// <summary>
        /// Meter list read by DownloadDLLComponents, DSMSReconcile and PurgeDatabases. Each row's
        /// ACCT, METER, HIDDEN_FLAG and DEF_FLAG decide which requests are built for it.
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
                    SetTransaction(_meterAdapter);
                }
                return _meterAdapter;
            }
        }

        /// <summary>
        /// In PurgeDatabases, packages are first listed per shipment so their scans can be removed,
        /// then deleted by shipment id. Manually entered tracking history is also trimmed through
        /// this adapter.
        /// </summary>
        private PackageTableAdapter PackageAdapter
        {
            get
            {
                if (_packageAdapter == null || IsConnectionClosed(_packageAdapter.Connection))
                {
                    _packageAdapter = CreateTableAdapter<PackageTableAdapter>();
                }
                else
                {
                    SetTransaction(_packageAdapter);
                }
                return _packageAdapter;
            }
        }

        /// <summary>
        /// Commodity and dangerous-goods commodity rows are deleted by shipment id during the
        /// purge, next to the package rows.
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
                    SetTransaction(_packageCommodityAdapter);
                }
                return _packageCommodityAdapter;
            }
        }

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
                    SetTransaction(_packageDGCommodityAdapter);
                }
                return _packageDGCommodityAdapter;
            }
        }

        /// <summary>
        /// Commercial invoice rows of outdated shipments are removed by shipment id during the
        /// purge.
        /// </summary>
        private CommercialInvoiceTableAdapter CommercialInvoiceAdapter
        {
            get
            {
                if (_commercialInvoiceAdapter == null || IsConnectionClosed(_commercialInvoiceAdapter.Connection))
                {
                    _commercialInvoiceAdapter = CreateTableAdapter<CommercialInvoiceTableAdapter>();
                }
                else
                {
                    SetTransaction(_commercialInvoiceAdapter);
                }
                return _commercialInvoiceAdapter;
            }
        }

        /// <summary>
        /// Scans are deleted by the package CROSS_NBR and not by shipment id. This is why
        /// PurgeDatabases lists a shipment's packages before it deletes them.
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
                    SetTransaction(_scanAdapter);
                }
                return _scanAdapter;
            }
        }

        /// <summary>
        /// Recipients are deleted only after RECIPID rows show no shipment or IPD alternate-return
        /// reference to them.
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
                    SetTransaction(_recipientAdapter);
                }
                return _recipientAdapter;
            }
        }

        /// <summary>
        /// Lists history and temporary recipient ids for PurgeDatabases to check for remaining
        /// references.
        /// </summary>
        private RECIPIDTableAdapter RECIPIDTableAdapter
        {
            get
            {
                if (_rECIPIDTableAdapter == null || IsConnectionClosed(_rECIPIDTableAdapter.Connection))
                {
                    _rECIPIDTableAdapter = CreateTableAdapter<RECIPIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_rECIPIDTableAdapter);
                }
                return _rECIPIDTableAdapter;
            }
        }

        /// <summary>
        /// Lists history and temporary sender ids. PurgeDatabases deletes each one through
        /// senderFacade without checking for references first.
        /// </summary>
        private SENDERIDTableAdapter SENDERIDTableAdapter
        {
            get
            {
                if (_sENDERIDTableAdapter == null || IsConnectionClosed(_sENDERIDTableAdapter.Connection))
                {
                    _sENDERIDTableAdapter = CreateTableAdapter<SENDERIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_sENDERIDTableAdapter);
                }
                return _sENDERIDTableAdapter;
            }
        }

        /// <summary>
        /// Importers are deleted only when the shipment count for the importer id equals zero.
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
                    SetTransaction(_importerAdapter);
                }
                return _importerAdapter;
            }
        }

        /// <summary>
        /// Lists history and temporary importer ids that are candidates for deletion in
        /// PurgeDatabases.
        /// </summary>
        private IMPORTIDTableAdapter IMPORTIDTableAdapter
        {
            get
            {
                if (_iMPORTIDTableAdapter == null || IsConnectionClosed(_iMPORTIDTableAdapter.Connection))
                {
                    _iMPORTIDTableAdapter = CreateTableAdapter<IMPORTIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_iMPORTIDTableAdapter);
                }
                return _iMPORTIDTableAdapter;
            }
        }

        /// <summary>
        /// Brokers follow the same rule as importers: they are deleted only when the shipment count
        /// equals zero.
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
                    SetTransaction(_brokerAdapter);
                }
                return _brokerAdapter;
            }
        }

        /// <summary>
        /// Lists history and temporary broker ids for the purge.
        /// </summary>
        private BROKERIDTableAdapter BROKERIDTableAdapter
        {
            get
            {
                if (_bROKERIDTableAdapter == null || IsConnectionClosed(_bROKERIDTableAdapter.Connection))
                {
                    _bROKERIDTableAdapter = CreateTableAdapter<BROKERIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_bROKERIDTableAdapter);
                }
                return _bROKERIDTableAdapter;
            }
        }

        /// <summary>
        /// Temporary recipient groups are listed here and deleted only when no shipment refers to
        /// them.
        /// </summary>
        private RecipientGroupTableAdapter RecipientGroupAdapter
        {
            get
            {
                if (_recipientGroupAdapter == null || IsConnectionClosed(_recipientGroupAdapter.Connection))
                {
                    _recipientGroupAdapter = CreateTableAdapter<RecipientGroupTableAdapter>();
                }
                else
                {
                    SetTransaction(_recipientGroupAdapter);
                }
                return _recipientGroupAdapter;
            }
        }

        /// <summary>
        /// Group-to-recipient links are deleted before their group, so no link row is left pointing
        /// at a removed group.
        /// </summary>
        private RecipientGroupRecipientTableAdapter RecipientGroupRecipientAdapter
        {
            get
            {
                if (_recipientGroupRecipientAdapter == null || IsConnectionClosed(_recipientGroupRecipientAdapter.Connection))
                {
                    _recipientGroupRecipientAdapter = CreateTableAdapter<RecipientGroupRecipientTableAdapter>();
                }
                else
                {
                    SetTransaction(_recipientGroupRecipientAdapter);
                }
                return _recipientGroupRecipientAdapter;
            }
        }

        /// <summary>
        /// Background log rows older than the setup parameter BackGroundHistoryPeriod are removed
        /// during the purge.
        /// </summary>
        private BackgroundLogTableAdapter BackgroundLogAdapter
        {
            get
            {
                if (_backgroundLogAdapter == null || IsConnectionClosed(_backgroundLogAdapter.Connection))
                {
                    _backgroundLogAdapter = CreateTableAdapter<BackgroundLogTableAdapter>();
                }
                else
                {
                    SetTransaction(_backgroundLogAdapter);
                }
                return _backgroundLogAdapter;
            }
        }

        /// <summary>
        /// Outdated pickups are deleted through this adapter only after every shipment has been
        /// detached from them.
        /// </summary>
        private PickupInfoTableAdapter PickupAdapter
        {
            get
            {
                if (_pickupAdapter == null || IsConnectionClosed(_pickupAdapter.Connection))
                {
                    _pickupAdapter = CreateTableAdapter<PickupInfoTableAdapter>();
                }
                else
                {
                    SetTransaction(_pickupAdapter);
                }
                return _pickupAdapter;
            }
        }

        /// <summary>
        /// Lists outdated pickup ids, so PurgeDatabases can call DetachFromPickup on the shipments
        /// of each one before the pickups are deleted.
        /// </summary>
        private PICKUPIDTableAdapter PICKUPIDTableAdapter
        {
            get
            {
                if (_pICKUPIDTableAdapter == null || IsConnectionClosed(_pICKUPIDTableAdapter.Connection))
                {
                    _pICKUPIDTableAdapter = CreateTableAdapter<PICKUPIDTableAdapter>();
                }
                else
                {
                    SetTransaction(_pICKUPIDTableAdapter);
                }
                return _pICKUPIDTableAdapter;
            }
        }

        /// <summary>
        /// Ship alert rows of outdated shipments are removed by shipment id during the purge.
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
                    SetTransaction(_shipAlertAdapter);
                }
                return _shipAlertAdapter;
            }
        }

        /// <summary>
        /// The transaction log is either cleared completely or trimmed by its retention period,
        /// depending on the setup value.
        /// </summary>
        private TransLogTableAdapter TransLogAdapter
        {
            get
            {
                if (_transLogAdapter == null || IsConnectionClosed(_transLogAdapter.Connection))
                {
                    _transLogAdapter = CreateTableAdapter<TransLogTableAdapter>();
                }
                else
                {
                    SetTransaction(_transLogAdapter);
                }
                return _transLogAdapter;
            }
        }

        /// <summary>
        /// Package rate rows of outdated shipments are removed by shipment id during the purge.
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
                    SetTransaction(_packageRateAdapter);
                }
                return _packageRateAdapter;
            }
        }

        /// <summary>
        /// ETD document rows of outdated shipments are removed by shipment id during the purge.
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
                    SetTransaction(_etdDOCAdapter);
                }
                return _etdDOCAdapter;
            }
        }

        /// <summary>
        /// Shipping document copy rows of outdated shipments are removed by shipment id during the
        /// purge.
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
                    SetTransaction(_shipDocCopiesAdapter);
                }
                return _shipDocCopiesAdapter;
            }
        }

        /// <summary>
        /// PSDU required-document rows of outdated shipments are removed by shipment id during the
        /// purge.
        /// </summary>
        private PSDUDocRequiredTableAdapter PSDUDocRequiredTableAdapter
        {
            get
            {
                if (_psduDocRequiredAdapter == null || IsConnectionClosed(_psduDocRequiredAdapter.Connection))
                {
                    _psduDocRequiredAdapter = CreateTableAdapter<PSDUDocRequiredTableAdapter>();
                }
                else
                {
                    SetTransaction(_psduDocRequiredAdapter);
                }
                return _psduDocRequiredAdapter;
            }
        }

        /// <summary>
        /// Shipment-level service options are deleted by ship id. Package-level options are deleted
        /// separately and first in the purge loop.
        /// </summary>
        private ServiceOptionsShipTableAdapter ServiceOptionAdapter
        {
            get
            {
                if (_serviceOptionAdapter == null || IsConnectionClosed(_serviceOptionAdapter.Connection))
                {
                    _serviceOptionAdapter = CreateTableAdapter<ServiceOptionsShipTableAdapter>();
                }
                else
                {
                    SetTransaction(_serviceOptionAdapter);
                }
                return _serviceOptionAdapter;
            }
        }

        private ServiceOptionsPackTableAdapter ServiceOptionPackAdapter
        {
            get
            {
                if (_serviceOptionPackAdapter == null || IsConnectionClosed(_serviceOptionPackAdapter.Connection))
                {
                    _serviceOptionPackAdapter = CreateTableAdapter<ServiceOptionsPackTableAdapter>();
                }
                else
                {
                    SetTransaction(_serviceOptionPackAdapter);
                }
                return _serviceOptionPackAdapter;
            }
        }

        /// <summary>
        /// Local record of offered installs. CheckForUpgrade creates, re-activates and moves rows
        /// to history; DownloadUpgrade and InstallUpgrade read the pending row for the user's
        /// account and meter.
        /// </summary>
        private InstallUpgradeTableAdapter InstallUpgradeAdapter
        {
            get
            {
                if (_installUpgradeAdapter == null || IsConnectionClosed(_installUpgradeAdapter.Connection))
                {
                    _installUpgradeAdapter = CreateTableAdapter<InstallUpgradeTableAdapter>();
                }
                else
                {
                    SetTransaction(_installUpgradeAdapter);
                }
                return _installUpgradeAdapter;
            }
        }

        /// <summary>
        /// Serves the domestic-only and international-only counts and history moves, chosen when
        /// the upload type is "D" or "I".
        /// </summary>
        private ShipmentOverviewTableAdapter ShipmentOverviewAdapter
        {
            get
            {
                if (_shipmentOverviewAdapter == null || IsConnectionClosed(_shipmentOverviewAdapter.Connection))
                {
                    _shipmentOverviewAdapter = CreateTableAdapter<ShipmentOverviewTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentOverviewAdapter);
                }
                return _shipmentOverviewAdapter;
            }
        }
        #endregion

        #region public properties
        public bool IsUpdatingUploadedShipment { get { return isUpdatingUploadedShipment; } }
        /// <summary>
        /// True only between downloadDeltaBackground starting its work and the download finishing
        /// or failing.
        /// </summary>
        public bool DownloadingDelta { get { return deltaStatus.Status.Equals(DeltaBackGroundStatus.DeltaStatus.DownloadBusy); } }
        /// <summary>
        /// True for DownloadScheduled, DownloadBusy and InstallScheduled. False for None and for
        /// InstallLaunched, which DeltaSetupLaunched reports on its own.
        /// </summary>
        public bool ProcessingDelta { get { return !deltaStatus.Status.Equals(DeltaBackGroundStatus.DeltaStatus.None) && !deltaStatus.Status.Equals(DeltaBackGroundStatus.DeltaStatus.InstallLaunched); } }
        public bool DeltaSetupLaunched { get { return deltaStatus.Status.Equals(DeltaBackGroundStatus.DeltaStatus.InstallLaunched); } }

        /// <summary>
        /// When no download is running, the response carries an empty version and a null full flag.
        /// Callers can therefore tell an idle state apart from a running patch download, whose flag
        /// is false.
        /// </summary>
        public DeltaVersionResponse DownloadingDeltaVersion()
        {
            return FacadeTryCatch(() =>
                new DeltaVersionResponse(DownloadingDelta ? deltaStatus.DownloadingDeltaVersion : string.Empty,
                    DownloadingDelta ? deltaStatus.DownloadingFullVersion : (bool?)null));
        }

        /// <summary>
        /// Only resets the shared status. A timer already held in timerDelta still fires later and
        /// sets its own status when it runs.
        /// </summary>
        public void ClearDownloadDeltaStatus()
        {
            FacadeTryCatch(() => {deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;});
        }
        #endregion

        #region public interface IEndOfDayU Core

        /// <summary>
        /// Failed ETD rows come straight from the ETD shipment adapter, after the calendar is reset
        /// for this call.
        /// </summary>
        public ETDShipmentDataTable ListFailedETDShipments()
        {
            return FacadeTryCatch(() =>
            {
                setGregorianCalendar();
                return ETDShipmentAdapter.ListFailedETD();
            });
        }

        /// <summary>
        /// Sums shipment and package counts over every account meter whose count request reports
        /// OK, and sets each flag if any account raises it. For example, accounts returning 3 and 2
        /// shipments, one with a cycle to close, give 5 shipments and AnyCycleToClose true.
        /// </summary>
        public PrintedShipmentCountResponse CountPrintedShipments(string uploadTypeVal)
        {
            return FacadeTryCatch(() =>
            {
                int shipCount = 0;
                int pkgCount = 0;
                bool anyCycleToClose = false;
                bool anyPendingETDDocstoUpload = false;

                // The inner catch passes the exception to ProcessException and still returns zero
                // counts and false flags. UploadShipments then sees nothing to upload instead of
                // an exception.
                try
                {
                    // A null or empty upload type means "A". The value is otherwise passed
                    // unchanged to RetrieveShipmentCounts for every account.
                    string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
                    setGregorianCalendar();

                    foreach (Account account in appShipEngineFacade.RetrieveAllAccountMeterSettings())
                    {
                        RevenueServiceResponse revenueCount = appShipEngineFacade.RetrieveShipmentCounts(account, uploadType);
                        if (revenueCount.IsOperationOk)
                        {
                            shipCount += revenueCount.ShipmentCount;
                            pkgCount += revenueCount.PackageCount;
                            if (revenueCount.anyCycleToClose) { anyCycleToClose = true; }
                            if (revenueCount.anyPendingETDDocstoUpload) { anyPendingETDDocstoUpload = true; }
                        }
                    }
                }
                catch (Exception ex)
                {
                    shipCount = 0;
                    pkgCount = 0;
                    anyCycleToClose = false;
                    anyPendingETDDocstoUpload = false;

                    ProcessException(ex);
                }

                return new PrintedShipmentCountResponse(shipCount,
                    pkgCount, anyCycleToClose, anyPendingETDDocstoUpload);
            });
        }

        /// <summary>
        /// "I" counts through the international-only overview query, "D" through the domestic-only
        /// query, and any other value, including "A", through ShipmentAdapter. The IPD master count
        /// for the same status is then added. The today flag switches every query to its same-day
        /// form, and a null result counts as zero: "D" with 4 domestic rows and a null IPD count
        /// returns 4.
        /// </summary>
        public int CountShipmentsByStatus(string uploadTypeVal, string shipmentStatus, bool today = false)
        {
            return FacadeTryCatch(() =>
            {
                string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
                setGregorianCalendar();

                int count = 0;

                if (today)
                {
                    if (uploadType.Equals("I"))
                    {
                        count = ShipmentOverviewAdapter.IPIntlOnlyCountByStatusSameDay(shipmentStatus).GetValueOrDefault();
                    }
                    else if (uploadType.Equals("D"))
                    {
                        count = ShipmentOverviewAdapter.IPDomOnlyCountByStatusSameDay(shipmentStatus).GetValueOrDefault();
                    }
                    else
                    {
                        count = ShipmentAdapter.IPonlyCountByStatusSameDay(shipmentStatus).GetValueOrDefault();
                    }

                    count += IPDMasterAdapter.CountByStatusSameDay(shipmentStatus).GetValueOrDefault();
                }
                else
                {
                    if (uploadType.Equals("I"))
                    {
                        count = ShipmentOverviewAdapter.IPIntlOnlyCountByStatus(shipmentStatus).GetValueOrDefault();
                    }
                    else if (uploadType.Equals("D"))
                    {
                        count = ShipmentOverviewAdapter.IPDomOnlyCountByStatus(shipmentStatus).GetValueOrDefault();
                    }
                    else
                    {
                        count = ShipmentAdapter.IPonlyCountByStatus(shipmentStatus).GetValueOrDefault();
                    }

                    count += IPDMasterAdapter.CountByStatus(shipmentStatus).GetValueOrDefault();
                }

                return count;
            });
        }

        /// <summary>
        /// Drives one close-and-upload run. It counts printed shipments, builds a revenue request
        /// for every account meter, calls CloseMeter, collects the cycle numbers for
        /// UpdateUploadedShipments, and waits for the revenue callback before returning.
        /// </summary>
        public EodUploadResponse UploadShipments(string uploadTypeVal ,bool backGroundMode, bool closeAfterUpload)
        {
            try
            {
                string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
                setGregorianCalendar();

                log(MethodInfo.GetCurrentMethod(), "Start of UploadShipments");
                List<CycleNumberInfo> cycleInfoList = new List<CycleNumberInfo>();

                // The counts come from CountPrintedShipments, which never throws out of its inner
                // block, so a count failure looks like zero printed shipments here.
                PrintedShipmentCountResponse printedShipmentsResp = CountPrintedShipments(uploadType);
                int printedShipments = printedShipmentsResp.PrintedShipments;
                bool anyCycleToClose = printedShipmentsResp.AnyCycleToClose;
                bool anyPendingETDDocsToUpload = printedShipmentsResp.AnyPendingETDDocsToUpload;
                // Upload-only with 0 printed shipments returns OK at once. Close-after-upload with
                // 0 printed shipments still goes ahead when a cycle is waiting to close or ETD
                // documents are pending, so those can be processed without new shipments.
                if ((!closeAfterUpload && printedShipments <= 0) || (closeAfterUpload && printedShipments <= 0 && !anyCycleToClose && !anyPendingETDDocsToUpload))
                {
                    log(MethodInfo.GetCurrentMethod(), "No printed shipments found to be uploaded");
                    return new EodUploadResponse(EODResult.OK, printedShipments, cycleInfoList, new Error(1));
                }

                bool errorFlag = false;
                // The static callback flag is cleared before the new request is sent, so an error
                // from an earlier run cannot affect this one.
                _pErrorFlag = false;
                RevenueServiceRequest revRequest = new RevenueServiceRequest();
                revRequest.IncludeExpress = true;
                revRequest.IncludeETD = true;
                revRequest.IsGUIWait = true;
                // UploadOnly is the inverse of closeAfterUpload, so a plain upload leaves the
                // cycles open.
                revRequest.UploadOnly = !closeAfterUpload;

                // "A" and any unknown value both map to RegularClose, "I" to IPIntlOnly and "D" to
                // IPDomOnly.
                switch (uploadType)
                {
                    case "A":
                        revRequest.typeOfClose = CloseInfo.closeType.RegularClose;
                        break;
                    case "I":
                        revRequest.typeOfClose = CloseInfo.closeType.IPIntlOnly;
                        break;
                    case "D":
                        revRequest.typeOfClose = CloseInfo.closeType.IPDomOnly;
                        break;
                    default:
                        revRequest.typeOfClose = CloseInfo.closeType.RegularClose;
                        break;
                }

                revRequest.AccountList = appShipEngineFacade.RetrieveAllAccountMeterSettings();
                log(MethodInfo.GetCurrentMethod(), string.Format("Account Numbers = {0}", revRequest.AccountList.Count));
                log(MethodInfo.GetCurrentMethod(), "Begin of CloseMeter");
                // The event must exist before CloseMeter is called, because myCallBack calls Set
                // on it; creating it after the request had been sent could leave the callback with
                // no event.
                myResetEvent = new AutoResetEvent(false);
                revRequest.CallBack = new RevenueServiceRequest.RevenueRequestCallBack(myCallBack);
                RevenueServiceResponse revServices = appShipEngineFacade.CloseMeter(revRequest);
               
                log(MethodInfo.GetCurrentMethod(), "End of CloseMeter");
                // When CloseMeter itself fails, the callback is not waited for, and errorFlag
                // makes UploadToFile decide the final result.
                if (revServices.HasError)
                {
                    log(MethodInfo.GetCurrentMethod(), "CloseMeter failed", Logger.LogLevel.ERROR);
                    errorFlag = true;
                }
                else
                {
                    // One CycleNumberInfo is recorded per account and meter status. This list is
                    // what UpdateUploadedShipments later queries for upload status.
                    cycleInfoList.Clear();
                    foreach (RevenueServiceResponse.RevAccountMeterStatus list in revServices.RevStatusList)
                    {
                        log(MethodInfo.GetCurrentMethod(), string.Format("Closing account = {0} meter = {1}  cycle number = {2}  status = {3} ", list.Account.AccountNumber, list.Account.MeterNumber, list.Cycle, list.Status));
                        CycleNumberInfo cycleInfo = new CycleNumberInfo(list.Account.AccountNumber, list.Account.MeterNumber, list.Cycle);
                        cycleInfoList.Add(cycleInfo);
                    }

                    //To verify whether all threads ended or not
                    log(MethodInfo.GetCurrentMethod(), "Wait for MyCallback");
                    // Blocks for up to 30 minutes. On timeout the response is TIMED_OUT with no
                    // cycle list, although the cycles were already collected above.
                    if (!myResetEvent.WaitOne(TimeSpan.FromMinutes(30)))
                    {
                        log(MethodInfo.GetCurrentMethod(), "Wait for MyCallback timed out");
                        return new EodUploadResponse(EODResult.TIMED_OUT, 0, null, new Error(0));
                    }

                    log(MethodInfo.GetCurrentMethod(), "MyCallback called ");
                    // The cycle summary is logged only when neither CloseMeter nor the callback
                    // reported an error.
                    if (!errorFlag && !_pErrorFlag)
                    {
                        log(MethodInfo.GetCurrentMethod(), "Cycle Number Info:");
                        foreach (CycleNumberInfo cycleInfo in cycleInfoList)
                        {
                            log(MethodInfo.GetCurrentMethod(), string.Format("Cycle record: account = {0}  meter = {1}  cycle number = {2}",cycleInfo.Account, cycleInfo.Meter, cycleInfo.CycleNumber));
                        }
                    }
                }

                // UploadToFile is called only when CloseMeter failed; otherwise the result is
                // COMPLETED. The printed count, the cycle list and CloseMeter's error go back to
                // the caller either way.
                return new EodUploadResponse((errorFlag ? UploadToFile(backGroundMode) : EODResult.COMPLETED), printedShipments, cycleInfoList, revServices.Error);
            }
            catch (ThreadAbortException te)
            {
                log(MethodInfo.GetCurrentMethod(), "Preious ASE.HourlyUploading trying to kill newly started EOD.HourlyUpload when EOD HourlyUpload tring to Call WaitOne" + Environment.NewLine + te.Message + Environment.NewLine + te.StackTrace);
                return new EodUploadResponse(EODResult.ERROR, 0, null, new Error(0));
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodUploadResponse(EODResult.ERROR, 0, null, new Error(0));
            }
        }

        /// <summary>
        /// Asks for the upload status of every cycle returned by UploadShipments and marks uploaded
        /// shipments from the status of each package. It then chooses between COMPLETED and the
        /// upload-to-file fallback, using how many cycles succeeded and how many tracking numbers
        /// came back.
        /// </summary>
        public EodUploadResponse UpdateUploadedShipments(EodUploadResponse uploadResponse, bool backGroundMode)
        {
            setGregorianCalendar();
            int updatedShipmentCount = 0;
            isUpdatingUploadedShipment = true;
            try
            {
                Error uploadError = new Error(1);
                log(MethodInfo.GetCurrentMethod(), "Start of UpdateUploadedShipments");
                // One Account object is reused for every cycle, and only its account and meter
                // numbers are set before each GetUploadStatus call.
                Account acct = new Account();

                short cyclesSucceeded = 0;
                int cyclesuploaded = 0;
                foreach (CycleNumberInfo cycleNumber in uploadResponse.CycleInfoList)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("Get upload status for account = {0}  meter = {1}  cycle = {2}", cycleNumber.Account, cycleNumber.Meter, cycleNumber.CycleNumber));
                    acct.AccountNumber = cycleNumber.Account;
                    acct.MeterNumber = cycleNumber.Meter;
                    RevenueServiceResponse response = appShipEngineFacade.GetUploadStatus(acct, cycleNumber.CycleNumber);
                    // A failed cycle leaves its error in uploadError and is not counted. Later
                    // successful cycles do not clear that error; only the final branches replace
                    // it.
                    if (response.HasError)
                    {
                        uploadError = response.Error;
                        log(MethodInfo.GetCurrentMethod(), string.Format("GetUploadStatus failed : {0}", Utils.ProcessSEError(response.Error)), Logger.LogLevel.ERROR);
                    }
                    else
                    {
                        cyclesSucceeded += 1;
                        // cyclesuploaded adds up the tracking numbers returned by all successful
                        // cycles. Below, it detects a close that uploaded nothing although
                        // shipments were printed.
                        cyclesuploaded += response.TrackingNbrAndStatusTable.Count;
                        log(MethodInfo.GetCurrentMethod(), string.Format("Amount of found AWB's = {0}", response.TrackingNbrAndStatusTable.Count));
                        foreach (KeyValuePair<string, RevenueServiceResponse.UploadInfo> upload in response.TrackingNbrAndStatusTable)
                        {
                            // The ETD status of each returned tracking number is saved before its
                            // packages are looked at. Client notification follows backGroundMode.
                            updateETDStatus((ETD_UploadStatus)upload.Value.ETDUploadStatus, upload.Value.ETDUploadMesg, upload.Key, backGroundMode, MethodInfo.GetCurrentMethod());

                            foreach (RevenueServiceResponse.PackageUploadInfo pkgInfo in upload.Value.PackageUploadStatus)
                            {
                                string awbNbr = pkgInfo.PacakgeTrackingNumber;
                                Package.UploadStatus uploadStatus = (Package.UploadStatus)pkgInfo.PackageUploadStatus;
                                log(MethodInfo.GetCurrentMethod(), string.Format("AWB = {0} Upload status = {1}", awbNbr, uploadStatus));
                                // Only the two success statuses lead to database changes; every
                                // other package status is logged and skipped.
                                if (uploadStatus == Package.UploadStatus.CloseAndUpload_SUCCESS || uploadStatus == Package.UploadStatus.UploadOnly_SUCCESS)
                                {
                                    log(MethodInfo.GetCurrentMethod(), "AWB uploaded normally");
                                    if (!String.IsNullOrEmpty(awbNbr))
                                    {
                                        // The last character of the tracking number gives the
                                        // record kind and the rest is the number. For example,
                                        // "7946M" gives type 'M' and number "7946", which marks a
                                        // master shipment uploaded.
                                        char awbType = awbNbr[awbNbr.Length - 1];
                                        string awbnb = awbNbr.Substring(0, awbNbr.Length - 1);
                                        log(MethodInfo.GetCurrentMethod(), string.Format("AWB Type = {0}", awbType));
                                        if (awbType == 'M')
                                        {
                                            log(MethodInfo.GetCurrentMethod(), "Found master AWB");
                                            log(MethodInfo.GetCurrentMethod(), string.Format("AWB Number = {0}", awbnb));
                                            // A master counts towards updatedShipmentCount only
                                            // when exactly one row changed.
                                            if (ShipmentAdapter.SetUploadedStatus(awbnb).Equals(1))
                                            {
                                                updatedShipmentCount++;
                                            }
                                        }
                                        else if (awbType == 'I')
                                        {
                                            log(MethodInfo.GetCurrentMethod(), "Found IPD master AWB");
                                            log(MethodInfo.GetCurrentMethod(), string.Format("AWB Number = {0}", awbnb));
                                            // For an IPD master, the number of rows changed is
                                            // added directly to the count.
                                            updatedShipmentCount += IPDMasterAdapter.SetUploadedStatus(awbnb);
                                        }
                                        else if (awbType == 'C')
                                        {
                                            // Child numbers are only logged; their master entry
                                            // updates the shipment.
                                            log(MethodInfo.GetCurrentMethod(), string.Format("Found child AWB Number = {0}", awbnb));
                                        }
                                        else if (awbType == 'N')
                                        {
                                            log(MethodInfo.GetCurrentMethod(), "Found IPD CRN AWB");
                                            log(MethodInfo.GetCurrentMethod(), string.Format("AWB Number = {0}", awbnb));
                                            // A CRN number marks its shipment uploaded but does
                                            // not add to the updated count.
                                            ShipmentAdapter.SetUploadedStatus(awbnb);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // No successful cycle, which includes an empty cycle list, falls back to
                // UploadToFile(false). That passes foreground mode whatever backGroundMode was, so
                // the result is USER_DECIDES_UPLOAD_TO_FILE when the parameter asks for upload to
                // file.
                if (cyclesSucceeded == 0)
                {
                    return new EodUploadResponse(UploadToFile(false), uploadResponse.CountPrintedShipments, updatedShipmentCount, uploadError);
                }

                // Example: cycles succeeded but returned no tracking numbers while 5 shipments
                // were printed, so the result is error code 2604 plus the upload-to-file fallback.
                // With 0 printed shipments the run goes on to COMPLETED.
                if (cyclesuploaded.Equals(0))
                {
                    if (!uploadResponse.CountPrintedShipments.Equals(0))
                    {
                        uploadError = new Error(2604);
                        return new EodUploadResponse(UploadToFile(false), uploadResponse.CountPrintedShipments, updatedShipmentCount, uploadError);
                    }
                }

                // When only some cycles succeeded, the result is still COMPLETED, but with
                // Error(1) in place of the last cycle failure, and the shortfall is logged.
                if (cyclesSucceeded == uploadResponse.CycleInfoList.Count)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("End of UpdateUploadedShipments for cycleNumberList.Count = {0}", uploadResponse.CycleInfoList.Count), Logger.LogLevel.DEBUG);
                }
                else
                {
                    uploadError = new Error(1);
                    log(MethodInfo.GetCurrentMethod(), string.Format("End of UpdateUploadedShipments: {0} cycles succeeded out of {1}", cyclesSucceeded, uploadResponse.CycleInfoList.Count), Logger.LogLevel.INFO);
                }

                return new EodUploadResponse(EODResult.COMPLETED, uploadResponse.CountPrintedShipments, updatedShipmentCount, uploadError);
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodUploadResponse(EODResult.ERROR, uploadResponse.CountPrintedShipments, updatedShipmentCount, new Error(0));
            }
            finally { isUpdatingUploadedShipment = false; }
        }

        /// <summary>
        /// Builds component download requests for every meter and processes them synchronously
        /// through ShipEngine. It runs at most once per day unless forced, and never while a
        /// background upgrade is active.
        /// </summary>
        public EodResponse DownloadDLLComponents(bool forceReconcile)
        {
            EODResult result = EODResult.ERROR;
            Error error = new Error(1);

            FacadeTryCatch(() =>
            {
                setGregorianCalendar();
                SystemParametersFacade SystemParametersFacade = new SystemParametersFacade();
                // Skipped when reconciliation already ran today, unless forceReconcile is set.
                if (!forceReconcile && SystemParametersFacade.SetupParams_GetAll().IsReconcileDateSameDay)
                {
                    log(MethodInfo.GetCurrentMethod(), "DownloadDLLComponents skipped as already performed same day");
                    result = EODResult.NO_ACTION;
                    return;
                }
                else if (!deltaStatus.Status.Equals(DeltaBackGroundStatus.DeltaStatus.None))
                {
                    // InstallLaunched has no case here, so it is not logged but still returns
                    // NO_ACTION like the scheduled and busy states.
                    switch (deltaStatus.Status)
                    {
                        case DeltaBackGroundStatus.DeltaStatus.DownloadScheduled:
                            log(MethodInfo.GetCurrentMethod(), "DownloadDLLComponents skipped as Delta background scheduled");
                            break;
                        case DeltaBackGroundStatus.DeltaStatus.DownloadBusy:
                            log(MethodInfo.GetCurrentMethod(), "DownloadDLLComponents skipped as Delta background download busy");
                            break;
                        case DeltaBackGroundStatus.DeltaStatus.InstallScheduled:
                            log(MethodInfo.GetCurrentMethod(), "DownloadDLLComponents skipped as Delta install upgrade scheduled");
                            break;
                    }
                    
                    result = EODResult.NO_ACTION;
                    return;
                }
                // Log and standard ShipEngine cleanup run before the download requests are built.
                // Its IO and access errors are logged and do not stop the download.
                performLogFilesCleanup();
                log(MethodInfo.GetCurrentMethod(), "Start of DownloadDLLComponents", Logger.LogLevel.DEBUG);
                List<AdminDownloadRequest> requestList = new List<AdminDownloadRequest>();
               
                using (UtilityDataSet.MeterDataTable meterList = MeterAdapter.List())
                {
                    foreach (UtilityDataSet.MeterRow meterInfo in meterList.Rows)
                    {
                        log(MethodInfo.GetCurrentMethod(), string.Format("Processing Account = {0} Meter = {1}", meterInfo.ACCT, meterInfo.METER));
                        // Visible meters get Components and Outbound requests. A default meter
                        // with clearance locations enabled also gets ClearanceLocations, even when
                        // it is hidden.
                        if (!meterInfo.HIDDEN_FLAG)
                        {
                            requestList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.Components));
                            requestList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.Outbound));
                        }

                        if (meterInfo.DEF_FLAG && meterInfo.IsGPR1_F9b_CLEARANCE_LOCATIONSenabled)
                        {
                            requestList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.ClearanceLocations));
                        }
                        
                        log(MethodInfo.GetCurrentMethod(), string.Format("Added to request list : {0}", meterInfo.ACCT));
                    }
                }

                AdminDownloadCallback myCallback = null;
                bool DownloadSynchronously = true;
                // DownloadSynchronously is true, so the call returns after the downloads. The
                // callback returned through out is not used.
                WcfServiceReponse response = appShipEngineFacade.ProcessDownloadRequests(requestList, DownloadSynchronously, out myCallback);
                error = response.ServiceResponse.Error;

                // Either the inner service response or the WCF wrapper reporting an error leaves
                // the result at ERROR, with the service error returned.
                if (response.ServiceResponse.HasError || response.HasError)
                {
                    log(MethodInfo.GetCurrentMethod(), "Operation has failed", Logger.LogLevel.ERROR);
                }
                else
                {
                    log(MethodInfo.GetCurrentMethod(), "Operation succeeded", Logger.LogLevel.DEBUG);
                    result = EODResult.COMPLETED;
                }
            });

            return new EodResponse(result, error);
        }

        /// <summary>
        /// Runs ShipEngine's standard cleanup, then removes XML files from two log folders. Only IO
        /// and access exceptions are caught here; any other exception goes back to the caller.
        /// </summary>
        private static void performLogFilesCleanup()
        {
            try
            {
                string message;
                ServiceResponse response = appShipEngineFacade.PerformStandardFSMCleanup();
                if (response.HasError)
                {
                    message = string.Format("Error standard cleanup : {0}",
                        Utils.ProcessSEError(response.Error, new CultureInfo("en-US")));
                    log(MethodInfo.GetCurrentMethod(), message, Logger.LogLevel.WARNING);
                }

                // Files in the first folder are removed after 45; the second folder's getter
                // supplies its own age through the out parameter, which replaces this value.
                int ageToRemove = 45;
                bool exists = false;

                string path = Shared.Utils.GetLogFolderBP(out exists);
                if (!string.IsNullOrEmpty(path))
                {
                    // Cleanup runs only for a folder whose path is not empty; the exists flag is
                    // not checked.
                    cleanUpFolder(ageToRemove, "*.xml", path);
                }

                path = Shared.Utils.GetLogFolderTL(out ageToRemove, out exists);
                if (!string.IsNullOrEmpty(path))
                {
                    cleanUpFolder(ageToRemove, "*.xml", path);
                }
            }
            catch (IOException ex)
            {
                log(MethodInfo.GetCurrentMethod(), ex.ToString(), Logger.LogLevel.WARNING);
                return;
            }
            catch (UnauthorizedAccessException ex)
            {
                log(MethodInfo.GetCurrentMethod(), ex.ToString(), Logger.LogLevel.WARNING);
                return;
            }
        }

        /// <summary>
        /// Asks ShipEngine to delete files that match the pattern and are older than the given age.
        /// A failure is logged as a warning with its text in en-US, and nothing is thrown.
        /// </summary>
        private static void cleanUpFolder(int ageToRemove, string filePattern, string path)
        {
            ServiceResponse response = appShipEngineFacade.OnDemandCleanup(path, filePattern, ageToRemove);
            if (response.HasError)
            {
                string message = string.Format("Error cleaning folder {0} : {1}", path, Utils.ProcessSEError(response.Error, new CultureInfo("en-US")));
                log(MethodInfo.GetCurrentMethod(), message, Logger.LogLevel.WARNING);
            }
        }

        /// <summary>
        /// Reconciles downloads for the user's default account: it re-requests listed downloads of
        /// known types that did not succeed, adds certificate, RIC and Powership requests from the
        /// meter list, and processes them synchronously. It also adds special services when the
        /// account's initiative flag is set.
        /// </summary>
        public EodResponse DSMSReconcile(UserContext user)
        {
            try
            {
                setGregorianCalendar();

                Error reconcileError = new Error(1);
                EODResult reconcileResult = EODResult.COMPLETED;
                log(MethodInfo.GetCurrentMethod(), "Start of DSMSReconcile", Logger.LogLevel.DEBUG);
                List<ServiceRequest> requestList = new List<ServiceRequest>();
                List<AdminDownloadRequest> result;
                Account account = appShipEngineFacade.RetrieveAccountMeterSettings(user.DefaultMeterNumber,
                    user.DefaultAccountNumber);
                requestList.Add(new ServiceRequest(account));
                // The available-downloads list comes back through out and may be null, which the
                // null-conditional count below treats as empty. Its error becomes the method's
                // error unless a download is made later.
                reconcileError = appShipEngineFacade.ListAvailableDownloads(requestList, out result).Error;

                List<AdminDownloadRequest> downloadList = new List<AdminDownloadRequest>();
                if (result?.Count > 0)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("Available downloads = {0}", result.Count));
                    foreach (AdminDownloadRequest downloadInfo in result)
                    {
                        log(MethodInfo.GetCurrentMethod(), string.Format("Download Type = {0} Status = {1}", downloadInfo.DownloadType, downloadInfo.DownloadStatus));
                        // Only the ten listed types are re-requested. Other types are logged as
                        // unsupported and ignored.
                        switch (downloadInfo.DownloadType)
                        {
                            case AdminDownloadRequest.RequestType.Ruleset:
                            case AdminDownloadRequest.RequestType.ProvisioningProfile:
                            case AdminDownloadRequest.RequestType.Pricing:
                            case AdminDownloadRequest.RequestType.Bar:
                            case AdminDownloadRequest.RequestType.ServiceCenter:
                            case AdminDownloadRequest.RequestType.SvcOptionOffering:
                            case AdminDownloadRequest.RequestType.Currency:
                            case AdminDownloadRequest.RequestType.PostalCode:
                            case AdminDownloadRequest.RequestType.DangerousGoods:
                            case AdminDownloadRequest.RequestType.Holiday:
                                log(MethodInfo.GetCurrentMethod(), string.Format("Known type {0} found on download available list", downloadInfo.DownloadType));
                                // A type whose last download already succeeded is skipped. Any
                                // other state is requested again for the account and meter it was
                                // listed under.
                                if (!downloadInfo.DownloadStatus.Equals(AdminDownloadRequest.DownloadState.SUCCESS))
                                {
                                    downloadList.Add(new AdminDownloadRequest(downloadInfo.Account.MeterNumber, downloadInfo.Account.AccountNumber, downloadInfo.DownloadType));
                                }
                                else
                                {
                                    log(MethodInfo.GetCurrentMethod(), string.Format("Known type {0} will be skipped as status = {1}", downloadInfo.DownloadType, downloadInfo.DownloadStatus));
                                }
                                break;
                            default:
                                log(MethodInfo.GetCurrentMethod(), string.Format("Type {0} found on download available list,but not supported by SOLBENO AE", downloadInfo.DownloadType));
                                break;
                        }
                    }
                }
                else
                {
                    log(MethodInfo.GetCurrentMethod(), "No available downloads found");
                }
                using (UtilityDataSet.MeterDataTable meterList = MeterAdapter.List())
                {
                    foreach (UtilityDataSet.MeterRow meterInfo in meterList.Rows)
                    {
                        // Visible default meters get CertAuthority, other visible meters get RIC,
                        // hidden default meters get Powership, and hidden non-default meters get
                        // nothing.
                        if (!meterInfo.HIDDEN_FLAG)
                        {
                            if (meterInfo.DEF_FLAG)
                            {
                                downloadList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.CertAuthority));
                            }
                            else
                            {
                                downloadList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.RIC));
                            }
                        }
                        else if (meterInfo.DEF_FLAG)
                        {
                            downloadList.Add(new AdminDownloadRequest(meterInfo.METER, meterInfo.ACCT, AdminDownloadRequest.RequestType.Powership));
                        }
                    }
                }
                // When the policy grids are missing, a Powership request for the user's default
                // meter is also added, even if the meter loop already added one.
                if (!appShipEngineFacade.AllPolicyGridsPresent(user.DefaultAccountNumber))
                {
                    downloadList.Add(new AdminDownloadRequest(user.DefaultMeterNumber, user.DefaultAccountNumber, AdminDownloadRequest.RequestType.Powership));
                }
                if (downloadList.Count > 0)
                {
                    foreach (AdminDownloadRequest downloadRequest in downloadList)
                    {
                        log(MethodInfo.GetCurrentMethod(), string.Format("Download request {0} added for Account = {1} Meter = {2}", downloadRequest.DownloadType, downloadRequest.Account.AccountNumber, downloadRequest.Account.MeterNumber));
                    }

                    log(MethodInfo.GetCurrentMethod(), "Start of download", Logger.LogLevel.DEBUG);
                    AdminDownloadCallback other = null;
                    bool DownloadSynchronously = true;
                    {
                        WcfServiceReponse response =
                        appShipEngineFacade.ProcessDownloadRequests(downloadList, DownloadSynchronously, out other);

                        // The download response's error replaces the one from
                        // ListAvailableDownloads. Only a failed download changes the result to
                        // ERROR; a failed listing alone still returns COMPLETED.
                        reconcileError = response.ServiceResponse.Error;
                        if (response.ServiceResponse.HasError || response.HasError)
                        {
                            log(MethodInfo.GetCurrentMethod(), "Component download has failed", Logger.LogLevel.ERROR);
                            reconcileResult = EODResult.ERROR;
                        }
                        else
                        {
                            log(MethodInfo.GetCurrentMethod(), "Component download succeeded", Logger.LogLevel.DEBUG);
                        }
                    }
                }
                else
                {
                    log(MethodInfo.GetCurrentMethod(), "No components available to get downloaded");
                }

                // The account settings fetched at the start decide whether new special service
                // options are created in the user's culture.
                if (account.is_GPR3_SVCOPTION_OFFERING_Initiative_Enabled)
                {
                    addNewSpecialServices(user.CultureName);
                }

                return new EodResponse(reconcileResult, reconcileError);
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodResponse(EODResult.ERROR, new Error(0));
            }
        }

        /// <summary>
        /// Fetches the supported special service list from ShipEngine and creates the second list's
        /// entries locally. A failed fetch is logged and nothing is created; a null or empty list
        /// does nothing.
        /// </summary>
        private void addNewSpecialServices(string langCode)
        {
            SpecialServicesResponse splResponse = appShipEngineFacade.GetSupportedSplSvcList();
            if (splResponse.HasError)
            {
                log(MethodInfo.GetCurrentMethod(), "GetSupportedSplSvcList failed", Logger.LogLevel.ERROR);
                return;
            }
            if (splResponse.SecondSpecialServices?.Count > 0)
            {
                createNewSpecialServices(langCode, splResponse.SecondSpecialServices);
            }
        }

        /// <summary>
        /// First setup always adds special services. Otherwise the default account's initiative
        /// flag decides, and an account that cannot be found counts as false.
        /// </summary>
        public void CheckForNewSpecialServices(bool firstSetup, UserContext user)
        {
            FacadeTryCatch(() => {
                bool addSplSvc;
                if (firstSetup)
                {
                    addSplSvc = true;
                }
                else
                {
                    Account account = appShipEngineFacade.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber);
                    addSplSvc = account?.is_GPR3_SVCOPTION_OFFERING_Initiative_Enabled ?? false;
                }

                if (addSplSvc)
                {
                    addNewSpecialServices(user.CultureName);
                }
            });
        }

        /// <summary>
        /// After conversion to CA-MDM the response package fields no longer map to a database table, therefore
        /// creation of new special service options stored into the database table is now a piece of 'C#' code on its own.
        /// </summary>
        /// <param name="langCode">The current/default client language.</param>
        /// <param name="splSvcList">The list of special service options to create.</param>
        private void createNewSpecialServices(string langCode, List<SplSvc> splSvcList)
        {
            // Each option is inserted on its own, and a failure does not stop the loop. Only an
            // explicit false result is logged; a null result is not.
            foreach (SplSvc splSvc in splSvcList)
            {
                bool? successState = shipUtilityFacade.AddNewServiceOption(
                    splSvc.HandlingCode, splSvc.MediumName, splSvc.EnglishMediumName);

                if (successState == false)
                {
                    log(MethodInfo.GetCurrentMethod(),
                        "Insert failed for new special option with code: " + splSvc.HandlingCode +
                        ", description: (en-US):" + splSvc.EnglishMediumName +
                        " - " + langCode + ":" + splSvc.MediumName,
                        Logger.LogLevel.ERROR);
                }
            }
        }

        /// <summary>
        /// Moves closed shipments to history for the upload type and adds the IPD masters flagged
        /// by CheckShipStatusAndSetHistoryFlag. Null counts add zero, and -1 means an exception
        /// occurred.
        /// </summary>
        public int MoveClosedShipmentsToHistory(string uploadTypeVal)
        {
            try
            {
                // Allowable values are A (all), D (dom), or I (intl)
                string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
                setGregorianCalendar();

                log(MethodInfo.GetCurrentMethod(), "Start of MoveClosedShipmentsToHistory", Logger.LogLevel.DEBUG);

                int count;

                // "I" and "D" use the international-only and domestic-only overview moves;
                // anything else moves every closed shipment.
                if (uploadType.Equals("I"))
                {
                    count = ShipmentOverviewAdapter.MoveClosedIntlShipmentsToHistory().GetValueOrDefault();
                }
                else if (uploadType.Equals("D"))
                {
                    count = ShipmentOverviewAdapter.MoveClosedDomShipmentsToHistory().GetValueOrDefault();
                }
                else
                {
                    count = ShipmentAdapter.MoveClosedShipmentsToHistory().GetValueOrDefault();
                }

                count += IPDMasterAdapter.CheckShipStatusAndSetHistoryFlag().GetValueOrDefault();

                return count;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return -1;
            }
        }

        /// <summary>
        /// Purges aged data at most once per day. It purges broadcast messages, archives online
        /// shipments per meter, then deletes outdated shipments with their dependent rows and
        /// unreferenced master data inside one connected transaction. It returns true also when
        /// today's purge already ran.
        /// </summary>
        public bool PurgeDatabases()
        {
            try {
                setGregorianCalendar();

                SystemParametersFacade systemParametersFacade = new SystemParametersFacade();
                SetupParametersResponse setUpParams = systemParametersFacade.SetupParams_GetAll();
                // The last purge date recorded by SetupParams_SetLastDbPurgeDate gates the work,
                // so a second call on the same day returns true without deleting anything.
                if (!setUpParams.LastDbPurgeDate.Equals(DateTime.Today))
                {
                    log(MethodInfo.GetCurrentMethod(), "Start of PurgeDatabases", Logger.LogLevel.DEBUG);
                    appShipEngineFacade.PurgeBroadcastMessages(systemParametersFacade.MessageParams_GetAll().MessageRetentionPeriod);
                    using (UtilityDataSet.MeterDataTable meterTable = MeterAdapter.List())
                    {
                        foreach (UtilityDataSet.MeterRow meterInfo in meterTable.Rows)
                        {
                            log(MethodInfo.GetCurrentMethod(), string.Format("Execute ArchiveOnlineShipments for ACCT<{0}> METER<{1}>", meterInfo.ACCT, meterInfo.METER), Logger.LogLevel.DEBUG);
                            // A failed archive is logged and the loop goes on with the next meter.
                            // This step runs before the transaction starts.
                            if (!appShipEngineFacade.ArchiveOnlineShipments(meterInfo.ACCT, meterInfo.METER))
                            {
                                log(MethodInfo.GetCurrentMethod(), "WARNING: ArchiveOnlineShipments failed", Logger.LogLevel.INFO);
                            }
                        }
                    }

                    // The deletions below run inside one connected transaction, which is committed
                    // only after the purge date has been recorded.
                    using (DBTransactionHolder Trans = StartTransaction(DBTransactionContext.TransactionType.Connected))
                    {

                        int shippingRetentionPeriod = systemParametersFacade.ShippingParams_GetAll().ShippingRetentionPeriod;
                        using (SHIPMENIDDataTable tbl = SHIPMENIDTableAdapter.ListOutdatedShipments(shippingRetentionPeriod))
                        {
                            // For each outdated shipment, its dependent rows are deleted one table
                            // at a time; the shipment rows themselves are removed later by
                            // CleanHistory.
                            foreach (SHIPMENIDRow shipment in tbl.Rows)
                            {
                                log(MethodInfo.GetCurrentMethod(), string.Format("delete following shipment: {0}{1}",shipment.SHIPMEN_ID,shipment.MASTER_NBR));
                                ServiceOptionPackAdapter.DeleteSvcOptionsPackByShipmentId(shipment.SHIPMEN_ID);
                                // Package rows are read before they are deleted because scans are
                                // found by each package's CROSS_NBR.
                                using (ShippingDataSet.PackageDataTable packageInfo = PackageAdapter.ListByShipmentId(shipment.SHIPMEN_ID))
                                {
                                    foreach (ShippingDataSet.PackageRow row in packageInfo.Rows)
                                    {
                                        ScanAdapter.DeleteByPackageNumber(row.CROSS_NBR);
                                    }
                                }
                                PackageAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                PackageCommodityAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                PackageDGCommodityAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                CommercialInvoiceAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                ShipAlertAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                PackageRateAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                ETDDOCAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                ShipDocCopiesAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                PSDUDocRequiredTableAdapter.DeleteByShipmentId(shipment.SHIPMEN_ID);
                                EmailLabelAdapter.DeleteByShipId(shipment.SHIPMEN_ID);
                                ServiceOptionAdapter.DeleteByShipId(shipment.SHIPMEN_ID);
                            }
                        }
                        // CleanHistory runs after the dependent rows are gone, and before the
                        // reference counts below, so the IPD master and recipient counts no longer
                        // see the purged shipments.
                        ShipmentAdapter.CleanHistory(shippingRetentionPeriod);
                        using (IPDMASTERIDDataTable tbl = IPDMASTERIDTableAdapter.ListOutDatedIds(shippingRetentionPeriod))
                        {
                            int count;
                            foreach (IPDMASTERIDRow iPDMaster in tbl)
                            {
                                count = ShipmentAdapter.CountByMAWBID(iPDMaster.MAWB_ID).GetValueOrDefault();
                                // An outdated IPD master is deleted only when no shipment still
                                // refers to its MAWB_ID; a null count counts as zero.
                                if (count.Equals(0))
                                {
                                    IPDMasterAdapter.DeleteQuery(iPDMaster.MAWB_ID);
                                }
                            }
                        }

                        using (RECIPIDDataTable tbl = RECIPIDTableAdapter.ListHistAndTemp())
                        {
                            int count;
                            foreach (RECIPIDRow recipientRow in tbl.Rows)
                            {
                                // A recipient is kept when either shipments or IPD masters,
                                // through their alternate return id, still use it. For example,
                                // counts of 0 and 1 give 1, and the recipient stays.
                                count = ShipmentAdapter.CountByRecipient(recipientRow.RECIPIENT_ID).GetValueOrDefault() + IPDMasterAdapter.CountByAltReturnId(recipientRow.RECIPIENT_ID).GetValueOrDefault();
                                if (count.Equals(0))
                                {
                                    log(MethodInfo.GetCurrentMethod(), string.Format("remove recip: {0} {1}", recipientRow.RECIPIENT_ID,recipientRow.COMP_ID));
                                    RecipientAdapter.DeleteQuery(recipientRow.RECIPIENT_ID);
                                }
                            }
                        }

                        // The retention variable is reused for the pickup history period, so
                        // pickups follow their own setting rather than the shipping one.
                        shippingRetentionPeriod = systemParametersFacade.PickupParams_GetAll().PickupHistoryRetentionPeriod;
                        using (PICKUPIDDataTable tbl = PICKUPIDTableAdapter.ListOutdatedPickups(shippingRetentionPeriod))
                        {
                            // Shipments are detached from each outdated pickup before the pickups
                            // are deleted with the same period.
                            foreach (PICKUPIDRow pickup in tbl)
                            {
                                ShipmentAdapter.DetachFromPickup(pickup.PICK);
                            }
                        }
                        PickupAdapter.DeleteOutdatedPickups(shippingRetentionPeriod);

                        using (SENDERIDDataTable tbl = SENDERIDTableAdapter.ListHistAndTemp())
                        {
                            foreach (SENDERIDRow senderRow in tbl.Rows)
                            {
                                // Every history or temporary sender is deleted through the sender
                                // facade, without the reference check used for the other master
                                // data.
                                senderFacade.SenderDelete(senderRow.SENDER_ID);
                            }
                        }
                        using (IMPORTIDDataTable tbl = IMPORTIDTableAdapter.ListHistAndTemp())
                        {
                            // The count is a nullable int: Equals(0) is true only for a real zero,
                            // so a null count keeps the importer. Brokers and recipient groups
                            // below follow the same rule.
                            int? count;
                            foreach (IMPORTIDRow importerRow in tbl.Rows)
                            {
                                count = ShipmentAdapter.CountByImporter(importerRow.IMPORTER_ID);
                                if (count.Equals(0))
                                {
                                    ImporterAdapter.DeleteQuery(importerRow.IMPORTER_ID);
                                }
                            }
                        }
                        using (BROKERIDDataTable tbl = BROKERIDTableAdapter.ListHistAndTemp())
                        {
                            int? count;
                            foreach (BROKERIDRow brokerRow in tbl.Rows)
                            {
                                count = ShipmentAdapter.CountByBroker(brokerRow.BROKER_ID);
                                if (count.Equals(0))
                                {
                                    BrokerAdapter.DeleteQuery(brokerRow.BROKER_ID);
                                }
                            }
                        }
                        using (RecipientGroupDataSet.RecipientGroupDataTable tbl = RecipientGroupAdapter.ListTemp())
                        {
                            int? count;
                            foreach (RecipientGroupDataSet.RecipientGroupRow recipGroup in tbl.Rows)
                            {
                                count = ShipmentAdapter.CountByRecipientGroup(recipGroup.RECIPIENTGROUP_ID);
                                if (count.Equals(0))
                                {
                                    RecipientGroupRecipientAdapter.DeleteByRecipientGroupID(recipGroup.RECIPIENTGROUP_ID);
                                    RecipientGroupAdapter.DeleteQuery(recipGroup.RECIPIENTGROUP_ID);
                                }
                            }
                        }

                        // Packages entered by hand for tracking are trimmed by their own tracking
                        // retention period.
                        PackageAdapter.DeleteTrackHist(systemParametersFacade.TrackingParams_GetAll().RetentionPeriodForPackagesManuallyEnteredForTracking);

                        BackgroundLogAdapter.DeleteLogHist(setUpParams.BackGroundHistoryPeriod);

                        // The transaction log retention decides the mode: 0 deletes every log row,
                        // while a value such as 30 keeps rows within that period.
                        if ((shippingRetentionPeriod = setUpParams.TransactionLogRetentionPeriod).Equals(0))
                        {
                            TransLogAdapter.DeleteAll();
                        }
                        else
                        {
                            TransLogAdapter.DeleteLogHist(shippingRetentionPeriod);
                        }

                        // The purge date is recorded after every deletion has run without
                        // throwing. An exception before this point skips both this call and
                        // Commit.
                        systemParametersFacade.SetupParams_SetLastDbPurgeDate();

                        Trans.Commit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lists available installs and keeps those for the user's default account and meter that
        /// have the same four-character product type, a higher version number and a status other
        /// than SUCCESS. It picks one by priority and version, syncs it with the local
        /// InstallUpgrade table, and reports UPGRADE_AVAILABLE, DOWNLOADED, COMPLETED when none
        /// fit, or ERROR.
        /// </summary>
        public EodUpgradeResponse CheckForUpgrade(UserContext user, string productName)
        {
            try
            {
                setGregorianCalendar();
                Error upgradeError;
                EODResult result = EODResult.ERROR;
                log(MethodInfo.GetCurrentMethod(), "Start of CheckForUpgrade", Logger.LogLevel.DEBUG);
                log(MethodInfo.GetCurrentMethod(), "Account = " + user.DefaultAccountNumber + " Meter = " + user.DefaultMeterNumber + " Product = " + productName);

                // The product name must be exactly eight characters; anything else returns ERROR
                // with no install data. A null name throws and is handled by the catch below.
                if (productName.Length != 8) {
                    log(MethodInfo.GetCurrentMethod(), string.Format("Invalid product name: {0}", productName), Logger.LogLevel.ERROR);
                    upgradeError = new Error(0);
                    return new EodUpgradeResponse(result, null, null, null, null, 0, DateTime.MinValue,
                        UpgradeRebootOption.NotSet, upgradeError);
                }

                // The first four characters are the type and the last four are parsed as a number.
                // For example, "ABCD0123" gives type "ABCD" and number 123, written back as
                // "ABCD0123". Non-digit characters make Int32.Parse throw, which returns ERROR.
                string currentType = productName.Substring(0, 4);
                int currentNumber = Int32.Parse(productName.Substring(4, 4));
                string softwareVersionCurrent = currentType + currentNumber.ToString().PadLeft(4, '0');
                log(MethodInfo.GetCurrentMethod(), string.Format("Current Version Type = {0} Number = {1}", currentType, currentNumber));

                // The following list will contain only valid installs
                List<AdminInstallInfo> validInstallList = new List<AdminInstallInfo>();
                List<AdminInstallInfo> installInfoList = new List<AdminInstallInfo>();

                log(MethodInfo.GetCurrentMethod(), "Begin of ListAvailableInstall");
                ServiceResponse response =
                appShipEngineFacade.ListAvailableInstalls(ref installInfoList);
                upgradeError = response.Error;
                log(MethodInfo.GetCurrentMethod(), "End of ListAvailableInstall");
                if (response.IsOperationOk)
                {
                    log(MethodInfo.GetCurrentMethod(), "Operation succeeded");
                    log(MethodInfo.GetCurrentMethod(), string.Format("Amount of found installs = {0}", installInfoList.Count), Logger.LogLevel.DEBUG);
                    if (installInfoList.Count > 0)
                    {
                        foreach (AdminInstallInfo info in installInfoList)
                        {
                            log(MethodInfo.GetCurrentMethod(), "Install Info:");
                            log(MethodInfo.GetCurrentMethod(), "  Account = " + info.Account.AccountNumber);
                            log(MethodInfo.GetCurrentMethod(), "  Meter = " + info.Account.MeterNumber);
                            log(MethodInfo.GetCurrentMethod(), "  Description = " + (info.Description ?? "null"));
                            log(MethodInfo.GetCurrentMethod(), "  DisplayName = " + (info.DisplayName ?? "null"));
                            log(MethodInfo.GetCurrentMethod(), string.Format("  DownloadStatus = {0}", info.DownloadStatus));
                            log(MethodInfo.GetCurrentMethod(), "  InstallID = " + info.InstallID);
                            log(MethodInfo.GetCurrentMethod(), string.Format("  Priority = {0}", info.Priority));
                            log(MethodInfo.GetCurrentMethod(), "  SoftwareVersion = " + info.SoftwareVersion);
                            string source = string.Empty; 
                            string type = string.Empty;
                            // Source and type labels are built only for the log; the selection
                            // below does not use them.
                            if (string.Compare(Settings.Default.DeltaSourceCAMDM, info.DSSystem) == 0)
                            {
                                source = "CA-MDM";
                                if (string.Compare(Settings.Default.DeltaPackageFullRelease,
                                        info.PackageType, true) == 0)
                                {
                                    type = "Full upgrade to version " + info.SoftwareVersion;
                                }
                                else if (string.Compare(Settings.Default.DeltaPackagePatch, info.PackageType, true) == 0)
                                {
                                    type = "Patch " + info.SoftwareVersion;
                                }
                                else 
                                {
                                    type = (info.PackageType??"??") + " " + info.SoftwareVersion;
                                }
                            }
                            else
                            {
                                if (Settings.Default.DeltaSourceDSMS.Equals(info.DSSystem))
                                {
                                    source = "DSMS";
                                }
                                else
                                {
                                    source = info.DSSystem;
                                }
                                type = (info.PackageType ?? "??") + " " + info.SoftwareVersion;
                            }

                            log(MethodInfo.GetCurrentMethod(), "  DSSystem = " + source);
                            log(MethodInfo.GetCurrentMethod(), "  PackageType = " + type);

                            // Only installs whose status is not SUCCESS are considered; both
                            // not-yet-downloaded and DOWNLOADED installs can be chosen.
                            if (info.DownloadStatus != AdminInstallInfo.DownloadState.SUCCESS)
                            {
                                string isOrIsNot = info.DownloadStatus == AdminInstallInfo.DownloadState.DOWNLOADED ? "has already been downloaded" : "has not been downloaded yet";
                                log(MethodInfo.GetCurrentMethod(), "Install " + isOrIsNot);

                                if (info.Account.AccountNumber == user.DefaultAccountNumber && info.Account.MeterNumber == user.DefaultMeterNumber)
                                {
                                    log(MethodInfo.GetCurrentMethod(), "Install for account " + info.Account.AccountNumber + " meter " + info.Account.MeterNumber + " is valid for current account/meter");
                                    // check SoftwareVersion
                                    if (info.SoftwareVersion.Length == 8) {
                                        string softwareVersionType = info.SoftwareVersion.Substring(0, 4);
                                        int softwareVersionNumber = Int32.Parse(info.SoftwareVersion.Substring(4, 4));
                                        log(MethodInfo.GetCurrentMethod(), string.Format("Version Type = {0}", softwareVersionType));
                                        log(MethodInfo.GetCurrentMethod(), string.Format("Version Number = {0}", softwareVersionNumber));

                                        // Same type and a strictly higher number are required. For
                                        // example, "ABCD0125" against current "ABCD0123" is valid,
                                        // while "ABCD0123" or "WXYZ0200" is not.
                                        if (softwareVersionType == currentType) {
                                            log(MethodInfo.GetCurrentMethod(), "Install is valid for current version type: " + currentType);
                                            if (softwareVersionNumber > currentNumber)
                                            {
                                                log(MethodInfo.GetCurrentMethod(), "Install id: " + info.InstallID + " with version " + info.SoftwareVersion + " is valid for current version " + softwareVersionCurrent);
                                                validInstallList.Add(info);
                                            } else
                                            {
                                                log(MethodInfo.GetCurrentMethod(), "Install id: " + info.InstallID + " with version " + info.SoftwareVersion + " is not valid for current version " + softwareVersionCurrent);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                AdminInstallInfo installInfo = null;
                bool installInfoProcessed = false;
                if (validInstallList.Count > 0)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("Valid installs have been found, amount = {0}", validInstallList.Count), Logger.LogLevel.DEBUG);
                    installInfoProcessed = true;

                    // With several valid installs, a higher priority always wins (REQUIRED over
                    // OPTIONAL, CRITICAL over both), and at equal priority the higher version
                    // wins. For example, REQUIRED 0130, OPTIONAL 0150, REQUIRED 0140 and CRITICAL
                    // 0125 end at CRITICAL 0125.
                    if (validInstallList.Count == 1)
                    {
                        installInfo = validInstallList[0];
                    }
                    else
                    {
                        log(MethodInfo.GetCurrentMethod(), "Start filtering the found installs");
                        installInfo = validInstallList[0];
                        int filterVersion = Int32.Parse(installInfo.SoftwareVersion.Substring(4, 4));
                        AdminInstallInfo.InstallPriority priority = installInfo.Priority;
                        
                        for (int i = 1; i < validInstallList.Count; i++)
                        {
                            int version = Int32.Parse(validInstallList[i].SoftwareVersion.Substring(4, 4));
                            AdminInstallInfo.InstallPriority installPriority = validInstallList[i].Priority;

                            if ((priority == AdminInstallInfo.InstallPriority.OPTIONAL && (installPriority == AdminInstallInfo.InstallPriority.REQUIRED || installPriority == AdminInstallInfo.InstallPriority.CRITICAL)) ||
                                (priority == AdminInstallInfo.InstallPriority.REQUIRED && installPriority == AdminInstallInfo.InstallPriority.CRITICAL))
                            {
                                installInfo = validInstallList[i];
                                filterVersion = version;
                                priority = installPriority;
                            }
                            else if (installPriority == priority && version > filterVersion)
                            {
                                installInfo = validInstallList[i];
                                filterVersion = version;
                                priority = installPriority;
                            }
                        }
                    }
                    log(MethodInfo.GetCurrentMethod(), string.Format("Process install with version {0}", installInfo.SoftwareVersion), Logger.LogLevel.DEBUG);
                }

                if (installInfoProcessed)
                {
                    bool found = false;
                    SetupDataSet.InstallUpgradeRow row = null;
                    // The local record is matched by install id, and only a result of exactly one
                    // row counts as found.
                    using (SetupDataSet.InstallUpgradeDataTable tbl = InstallUpgradeAdapter.Detail(installInfo.InstallID))
                    {
                        if (tbl.Count.Equals(1))
                        {
                            found = true;
                            row = tbl[0];
                        }
                    }
                    if (found)
                    {
                        log(MethodInfo.GetCurrentMethod(), "Found matching install record in database");
                        bool downloadFlag = (installInfo.DownloadStatus == AdminInstallInfo.DownloadState.DOWNLOADED);

                        log(MethodInfo.GetCurrentMethod(), string.Format("Install record status = {0}DOWNLOADED, History = {1}, back end status = {2}DOWNLOADD ", row.DOWNLOAD_FLAG ? String.Empty : "NOT ", row.HIST_FLAG, downloadFlag ? String.Empty : "NOT "));

                        // The local download flag is corrected to the back-end state when they
                        // differ.
                        if (row.DOWNLOAD_FLAG != downloadFlag)
                        {
                            InstallUpgradeAdapter.UpdateDownloadStatus(downloadFlag, row.INSTALL_ID);
                        }
                        // A record that had been moved to history is brought back with today's
                        // date and the current source system and package type.
                        if (row.HIST_FLAG)
                        {
                            InstallUpgradeAdapter.ReActivateRow(DateTime.Today, installInfo.DSSystem, installInfo.PackageType, row.INSTALL_ID);
                        }

                        UpgradeRebootOption rebootOption;
                        Utils.TryParseEnum(row.REBOOT_OPTION, out rebootOption);
                        // An install already downloaded on the back end is reported as DOWNLOADED;
                        // otherwise it is UPGRADE_AVAILABLE. Count and reboot values come from the
                        // stored row.
                        result = downloadFlag ? EODResult.DOWNLOADED : EODResult.UPGRADE_AVAILABLE;
                        return new EodUpgradeResponse(result, row.INSTALL_ID, row.VERSION, installInfo.DSSystem, installInfo.PackageType, row.COUNT_VAL, row.COUNT_DATE, rebootOption, upgradeError);
                    } 
                    else
                    {
                        log(MethodInfo.GetCurrentMethod(), "No matching install record in database found");
                        // Before a new install id is recorded, every existing install record is
                        // moved to history, so only the newly offered install stays active.
                        InstallUpgradeAdapter.MoveAllToHistory();
                        // No matching install record with this install id so insert record
                        InstallUpgradeAdapter.CreateInstallRecord(installInfo.InstallID, installInfo.DisplayName ?? String.Empty, installInfo.SoftwareVersion, installInfo.Description ?? String.Empty, (int)installInfo.Priority, installInfo.Account.AccountNumber, installInfo.Account.MeterNumber, installInfo.DSSystem, installInfo.PackageType);

                        // A new record is reported with the fixed count value 14, today's date and
                        // no reboot option set.
                        return new EodUpgradeResponse(EODResult.UPGRADE_AVAILABLE,
                            installInfo.InstallID,
                            installInfo.SoftwareVersion, installInfo.DSSystem, 
                            installInfo.PackageType,
                            14, 
                            DateTime.Today,
                            UpgradeRebootOption.NotSet, upgradeError);
                    }
                } 
                else
                {
                    log(MethodInfo.GetCurrentMethod(), "No valid installs found");
                    // No valid install gives COMPLETED with null install data and the listing
                    // error, if any.
                    return new EodUpgradeResponse(EODResult.COMPLETED, null, null, null, null, 0, DateTime.MinValue, UpgradeRebootOption.NotSet, upgradeError);
                }

            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodUpgradeResponse(EODResult.ERROR, null, null, null, null, 0, DateTime.MinValue, UpgradeRebootOption.NotSet, new Error(0));
            }
        }

        /// <summary>
        /// Downloads one install recorded in the InstallUpgrade table: the given install id or,
        /// when none is given, the single pending download for the user's account and meter. On
        /// success it marks the row downloaded and rewrites Distribution.xml with the install id.
        /// </summary>
        public EodResponse DownloadUpgrade(UserContext user, string installId = null, string arguments = "")
        {
            try
            {
                setGregorianCalendar();
                Error upgradeError = new Error(1);
                EODResult result = EODResult.ERROR;
                log(MethodInfo.GetCurrentMethod(), "Start DownloadUpgrade", Logger.LogLevel.DEBUG);

                // A given install id both chooses the row by id and tells DownloadInstalls to
                // treat the request as an install.
                bool install = !string.IsNullOrEmpty(installId);
                using (SetupDataSet.InstallUpgradeDataTable InstallUpgradeInfo =
                    install ? InstallUpgradeAdapter.Detail(installId)
                        : InstallUpgradeAdapter.GetPendingDownloads(user.DefaultAccountNumber,user.DefaultMeterNumber))
                {
                    //There should only be one record found as there is one machine per Account and Meter
                    if (InstallUpgradeInfo.Count == 1)
                    {
                        List<AdminInstallInfo> adminInstallInfoList = new List<AdminInstallInfo>();
                        AdminInstallInfo adminInstallInfo = new AdminInstallInfo();
                        adminInstallInfo.Account = new Account();
                        adminInstallInfo.Account.AccountNumber = InstallUpgradeInfo[0].ACCOUNT;
                        adminInstallInfo.Account.MeterNumber = InstallUpgradeInfo[0].METER;
                        adminInstallInfo.InstallID = InstallUpgradeInfo[0].INSTALL_ID;
                        adminInstallInfo.Description = InstallUpgradeInfo[0].DESCRIPTION;
                        adminInstallInfo.DisplayName = InstallUpgradeInfo[0].DISPLAY_NAME;
                        adminInstallInfo.SoftwareVersion = InstallUpgradeInfo[0].VERSION;
                        adminInstallInfo.Priority = (AdminInstallInfo.InstallPriority)InstallUpgradeInfo[0].PRIORITY;
                        // The request always starts from NOT_STARTED and carries the caller's
                        // install arguments. Source system and package type are not set here.
                        adminInstallInfo.DownloadStatus = AdminInstallInfo.DownloadState.NOT_STARTED;
                        adminInstallInfo.InstallParameter = arguments;
                        adminInstallInfoList.Add(adminInstallInfo);

                        log(MethodInfo.GetCurrentMethod(), "download upgrade Info:");
                        log(MethodInfo.GetCurrentMethod(), "  Account = " + adminInstallInfo.Account.AccountNumber);
                        log(MethodInfo.GetCurrentMethod(), "  Meter = " + adminInstallInfo.Account.MeterNumber);
                        log(MethodInfo.GetCurrentMethod(), "  Description = " + adminInstallInfo.Description);
                        log(MethodInfo.GetCurrentMethod(), "  DisplayName = " + adminInstallInfo.DisplayName);
                        log(MethodInfo.GetCurrentMethod(), string.Format("  DownloadStatus = {0}", adminInstallInfo.DownloadStatus));
                        log(MethodInfo.GetCurrentMethod(), "  InstallID = " + adminInstallInfo.InstallID);
                        log(MethodInfo.GetCurrentMethod(), string.Format("  Priority = {0}", adminInstallInfo.Priority));
                        log(MethodInfo.GetCurrentMethod(), "  SoftwareVersion = " + adminInstallInfo.SoftwareVersion);
                        log(MethodInfo.GetCurrentMethod(), "  InstallParameter = " + adminInstallInfo.InstallParameter);

                        log(MethodInfo.GetCurrentMethod(), "Start of download");
                        ServiceResponse response =
                            appShipEngineFacade.DownloadInstalls(adminInstallInfoList, install);
                        upgradeError = response.Error;

                        if (response.IsOperationOk)
                        {
                            log(MethodInfo.GetCurrentMethod(), "Download succeeded", Logger.LogLevel.DEBUG);
                            // The local row is marked downloaded before the distribution file is
                            // written, so CheckForUpgrade later sees a consistent DOWNLOADED
                            // state.
                            InstallUpgradeAdapter.UpdateDownloadStatus(true, adminInstallInfo.InstallID);
                            // Distribution.xml is written only when the DISTRIBUTION folder
                            // already exists under the application data path; otherwise the
                            // download still counts as COMPLETED.
                            string facadeDistributionPath = Path.Combine(Utils.ApplicationDataPath, "DISTRIBUTION");
                            if (Directory.Exists(facadeDistributionPath))
                            {
                                string facadeFileName = Path.Combine(facadeDistributionPath, "Distribution.xml");
                                if (File.Exists(facadeFileName))
                                {
                                    // Attributes are reset to Normal before deleting, because
                                    // File.Delete fails on a read-only file.
                                    File.SetAttributes(facadeFileName, FileAttributes.Normal);
                                    File.Delete(facadeFileName);
                                }
                                Serializer.SerializeInstallInfo(new InstallInfo(adminInstallInfo.InstallID), facadeFileName);
                            }
                            result = EODResult.COMPLETED;
                        }
                        else
                        {
                            log(MethodInfo.GetCurrentMethod(), string.Format("Download failed: ShipEngine ErrorCode = {0}", upgradeError.Code), Logger.LogLevel.ERROR);
                            result = EODResult.ERROR;
                        }
                    }
                    else
                    {
                        log(MethodInfo.GetCurrentMethod(), string.Format("Download failed: no matching record found, upgradeInfo count = {0}", InstallUpgradeInfo.Count), Logger.LogLevel.ERROR);
                        upgradeError = new Error(0);
                        result = EODResult.ERROR;
                    }
                }
                return new EodResponse(result, upgradeError);
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodResponse(EODResult.ERROR, new Error(0));
            }
        }

        /// <summary>
        /// Schedules downloadDeltaBackground after the given delay, with the user, version,
        /// full-upgrade flag, install id and reboot option packed into a deltaDownloadInfo.
        /// </summary>
        public void LaunchDownloadDeltaBackground(UserContext user, TimeSpan timeSpan, EodUpgradeResponse upgradeResponse)
        {
            FacadeTryCatch(() =>
            {
                Logger.LogMethodMessage(
                    MethodInfo.GetCurrentMethod(),
                    Logger.LogLevel.DIAGNOSTIC,
                    string.Format("downloadDeltaBackground will start in {0} hours, ", timeSpan.Hours) +
                    string.Format("and {0} minutes, or TOTAL minutes: {1}", timeSpan.Minutes, timeSpan.TotalMinutes) +
                    Environment.NewLine + "start time = " + DateTime.Now.Add(timeSpan).ToString("HH:mm:ss.fff"),
                    Logger.LogFolder.DEFAULT);
                // A package is a full upgrade when its type equals the configured full-release
                // name, ignoring case; any other type is treated as a patch.
                bool fullUpgrade = string.Compare(Settings.Default.DeltaPackageFullRelease,
                    upgradeResponse.PackageType, true) == 0;
                deltaDownloadInfo info = new deltaDownloadInfo(user, timeSpan, upgradeResponse.Version,
                    fullUpgrade, upgradeResponse.Id, upgradeResponse.RebootOption);
                // A period of -1 milliseconds disables repeats, so the timer fires once. The
                // status is set after the timer is created.
                timerDelta = new Timer(downloadDeltaBackground, info, timeSpan, new TimeSpan(0, 0, 0, 0, -1));
                deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.DownloadScheduled;
            });
        }

        /// <summary>
        /// Checks again that the staged install is still the one offered and already downloaded
        /// before it schedules executeInstallBackground. It returns the result of that check.
        /// </summary>
        public EODResult LaunchInstallDeltaBackground(UserContext user, TimeSpan timeSpan, EodUpgradeResponse upgradeResponse)
        {
            return FacadeTryCatch(() =>
            {
                Logger.LogMethodMessage(
                    MethodInfo.GetCurrentMethod(),
                    Logger.LogLevel.DIAGNOSTIC,
                    string.Format("executeInstallBackground will start in {0} hours, ", timeSpan.Hours) +
                    string.Format("and {0} minutes, or TOTAL minutes: {1}", timeSpan.Minutes, timeSpan.TotalMinutes) +
                    Environment.NewLine + "start time = " + DateTime.Now.Add(timeSpan).ToString("HH:mm:ss.fff"),
                    Logger.LogFolder.DEFAULT);
                // CheckForUpgrade may itself add or re-activate install records while it checks.
                EodUpgradeResponse check = CheckForUpgrade(user, AssemblyInfo.ProductName);
                if (check.Id == upgradeResponse.Id)
                {
                    if (check.EodResult == EODResult.DOWNLOADED)
                    {
                        // Status is set to InstallScheduled before the timer is created, so a
                        // quick callback cannot be overwritten by it.
                        deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.InstallScheduled;
                        bool fullUpgrade = string.Compare(Settings.Default.DeltaPackageFullRelease,
                            upgradeResponse.PackageType, true) == 0;
                        deltaDownloadInfo info = new deltaDownloadInfo(user, timeSpan, upgradeResponse.Version,
                            fullUpgrade,upgradeResponse.Id, upgradeResponse.RebootOption);
                        timerDelta = new Timer(executeInstallBackground, info, timeSpan, new TimeSpan(0, 0, 0, 0, -1));
                    }
                    else
                    {
                        // Same install but not downloaded resets the status. Any result other than
                        // UPGRADE_AVAILABLE also moves all install records to history.
                        deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;

                        if (check.EodResult != EODResult.UPGRADE_AVAILABLE)
                        {
                            InstallUpgradeAdapter.MoveAllToHistory();
                        }
                    }
                }
                else
                {
                    // A different install id means the staged upgrade is no longer offered, so the
                    // records are moved to history and the status is reset.
                    noLongerStaged();
                }
                return check.EodResult;
            });
        }

        /// <summary>
        /// Moves every install record to history and resets the shared status to None; both
        /// background callbacks and LaunchInstallDeltaBackground use it when a staged install is no
        /// longer offered.
        /// </summary>
        private void noLongerStaged()
        {
            InstallUpgradeAdapter.MoveAllToHistory();
            deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;
        }

        /// <summary>
        /// The public entry point passes no extra installer arguments; the background path passes
        /// expanded command-line arguments.
        /// </summary>
        public EodResponse InstallUpgrade(UserContext user)
        {
            return FacadeTryCatch(() => { return InstallUpgrade(user, null); });
        }

        /// <summary>
        /// Runs the single pending install for the user's account and meter through ShipEngine,
        /// marked as already downloaded. Any row count other than one returns ERROR with Error(0).
        /// </summary>
        private EodResponse InstallUpgrade(UserContext user,string additionalArguments)
        {
            try
            {
                setGregorianCalendar();
                Error upgradeError = new Error(1);
                EODResult result = EODResult.ERROR;
                using (SetupDataSet.InstallUpgradeDataTable InstallUpgradeInfo = InstallUpgradeAdapter.GetPendingInstalls(user.DefaultAccountNumber, user.DefaultMeterNumber))
                {
                    if (InstallUpgradeInfo.Count == 1)
                    {
                        List<AdminInstallInfo> installInfoList = new List<AdminInstallInfo>();

                        AdminInstallInfo installInfo = new AdminInstallInfo();
                        installInfo.Account = new Account();
                        installInfo.Account.AccountNumber = InstallUpgradeInfo[0].ACCOUNT;
                        installInfo.Account.MeterNumber = InstallUpgradeInfo[0].METER;
                        installInfo.InstallID = InstallUpgradeInfo[0].INSTALL_ID;
                        installInfo.Description = InstallUpgradeInfo[0].DESCRIPTION;
                        installInfo.DisplayName = InstallUpgradeInfo[0].DISPLAY_NAME;
                        installInfo.SoftwareVersion = InstallUpgradeInfo[0].VERSION;
                        AdminInstallInfo.InstallPriority priority;
                        // Priority is parsed from the stored value's text, and OPTIONAL is used
                        // when parsing fails.
                        if (Utils.TryParseEnum(InstallUpgradeInfo[0].PRIORITY.ToString(), out priority))
                            installInfo.Priority = priority; 
                        else
                            installInfo.Priority = AdminInstallInfo.InstallPriority.OPTIONAL;
                        installInfo.DownloadStatus = AdminInstallInfo.DownloadState.DOWNLOADED;
                        installInfo.DSSystem = InstallUpgradeInfo[0].SOURCE_SYSTEM;
                        installInfo.PackageType = InstallUpgradeInfo[0].TYPE;
                        installInfo.InstallParameter = additionalArguments;
                        installInfoList.Add(installInfo);

                        log(MethodInfo.GetCurrentMethod(), string.Format("Install upgrade Info:{0}Account = {1}{0}Meter = {2}{0}Description = {3}{0}DisplayName = {4}{0}DownloadStatus = {5}{0}InstallID = {6}{0}Priority = {7}{0}SoftwareVersion = {8}{0} InstallParameter = {9}{0}DSSystem (M=CA MDM;D = DSMS) = {10}{0}PackageType = {11}{0}",
                            Environment.NewLine, installInfo.Account.AccountNumber, installInfo.Account.MeterNumber, installInfo.Description, installInfo.DisplayName, installInfo.DownloadStatus,
                            installInfo.InstallID, installInfo.Priority, installInfo.SoftwareVersion,
                            installInfo.InstallParameter,
                            installInfo.DSSystem, installInfo.PackageType));

                        log(MethodInfo.GetCurrentMethod(), "Call ShipEngine Execute Install: " + installInfo.InstallID);
                        ServiceResponse response = appShipEngineFacade.ExecuteInstalls(installInfoList);
                        upgradeError = response.Error;

                        // Only an OK response counts as launched. An error or a warning both give
                        // ERROR, with the tag saying which one was reported.
                        if (response.IsOperationOk)
                        {
                            result = EODResult.COMPLETED;
                        }
                        else
                        {
                            string messageTag = response.HasError ? "error" : "warning";
                            log(MethodInfo.GetCurrentMethod(), string.Format("Install upgrade has failed response {0} = {1}:{2}",
                                messageTag,upgradeError.Code, Utils.ProcessSEError(upgradeError)), Logger.LogLevel.ERROR);
                            result = EODResult.ERROR;
                        }
                    }
                    else
                    {
                        log(MethodInfo.GetCurrentMethod(), "More than 1 record in the list");
                        upgradeError = new Error(0);
                        result = EODResult.ERROR;
                    }
                }
                return new EodResponse(result, upgradeError);
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return new EodResponse(EODResult.ERROR, new Error(0));
            }
        }

        /// <summary>
        /// Starts an on-demand ETD upload for every account meter, with callBackUploadETD
        /// registered to read back the statuses. ShipEngine's ETD request flag is switched on first
        /// and switched off on every failure path here.
        /// </summary>
        public void UploadPendingETD()
        {
            setGregorianCalendar();
            try
            {
                appShipEngineFacade.updateUploadEtdRequests(true);

                log(MethodInfo.GetCurrentMethod(), "enter");

                RevenueServiceRequest revRequest = new RevenueServiceRequest();
                revRequest.IncludeETD = true;
                revRequest.IsGUIWait = true;
                revRequest.AccountList = appShipEngineFacade.RetrieveAllAccountMeterSettings();
                log(MethodInfo.GetCurrentMethod(), string.Format("Account Numbers = {0}", revRequest.AccountList.Count));
                revRequest.CallBack = new RevenueServiceRequest.RevenueRequestCallBack(callBackUploadETD);
                RevenueServiceResponse revServices = appShipEngineFacade.DemandUpload(revRequest);
                log(MethodInfo.GetCurrentMethod(), "End of DemandUpload");

                // After a successful request, the flag stays on until callBackUploadETD clears it
                // in its finally block.
                if (revServices.HasError)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("DemandUpload failed : {0}", Utils.ProcessSEError(revServices.Error)), Logger.LogLevel.ERROR);
                    appShipEngineFacade.updateUploadEtdRequests(false);
                }
            }
            catch (Exception ex)
            {
                appShipEngineFacade.updateUploadEtdRequests(false);
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Copies the pending upload files to the configured upload-to-file path; UploadToFile uses
        /// it in background mode.
        /// </summary>
        private RevenueServiceResponse UploadToFileForBackground()
        {
            setGregorianCalendar();
            SystemParametersFacade systemParametersFacade = new SystemParametersFacade();
            return appShipEngineFacade.CopyFilesToUploadDirectory(systemParametersFacade.UploadParams_GetAll().UploadToFileFullPath);
        }

        /// <summary>
        /// The short overload logs at DIAGNOSTIC level; both overloads write to the default log
        /// folder.
        /// </summary>
        private static void log(MethodBase methodBase, string message)
        {
            log(methodBase, message, Logger.LogLevel.DIAGNOSTIC);
        }

        private static void log(MethodBase methodBase, string message, Logger.LogLevel logLevel)
        {
            Logger.LogMethodMessage(methodBase, logLevel, message, Logger.LogFolder.DEFAULT);
        }

        /// <summary>
        /// Revenue callback for UploadShipments. It records an error in the static flag and always
        /// signals the static event, so the waiting call wakes even when the response is an error.
        /// </summary>
        private static void myCallBack(RevenueServiceResponse revServiceResponse)
        {
            log(MethodInfo.GetCurrentMethod(), "In MyCallBack");
            if (revServiceResponse.HasError)
            {

                log(MethodInfo.GetCurrentMethod(), string.Format("Delegates return revServiceResponse.HasError : {0}", Utils.ProcessSEError(revServiceResponse.Error)), Logger.LogLevel.ERROR);
                _pErrorFlag = true;
            }
            log(MethodInfo.GetCurrentMethod(), "Delegate completed - Calling myResetEvent.Set");
            myResetEvent.Set();
        }

        /// <summary>
        /// ETD upload callback. For each account it collects the pending ETD tracking numbers, asks
        /// ShipEngine for their status and saves each one with client notification on. The ETD
        /// request flag is always cleared in finally, even on an exception.
        /// </summary>
        private void callBackUploadETD(RevenueServiceResponse revServiceResponse)
        {
            setGregorianCalendar();

            try
            {
                log(MethodInfo.GetCurrentMethod(), "enter");

                if (!revServiceResponse.IsOperationOk)
                {
                    log(MethodInfo.GetCurrentMethod(), string.Format("Delegates return revServiceResponse.HasError : {0}", Utils.ProcessSEError(revServiceResponse.Error)), Logger.LogLevel.ERROR);
                }
                else
                {
                    log(MethodInfo.GetCurrentMethod(), "Delegate completed - Calling GetETDUploadStatus");
                    List<string> trackingNumberList = new List<string>();
                    RevenueServiceResponse uploadResponse;
                    foreach (Account account in appShipEngineFacade.RetrieveAllAccountMeterSettings())
                    {
                        // The master account reads pending ETDs through the default-account query;
                        // other accounts are filtered by their account number.
                        using (ETDShipmentDataTable etdShipmentList = account.IsMaster ? ETDShipmentAdapter.ListPendingETDbyDefaultAccount() : ETDShipmentAdapter.ListPendingETDbyAccount(account.AccountNumber))
                        {
                            if (etdShipmentList.Count > 0)
                            {
                                foreach (ETDShipmentRow row in etdShipmentList)
                                {
                                    trackingNumberList.Add(row.MASTER_NBR);
                                }
                                uploadResponse = appShipEngineFacade.GetETDUploadStatus(account, trackingNumberList);
                                if (uploadResponse.IsOperationOk)
                                {
                                    foreach (KeyValuePair<string, RevenueServiceResponse.UploadInfo> upload in uploadResponse.TrackingNbrAndStatusTable)
                                    {
                                        updateETDStatus((ETD_UploadStatus)upload.Value.ETDUploadStatus, upload.Value.ETDUploadMesg, upload.Key, true, MethodInfo.GetCurrentMethod());
                                    }
                                }
                                else
                                {
                                    log(MethodInfo.GetCurrentMethod(), string.Format("GetUploadStatus failed for account {0} : {1}", account.AccountNumber, Utils.ProcessSEError(uploadResponse.Error)), Logger.LogLevel.ERROR);
                                }
                            }
                        }
                        // The tracking list is shared across accounts and cleared after each one,
                        // so no account's query carries numbers from another.
                        trackingNumberList.Clear();
                    }
                }

                log(MethodInfo.GetCurrentMethod(), "exit");
            }
            finally
            {
                appShipEngineFacade.updateUploadEtdRequests(false);
            }
        }

        /// <summary>
        /// Saves one tracking number's ETD upload status and error, removes its pending ETD row
        /// unless it was uploaded, and optionally notifies clients. PSDU shipments and statuses
        /// other than Printed, NotPrinted and Uploaded are left unchanged.
        /// </summary>
        private void updateETDStatus(ETD_UploadStatus etdUploadStatus, string etdError, string awbNumber, bool notify, MethodBase methodBase)
        {
            setGregorianCalendar();

            // Shipments found as PSDU by their master number are skipped entirely, with no log
            // entry and no notification.
            if (ShipmentAdapter.IsShipmentPsduByMaster(awbNumber).GetValueOrDefault() > 0) { return ; }
            log(methodBase, string.Format("AWB = {0} ETD Upload status = {1}", awbNumber, etdUploadStatus));

            // Save changes to the ETD Status for the shipment
            string messageText;

            switch (etdUploadStatus)
            {
                case ETD_UploadStatus.Printed:
                case ETD_UploadStatus.NotPrinted:
                    // For Printed and NotPrinted, the client message is "ETD_ERR_" followed by the
                    // error, or "ETD_ERR_DEFAULT" when there is none. For example, error "X12"
                    // gives "ETD_ERR_X12".
                    messageText = String.IsNullOrEmpty(etdError) ? "ETD_ERR_DEFAULT" : "ETD_ERR_" + etdError;

                    break;
                case ETD_UploadStatus.Uploaded:
                    messageText = "ETD_ERR_SUCCESS";
                    // A successful upload never notifies clients, whatever the caller passed.
                    notify = false;
                    break;
                default:
                    return;
            }


            using (DBTransactionHolder holder = StartTransaction(DBTransactionContext.TransactionType.Connected))
            {
                // The status is stored as a short taken from the enum's hash code. The transaction
                // is committed only when at least one shipment row changed, so an unknown tracking
                // number leaves the pending ETD row in place.
                if (ShipmentAdapter.SetUploadETDStatusAndError((short)etdUploadStatus.GetHashCode(), etdError, awbNumber) > 0)
                {
                    if (!etdUploadStatus.Equals(ETD_UploadStatus.Uploaded))
                    {
                        ETDShipmentAdapter.DeleteByMasterNbr(awbNumber);
                    }
                    holder.Commit();
                }
            }
            if (notify)
            {
                // The notification is the message text, the separator and the tracking number, and
                // it is sent even when no row was updated.
                appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}", messageText, messageDelimiter, awbNumber));
            }
        }

        /// <summary>
        /// Fallback after a failed upload. It returns ERROR unless the shipping parameters ask for
        /// upload to file. Background mode then copies the files and returns COMPLETED or ERROR;
        /// foreground mode returns USER_DECIDES_UPLOAD_TO_FILE so the user decides.
        /// </summary>
        private EODResult UploadToFile(bool backGroundMode)
        {
            try
            {
                setGregorianCalendar();
                SystemParametersFacade systemParametersFacade = new SystemParametersFacade();

                EODResult result = EODResult.ERROR;
                if (systemParametersFacade.ShippingParams_GetAll().AskToUploadToFileWhenUploadFailes)
                {
                    if (backGroundMode)
                    {
                        ServiceResponse response = UploadToFileForBackground();
                        if (response.IsOperationOk)
                        {
                            result = EODResult.COMPLETED;
                        }
                        else
                        {
                            result = EODResult.ERROR;
                        }
                    }
                    else
                    {
                        result = EODResult.USER_DECIDES_UPLOAD_TO_FILE;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
                return EODResult.ERROR;
            }
        }

        /// <summary>
        /// Timer callback for a scheduled download. It checks that the same install is still
        /// offered, downloads it with the installer arguments, and then either tells connected
        /// clients the install is ready or, with no client connected, schedules an immediate
        /// background install.
        /// </summary>
        private void downloadDeltaBackground(object downloadInfo)
        {
            FacadeTryCatch(() =>
            {
                // Timer callbacks run on a thread-pool thread, so the culture captured in the
                // constructor is applied first.
                Thread.CurrentThread.CurrentCulture = currentCulture;

                // The one-shot timer is disposed at once. timerDelta may be replaced below by the
                // install timer.
                timerDelta.Dispose();
                deltaStatus.Status=DeltaBackGroundStatus.DeltaStatus.DownloadBusy;

                deltaDownloadInfo info = downloadInfo as deltaDownloadInfo;
                deltaStatus.DownloadingDeltaVersion = info.Version;
                deltaStatus.DownloadingFullVersion=info.FullUpgrade;

                if (clientToNotify)
                {
                    appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}{3}{4}",
                        deltaBackgroundProgress, messageDelimiter, info.Version, messageDelimiter,
                        info.FullUpgrade));
                }

                // The offer is checked again because it may have changed since the download was
                // scheduled; only UPGRADE_AVAILABLE with the same install id goes on. Any other
                // result, including DOWNLOADED, takes the no-longer-staged branch.
                EodUpgradeResponse check = CheckForUpgrade(info.User, AssemblyInfo.ProductName);
                
                if (check.EodResult == EODResult.UPGRADE_AVAILABLE && check.Id == info.InstallId)
                {
                    // Environment variables in the arguments, such as %SYSTEMDRIVE% in the log
                    // path, are expanded before they are stored with the download request.
                    EodResponse response = DownloadUpgrade(info.User, info.InstallId,
                        Environment.ExpandEnvironmentVariables(commandLineArguments(info)));
                    if (response.EodResult == EODResult.COMPLETED)
                    {
                        // Connected clients are told to hide progress and are offered the install,
                        // so nothing installs yet. The connection check runs again here and may
                        // differ from the earlier one.
                        if (clientToNotify)
                        {
                            deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;
                            appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                                deltaBackgroundProgress, messageDelimiter,
                                deltaHideBackgroundProgress));
                            appShipEngineFacade.NotifyAllClients(readyToInstallMessage(info));
                        }
                        else
                        {
                            deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.InstallScheduled;
                            // With no client connected, the install timer fires at once with the
                            // same info object. executeInstallBackground then installs, because it
                            // finds no client to offer the install to.
                            timerDelta = new Timer(executeInstallBackground, downloadInfo,
                                new TimeSpan(0), new TimeSpan(0, 0, 0, 0, -1));                            
                        }
                    }
                    else
                    {
                        // On a failed download, the status is reset and clients, if any, are told
                        // to hide progress and shown an error.
                        deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;
                        if (clientToNotify)
                        {
                            appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                                deltaBackgroundProgress, messageDelimiter,
                                deltaHideBackgroundProgress));
                            // When the error yields no text, the error tag itself is sent as the
                            // payload; otherwise the numeric error code is sent.
                            if (string.IsNullOrEmpty(Utils.ProcessSEError(response.Error, true)))
                            {
                                appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                                    deltaBackgroundError, messageDelimiter,
                                    deltaBackgroundError));
                            }
                            else
                            {
                                appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                                    deltaBackgroundError, messageDelimiter,
                                    response.Error.Code));
                            }
                        }
                    }
                }
                else
                {
                    // The install is no longer offered: the records go to history, and clients are
                    // told to hide progress and shown the no-longer-staged error.
                    noLongerStaged();

                    if (clientToNotify)
                    {
                        appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                            deltaBackgroundProgress, messageDelimiter,
                            deltaHideBackgroundProgress));
                        appShipEngineFacade.NotifyAllClients(string.Format("{0}{1}{2}",
                            deltaBackgroundError, messageDelimiter,
                            deltaErrorNoLongerStaged));
                    }
                }
            });
        }
        
        private static bool clientToNotify
        {
            // Evaluated on each access: true when ShipEngine reports at least one connected user.
            // Two checks in the same callback can therefore disagree.
            get{return appShipEngineFacade.GetNumberOfConnectedUsers(false, false)>0;}
        }

        private static string readyToInstallMessage(deltaDownloadInfo info)
        {
            // Builds the ready-to-install text, separator, version, separator and install id. For
            // example, version "ABCD0125" and install id "77" give the tag, the separator,
            // "ABCD0125", the separator and "77".
            return string.Format("{0}{1}{2}{3}{4}",
                clientBackgroundDeltaInstall, messageDelimiter, info.Version, messageDelimiter,
                info.InstallId);
        }

        /// <summary>
        /// Timer callback for a scheduled install. A delayed install with clients connected is only
        /// offered to them. Otherwise the install runs with the installer arguments, and the status
        /// stays InstallLaunched until setup is seen running.
        /// </summary>
        private void executeInstallBackground(object downloadInfo)
        {
            FacadeTryCatch(() =>
            {
                Thread.CurrentThread.CurrentCulture = currentCulture ;

                timerDelta.Dispose();
                deltaDownloadInfo info = downloadInfo as deltaDownloadInfo;
                // Both a positive delay and a connected client are needed for the offer-only path;
                // a zero delay or no connected client runs the install.
                if (!info.DirectStart && clientToNotify)
                {
                    appShipEngineFacade.NotifyAllClients(readyToInstallMessage(info)); 
                    deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;
                }
                else
                {
                    deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.InstallLaunched;
                    string commandLineArgs = commandLineArguments(info);
                    // The installer arguments are expanded before they are passed, while the log
                    // line below shows them unexpanded.
                    EodResponse response = InstallUpgrade(info.User, Environment.ExpandEnvironmentVariables(commandLineArgs));

                    bool launched = response.EodResult == EODResult.COMPLETED;

                    string statement = "execute install with id: " + info.InstallId + ", version: " + info.Version +
                        " arguments: " + commandLineArgs + " ";
                    string result = launched ? "launched in background successfully" :
                        string.Format("launch in background failed with error code: {0}"
                                      ,response.Error.Code);
                    log(MethodInfo.GetCurrentMethod(),statement + result);

                    if (launched)
                    {
                        // After a launch that succeeded, this loop checks every 5 seconds until
                        // setup reports running, with no time limit, and only then resets the
                        // status to None.
                        while (!Shared.Utils.SetupRunning())
                        {
                            Thread.Sleep(5000);
                        }
                    }
                    deltaStatus.Status = DeltaBackGroundStatus.DeltaStatus.None;
                }
            });
        }

        /// <summary>
        /// Builds the installer command line for the version from the EULA version mapping XML. A
        /// missing file, a missing entry or mode "A" uses default A, and mode "B" uses default B.
        /// Patch packages always get a fixed command line; full upgrades are put together from the
        /// silent tag, language, MSI switch, properties, reboot option and log tag.
        /// </summary>
        private string commandLineArguments(deltaDownloadInfo info)
        {
            GsmwEulaVersion gsmwEulaVersion = DeserializeSolbenoEulaVersion(
                 Path.Combine(Shared.Utils.DataFileLocation,
                 "ADMINSERVICE", "EULA", "VersionMapping.xml"));
            // A missing or unreadable mapping file gives null here, which leads to default A
            // below.
            GsmwEulaVersionRelease versionObj = gsmwEulaVersion?.GetVersionRelease(info.Version);

            //Need a Default - ADDLOCAL = ALL
            if (versionObj == null || versionObj.UseCMDLine == "A")
            {
                // A placeholder carrying only mode "A" is created here so that the switch below
                // replaces it with the full default.
                versionObj = new GsmwEulaVersionRelease();
                versionObj.UseCMDLine = "A";
            }

            // Modes "A" and "B" are replaced with built-in defaults; any other mode keeps the
            // command-line values read from the XML.
            switch (versionObj.UseCMDLine)
            {
                case "A":
                    versionObj = CreateDefault("A");
                    break;
                case "B":
                    versionObj = CreateDefault("B");
                    break;
            }

            // A SilentEXE value of "Y" or "YES", ignoring case, forces the silent tag "/s".
            if (versionObj.CMDLine.SilentEXE.ToUpper().Equals("Y") || versionObj.CMDLine.SilentEXE.ToUpper().Equals("YES"))
            {
                versionObj.CMDLine.SilentTag = "/s";
            }

            // A missing language tag becomes "/L", and a missing log tag becomes the default
            // verbose MSI log on the system drive.
            versionObj.CMDLine.LanguageTag = versionObj.CMDLine.LanguageTag?.ToString() ?? @"/L";
            versionObj.CMDLine.LogFileTag = versionObj.CMDLine.LogFileTag?.ToString() ?? @"/L*v %SYSTEMDRIVE%\\GSMWMSILog.txt";

            string rebootPrompt;
            // Prompt adds REBOOTPROMPT=S and Shutdown adds SHUTDOWN=TRUE; any other option adds
            // only a space.
            switch (info.RebootOption)
            {
                case UpgradeRebootOption.Prompt:
                    rebootPrompt = @" REBOOTPROMPT=S ";
                    break;
                case UpgradeRebootOption.Shutdown:
                    rebootPrompt = @" SHUTDOWN=TRUE ";
                    break;
                default:
                    rebootPrompt = @" ";
                    break;
            }
            versionObj.CMDLine.RebootPrompt = rebootPrompt;

            // A patch ignores the mapping. For example, language code 1033 with a prompt reboot
            // gives /s /L1033 /v"/qb! REBOOTPROMPT=S UNATTENDED=TRUE /L*v
            // %SYSTEMDRIVE%\GSMWMSILog.txt".
            if (!info.FullUpgrade)
            {
                return string.Format(
                    @"/s /L{0} /v""/qb!{1}UNATTENDED=TRUE /L*v %SYSTEMDRIVE%\GSMWMSILog.txt""",
                    info.User.NumericLanguageCode, rebootPrompt);
            }

            // With default A, whose silent tag and MSI switch are empty, language 1033 gives
            // roughly " /L1033 /v" followed by the quoted properties ADDLOCAL=ALL UNATTENDED=TRUE
            // SKIPDIALOGS=TRUE, the reboot text and the log tag.
            return string.Format("{0} {1}{2} /v\"{3} {4} {5} {6}\"",
                versionObj.CMDLine.SilentTag, versionObj.CMDLine.LanguageTag, info.User.NumericLanguageCode,
                versionObj.CMDLine.SilentMSI, versionObj.CMDLine.Properties,
                versionObj.CMDLine.RebootPrompt, versionObj.CMDLine.LogFileTag);
        }

        /// <summary>
        /// Builds a command-line definition for a built-in mode. "A" has no silent switches and
        /// adds SKIPDIALOGS=TRUE; "B" is silent with "/s" and "/qb!". Any other mode returns an
        /// empty definition and only logs that the XML data is used.
        /// </summary>
        private GsmwEulaVersionRelease CreateDefault(string useCMDLine)
        {
            GsmwEulaVersionRelease versionObj = new GsmwEulaVersionRelease();
            versionObj.CMDLine = new GsmwEulaVersionReleaseCMDLine();
            versionObj.UseCMDLine = useCMDLine;

            switch (useCMDLine)
            {
                case "A":
                    versionObj.CMDLine.SilentEXE = string.Empty;
                    versionObj.CMDLine.SilentTag = string.Empty;
                    versionObj.CMDLine.SilentMSI = string.Empty;
                    versionObj.CMDLine.Properties =
                        @"ADDLOCAL=ALL UNATTENDED=TRUE SKIPDIALOGS=TRUE";

                    log(MethodInfo.GetCurrentMethod(),
                        "Command line class creation - default 'A' created");
                    break;
                case "B":
                    versionObj.CMDLine.SilentEXE = "Y";
                    versionObj.CMDLine.SilentTag = "/s";
                    versionObj.CMDLine.SilentMSI = @"/qb!";
                    versionObj.CMDLine.Properties =
                        @"ADDLOCAL=ALL UNATTENDED=TRUE";

                    log(MethodInfo.GetCurrentMethod(),
                        "Command line class creation - default 'B' created");
                    break;
                default:
                    log(MethodInfo.GetCurrentMethod(),
                        "Command line class creation - No default created, XML Data used");
                    break;
            }

            return versionObj;
        }

        /// <summary>
        /// Normalises a mapping entry that is not rule-based: an MSI switch of "/qb!" sets
        /// SilentEXE to "/s", and missing language and log tags get the same defaults as
        /// commandLineArguments. Modes "A" and "B" are returned unchanged.
        /// </summary>
        private void CommandLineRules(ref GsmwEulaVersionRelease SelectedVersionMapping)
        {
            if (SelectedVersionMapping.UseCMDLine.Equals("A") || SelectedVersionMapping.UseCMDLine.Equals("B"))
                return;  // because this Version config is rule based already

            if (SelectedVersionMapping.CMDLine.SilentMSI == @"/qb!")
            {
                SelectedVersionMapping.CMDLine.SilentEXE = @"/s";
            }

            SelectedVersionMapping.CMDLine.LanguageTag = SelectedVersionMapping.CMDLine.LanguageTag?.ToString() ?? @"/L";
            SelectedVersionMapping.CMDLine.LogFileTag = SelectedVersionMapping.CMDLine.LogFileTag?.ToString() ??
                                                        @"/L*v %SYSTEMDRIVE%\\GSMWMSILog.txt";
        }

        /// <summary>
        /// Reads the EULA version mapping with XmlSerializer and returns null instead of throwing
        /// when the file can't be read, isn't well-formed XML or doesn't fit the GsmwEulaVersion
        /// shape.
        /// </summary>
        private static GsmwEulaVersion DeserializeSolbenoEulaVersion(string fileName)
        {
            try
            {
                using (Stream fs = File.OpenRead(fileName))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(GsmwEulaVersion));
                    using (XmlTextReader reader = new XmlTextReader(fs))
                    {
                        // With a null XmlResolver, the reader resolves no external DTDs or
                        // entities, so deserialising touches only this file.
                        reader.XmlResolver = null;
                        return (GsmwEulaVersion)(ser.Deserialize(reader));
                    }
                }
            }
            catch (IOException)
            {
                // IOException also covers a missing file or folder, so a machine without the
                // mapping falls back to default A.
                return null;
            }
            catch (XmlException)
            {
                return null;
            }
            catch (InvalidOperationException)
            {
                // XmlSerializer reports content that does not match the expected type as
                // InvalidOperationException, which is also treated as having no mapping.
                return null;
            }
        }

        /// <summary>
        /// Progress of the background upgrade, kept in one static field, plus the version and
        /// full-upgrade flag of the download in progress, which DownloadingDeltaVersion reports.
        /// </summary>
        private struct DeltaBackGroundStatus
        {
            public enum DeltaStatus
            {
                /// <summary>
                /// Typical path: None, then DownloadScheduled, DownloadBusy, InstallScheduled and
                /// InstallLaunched, with a return to None after success, failure or a lost offer.
                /// LaunchInstallDeltaBackground can go straight from None to InstallScheduled.
                /// </summary>
                None,DownloadScheduled,DownloadBusy,InstallScheduled,InstallLaunched
            }

            private string downloadingDeltaVersion;
            private bool downloadingFullversion;
            private DeltaStatus deltaStatus;

            public string DownloadingDeltaVersion { get { return downloadingDeltaVersion; } set { downloadingDeltaVersion = value; } }
            public bool DownloadingFullVersion { get { return downloadingFullversion; } set { downloadingFullversion = value; } }
            public DeltaStatus Status { get { return deltaStatus; } internal set { deltaStatus = value; } }
        }
        #endregion
    }
}
