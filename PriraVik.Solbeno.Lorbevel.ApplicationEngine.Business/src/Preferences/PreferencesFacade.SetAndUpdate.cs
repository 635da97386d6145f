using System;
using System.Data;
using ServiceInterfaces = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using shipEngineEntity = PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>Preferences Facade class </summary>
    public partial class PreferencesFacade : BusinessComponent, ServiceInterfaces.IPreferencesU, ServiceInterfaces.IPreferencesC
    {
        /// <summary>
        /// Update SCO table
        /// </summary>
        internal int UpdateSkipCarryOther(SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable)
        {
            return CallAdapter(this.SkipCarryOtherTableAdaper.UpdateTable, skipCarryOtherDataTable);
        }

        /// <summary>
        /// Sets the preferences in the shipping data set
        /// </summary>
        /// <param name="shippingDataSet">shippingDataSet</param>
        /// <param name="ipdService">whether the shipment uses the international distribution service</param>
        /// <returns>ShippingDataSet</returns>
        internal ShippingDataSet SetPreferences(ShippingDataSet shippingDataSet, bool ipdService)
        {
            ShippingDataSet.RecipientDataTable destAddrTable = shippingDataSet.Recipient;
            int noOfDestinations = null != destAddrTable ? destAddrTable.Count: 0;
            if (noOfDestinations > 0)
            {
                bool isConsolidationOrProfitPassThrough
                    = noOfDestinations > 1 && ipdService;
                Guid refId = isConsolidationOrProfitPassThrough
                    ? shippingDataSet.Shipment[0].RECIPIENT_ID
                    : shippingDataSet.Recipient[0].RECIPIENT_ID;

                using ( PreferencesDataSet.EntityDefaultsDataTable entityPrefs
                    = this.EntityDefaultsListByEntityId(refId))
                {
                    if (entityPrefs?.Count > 0)
                    {
                        if (!ipdService)
                        {
                            #region LoadAddedPropertiesFromPreferences

                            int category = shippingDataSet.Shipment[0].CATEGORY;
                            if (0.Equals(category))
                            {
                                category = 2;
                            }

                            if (entityPrefs.ExistValue("BROKER_COMP_ID", "SHIPPING"))
                            {
                                using (ShippingDataSet.BrokerDataTable brokerTable
                                    = this.brokerFacade.BrokerDetail(
                                        entityPrefs.GetValue<Guid>("BROKER_COMP_ID",
                                        "SHIPPING")))
                                {
                                    if (0 < brokerTable.Rows.Count)
                                    {
                                        shippingDataSet.Broker.Rows.Clear();
                                        shippingDataSet.Broker.ImportRow(brokerTable.Rows[0]);

                                        shippingDataSet.Shipment[0].BROKER_ID
                                            = entityPrefs.GetValue<Guid>("BROKER_COMP_ID",
                                            "SHIPPING");

                                        shippingDataSet.Shipment[0].BSO_FLAG = true;
                                    }
                                }
                            }

                            if (entityPrefs.ExistValue("IMPORTER_COMP_ID", "SHIPPING"))
                            {
                                using (ShippingDataSet.ImporterDataTable importerTable
                                    = this.importerFacade.ImporterDetail(
                                        entityPrefs.GetValue<Guid>("IMPORTER_COMP_ID",
                                        "SHIPPING")))
                                {
                                    if (0 < importerTable.Rows.Count)
                                    {
                                        shippingDataSet.Importer.Rows.Clear();
                                        shippingDataSet.Importer.ImportRow(importerTable.Rows[0]);

                                        shippingDataSet.Shipment[0].IMPORTER_ID
                                            = entityPrefs.GetValue<Guid>("IMPORTER_COMP_ID",
                                            "SHIPPING");
                                    }
                                }
                            }

                            if (entityPrefs.ExistValue("RETURN_COMP_ID", "SHIPPING"))
                            {
                                using (ShippingDataSet.SenderDataTable originAddrTable
                                    = this.senderFacade.SenderDetail(
                                        entityPrefs.GetValue<Guid>("RETURN_COMP_ID",
                                        "SHIPPING")))
                                {
                                    if (0 < originAddrTable.Rows.Count)
                                    {
                                        shippingDataSet.Sender.Rows.Clear();
                                        shippingDataSet.Sender.ImportRow(originAddrTable.Rows[0]);

                                        shippingDataSet.Shipment[0].RETURN_SEND
                                            = entityPrefs.GetValue<string>("RETURN_COMP_ID",
                                            "SHIPPING");
                                    }
                                }
                            }

                            if (entityPrefs.ExistValue("SERVICE", "SHIPPING"))
                            {
                                string serviceId = entityPrefs.GetValue<string>("SERVICE",
                                    "SHIPPING");
                                if (false == shipEngineEntity.Svc.IsIntlDirectDistService(serviceId))
                                {
                                    shippingDataSet.Shipment[0].REAL_SERV_ID = serviceId;
                                    shippingDataSet.Shipment[0].INTNL_FLAG
                                        = !entityPrefs.GetValue<bool>("DOM_SERVICE", "SHIPPING");
                                }
                            }

                            if (entityPrefs.ExistValue("PACKAGING", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].PACKAGING
                                    = entityPrefs.GetValue<string>("PACKAGING",
                                    "SHIPPING");
                            }

                            string destinationCountry = shippingDataSet.SameOriginAndDestinationCountry;
                            bool useDutiesPayPreference = string.IsNullOrEmpty(destinationCountry)
                                || destinationCountry.Equals("IN")
                                || destinationCountry.Equals("GB");
                            bool isUKToUKShipment = destinationCountry.Equals("GB");
                            bool isINToINShipment = destinationCountry.Equals("IN");

                            string transPayType = string.Empty;
                            if (!isUKToUKShipment)//Third Party preferences does not apply to GB.
                            {
                                if (this.allowedBillToValues.ContainsKey(category)
                                    && entityPrefs.ExistValue("TRANS_PAY", "SHIPPING",
                                        this.allowedBillToValues[category]))
                                {
                                    transPayType = entityPrefs.GetValue<string>(
                                        "TRANS_PAY", "SHIPPING");
                                    if (shippingDataSet.Shipment[0].IsTRANS_PAYNull()
                                        || false == transPayType.Equals(shippingDataSet.Shipment[0].TRANS_PAY))
                                    {
                                        shippingDataSet.Shipment[0].TRANS_PAY = transPayType;
                                        shippingDataSet.Shipment[0].SetTRANS_ACCTNull();
                                    }
                                }
                            }

                            string dtpay = string.Empty;
                            if (useDutiesPayPreference)
                            {
                                if (this.allowedBillToValues.ContainsKey(category)
                                    && entityPrefs.ExistValue("DT_PAY", "SHIPPING",
                                        this.allowedBillToValues[category]))
                                {
                                    dtpay = entityPrefs.GetValue<string>(
                                        "DT_PAY", "SHIPPING");
                                    if (shippingDataSet.Shipment[0].IsDT_PAYNull()
                                        || false == dtpay.Equals(shippingDataSet.Shipment[0].DT_PAY))
                                    {
                                        shippingDataSet.Shipment[0].DT_PAY = dtpay;
                                        shippingDataSet.Shipment[0].SetDT_ACCTNull();
                                    }
                                }
                            }

                            if (useDutiesPayPreference || !isUKToUKShipment)
                            {
                                PreferencesFacade.set3rdPartyAccount(
                                    ((0 < shippingDataSet.Recipient.Count) ? shippingDataSet.Recipient[0] : null),
                                    shippingDataSet.Shipment[0], entityPrefs, transPayType, dtpay);
                            }
                            #endregion

                            #region LoadCommercialOrInternalPreferences

                            if (isINToINShipment)
                            {
                                if (entityPrefs.ExistValue("INVOICE_NBR", "SHIPPING"))
                                {
                                    shippingDataSet.Shipment[0].INVOICE_NBR = entityPrefs.GetValue<string>(
                                        "INVOICE_NBR", "SHIPPING");
                                }
                                if (entityPrefs.ExistValue("PURCHASE_ORDER_NBR", "SHIPPING"))
                                {
                                    shippingDataSet.Shipment[0].PURCHASE_ORDER_NBR = entityPrefs.GetValue<string>(
                                        "PURCHASE_ORDER_NBR", "SHIPPING");
                                }
                                if (entityPrefs.ExistValue("DEL_INS_TXT", "SHIPPING"))
                                {
                                    shippingDataSet.Shipment[0].DELIVERY_INSTRUCT_TEXT = entityPrefs.GetValue<string>(
                                        "DEL_INS_TXT", "SHIPPING");
                                }
                            }
                            if (entityPrefs.ExistValue("DESCRIP_DOC", "SHIPPING"))
                            {
                                string docDesc = entityPrefs.GetValue<string>(
                                    "DESCRIP_DOC", "SHIPPING");
                                int maxLen = shippingDataSet.Shipment.DESCRIPColumn.MaxLength;

                                if (maxLen > 0)
                                {
                                    if (docDesc.Length > maxLen)
                                    {
                                        shippingDataSet.Shipment[0].DESCRIP = docDesc.Substring(0, maxLen);
                                    }
                                    else
                                    {
                                        shippingDataSet.Shipment[0].DESCRIP = docDesc;
                                    }
                                }
                            }
                            if (!(destinationCountry.Equals("IN") || destinationCountry.Equals("GB"))
                                && entityPrefs.ExistValue("CURRENCY", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].CUR = entityPrefs.GetValue<string>(
                                    "CURRENCY", "SHIPPING");
                            }

                            if (entityPrefs.ExistValue("DOC_FLAG", "SHIPPING"))
                            {
                                bool isDoc = false;
                                bool isPriraVikCommInv = false;
                                isDoc = entityPrefs.GetValue<bool>("DOC_FLAG", "SHIPPING",
                                    "DOC");
                                isPriraVikCommInv = entityPrefs.ExistValue("CI_FLAG", "SHIPPING")
                                    && entityPrefs.GetValue<string>("CI_FLAG",
                                    "SHIPPING").Equals("T");
                                if (string.IsNullOrEmpty(destinationCountry) || destinationCountry.Equals("IN")
                                    || destinationCountry.Equals("GB"))
                                {
                                    if (isDoc)
                                    {
                                        shippingDataSet.Shipment[0].CI_TYPE = "DOC";
                                    }
                                    else
                                    {
                                        shippingDataSet.Shipment[0].CI_TYPE = isPriraVikCommInv
                                            ? "PriraVik CI" : "NON DOC";
                                    }
                                }
                                else if (destinationCountry.Equals("AE"))
                                {
                                    shippingDataSet.Shipment[0].CI_TYPE = isDoc
                                        ? "DOC" : "NON DOC";
                                }
                                else
                                {
                                    shippingDataSet.Shipment[0].CI_TYPE = "DOC";
                                }
                            }
                            if (entityPrefs.ExistValue("PACK_LIST", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].PACK_LIST = entityPrefs.GetValue<bool>(
                                    "PACK_LIST", "SHIPPING");
                            }
                            #endregion
                        }
                        #region LoadE-mailPreferences

                        if (shippingDataSet.ShipAlert.Count == 0)
                        {
                            shippingDataSet.ShipAlert.AddShipAlertRow(shippingDataSet.ShipAlert.NewShipAlertRow());
                            shippingDataSet.ShipAlert[0].SHIPMEN_ID = shippingDataSet.Shipment[0].SHIPMEN_ID;
                        }

                        if (entityPrefs.GetValue<bool>("SENDER_COPY", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].SENDERSHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("EMAIL_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].RECIPIENTSHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("BROKER_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].BROKERSHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_1_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER1SHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_2_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER2SHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_3_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER3SHIP_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("SENDER_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].SENDERDELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("RECIPIENT_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].RECIPIENTDELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("BROKER_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].BROKERDELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_1_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER1DELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_2_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER2DELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("ADDR_3_POD_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER3DELIVERY_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("SENDER_EXCEPTION_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].SENDEREXCEPTION_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("RECIPIENT_EXCEPTION_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("BROKER_EXCEPTION_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].BROKEREXCEPTION_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("OTHER1_EXCEPTION_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_FLAG = true;
                        }

                        if (entityPrefs.GetValue<bool>("OTHER2_EXCEPTION_NOTIF", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_FLAG = true;
                        }
                        if (entityPrefs.ExistValue("SENDER_LANG", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].SENDEREXCEPTION_LANG = entityPrefs.GetValue<string>("SENDER_LANG", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("RECIPIENT_LANG", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_LANG = entityPrefs.GetValue<string>("RECIPIENT_LANG", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("BROKER_LANG", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].BROKEREXCEPTION_LANG = entityPrefs.GetValue<string>("BROKER_LANG", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("OTHER1_LANG", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_LANG = entityPrefs.GetValue<string>("OTHER1_LANG", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("OTHER2_LANG", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_LANG = entityPrefs.GetValue<string>("OTHER2_LANG", "EMAIL");
                        }
                        if (entityPrefs.ExistValue("OTHER1", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER1EMAIL = entityPrefs.GetValue<string>(
                                "OTHER1", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("OTHER2", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER2EMAIL = entityPrefs.GetValue<string>(
                                "OTHER2", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("OTHER3", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].OTHER3EMAIL = entityPrefs.GetValue<string>(
                                "OTHER3", "EMAIL");
                        }

                        if (entityPrefs.ExistValue("OWN_MESSAGE", "EMAIL"))
                        {
                            shippingDataSet.ShipAlert[0].MESSAGE = entityPrefs.GetValue<string>(
                                "OWN_MESSAGE", "EMAIL");
                        }

                        if (shippingDataSet.Broker.Count > 0 && false == shippingDataSet.Broker[0].IsEMAILNull())
                        {
                            shippingDataSet.ShipAlert[0].BROKEREMAIL = shippingDataSet.Broker[0].EMAIL;
                        }

                        if (ipdService)
                        {
                            shippingDataSet.ShipAlert[0].SetBROKEREMAILNull();
                            shippingDataSet.ShipAlert[0].BROKERSHIP_FLAG = false;
                            shippingDataSet.ShipAlert[0].BROKERDELIVERY_FLAG = false;
                            shippingDataSet.ShipAlert[0].BROKEREXCEPTION_FLAG = false;
                        }
                        #endregion

                        if (entityPrefs.ExistValue("SHIP_REF", "SHIPPING"))
                        {
                            shippingDataSet.Shipment[0].SHIP_REF = entityPrefs.GetValue<string>(
                                "SHIP_REF", "SHIPPING");
                        }
                        if (entityPrefs.ExistValue("DEPT_NOTE", "SHIPPING"))
                        {
                            shippingDataSet.Shipment[0].DEPT_NOTE = entityPrefs.GetValue<string>(
                                "DEPT_NOTE", "SHIPPING");
                        }

                        #region load commodity

                        if ((entityPrefs.ExistValue(
                                    "COMMOD", "SHIPPING")))
                        {
                            using (ShippingDataSet.PackageCommodityDataTable destPackageCommodityTable
                                = new ShippingDataSet.PackageCommodityDataTable())
                            {
                                if (shippingDataSet.PackageCommodity.Count  <= 1)
                                {
                                    shippingDataSet.PackageCommodity.Rows.Clear();
                                    destPackageCommodityTable.AddNewRow(shippingDataSet.Shipment[0]);
                                    using (ShippingDataSet.PackageCommodityDataTable srcPackageCommodityTable
                                        = this.LoadEntityPackageCommodityData(destPackageCommodityTable,
                                            shippingDataSet.Shipment[0].RECIPIENT_ID))
                                    {

                                        shippingDataSet.PackageCommodity.BeginLoadData();
                                        shippingDataSet.PackageCommodity.Merge(srcPackageCommodityTable);
                                        shippingDataSet.PackageCommodity.EndLoadData();
                                    }
                                }
                            }
                        }
                        else if (entityPrefs.ExistValue("DESCRIP", "SHIPPING"))
                        {
                            using (ShippingDataSet.PackageCommodityDataTable destPackageCommodityTable
                                = new ShippingDataSet.PackageCommodityDataTable())
                            {
                                if (shippingDataSet.PackageCommodity.Count == 1)
                                {
                                    shippingDataSet.PackageCommodity[0].DESCRIP
                                        = entityPrefs.GetValue<string>("DESCRIP",
                                            "SHIPPING");
                                }
                                else if (shippingDataSet.PackageCommodity.Count == 0)
                                {
                                    destPackageCommodityTable.AddNewRow(shippingDataSet.Shipment[0]);
                                    destPackageCommodityTable[0].DESCRIP
                                        = entityPrefs.GetValue<string>(
                                        "DESCRIP", "SHIPPING");
                                    shippingDataSet.PackageCommodity.BeginLoadData();
                                    shippingDataSet.PackageCommodity.Merge(destPackageCommodityTable);
                                    shippingDataSet.PackageCommodity.EndLoadData();
                                }
                            }
                        }
                        #endregion load commodity
                    }

                }
            }
            return shippingDataSet;
        }

        /// <summary>
        /// Saves the user defaults and notifies the ship engine of the changed user preferences
        /// </summary>
        /// <param name="userDefaultsTable">user defaults to save</param>
        /// <returns>number of rows, 0 when a modified row could not be updated, -1 on failure</returns>
        public int UpdateUserDefaults(PreferencesDataSet.UserDefaultsDataTable userDefaultsTable)
        {
            int? result = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder transaction
                    = this.StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    string userId;
                    DataRowState rowState = userDefaultsTable[0].RowState;
                    if (rowState.Equals(DataRowState.Deleted))
                    {
                        userId = userDefaultsTable[0][userDefaultsTable.USER_IDColumn.ColumnName,
                            DataRowVersion.Original].ToString();
                    }
                    else
                    {
                        userId = userDefaultsTable[0].USER_ID;
                    }

                    foreach (PreferencesDataSet.UserDefaultsRow row in userDefaultsTable)
                    {
                        if (row.RowState == DataRowState.Modified
                            && this.UserDefaultsTableAdapter.UpdateRow(row) == 0)
                        {
                            return 0;
                        }
                    }

                    using (PreferencesDataSet.UserDefaultsDataTable changedTable
                        = userDefaultsTable.GetChanges() as PreferencesDataSet.UserDefaultsDataTable)
                    {
                        if (null != changedTable)
                        {
                            this.UserDefaultsTableAdapter.Update(changedTable);
                        }
                    }

                    transaction.Commit();
                    ApplicationShipEngineFacade.GetInstance().OnUserPrefUpdated(userId);
                }
                return userDefaultsTable?.Count;
            });

            if (!result.HasValue)
            {
                return -1;
            }
            return result.Value;
        }
    }
}
