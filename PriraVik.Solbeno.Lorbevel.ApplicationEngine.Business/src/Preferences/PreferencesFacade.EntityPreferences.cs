/*
 * Copies stored entity defaults into shipping and return-shipping datasets and provides the table
 * adapters behind those defaults. Each loader reads one entity's defaults through
 * EntityDefaultsListByEntityId, tests each preference with ExistValue, and writes it over the
 * matching dataset column, all inside FacadeTryCatch. Sender defaults come in two groups:
 * "SHIPPING" for shipment and package-commodity fields, and "EMAIL" for the ship-alert row.
 * Several fields depend on the dataset's SameOriginAndDestinationCountry.
 * LoadEntityPackageCommodityData fills one package-commodity row, first from a commodity record
 * and then from individual preferences. Each adapter property caches one adapter and rebuilds it
 * once its connection is closed.
 */
using System;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SkipCarryOtherDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        /// <summary>
        /// Requires a Shipment row, because its CATEGORY is read before anything is checked. When
        /// there is no Sender row, or the sender has no defaults, the dataset is returned
        /// unchanged. Otherwise preferences overwrite the shipment, broker, importer,
        /// package-commodity and ship-alert data in a fixed order.
        /// </summary>
        private ShippingDataSet loadSenderPreferences(ShippingDataSet shippingDataSet)
        {
            return FacadeTryCatch(delegate
            {
                // catId selects the entry in allowedBillToValues used for TRANS_PAY and DT_PAY. A
                // category with no entry skips both preferences.
                int catId = shippingDataSet.Shipment[0].CATEGORY;

                if (shippingDataSet.Sender.Count > 0)
                {
                    using (PreferencesDataSet.EntityDefaultsDataTable EntityDefaults = EntityDefaultsListByEntityId(
                        shippingDataSet.Sender[0].SENDER_ID))
                    {
                        if (EntityDefaults != null && EntityDefaults.Rows.Count > 0)
                        {
                            if (EntityDefaults.ExistValue("BROKER_COMP_ID", "SHIPPING"))
                            {
                                // The broker is replaced only when BrokerDetail finds the id.
                                // Clearing first leaves exactly one broker row, and BSO_FLAG is
                                // set only in that case.
                                using (ShippingDataSet.BrokerDataTable brokerDetail = brokerFacade.BrokerDetail(EntityDefaults.GetValue<Guid>("BROKER_COMP_ID", "SHIPPING")))
                                {
                                    if (brokerDetail.Rows.Count > 0)
                                    {
                                        shippingDataSet.Broker.Rows.Clear();
                                        shippingDataSet.Broker.ImportRow(brokerDetail.Rows[0]);
                                        shippingDataSet.Shipment[0].BROKER_ID = EntityDefaults.GetValue<Guid>("BROKER_COMP_ID", "SHIPPING");
                                        shippingDataSet.Shipment[0].BSO_FLAG = true;
                                    }
                                }
                            }

                            if (EntityDefaults.ExistValue("IMPORTER_COMP_ID", "SHIPPING"))
                            {
                                // Follows the same rule as the broker: the importer table is
                                // cleared and refilled, and IMPORTER_ID is set only when
                                // ImporterDetail returns a row.
                                using (ShippingDataSet.ImporterDataTable importerDataTable = importerFacade.ImporterDetail(EntityDefaults.GetValue<Guid>("IMPORTER_COMP_ID", "SHIPPING")))
                                {
                                    if (importerDataTable.Rows.Count > 0)
                                    {
                                        shippingDataSet.Importer.Clear();
                                        shippingDataSet.Importer.ImportRow(importerDataTable.Rows[0]);
                                        shippingDataSet.Shipment[0].IMPORTER_ID = EntityDefaults.GetValue<Guid>("IMPORTER_COMP_ID", "SHIPPING");
                                    }
                                }
                            }

                            if (EntityDefaults.ExistValue("SERVICE", "SHIPPING"))
                            {
                                string service = EntityDefaults.GetValue<string>("SERVICE", "SHIPPING");
                                // A service for which Svc.IsIntlDirectDistService returns true is
                                // ignored, so neither REAL_SERV_ID nor INTNL_FLAG changes.
                                // Otherwise INTNL_FLAG is set to the inverse of DOM_SERVICE.
                                if (!Svc.IsIntlDirectDistService(service))
                                {
                                    shippingDataSet.Shipment[0].REAL_SERV_ID = service;
                                    shippingDataSet.Shipment[0].INTNL_FLAG = !EntityDefaults.GetValue<bool>("DOM_SERVICE", "SHIPPING");
                                }
                            }

                            // PACKAGING is applied only once the shipment has a non-empty service,
                            // taken either from the SERVICE preference just above or already
                            // present.
                            if (EntityDefaults.ExistValue("PACKAGING", "SHIPPING") && !shippingDataSet.Shipment[0].IsREAL_SERV_IDNull() && !string.IsNullOrEmpty(shippingDataSet.Shipment[0].REAL_SERV_ID))
                            {
                                shippingDataSet.Shipment[0].PACKAGING =
                                     EntityDefaults.GetValue<string>("PACKAGING", "SHIPPING");
                            }

                            if (EntityDefaults.ExistValue("DEPT_NOTE", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].DEPT_NOTE = EntityDefaults.GetValue<string>("DEPT_NOTE", "SHIPPING");
                            }

                            var sameOriginAndDestinationCountry = shippingDataSet.SameOriginAndDestinationCountry;

                            // Worked cases: "" sets useDutiesPayPreference true and
                            // isInternational true. "IN" sets both true. "GB" sets
                            // useDutiesPayPreference true and isInternational false. "AE" sets
                            // useDutiesPayPreference false and isInternational true.
                            var useDutiesPayPreference = string.IsNullOrEmpty(sameOriginAndDestinationCountry) || 
                                sameOriginAndDestinationCountry.Equals("IN") || 
                                sameOriginAndDestinationCountry.Equals("GB");
							
                            var isInternational = !"GB".Equals(sameOriginAndDestinationCountry);
                            
                            string transPayPreference;

                            if (isInternational)
                            {
                                // The category's allowedBillToValues entry is passed to ExistValue
                                // together with the TRANS_PAY preference.
                                if (allowedBillToValues.ContainsKey(catId) && EntityDefaults.ExistValue("TRANS_PAY", "SHIPPING", allowedBillToValues[catId]))
                                {
                                    transPayPreference = EntityDefaults.GetValue<string>("TRANS_PAY", "SHIPPING");
                                    // TRANS_ACCT is cleared only when the payment type actually
                                    // changes. Reapplying the same value keeps the account that is
                                    // already set.
                                    if (shippingDataSet.Shipment[0].IsTRANS_PAYNull() || !transPayPreference.Equals(shippingDataSet.Shipment[0].TRANS_PAY))
                                    {
                                        shippingDataSet.Shipment[0].TRANS_PAY = transPayPreference;
                                        shippingDataSet.Shipment[0].SetTRANS_ACCTNull();
                                    }
                                }
                                else
                                {
                                    // transPayPreference stays empty whenever the preference was
                                    // not applied, and that empty value is what set3rdPartyAccount
                                    // receives.
                                    transPayPreference = string.Empty;
                                }
                            }
                            else
                            {
                                transPayPreference = string.Empty;
                            }

                            string dta;

                            if (useDutiesPayPreference)
                            {
                                if (allowedBillToValues.ContainsKey(catId) && EntityDefaults.ExistValue("DT_PAY", "SHIPPING", allowedBillToValues[catId]))
                                {
                                    dta = EntityDefaults.GetValue<string>("DT_PAY", "SHIPPING");
                                    // This follows the TRANS_PAY pattern: DT_ACCT is cleared only
                                    // when DT_PAY changes.
                                    if (shippingDataSet.Shipment[0].IsDT_PAYNull() || !dta.Equals(shippingDataSet.Shipment[0].DT_PAY))
                                    {
                                        shippingDataSet.Shipment[0].DT_PAY = dta;
                                        shippingDataSet.Shipment[0].SetDT_ACCTNull();
                                    }
                                }
                                else
                                {
                                    dta = string.Empty;
                                }
                            }
                            else
                            {
                                dta = string.Empty;
                            }

                            if (useDutiesPayPreference || isInternational)
                            {
                                // When the dataset has no recipient row, null is passed as the
                                // recipient.
                                set3rdPartyAccount(
                                    shippingDataSet.Recipient.Count > 0 ? shippingDataSet.Recipient[0] : null,
                                    shippingDataSet.Shipment[0],
                                    EntityDefaults,
                                    transPayPreference,
                                    dta);
                            }

                            if (EntityDefaults.ExistValue("SHIP_REF", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].SHIP_REF = EntityDefaults.GetValue<string>("SHIP_REF", "SHIPPING");
                            }

                            if (EntityDefaults.ExistValue("DESCRIP_DOC", "SHIPPING"))
                            {
                                // DESCRIP is applied only when the column declares a positive
                                // MaxLength. A longer value is cut, so with MaxLength 10,
                                // "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ".
                                int maxLength = shippingDataSet.Shipment.DESCRIPColumn.MaxLength;

                                if (maxLength > 0)
                                {
                                    string descripValue = EntityDefaults.GetValue<string>("DESCRIP_DOC", "SHIPPING");

                                    if (descripValue.Length > maxLength)
                                    {
                                        shippingDataSet.Shipment[0].DESCRIP = descripValue.Substring(0, maxLength);
                                    }
                                    else
                                    {
                                        shippingDataSet.Shipment[0].DESCRIP = descripValue;
                                    }
                                }
                            }

                            // CURRENCY is applied for every country value except "IN" and "GB",
                            // including an empty one.
                            if (!("IN".Equals(sameOriginAndDestinationCountry) || "GB".Equals(sameOriginAndDestinationCountry)) 
                                && EntityDefaults.ExistValue("CURRENCY", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].CUR = EntityDefaults.GetValue<string>("CURRENCY", "SHIPPING");
                            }

                            if (EntityDefaults.ExistValue("DOC_FLAG", "SHIPPING"))
                            {
                                // isDocs is read with the extra argument "DOC". CI_FLAG counts
                                // only when its stored text is exactly "T".
                                bool isDocs = EntityDefaults.GetValue<bool>("DOC_FLAG", "SHIPPING", "DOC");
                                bool isCi = EntityDefaults.ExistValue("CI_FLAG", "SHIPPING")
                                           && EntityDefaults.GetValue<string>("CI_FLAG", "SHIPPING").Equals("T");

                                // CI_TYPE by country. For "", "IN" and "GB": "DOC" when isDocs,
                                // otherwise "PriraVik CI" when isCi, otherwise "NON DOC". For
                                // "AE": "DOC" or "NON DOC", ignoring isCi. For any other country:
                                // always "DOC". When no DOC_FLAG is stored, CI_TYPE is left alone.
                                if (string.IsNullOrEmpty(sameOriginAndDestinationCountry) || sameOriginAndDestinationCountry.Equals("IN") || sameOriginAndDestinationCountry.Equals("GB"))
                                {
                                    if (isDocs)
                                    {
                                        shippingDataSet.Shipment[0].CI_TYPE = "DOC";
                                    }
                                    else
                                    {
                                        shippingDataSet.Shipment[0].CI_TYPE = isCi ? "PriraVik CI" : "NON DOC";
                                    }
                                }
                                else if (sameOriginAndDestinationCountry.Equals("AE"))
                                {
                                    shippingDataSet.Shipment[0].CI_TYPE = isDocs ? "DOC" : "NON DOC";
                                }
                                else
                                {
                                    shippingDataSet.Shipment[0].CI_TYPE = "DOC";
                                }
                            }

                            if (EntityDefaults.ExistValue("PACK_LIST", "SHIPPING"))
                            {
                                shippingDataSet.Shipment[0].PACK_LIST =
                                    EntityDefaults.GetValue<bool>("PACK_LIST",
                                                                  "SHIPPING");
                            }

                            if (EntityDefaults.ExistValue("COMMOD", "SHIPPING"))
                            {
                                using (var newPackCommDataTable = new ShippingDataSet.PackageCommodityDataTable())
                                {
                                    // we have to make the next check becase we have some situations when the Package Commodity table will be loaded from other source (update shipment)
                                    // and we shouldn't load it here
                                    if (shippingDataSet.PackageCommodity.Count <= 1)
                                    {
                                        // A single existing row is discarded and replaced by a
                                        // fresh row built from the shipment. That row is then
                                        // filled from the defaults of the shipment's SENDER_ID.
                                        shippingDataSet.PackageCommodity.Rows.Clear();

                                        newPackCommDataTable.AddNewRow(shippingDataSet.Shipment[0]);

                                        // LoadEntityPackageCommodityData returns the same table it
                                        // is given, so both using blocks refer to one table.
                                        using (ShippingDataSet.PackageCommodityDataTable newPackageCommodityDataTable =
                                            LoadEntityPackageCommodityData(newPackCommDataTable, shippingDataSet.Shipment[0].SENDER_ID))
                                        {
                                            // BeginLoadData and EndLoadData suspend notifications,
                                            // index maintenance and constraints while the row is
                                            // merged in.
                                            shippingDataSet.PackageCommodity.BeginLoadData();
                                            shippingDataSet.PackageCommodity.Merge(newPackageCommodityDataTable);
                                            shippingDataSet.PackageCommodity.EndLoadData();
                                        }
                                    }
                                }
                            }
                            else if (EntityDefaults.ExistValue("DESCRIP", "SHIPPING"))
                            {
                                using (var descOnlyDataTable = new ShippingDataSet.PackageCommodityDataTable())
                                {
                                    // we have to make the next check becase we have some situations when the Package Commodity table will be loaded from other source (update shipment)
                                    // and we shouldn't load it here
                                    if (shippingDataSet.PackageCommodity.Count == 1)
                                    {
                                        shippingDataSet.PackageCommodity[0].DESCRIP = EntityDefaults.GetValue<string>(
                                            "DESCRIP", "SHIPPING");
                                    }
                                    else if (shippingDataSet.PackageCommodity.Count == 0)
                                    {
                                        descOnlyDataTable.AddNewRow(shippingDataSet.Shipment[0]);
                                        descOnlyDataTable[0].DESCRIP = EntityDefaults.GetValue<string>("DESCRIP", "SHIPPING");

                                        shippingDataSet.PackageCommodity.BeginLoadData();
                                        shippingDataSet.PackageCommodity.Merge(descOnlyDataTable);
                                        shippingDataSet.PackageCommodity.EndLoadData();
                                    }
                                }
                            }

                            // A ship-alert row is created and linked to the shipment id when none
                            // exists, so that every later ShipAlert[0] assignment has a row.
                            if (shippingDataSet.ShipAlert.Count == 0)
                            {
                                shippingDataSet.ShipAlert.AddShipAlertRow(shippingDataSet.ShipAlert.NewShipAlertRow());
                                shippingDataSet.ShipAlert[0].SHIPMEN_ID = shippingDataSet.Shipment[0].SHIPMEN_ID;
                            }

                            // These flags are only ever set to true. A preference that reads false
                            // leaves the flag as it was, so a true value already in the dataset
                            // stays true.
                            if (EntityDefaults.GetValue<bool>("SENDER_COPY",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].SENDERSHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("EMAIL_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].RECIPIENTSHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("BROKER_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].BROKERSHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_1_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER1SHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_2_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER2SHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_3_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER3SHIP_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("SENDER_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].SENDERDELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("RECIPIENT_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].RECIPIENTDELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("BROKER_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].BROKERDELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_1_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER1DELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_2_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER2DELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("ADDR_3_POD_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER3DELIVERY_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("SENDER_EXCEPTION_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].SENDEREXCEPTION_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("RECIPIENT_EXCEPTION_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("BROKER_EXCEPTION_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].BROKEREXCEPTION_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("OTHER1_EXCEPTION_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_FLAG = true;
                            }

                            if (EntityDefaults.GetValue<bool>("OTHER2_EXCEPTION_NOTIF",
                                                                  "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_FLAG = true;
                            }

                            // Language, address and message texts are copied only when the
                            // preference exists. Otherwise the dataset's current values stay.
                            if (EntityDefaults.ExistValue("SENDER_LANG", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].SENDEREXCEPTION_LANG =
                                    EntityDefaults.GetValue<string>(
                                        "SENDER_LANG",
                                        "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("RECIPIENT_LANG", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_LANG =
                                    EntityDefaults.GetValue<string>(
                                        "RECIPIENT_LANG", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("BROKER_LANG", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].BROKEREXCEPTION_LANG =
                                    EntityDefaults.GetValue<string>(
                                        "BROKER_LANG", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OTHER1_LANG", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_LANG =
                                    EntityDefaults.GetValue<string>(
                                        "OTHER1_LANG", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OTHER2_LANG", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_LANG =
                                    EntityDefaults.GetValue<string>(
                                        "OTHER2_LANG", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OTHER1", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER1EMAIL =
                                    EntityDefaults.GetValue<string>(
                                        "OTHER1", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OTHER2", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER2EMAIL =
                                    EntityDefaults.GetValue<string>(
                                        "OTHER2", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OTHER3", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].OTHER3EMAIL =
                                    EntityDefaults.GetValue<string>(
                                        "OTHER3", "EMAIL");
                            }

                            if (EntityDefaults.ExistValue("OWN_MESSAGE", "EMAIL"))
                            {
                                shippingDataSet.ShipAlert[0].MESSAGE =
                                    EntityDefaults.GetValue<string>("OWN_MESSAGE",
                                                                    "EMAIL");
                            }

                            // This runs after the broker import above, so a broker taken from
                            // BROKER_COMP_ID supplies the alert's broker e-mail.
                            if (shippingDataSet.Broker.Count > 0 && !shippingDataSet.Broker[0].IsEMAILNull())
                            {
                                shippingDataSet.ShipAlert[0].BROKEREMAIL = shippingDataSet.Broker[0].EMAIL;
                            }
                        }
                    }
                }

                return shippingDataSet;
            });
        }

        /// <summary>
        /// Requires a Recipient row, because RECP_ID is read without a count check. Only IXD_ACCT
        /// is used here. The account number is turned into an id, and getIXDAcctData then receives
        /// the SERVICE preference only when ipdService is set, together with the payor account and
        /// the dataset's Ixd and Broker tables.
        /// </summary>
        private ShippingDataSet loadRecipientPreferences(ShippingDataSet shippingDataSet, bool ipdService)
        {
            Func<ShippingDataSet> facadeDelegate = delegate
            {
                using (PreferencesDataSet.EntityDefaultsDataTable EntityDefaults = EntityDefaultsListByEntityId(
                    shippingDataSet.Recipient[0].RECP_ID))
                {
                    if (EntityDefaults != null && EntityDefaults.Rows.Count > 0)
                    {
                        if (EntityDefaults.ExistValue("IXD_ACCT", "SHIPPING"))
                        {
                            // A new CustomerFacade is created on each call where IXD_ACCT exists,
                            // and it is not kept afterwards.
                            CustomerFacade customerFacade = new CustomerFacade();
                            string acctId = customerFacade.getAcctIdByNumber(EntityDefaults.GetValue<string>("IXD_ACCT", "SHIPPING"));

                            customerFacade.getIXDAcctData(acctId, ipdService ? EntityDefaults.GetValue<string>("SERVICE", "SHIPPING") : null,
                                                          shippingDataSet.Shipment[0].PAYOR_RECIP_ACCT, shippingDataSet.Ixd,
                                                          shippingDataSet.Broker);
                        }
                    }
                }

                return shippingDataSet;
            };

            return FacadeTryCatch(facadeDelegate);
        }

        /// <summary>
        /// Applies the return-instruction defaults of the entity guidId to ReturnShipment[0], which
        /// must exist. Language, locale and the suppress flag are also written to the email-label
        /// row.
        /// </summary>
        private ReturnShippingDataSet loadReturnPreferences(ReturnShippingDataSet returnShippingDataSet, Guid guidId)
        {
            return FacadeTryCatch(delegate
            {
                using (PreferencesDataSet.EntityDefaultsDataTable EntityDefaults = EntityDefaultsListByEntityId(guidId))
                {
                    // The first existing EmailLabel row is used, or a new one from
                    // NewEmailLabelRow when the table is empty.
                    ReturnShippingDataSet.EmailLabelRow returnEmailLabelRow = returnShippingDataSet.EmailLabel.Rows.Count > 0 ?  
                        returnShippingDataSet.EmailLabel[0]
                        : returnShippingDataSet.EmailLabel.NewEmailLabelRow();

                    if (EntityDefaults != null && EntityDefaults.Rows.Count > 0)
                    {
                        if (EntityDefaults.ExistValue("RETURN_INSTRUCT_LANG", "SHIPPING"))
                            returnShippingDataSet.ReturnShipment[0].RETURN_INSTRUCT_LANG = returnEmailLabelRow.RETURN_LANG =
                                EntityDefaults.GetValue<string>("RETURN_INSTRUCT_LANG",
                                                                "SHIPPING");

                        if (EntityDefaults.ExistValue("RETURN_INSTRUCT_LOCALE", "SHIPPING"))
                            returnShippingDataSet.ReturnShipment[0].RETURN_INSTRUCT_LOCALE = returnEmailLabelRow.RETURN_LOCALE =
                                EntityDefaults.GetValue<string>("RETURN_INSTRUCT_LOCALE",
                                                                "SHIPPING");

                        if (EntityDefaults.ExistValue("RETURN_INSTRUCT_TEXT", "SHIPPING"))
                            returnShippingDataSet.ReturnShipment[0].RETURN_INSTRUCT_TEXT =
                                EntityDefaults.GetValue<string>("RETURN_INSTRUCT_TEXT",
                                                                "SHIPPING");

                        if (EntityDefaults.ExistValue("ADDITIONAL_ENGLISH_COPY", "SHIPPING"))
                        {
                            string additionalEnglishCopy = EntityDefaults.GetValue<string>("ADDITIONAL_ENGLISH_COPY",
                                                                "SHIPPING");

                            // RI_SUPPRESS_ENG_COPY is true only for a non-empty value other than
                            // "T". So "T" gives false, "F" gives true and "" gives false.
                            returnShippingDataSet.ReturnShipment[0].RI_SUPPRESS_ENG_COPY = returnEmailLabelRow.SUPPRESS_ENG_COPY =
                                !string.IsNullOrEmpty(additionalEnglishCopy) && !additionalEnglishCopy.Equals("T");
                        }
                        
                        // make sure we try to update G&B only fields
                        if ("GB".Equals(returnShippingDataSet.ShipmentDetails.SameOriginAndDestinationCountry)) {
                            // For any other country, INVOICE_NBR, PURCHASE_ORDER_NBR and
                            // DELIVERY_INSTRUCT_TEXT keep their values. The DEL_INS_TXT preference
                            // feeds DELIVERY_INSTRUCT_TEXT.
                            if (EntityDefaults.ExistValue("INVOICE_NBR", "SHIPPING"))
                                returnShippingDataSet.ShipmentDetails.Shipment[0].INVOICE_NBR =
                                    EntityDefaults.GetValue<string>("INVOICE_NBR",
                                                                    "SHIPPING");
                            
                            if (EntityDefaults.ExistValue("PURCHASE_ORDER_NBR", "SHIPPING"))
                                returnShippingDataSet.ShipmentDetails.Shipment[0].PURCHASE_ORDER_NBR =
                                    EntityDefaults.GetValue<string>("PURCHASE_ORDER_NBR",
                                                                    "SHIPPING");
                            
                            if (EntityDefaults.ExistValue("DEL_INS_TXT", "SHIPPING"))
                                returnShippingDataSet.ShipmentDetails.Shipment[0].DELIVERY_INSTRUCT_TEXT =
                                    EntityDefaults.GetValue<string>("DEL_INS_TXT",
                                                                    "SHIPPING");
                        }
                    }
                }

                return returnShippingDataSet;
            });
        }

        #region Table Adapters

        /// <summary>
        /// A cached adapter is reused only while its connection is open, and on each reuse it is
        /// passed to SetTransaction. A missing adapter, or one with a closed connection, is
        /// replaced by a new one from CreateTableAdapter.
        /// </summary>
        private EntityDefaultsTableAdapter EntityDefaultsTableAdapter
        {
            get
            {
                if (_entityDefaultsTableAdapter == null || IsConnectionClosed(_entityDefaultsTableAdapter.Connection))
                {
                    _entityDefaultsTableAdapter = CreateTableAdapter<EntityDefaultsTableAdapter>();
                }
                else
                {
                    SetTransaction(_entityDefaultsTableAdapter);
                }

                return _entityDefaultsTableAdapter;
            }
        }

        /// <summary>
        /// Follows the same reuse rule as EntityDefaultsTableAdapter.
        /// </summary>
        private SCOTableAdapter SkipCarryOtherTableAdaper
        {
            get
            {
                if (_skipCarryOtherTableAdaper == null || IsConnectionClosed(_skipCarryOtherTableAdaper.Connection))
                {
                    _skipCarryOtherTableAdaper = CreateTableAdapter<SCOTableAdapter>();
                }
                else
                {
                    SetTransaction(_skipCarryOtherTableAdaper);
                }
                return _skipCarryOtherTableAdaper;
            }
        }

        /// <summary>
        /// Follows the same reuse rule as EntityDefaultsTableAdapter.
        /// </summary>
        private UserDefaultsTableAdapter UserDefaultsTableAdapter
        {
            get
            {
                if (_userDefaultsTableAdapter == null || IsConnectionClosed(_userDefaultsTableAdapter.Connection))
                {
                    _userDefaultsTableAdapter = CreateTableAdapter<UserDefaultsTableAdapter>();
                }
                else
                {
                    SetTransaction(_userDefaultsTableAdapter);
                }
                return _userDefaultsTableAdapter;
            }
        }

        /// <summary>
        /// Follows the same reuse rule as EntityDefaultsTableAdapter.
        /// </summary>
        private PriraVikUserTableAdapter PriraVikUserAdapter
        {
            get
            {
                if (_priraVikUserAdapter == null || IsConnectionClosed(_priraVikUserAdapter.Connection))
                {
                    _priraVikUserAdapter = CreateTableAdapter<PriraVikUserTableAdapter>();
                }
                else
                {
                    SetTransaction(_priraVikUserAdapter);
                }
                return _priraVikUserAdapter;
            }
        }

        /// <summary>
        /// The adapter receives the entity id in its string form, and its result count is returned
        /// through FacadeTryCatch.
        /// </summary>
        private int EntityDefaultsDeleteByEntityId(Guid entityId)
        {
            Func<int> facadeDelegate = delegate
            {
                return EntityDefaultsTableAdapter.DeleteByEntityId(entityId.ToString());
            };

            return FacadeTryCatch(facadeDelegate);
        }

        /// <summary>
        /// Deletes by the entity value text as given and returns the adapter's count.
        /// </summary>
        private int EntityDefaultsDeleteByEntityVal(string entityVal)
        {
            Func<int> facadeDelegate = delegate
            {
                return EntityDefaultsTableAdapter.DeleteByEntityVal(entityVal);
            };

            return FacadeTryCatch(facadeDelegate);
        }

        /// <summary>
        /// Passes the broker or importer id, in its string form, to DeleteByDefaultValue and
        /// returns the adapter's count.
        /// </summary>
        private int EntityDefaultsRemoveID(Guid BrokerOrImporterId)
        {
            Func<int> facadeDelegate = delegate
            {
                return EntityDefaultsTableAdapter.DeleteByDefaultValue(BrokerOrImporterId.ToString());
            };

            return FacadeTryCatch(facadeDelegate);
        }

        #endregion Table Adapters

        #region LoadEntityPackageCommodityData
        /// <summary>
        /// Fills row 0 of the given table, which must already hold a row, from the SHIPPING
        /// defaults of the entity ID, and returns that same table. The commodity record is applied
        /// first. Individual preferences then overwrite its fields, so a DESCRIP preference
        /// replaces the commodity's description.
        /// </summary>
        private ShippingDataSet.PackageCommodityDataTable LoadEntityPackageCommodityData(
            ShippingDataSet.PackageCommodityDataTable newPackCommDataTable, Guid ID)
        {
            Func<ShippingDataSet.PackageCommodityDataTable> facadeDelegate = delegate
            {
                if (newPackCommDataTable.Rows != null)
                {
                    using (PreferencesDataSet.EntityDefaultsDataTable EntityDefaults = EntityDefaultsListByEntityId(ID))
                    {
                        if (EntityDefaults.ExistValue("COMMOD", "SHIPPING"))
                        {
                            string commID = EntityDefaults.GetValue<string>("COMMOD",
                                                                            "SHIPPING");

                            // The commodity is applied only when exactly one commodity has that
                            // id. With 0 matches the row keeps its values and only the individual
                            // preferences below apply.
                            if (commodityFacade.CommodityCountByCommodityID(commID) == 1)
                            {
                                using (ShippingUtilsDataSet.CommodityDataTable commodityDataTable =
                                    commodityFacade.CommodityDetail(commID))
                                {
                                    newPackCommDataTable[0].UpdateWithCommodity(commodityDataTable[0]);
                                }
                            }
                        }

                        if (EntityDefaults.ExistValue("DESCRIP", "SHIPPING"))
                            newPackCommDataTable[0].DESCRIP =
                                EntityDefaults.GetValue<string>("DESCRIP",
                                                                "SHIPPING");

                        if (EntityDefaults.ExistValue("CNTY_MAN", "SHIPPING"))
                            newPackCommDataTable[0].CNTY_MAN =
                                EntityDefaults.GetValue<string>("CNTY_MAN",
                                                                "SHIPPING");

                        if (EntityDefaults.ExistValue("HS_CODE", "SHIPPING"))
                            newPackCommDataTable[0].HS_CODE =
                                EntityDefaults.GetValue<string>("HS_CODE",
                                                                "SHIPPING");

                        // UNIT_QTY, UNIT_VALUE and COMMOD_WEIGHT are read with GetDecimalValue,
                        // while the text fields use GetValue<string>.
                        if (EntityDefaults.ExistValue("UNIT_QTY", "SHIPPING"))
                            newPackCommDataTable[0].UNIT_QTY =
                                EntityDefaults.GetDecimalValue("UNIT_QTY", "SHIPPING");

                        if (EntityDefaults.ExistValue("UNIT_VALUE", "SHIPPING"))
                            newPackCommDataTable[0].UNIT_VALUE =
                                EntityDefaults.GetDecimalValue("UNIT_VALUE", "SHIPPING");

                        if (EntityDefaults.ExistValue("UNIT_OF_MEASURE", "SHIPPING"))
                            newPackCommDataTable[0].UNIT_MEAS =
                                EntityDefaults.GetValue<string>("UNIT_OF_MEASURE",
                                                    "SHIPPING");

                        if (EntityDefaults.ExistValue("COMMOD_WEIGHT", "SHIPPING"))
                            newPackCommDataTable[0].WEIGHT = EntityDefaults.GetDecimalValue("COMMOD_WEIGHT", "SHIPPING");
                    }
                }

                return newPackCommDataTable;
            };

            return FacadeTryCatch(facadeDelegate);
        }
        #endregion LoadEntityPackageCommodityData
    }
}
