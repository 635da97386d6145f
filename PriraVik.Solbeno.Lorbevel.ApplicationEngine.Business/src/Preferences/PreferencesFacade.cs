/*
 * Keeps stored user and entity defaults in step with address book and commodity records by
 * reacting to static events raised by the address, commodity and dangerous-goods facades. When a
 * record is deleted or its key changes, a handler builds a new PreferencesFacade on the raising
 * caller's DBTransactionContext and removes or rewrites the stored defaults. It calls
 * OnUserPrefUpdated("ALL") on the ApplicationShipEngineFacade singleton only if something changed.
 * Handlers attached to OnAddressSetChanged look up pending shipments and every user's defaults for
 * a company match, then notify only the affected users. The remaining private properties lazily
 * create helper facades that share this instance's transaction context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using ShippingFacade=PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ShippingFacade;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        #region Data Members
        /// <summary>
        /// Maps a number of options to the letters allowed for it: key 1 holds "S", "C" and "O",
        /// and key 2 holds "S" and "O". It is filled once in the constructor and never reassigned.
        /// </summary>
        readonly Dictionary<int, List<string>> allowedBillToValues;

        /// <summary>
        /// Backing fields for the lazily created helper facades below; each stays null until its
        /// property is first read.
        /// </summary>
        SenderFacade _senderFacade;
        RecipientFacade _recipientFacade;
        RecipientGroupFacade _recipientGroupFacade;
        IPDRecipientFacade _ipdRecipientFacade;
        BrokerFacade _brokerFacade;
        ImporterFacade _importerFacade;
        CommodityFacade _commodityFacade;
        SetupFacade _setupFacade;
        DGCommodityFacade _dgCommodityFacade;
        ShippingFacade _shippingFacade;
        ReturnShipmentFacade _returnShipmentFacade;
        ApplicationShipEngineFacade _appFacade;
        DataAccess.DataSets.UserDataSetTableAdapters.PriraVikUserTableAdapter _priraVikUserAdapter;
        DataAccess.DataSets.PreferencesDataSetTableAdapters.EntityDefaultsTableAdapter _entityDefaultsTableAdapter;
        DataAccess.DataSets.SkipCarryOtherDataSetTableAdapters.SCOTableAdapter _skipCarryOtherTableAdaper;
        DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter _userDefaultsTableAdapter;

        private const string inboundFormName = "INBOUND";

        #endregion Data Members
        #region Properties

        #endregion Properties
        #region Constructors

        /// <summary>
        /// Starts a fresh DBTransactionContext, so calls through this instance do not join a
        /// caller's transaction.
        /// </summary>
        public PreferencesFacade()
            : this(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Passes the context to the base component so that helper facades created later from
        /// DBTransactionContext work in the same transaction.
        /// </summary>
        public PreferencesFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
            // Capacities match the counts added below, so the lists never need to grow.
            List<string> threeValues = new List<string>(3);
            List<string> twoValues = new List<string>(2);
            threeValues.Add("S");
            threeValues.Add("C");
            threeValues.Add("O");
            twoValues.Add("S");
            twoValues.Add("O");

            allowedBillToValues = new Dictionary<int, List<string>>(2);
            allowedBillToValues.Add(1, threeValues); //3 options
            allowedBillToValues.Add(2, twoValues); //2 options
        }

        #endregion Constructors

        #region Other Members

        /// <summary>
        /// Handles a commodity deletion by removing that commodity id from the shipping defaults,
        /// the CRN shipping defaults and the entity defaults.
        /// </summary>
        static void OnCommodityDeleted(DBTransactionContext context, string commodityId)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                // The non-short-circuit | makes all three removals run even when an earlier one
                // already returned true. With ||, a hit in the first screen's defaults would leave
                // stale CRN and entity entries behind. The third operand counts deleted rows, so
                // any count above zero counts as a change.
                if (facade.UserDefaultsRemoveByName(UserDefaultData.ScreenName.SHIPPING, UserDefaultData.Name.COMMOD, commodityId)
                         | facade.UserDefaultsRemoveByName(UserDefaultData.ScreenName.SHIPPING_CRN, UserDefaultData.Name.COMMOD_CRN, commodityId)
                         | facade.EntityDefaultsDeleteByEntityVal(commodityId) > 0)
                {
                    // Engine listeners are told to reload only when at least one stored default
                    // was actually removed.
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        /// <summary>
        /// Only the shipping screen's dangerous-goods commodity default is cleared; no entity
        /// defaults are touched.
        /// </summary>
        static void OnDGCommodityDeleted(DBTransactionContext context, string dgCommodityId)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                if (facade.UserDefaultsRemoveByName(UserDefaultData.ScreenName.SHIPPING, UserDefaultData.Name.DG_COMMOD, dgCommodityId))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        /// <summary>
        /// Shared by the deletion events of recipients, senders, importers, brokers, IPD recipients
        /// and recipient groups, so one Guid is searched for in both user and entity defaults.
        /// </summary>
        static void OnAddressDeleted(DBTransactionContext context, Guid guid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                // The three counts are added rather than combined with ||, so all three deletions
                // always run. For example, 0 + 1 + 0 = 1 is above zero, so the reload fires.
                if ((facade.UserDefaultsRemoveId(guid)
                    + facade.EntityDefaultsRemoveID(guid)
                    + facade.EntityDefaultsDeleteByEntityId(guid)) > 0)
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        /// <summary>
        /// A recipient key can be stored under both a standard and a CRN name, so both are
        /// rewritten from oldGuid to newGuid.
        /// </summary>
        static void OnRecipientKeyChanged(DBTransactionContext context, Guid oldGuid, Guid newGuid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                // The single | runs both updates whatever the first returns; a short-circuit ||
                // would skip the CRN key whenever the first update reported a change.
                if (facade.UpdateAddressID(oldGuid, newGuid, "RECIPIENT_COMP_ID", UserDefaultData.FormName.Recipient)
                    | facade.UpdateAddressID(oldGuid, newGuid, "RECIPIENT_COMP_ID_CRN", UserDefaultData.FormName.Recipient))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        /// <summary>
        /// The sender, broker, importer and IPD handlers follow the same pattern, each with one
        /// stored name and its matching form name.
        /// </summary>
        static void OnSenderKeyChanged(DBTransactionContext context, Guid oldGuid, Guid newGuid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                if (facade.UpdateAddressID(oldGuid, newGuid, "SENDER_COMP_ID", UserDefaultData.FormName.Sender))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        static void OnBrokerKeyChanged(DBTransactionContext context, Guid oldGuid, Guid newGuid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                if (facade.UpdateAddressID(oldGuid, newGuid, "BROKER_COMP_ID", ShippingData.FormName.Broker))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        static void OnImporterKeyChanged(DBTransactionContext context, Guid oldGuid, Guid newGuid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                if (facade.UpdateAddressID(oldGuid, newGuid, "IMPORTER_COMP_ID", ShippingData.FormName.Importer))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }

        /// <summary>
        /// Subscribed to IPDRecipientFacade.OnRecipientKeyChanged in the static constructor and
        /// rewrites the IPD-specific recipient default.
        /// </summary>
        static void OnIpdRecipientKeyChanged(DBTransactionContext context, Guid oldGuid, Guid newGuid)
        {
            FacadeTryCatch(delegate
            {
                PreferencesFacade facade = new PreferencesFacade(context);

                if (facade.UpdateAddressID(oldGuid, newGuid, "RECIPIENT_COMP_ID_IPD", UserDefaultData.FormName.IPDRecipient))
                {
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated("ALL");
                }
            });
        }
        #endregion Other Members
        #region Event Handling
        /// <summary>
        /// The static constructor runs once, before the type is first used, so these subscriptions
        /// exist only after PreferencesFacade has been touched. They are never duplicated, because
        /// static constructors do not run again.
        /// </summary>
        static PreferencesFacade()
        {
            RecipientFacade.OnRecipientDeleted += OnAddressDeleted;
            SenderFacade.OnSenderDeleted += OnAddressDeleted;
            ImporterFacade.OnImporterDeleted += OnAddressDeleted;
            BrokerFacade.OnBrokerDeleted += OnAddressDeleted;
            IPDRecipientFacade.OnIPDRecipientDeleted += OnAddressDeleted;
            CommodityFacade.OnCommodityDeleted += OnCommodityDeleted;
            DGCommodityFacade.OnDGCommodityDeleted += OnDGCommodityDeleted;
            RecipientGroupFacade.OnRecipientGroupDeleted += OnAddressDeleted;
            RecipientFacade.OnRecipientKeyChanged += OnRecipientKeyChanged;
            SenderFacade.OnSenderKeyChanged += OnSenderKeyChanged;
            ImporterFacade.OnImporterKeyChanged += OnImporterKeyChanged;
            BrokerFacade.OnBrokerKeyChanged += OnBrokerKeyChanged;
            IPDRecipientFacade.OnRecipientKeyChanged += OnIpdRecipientKeyChanged;

            // Broker, importer and recipient handlers may scan pending shipments; the sender
            // handler only checks user defaults.
            OnAddressSetChanged += RecipientFacade_OnAddressSetChanged;
            OnAddressSetChanged += ImporterFacade_OnAddressSetChanged;
            OnAddressSetChanged += BrokerFacade_OnAddressSetChanged;
            OnAddressSetChanged += SenderFacade_OnAddressSetChanged;
            
        }


        /// <summary>
        /// Notifies users whose pending shipments use a broker with the changed company id, then
        /// every user whose stored broker default equals brokerId.
        /// </summary>
        private static void BrokerFacade_OnAddressSetChanged(DBTransactionContext context, Guid brokerId, string compID)
        {
            FacadeTryCatch(delegate
            {
                SetupFacade facade = new SetupFacade(context);
                // Built without the transaction context, unlike the other facades in this handler.
                SystemParametersFacade spfacade = new SystemParametersFacade();
                // The pending-shipment scan runs only when AllowIR is set; the user-default check
                // at the end runs either way.
                if (spfacade.ShippingParams_GetAll().AllowIR)
                {
                    ShippingFacade shippingFacade = new ShippingFacade(context);
                    BrokerFacade brokerFacade = new BrokerFacade(context);
                    // Loads shipments with status "PR"; a null or empty table skips the scan and
                    // sends no notification.
                    using (DataAccess.DataSets.ShippingDataSet.ShipmentDataTable dt = shippingFacade.ShipmentDetailsByStatus("PR"))
                    {
                        List<string> recipientUserList = new List<string>();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataAccess.DataSets.ShippingDataSet.ShipmentRow Itemrow in dt.Rows)
                            {
                                // Rows with no user id or no broker id are skipped, since there is
                                // no one to notify or nothing to compare.
                                if (!Itemrow.IsUSERIDNull() && !string.IsNullOrEmpty(Itemrow.USERID) && !Itemrow.IsBROKER_IDNull())
                                {
                                    using (DataAccess.DataSets.ShippingDataSet.BrokerDataTable dtB = brokerFacade.BrokerDetail(Itemrow.BROKER_ID))
                                    {
                                        if (dtB != null && dtB.Rows.Count > 0)
                                        {
                                            // Only the first row of the broker detail is compared.
                                            // For example, shipments by users A, A and B with
                                            // matching brokers produce the list [A, B].
                                            if (dtB[0].COMP_ID.Equals(compID))
                                            {
                                                // The Contains check keeps each user once even when
                                                // several of their shipments match.
                                                if (!recipientUserList.Contains(Itemrow.USERID))
                                                {
                                                    recipientUserList.Add(Itemrow.USERID);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (recipientUserList.Count > 0)
                            {
                                // Sent once with the whole list, and only when at least one user
                                // matched.
                                ApplicationShipEngineFacade.GetInstance().NotifyReloadReturnPreferences(recipientUserList);
                            }
                        }
                    }
                }
                // Runs after the shipment scan, inside the same FacadeTryCatch call, using a newly
                // created user defaults adapter.
                checkOutBoundGuidMatchForUser(facade, new DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter(), brokerId, ShippingData.Name.BROKER_COMP_ID, "SHIPPING");
            });
        }

        /// <summary>
        /// Same flow as the broker handler, but it compares the importer detail's COMP_ID and
        /// checks the stored importer default.
        /// </summary>
        private static void ImporterFacade_OnAddressSetChanged(DBTransactionContext context, Guid importerId, string compID)
        {
            FacadeTryCatch(delegate
            {
                SetupFacade facade = new SetupFacade(context);
                SystemParametersFacade spfacade = new SystemParametersFacade();
                if (spfacade.ShippingParams_GetAll().AllowIR)
                {
                    ShippingFacade shippingFacade = new ShippingFacade(context);
                    ImporterFacade importerFacade = new ImporterFacade(context);
                    using (DataAccess.DataSets.ShippingDataSet.ShipmentDataTable dt = shippingFacade.ShipmentDetailsByStatus("PR"))
                    {
                        List<string> recipientUserList = new List<string>();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataAccess.DataSets.ShippingDataSet.ShipmentRow Itemrow in dt.Rows)
                            {
                                if (!Itemrow.IsUSERIDNull() && !string.IsNullOrEmpty(Itemrow.USERID) && !Itemrow.IsIMPORTER_IDNull())
                                {
                                    using (DataAccess.DataSets.ShippingDataSet.ImporterDataTable dtI = importerFacade.ImporterDetail(Itemrow.IMPORTER_ID))
                                    {
                                        if (dtI != null && dtI.Rows.Count > 0)
                                        {
                                            if (dtI[0].COMP_ID.Equals(compID))
                                            {
                                                if (!recipientUserList.Contains(Itemrow.USERID))
                                                {
                                                    recipientUserList.Add(Itemrow.USERID);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (recipientUserList.Count > 0)
                            {
                                ApplicationShipEngineFacade.GetInstance().NotifyReloadReturnPreferences(recipientUserList);
                            }
                        }
                    }
                }
                checkOutBoundGuidMatchForUser(facade, new DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter(), importerId, ShippingData.Name.IMPORTER_COMP_ID, "SHIPPING");
            });
        }

        /// <summary>
        /// Sender changes skip the shipment scan and only notify users whose stored sender default
        /// equals senderId.
        /// </summary>
        private static void SenderFacade_OnAddressSetChanged(DBTransactionContext context, Guid senderId, string compID)
        {
            FacadeTryCatch(delegate
            {
                SetupFacade facade = new SetupFacade(context);
                checkOutBoundGuidMatchForUser(facade, new DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter(), senderId, ShippingData.Name.SENDER_COMP_ID, "SHIPPING");
            });
        }

        /// <summary>
        /// For each pending shipment, both the recipient and the sender company are compared
        /// against compID, because either one can match.
        /// </summary>
        private static void RecipientFacade_OnAddressSetChanged(DBTransactionContext context, Guid recipientId, string compID)
        {
            FacadeTryCatch(delegate
            {
                SetupFacade facade = new SetupFacade(context);
                SystemParametersFacade spfacade = new SystemParametersFacade();
                if (spfacade.ShippingParams_GetAll().AllowIR)
                {
                    ShippingFacade shippingFacade = new ShippingFacade(context);
                    RecipientFacade recipientFacade = new RecipientFacade(context);
                    SenderFacade senderFacade = new SenderFacade(context);
                    using (DataAccess.DataSets.ShippingDataSet.ShipmentDataTable dt = shippingFacade.ShipmentDetailsByStatus("PR"))
                    {
                        List<string> recipientUserList = new List<string>();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataAccess.DataSets.ShippingDataSet.ShipmentRow Itemrow in dt.Rows)
                            {
                                // The user id check covers both lookups below, so a shipment with
                                // no user is never examined.
                                if (!Itemrow.IsUSERIDNull() && !string.IsNullOrEmpty(Itemrow.USERID))
                                {
                                    if (!Itemrow.IsRECIPIENT_IDNull())
                                    {
                                        using (DataAccess.DataSets.ShippingDataSet.RecipientDataTable dtR = recipientFacade.RecipientDetail(Itemrow.RECIPIENT_ID))
                                        {
                                            if (dtR != null && dtR.Rows.Count > 0)
                                            {
                                                if (dtR[0].COMP_ID.Equals(compID))
                                                {
                                                    if (!recipientUserList.Contains(Itemrow.USERID))
                                                    {
                                                        recipientUserList.Add(Itemrow.USERID);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Checked independently of the recipient match; if both match,
                                    // the Contains check below keeps the user listed once.
                                    if (!Itemrow.IsSENDER_IDNull())
                                    {
                                        using (DataAccess.DataSets.ShippingDataSet.SenderDataTable dtS = senderFacade.SenderDetail(Itemrow.SENDER_ID))
                                        {
                                            if (dtS != null && dtS.Rows.Count > 0)
                                            {
                                                if (dtS[0].COMP_ID.Equals(compID))
                                                {
                                                    if (!recipientUserList.Contains(Itemrow.USERID))
                                                    {
                                                        recipientUserList.Add(Itemrow.USERID);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (recipientUserList.Count > 0)
                            {
                                ApplicationShipEngineFacade.GetInstance().NotifyReloadReturnPreferences(recipientUserList);
                            }
                        }
                    }
                }
                checkOutBoundGuidMatchForUser(facade, new DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter(), recipientId, ShippingData.Name.RECIPIENT_COMP_ID, "SHIPPING");
            });
        }

        /// <summary>
        /// The parameter named recipientId is used for any address id. Every user's defaults are
        /// read, and each user whose value stored under key in group equals that id is notified
        /// individually.
        /// </summary>
        private static void checkOutBoundGuidMatchForUser(SetupFacade setupFacade, DataAccess.DataSets.PreferencesDataSetTableAdapters.UserDefaultsTableAdapter adapter, Guid recipientId, string key, string group)
        {
            FacadeTryCatch(delegate
                {
                    List<string> recipientUserList = new List<string>();
                    // Runs one defaults query per user returned by PriraVikUserList, so the cost
                    // grows with the number of users.
                    using (DataAccess.DataSets.UserDataSet.PriraVikUserDataTable priraVikUserDataTable = setupFacade.PriraVikUserList())
                    {
                        foreach (DataAccess.DataSets.UserDataSet.PriraVikUserRow row in priraVikUserDataTable)
                        {
                            using (DataAccess.DataSets.PreferencesDataSet.UserDefaultsDataTable dt = adapter.ListByCurrentUser(row.USERID))
                            {
                                // ExistValue guards GetValue, so users with no value stored for
                                // this key and group are skipped rather than read.
                                if (dt.ExistValue(key, group))
                                {
                                    // Compared as a Guid; users whose stored value is a different
                                    // address are left out.
                                    if (dt.GetValue<Guid>(key, group).Equals(recipientId))
                                    {
                                        recipientUserList.Add(row.USERID);
                                    }
                                }
                            }
                        }
                    }
                    // Unlike the deletion handlers, which broadcast "ALL", this sends
                    // OnUserPrefUpdated once per matching user id.
                    if (recipientUserList.Count > 0)
                    {
                        ApplicationShipEngineFacade ase = ApplicationShipEngineFacade.GetInstance();
                        foreach (string userId in recipientUserList)
                        {
                            ase.OnUserPrefUpdated(userId);
                        }
                    }
                }
            );
        }
        #endregion Event Handling
        #region Table Adapters Management
        /// <summary>
        /// Created on first read with this instance's DBTransactionContext and reused after that;
        /// the properties below follow the same pattern.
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

        private RecipientGroupFacade recipientGroupFacade
        {
            get
            {
                if (_recipientGroupFacade == null)
                {
                    _recipientGroupFacade = new RecipientGroupFacade(DBTransactionContext);
                }

                return _recipientGroupFacade;
            }
        }

        private IPDRecipientFacade ipdRecipientFacade
        {
            get
            {
                if (_ipdRecipientFacade == null)
                {
                    _ipdRecipientFacade = new IPDRecipientFacade(DBTransactionContext);
                }

                return _ipdRecipientFacade;
            }
        }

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

        private SetupFacade setupFacade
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

        private ShippingFacade shippingFacade
        {
            get
            {
                if (_shippingFacade == null)
                {
                    _shippingFacade = new ShippingFacade(DBTransactionContext);
                }

                return _shippingFacade;
            }
        }

        private ReturnShipmentFacade returnShipmentFacade
        {
            get
            {
                if (_returnShipmentFacade == null)
                {
                    _returnShipmentFacade = new ReturnShipmentFacade(DBTransactionContext);
                }

                return _returnShipmentFacade;
            }
        }

        /// <summary>
        /// Unlike the handlers, which use GetInstance(), this property builds its own
        /// ApplicationShipEngineFacade without a transaction context and keeps it for later reads.
        /// </summary>
        private ApplicationShipEngineFacade AppShipEngineFacade
        {
            get
            {
                if (_appFacade == null)
                {
                    _appFacade = new ApplicationShipEngineFacade();
                }

                return _appFacade;
            }
        }

        #endregion Table Adapters Management

    }
}
