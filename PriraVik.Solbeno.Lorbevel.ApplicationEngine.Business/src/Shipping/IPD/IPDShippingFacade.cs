/*
 * Serves IPD shipping calls as a WCF service that gets a new instance for each call, and keeps IPD
 * master rows in step when sender or recipient keys change elsewhere. A static constructor hooks
 * three key-changed events. Each event rewrites the matching IPDMaster column inside the
 * transaction of the code that raised it. Collaborating facades and table adapters are created
 * lazily on first use and share the instance's DBTransactionContext, so their database work
 * commits or rolls back together. copyPackCom copies package commodity rows from one shipment data
 * set into another, giving them fresh ids tied to the copy's first shipment row.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Common.Config.Management;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Edt;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Customer;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pricing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Tracking;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.CustomerDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Pricing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Ipd;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ShipEngine;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.SystemParameter;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
    {
        /// <summary>
        /// Shipping engine facade obtained through GetInstance in the constructor, once for each
        /// facade object built; since instances live for a single call, it is looked up again on
        /// every request.
        /// </summary>
        ApplicationShipEngineFacade applicationShipEngineFacade;

        /// <summary>
        /// Entry used when no transaction exists yet, such as when the service host builds the
        /// instance for a call. It starts a new DBTransactionContext and chains to the constructor
        /// below, so both paths set up the engine facade the same way.
        /// </summary>
        public IPDShippingFacade()
            : this(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Passing an existing context makes every facade and table adapter this instance creates
        /// run in the caller's transaction. The static key-changed handlers rely on this to update
        /// IPDMaster in the same unit of work as the key change that fired them.
        /// </summary>
        public IPDShippingFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
            this.applicationShipEngineFacade = ApplicationShipEngineFacade.GetInstance();
        }

        /// <summary>
        /// Runs once per application domain, before the first instance is made or a static member
        /// is used, so these handlers are attached only after this type has been touched. Each
        /// handler builds a short-lived facade on the raising transaction. It then calls an
        /// IPDMaster update with the new key first, the old key second and the flag "O", so the
        /// rewrite commits or rolls back together with the key change itself.
        /// </summary>
        static IPDShippingFacade()
        {
            // add event handlers for when the IPD recipient key and the sender key change
            IPDRecipientFacade.OnRecipientKeyChanged += new IPDRecipientFacade.RecipientKeyChanged(IPDRecipientFacade_OnRecipientKeyChanged);
            // Because the static constructor runs only once, each of the three handlers is added
            // exactly once. A single raised change therefore triggers one IPDMaster update, not
            // several.
            SenderFacade.OnSenderKeyChanged += new SenderFacade.SenderKeyChanged(SenderFacade_OnSenderKeyChanged);

            // add event handler for when the recipient key changes
            RecipientFacade.OnRecipientKeyChanged += new RecipientFacade.RecipientKeyChanged(RecipientFacade_OnRecipientKeyChanged);
        }

        /// <summary>
        /// Updates the alternate address id used in any IPD master rows with the new recipient key
        /// </summary>
        static void RecipientFacade_OnRecipientKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey)
        {
            // when the key changes, update any rows in the IPDMaster table with an alternate address id equal to the old key
            new IPDShippingFacade(tran).CreateTableAdapter<IPDMasterTableAdapter>().UpdateAltAddressId(newKey, oldKey, "O");
        }

        /// <summary>
        /// Updates the sender key used in any IPD master rows with the new sender key
        /// </summary>
        static void SenderFacade_OnSenderKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey)
        {
            // when the key changes, update any rows in the IPDMaster table with a sender key equal to the old key
            new IPDShippingFacade(tran).CreateTableAdapter<IPDMasterTableAdapter>().UpdateSenderID(newKey, oldKey, "O");
        }

        /// <summary>
        /// Updates the IPD master rows in response to a change in the referenced 
        /// IPD Recipient row.
        /// </summary>
        static void IPDRecipientFacade_OnRecipientKeyChanged(DBTransactionContext tran, Guid oldKey, Guid newKey)
        {
            // when the key changes, update any rows in the IPDMaster table with a key equal to the old key
            new IPDShippingFacade(tran).CreateTableAdapter<IPDMasterTableAdapter>().UpdateRecipientID(newKey, oldKey, "O");
        }


        /// <summary>
        /// Lazy accessor: the sender facade is built on first read with this instance's transaction
        /// context, then reused for the rest of the call, so every sender operation here shares one
        /// transaction.
        /// </summary>
        private SenderFacade senderFacade
        {
            get
            {
                if (this._senderFacade == null)
                {
                    this._senderFacade = new SenderFacade(this.DBTransactionContext);
                }
                return this._senderFacade;
            }
        }

        /// <summary>
        /// Stays null until senderFacade is first read.
        /// </summary>
        SenderFacade _senderFacade;

        /// <summary>
        /// Same lazy pattern as senderFacade; one RecipientFacade per facade instance, bound to the
        /// same transaction context.
        /// </summary>
        private RecipientFacade recipientFacade
        {
            get
            {
                if (this._recipientFacade == null)
                {
                    this._recipientFacade = new RecipientFacade(this.DBTransactionContext);
                }
                return this._recipientFacade;
            }
        }

        RecipientFacade _recipientFacade;

        /// <summary>
        /// Same lazy pattern; the IPD recipient facade is distinct from the plain RecipientFacade
        /// above and is cached separately.
        /// </summary>
        private IPDRecipientFacade ipdRecipientFacade
        {
            get
            {
                if (this._ipdRecipientFacade == null)
                {
                    this._ipdRecipientFacade = new IPDRecipientFacade(this.DBTransactionContext);
                }
                return this._ipdRecipientFacade;
            }
        }

        IPDRecipientFacade _ipdRecipientFacade;


        /// <summary>
        /// Same lazy pattern for the general shipping facade, so IPD work and shared shipping work
        /// run in one transaction.
        /// </summary>
        private ShippingFacade shippingFacade
        {
            get
            {
                if (this._shippingFacade == null)
                {
                    this._shippingFacade = new ShippingFacade(this.DBTransactionContext);
                }
                return this._shippingFacade;
            }
        }

        ShippingFacade _shippingFacade;


        /// <summary>
        /// Same lazy pattern for commodity lookups and updates.
        /// </summary>
        private CommodityFacade commodityFacade
        {
            get
            {
                if (this._commodityFacade == null)
                {
                    this._commodityFacade = new CommodityFacade(this.DBTransactionContext);
                }
                return this._commodityFacade;
            }
        }

        CommodityFacade _commodityFacade;

        /// <summary>
        /// Same lazy pattern for tracking history, bound to this instance's transaction context.
        /// </summary>
        private TrackHistoryFacade trackHistoryFacade
        {
            get
            {
                if (this._trackHistoryFacade == null)
                {
                    this._trackHistoryFacade = new TrackHistoryFacade(this.DBTransactionContext);
                }
                return this._trackHistoryFacade;
            }
        }

        TrackHistoryFacade _trackHistoryFacade;

        /// <summary>
        /// Same lazy pattern; the property name differs from its type name, so search by
        /// ShipUtilityFacade when tracing uses.
        /// </summary>
        private ShippingUtilsFacade ShipUtilityFacade
        {
            get
            {
                if (this._shipUtilityFacade == null)
                {
                    this._shipUtilityFacade = new ShippingUtilsFacade(this.DBTransactionContext);
                }
                return this._shipUtilityFacade;
            }
        }

        ShippingUtilsFacade _shipUtilityFacade;

        /// <summary>
        /// Besides direct use, this facade is an input to SystemParametersFacade. Reading that
        /// property creates this one first if it does not exist yet.
        /// </summary>
        private SetupFacade SetupFacade
        {
            get
            {
                if (this._setupFacade == null)
                {
                    this._setupFacade = new SetupFacade(this.DBTransactionContext);
                }
                return (this._setupFacade);
            }
        }

        SetupFacade _setupFacade;

        private UtilityFacade UtilityFacade
        {
            get
            {
                if (this._utilityFacade == null)
                {
                    this._utilityFacade = new UtilityFacade(this.DBTransactionContext);
                }
                return (this._utilityFacade);
            }
        }

        UtilityFacade _utilityFacade;

        /// <summary>
        /// Unlike the other facades, this one is not handed the transaction context directly. It is
        /// built from the Setup and Utility facades, so its first read creates both of them before
        /// itself.
        /// </summary>
        private SystemParametersFacade SystemParametersFacade
        {
            get
            {
                if (this._systemParametersFacade == null)
                {
                    this._systemParametersFacade = new SystemParametersFacade(this.SetupFacade, this.UtilityFacade);
                }

                return (this._systemParametersFacade);
            }
        }

        SystemParametersFacade _systemParametersFacade;

        /// <summary>
        /// Every table adapter accessor follows one rule. A new adapter is made through
        /// CreateTableAdapter when none is cached or the cached one's connection has closed.
        /// Otherwise the cached adapter is kept, and SetTransaction re-attaches it to the current
        /// transaction before it is returned, so each read joins the transaction active at that
        /// moment.
        /// </summary>
        private SHIPMENTTOTALSTableAdapter ShipmentTotalsTableAdapter
        {
            get
            {
                // Null is tested first, so the short-circuit || never reads Connection on a
                // missing adapter.
                if (this._shipmentTotalsTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._shipmentTotalsTableAdapter.Connection))
                {
                    this._shipmentTotalsTableAdapter = this.CreateTableAdapter<SHIPMENTTOTALSTableAdapter>();
                }
                else
                    this.SetTransaction<SHIPMENTTOTALSTableAdapter>(this._shipmentTotalsTableAdapter);
                return this._shipmentTotalsTableAdapter;
            }
        }

        SHIPMENTTOTALSTableAdapter _shipmentTotalsTableAdapter = null;


        /// <summary>
        /// Same create-or-reattach rule as ShipmentTotalsTableAdapter, for package commodity unit
        /// rows.
        /// </summary>
        private PACKCOMUNITTableAdapter PackComUnitTableAdapter
        {
            get
            {
                if (this._packComUnitTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._packComUnitTableAdapter.Connection))
                {
                    this._packComUnitTableAdapter = this.CreateTableAdapter<PACKCOMUNITTableAdapter>();
                }
                else
                    this.SetTransaction<PACKCOMUNITTableAdapter>(this._packComUnitTableAdapter);
                return this._packComUnitTableAdapter;
            }
        }

        PACKCOMUNITTableAdapter _packComUnitTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for package rows.
        /// </summary>
        private PackageTableAdapter PackageTableAdapter
        {
            get
            {
                if (this._packageTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._packageTableAdapter.Connection))
                {
                    this._packageTableAdapter = this.CreateTableAdapter<PackageTableAdapter>();
                }
                else
                    this.SetTransaction<PackageTableAdapter>(this._packageTableAdapter);
                return this._packageTableAdapter;
            }
        }

        PackageTableAdapter _packageTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule. The static key-changed handlers do not use this cache;
        /// they call CreateTableAdapter on their own short-lived instance.
        /// </summary>
        private IPDMasterTableAdapter IPDMasterTableAdapter
        {
            get
            {
                if (this._ipdMasterTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._ipdMasterTableAdapter.Connection))
                {
                    this._ipdMasterTableAdapter = this.CreateTableAdapter<IPDMasterTableAdapter>();
                }
                else
                    this.SetTransaction<IPDMasterTableAdapter>(this._ipdMasterTableAdapter);
                return this._ipdMasterTableAdapter;
            }
        }

        IPDMasterTableAdapter _ipdMasterTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for shipment rows.
        /// </summary>
        private ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                if (this._shipmentTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._shipmentTableAdapter.Connection))
                {
                    this._shipmentTableAdapter = this.CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                    this.SetTransaction<ShipmentTableAdapter>(this._shipmentTableAdapter);
                return this._shipmentTableAdapter;
            }
        }

        ShipmentTableAdapter _shipmentTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule; the property shares its exact name with its type.
        /// </summary>
        private SHIPMENIDTableAdapter SHIPMENIDTableAdapter
        {
            get
            {
                if (this._sHIPMENIDTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._sHIPMENIDTableAdapter.Connection))
                {
                    this._sHIPMENIDTableAdapter = this.CreateTableAdapter<SHIPMENIDTableAdapter>();
                }
                else
                    this.SetTransaction<SHIPMENIDTableAdapter>(this._sHIPMENIDTableAdapter);
                return this._sHIPMENIDTableAdapter;
            }
        }

        SHIPMENIDTableAdapter _sHIPMENIDTableAdapter = null;

        /// <summary>
        /// Built with its own constructor rather than through CreateTableAdapter. A cached adapter
        /// whose connection is open is returned as it is, with no SetTransaction step.
        /// </summary>
        private IPDCRNListTableAdapter IPDCRNListTableAdapter
        {
            get
            {
                if (this._ipdCRNListTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._ipdCRNListTableAdapter.Connection))
                {
                    this._ipdCRNListTableAdapter = new IPDCRNListTableAdapter();
                }

                return this._ipdCRNListTableAdapter;
            }
        }

        IPDCRNListTableAdapter _ipdCRNListTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for commercial invoice rows.
        /// </summary>
        private CommercialInvoiceTableAdapter CommercialInvoiceTableAdapter
        {
            get
            {
                if (this._commercialInvoiceTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._commercialInvoiceTableAdapter.Connection))
                {
                    this._commercialInvoiceTableAdapter = this.CreateTableAdapter<CommercialInvoiceTableAdapter>();
                }
                else
                    this.SetTransaction<CommercialInvoiceTableAdapter>(this._commercialInvoiceTableAdapter);
                return this._commercialInvoiceTableAdapter;
            }
        }

        CommercialInvoiceTableAdapter _commercialInvoiceTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for package commodity rows written to the database.
        /// </summary>
        private PackageCommodityTableAdapter PackageCommodityTableAdapter
        {
            get
            {
                if (this._packageCommodityTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._packageCommodityTableAdapter.Connection))
                {
                    this._packageCommodityTableAdapter = this.CreateTableAdapter<PackageCommodityTableAdapter>();
                }
                else
                    this.SetTransaction<PackageCommodityTableAdapter>(this._packageCommodityTableAdapter);
                return this._packageCommodityTableAdapter;
            }
        }

        PackageCommodityTableAdapter _packageCommodityTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for recipient rows.
        /// </summary>
        private RecipientTableAdapter RecipientTableAdapter
        {
            get
            {
                if (this._recipientTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._recipientTableAdapter.Connection))
                {
                    this._recipientTableAdapter = this.CreateTableAdapter<RecipientTableAdapter>();
                }
                else
                    this.SetTransaction<RecipientTableAdapter>(this._recipientTableAdapter);
                return this._recipientTableAdapter;
            }
        }

        RecipientTableAdapter _recipientTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule; the property name TrkUsageTableAdapter differs from the
        /// TrackingNumberInUseTableAdapter type it returns.
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkUsageTableAdapter
        {
            get
            {
                if (this._trkUsageTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._trkUsageTableAdapter.Connection))
                {
                    this._trkUsageTableAdapter = this.CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                }
                else
                    this.SetTransaction<TrackingNumberInUseTableAdapter>(this._trkUsageTableAdapter);
                return this._trkUsageTableAdapter;
            }
        }

        TrackingNumberInUseTableAdapter _trkUsageTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule for the open ship index usage table.
        /// </summary>
        private OpenShipIndexInUseTableAdapter OpenShipIndexTableAdapter
        {
            get
            {
                if (this._openShipIndexTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._openShipIndexTableAdapter.Connection))
                {
                    this._openShipIndexTableAdapter = this.CreateTableAdapter<OpenShipIndexInUseTableAdapter>();
                }
                else
                    this.SetTransaction<OpenShipIndexInUseTableAdapter>(this._openShipIndexTableAdapter);
                return this._openShipIndexTableAdapter;
            }
        }

        OpenShipIndexInUseTableAdapter _openShipIndexTableAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for ship alert rows.
        /// </summary>
        private ShipAlertTableAdapter ShipAlertTableAdapter
        {
            get
            {
                if (this._shipAlertTableAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._shipAlertTableAdapter.Connection))
                {
                    this._shipAlertTableAdapter = this.CreateTableAdapter<ShipAlertTableAdapter>();
                }
                else
                    this.SetTransaction<ShipAlertTableAdapter>(this._shipAlertTableAdapter);
                return this._shipAlertTableAdapter;
            }
        }

        ShipAlertTableAdapter _shipAlertTableAdapter = null;

        /// <summary>
        /// Like IPDCRNListTableAdapter, this one is built with its own constructor. An open cached
        /// adapter is returned with no SetTransaction step.
        /// </summary>
        private IPDShipmentInProgressTableAdapter IPDShipmentInProgressAdapter
        {
            get
            {
                if (this._ipdShipmentInProgressAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._ipdShipmentInProgressAdapter.Connection))
                {
                    this._ipdShipmentInProgressAdapter = new IPDShipmentInProgressTableAdapter();
                }

                return this._ipdShipmentInProgressAdapter;
            }
        }

        IPDShipmentInProgressTableAdapter _ipdShipmentInProgressAdapter = null;

        /// <summary>
        /// Same create-or-reattach rule, for scan rows.
        /// </summary>
        private ScanTableAdapter ScanAdapter
        {
            get
            {
                if (this._scanAdapter == null ||
                    BusinessComponent.IsConnectionClosed(this._scanAdapter.Connection))
                {
                    this._scanAdapter = this.CreateTableAdapter<ScanTableAdapter>();
                }
                else
                    this.SetTransaction<ScanTableAdapter>(this._scanAdapter);
                return this._scanAdapter;
            }
        }

        ScanTableAdapter _scanAdapter = null;
        /// <summary>
        /// Appends a copy of each PackageCommodity row of shipment to shipmentCopy, then rewrites
        /// the copied row's id and shipment links so it belongs to the copy's first shipment. The
        /// source data set is only read.
        /// </summary>
        private static void copyPackCom(ShippingDataSet shipment, ShippingDataSet shipmentCopy)
        {
            // When the source has no commodity rows, nothing is added and the copy's table is left
            // as it was.
            if (shipment.PackageCommodity.Count > 0)
            {
                for (int i = 0; i < shipment.PackageCommodity.Count; i++)
                {
                    // Rows.Add with the source ItemArray creates a new row in the copy's table
                    // holding the same column values. The source row is neither moved nor changed.
                    shipmentCopy.PackageCommodity.Rows.Add(shipment.PackageCommodity.Rows[i].ItemArray);
                    // The new row is read back at the same index i, which lines up only when the
                    // copy's PackageCommodity table was empty before the loop. For example, with
                    // two source rows, the adds land at positions 0 and 1 and are read back there.
                    ShippingDataSet.PackageCommodityRow row
                        = shipmentCopy.PackageCommodity[i];
                    // A fresh PACKCOM_ID stops the copied row from carrying the source row's
                    // identity.
                    row.PACKCOM_ID = Guid.NewGuid();
                    // The copy must already hold at least one Shipment row, because index 0 is
                    // read. Each copied row is linked to that first shipment's SHIPMEN_ID and
                    // MASTER_NBR.
                    row.SHIPMEN_ID = shipmentCopy.Shipment[0].SHIPMEN_ID;
                    row.MASTER_NBR = shipmentCopy.Shipment[0].MASTER_NBR;
                    // CROSS_NBR takes the copy's MASTER_NBR rather than any cross number, so both
                    // columns end up equal on every copied row.
                    row.CROSS_NBR = shipmentCopy.Shipment[0].MASTER_NBR;
                    // The null check comes first because reading a null column through a typed row
                    // property throws. "XX" in any letter case, such as "xx", becomes an empty
                    // string; other values and nulls are left as they are.
                    if (!row.IsCNTY_MANNull() && row.CNTY_MAN.ToUpper() == "XX")
                    {
                        row.CNTY_MAN = string.Empty;
                    }                    
                }
            }
        }
    }
}
