/*
 * Builds a pre-filled shipping form for one user by reading stored preferences from the "SHIPPING"
 * group and turning them into a new ShippingDataSet. The dataset gets one shipment row, then
 * sender, recipient, importer and broker rows fetched through the sender, recipient, importer and
 * broker facades, then packages, a commodity line, a ship alert row and a commercial invoice row.
 * Shipment fields are set from individual preference keys, and only where a key exists, so unset
 * preferences keep the row defaults. Later steps read values written by earlier ones, such as
 * TOT_PACKS, TOT_WEIGHT and CUST_VAL, so the order of the blocks matters. All this work runs
 * inside FacadeTryCatch, and its result is the finished dataset.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System;
using System.Data;
using System.Reflection;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        /// <summary>
        /// Returns a new ShippingDataSet for userContext, filled from that user's defaults, with
        /// exactly one Shipment row that every later step reaches as ds.Shipment[0].
        /// </summary>
        public ShippingDataSet LoadShippingData(UserContext userContext)
        {
            // The dataset is created outside the lambda, which captures it, fills it and returns
            // it through FacadeTryCatch.
            ShippingDataSet ds = new ShippingDataSet();

            return FacadeTryCatch(() => {
                // The preference collection is disposed when this using block ends, so every
                // preference lookup has to happen inside it; the final SHIP_STAT assignment below
                // does not use it.
                using (var userPreferences = this.UserDefaultsListByUser(userContext))
                {
                    // Every later step reads or writes ds.Shipment[0], so this guarantees that
                    // index 0 exists.
                    if (ds.Shipment.Rows.Count == 0)
                    {
                        // Creates the shipment row with an empty first argument, today's date and
                        // the caller's context.
                        ds.Shipment.AddNewRow(string.Empty, DateTime.Today, userContext);
                    }
                    else
                    {
                        // When a shipment row already exists, it is only re-stamped with the
                        // caller's group and user ids.
                        ds.Shipment[0].GROUPNR = userContext.GroupId;
                        ds.Shipment[0].USERID = userContext.UserID;
                    }
                    // A saved sender company id takes priority; without one, the sender falls back
                    // to the user's only sender or to a default sender.
                    if (userPreferences.ExistValue("SENDER_COMP_ID", "SHIPPING"))
                    {
                        try
                        {
                            var senderCompId = userPreferences.GetValue<Guid>("SENDER_COMP_ID", "SHIPPING");
                            using (var senderData = this.senderFacade.SenderDetail(senderCompId))
                            {
                                // BeginLoadData suspends notifications, index upkeep and
                                // constraint checks during the merge; EndLoadData turns them back
                                // on and can raise a constraint error if the merged rows violate
                                // them.
                                ds.Sender.BeginLoadData();
                                ds.Sender.Merge(senderData);
                                ds.Sender.EndLoadData();
                            }

                            var senderKey = userPreferences.GetValue<Guid>("SENDER_COMP_ID", "SHIPPING");
                            if (userPreferences.ExistValue("SENDER_CONT_NAME", "SHIPPING"))
                            {
                                // A saved contact name turns the loaded sender into a temporary
                                // copy: its name is overridden, it is flagged temporary, valid
                                // until now, and given a new GUID and a generated temporary
                                // COMP_ID.
                                ds.Sender[0].CONT_NAME = userPreferences.GetValue<string>("SENDER_CONT_NAME", "SHIPPING");
                                ds.Sender[0].TEMP_FLAG = true;
                                ds.Sender[0].VALID_UNTIL = DateTime.Now;
                                ds.Sender[0].GUID = Guid.NewGuid();
                                ds.Sender[0].COMP_ID = Utils.GenerateTemporaryNumber();
                                // DataRow.SetAdded only works on an Unchanged row, so
                                // AcceptChanges comes first; the row then counts as newly added
                                // rather than as an edit of the stored sender.
                                ds.Sender[0].AcceptChanges();
                                ds.Sender[0].SetAdded();
                            }

                            // Links the shipment to the first sender row, whether it is the stored
                            // one or the temporary copy made above.
                            ds.Shipment[0].SENDER_ID = ds.Sender[0].SENDER_ID;
                        }
                        catch (PriraVikUnknownKeyException ex)
                        {
                            // An unknown key, meaning the saved sender id was not found, is logged
                            // with its table and value, and a default sender takes its place.
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                String.Format("{0} {1}:{2}", ex.Message, ex.TableName, ex.Value),
                                Logger.LogFolder.General);
                            ds.AddDefaultSender();
                        }
                        catch (PriraVikInaccessibleResourceException ex)
                        {
                            // An inaccessible resource is only logged here; unlike the unknown-key
                            // case, no default sender is added.
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                ex.Message,
                                Logger.LogFolder.General);
                        }
                    }
                    else
                    {
                        // A non-null result is used as the single sender, and its GUID is then
                        // used to fetch the full sender detail; a null result leads to the default
                        // sender.
                        using (var rowSender = this.senderFacade.SenderListIfOne(userContext))
                        {
                            if (rowSender != null)
                            {
                                using (var senderData = this.senderFacade.SenderDetail(rowSender[0].GUID))
                                {
                                    ds.Sender.BeginLoadData();
                                    ds.Sender.Merge(senderData);
                                    ds.Sender.EndLoadData();

                                    // The shipment id is taken from the list row, not from the
                                    // merged detail row.
                                    ds.Shipment[0].SENDER_ID = rowSender[0].SENDER_ID;
                                }
                            }
                            else
                            {
                                ds.AddDefaultSender();
                            }
                        }
                    }
                    // Recipients follow the same order as senders: a saved company id first, then
                    // the user's only recipient, then a default. Here both error types fall back
                    // to a default recipient.
                    if (userPreferences.ExistValue("RECIPIENT_COMP_ID", "SHIPPING"))
                    {
                        try
                        {
                            using (var recipientData = this.recipientFacade.RecipientDetail(userPreferences.GetValue<Guid>("RECIPIENT_COMP_ID", "SHIPPING")))
                            {
                                ds.Recipient.BeginLoadData();
                                ds.Recipient.Merge(recipientData);
                                ds.Recipient.EndLoadData();
                            }

                            if (userPreferences.ExistValue("RECIPIENT_CONT_NAME", "SHIPPING"))
                            {
                                // The recipient contact name is overridden in place; unlike the
                                // sender, no temporary copy with a new id is made.
                                ds.Recipient[0].CONT_NAME = userPreferences.GetValue<string>("RECIPIENT_CONT_NAME", "SHIPPING");
                            }

                            ds.Shipment[0].RECIPIENT_ID = ds.Recipient[0].RECIPIENT_ID;
                        }
                        catch (PriraVikUnknownKeyException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                String.Format("{0} {1}:{2}", ex.Message, ex.TableName, ex.Value),
                                Logger.LogFolder.General);
                            ds.AddDefaultRecipient();
                        }
                        catch (PriraVikInaccessibleResourceException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                ex.Message,
                                Logger.LogFolder.General);
                            ds.AddDefaultRecipient();
                        }
                    }
                    else
                    {
                        // In this branch the list result is merged into Recipient as it stands,
                        // without a separate detail lookup.
                        using (var rowRecipient = this.recipientFacade.RecipientListIfOne(userContext))
                        {
                            if (rowRecipient != null)
                            {
                                ds.Recipient.BeginLoadData();
                                ds.Recipient.Merge(rowRecipient);
                                ds.Recipient.EndLoadData();

                                ds.Shipment[0].RECIPIENT_ID = rowRecipient[0].RECIPIENT_ID;
                            }
                            else
                            {
                                // The saved recipient country is applied only to a default
                                // recipient, never to a stored one.
                                ds.AddDefaultRecipient();
                                if (userPreferences.ExistValue("RECIPIENT_CNTRY_ID", "SHIPPING"))
                                {
                                    ds.Recipient[0].CNTY_CODE = userPreferences.GetValue<string>("RECIPIENT_CNTRY_ID", "SHIPPING");
                                }
                            }
                        }
                    }

                    //address validation
                    if (ds.SameOriginAndDestinationCountry.Equals("GB"))
                    {
                        // For GB, the recipient address is marked valid only when the recipient
                        // row is not in Added state. A row in Added state is one that was created
                        // in this dataset instead of being loaded already stored.
                        if (!ds.Recipient[0].RowState.Equals(DataRowState.Added))
                        {
                            ds.Shipment[0].RECIP_ADR_VALID_FLAG = true;
                        }
                    }

                    // The importer is linked only when its detail returns rows; IMPORTER_ID is set
                    // to the saved GUID itself. Lookup failures are logged and leave the shipment
                    // without an importer.
                    if (userPreferences.ExistValue("IMPORTER_COMP_ID", "SHIPPING"))
                    {
                        try
                        {
                            Guid comp_id = userPreferences.GetValue<Guid>("IMPORTER_COMP_ID", "SHIPPING");
                            using (var importerData = this.importerFacade.ImporterDetail(comp_id))
                            {
                                if (importerData.Rows.Count > 0)
                                {
                                    ds.Importer.BeginLoadData();
                                    ds.Importer.Merge(importerData);
                                    ds.Importer.EndLoadData();

                                    ds.Shipment[0].IMPORTER_ID = comp_id;
                                }
                            }
                        }
                        catch (PriraVikUnknownKeyException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                String.Format("{0} {1}:{2}", ex.Message, ex.TableName, ex.Value),
                                Logger.LogFolder.General);
                        }
                        catch (PriraVikInaccessibleResourceException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                ex.Message,
                                Logger.LogFolder.General);
                        }
                    }

                    // A found broker is merged, linked by its saved GUID and also sets BSO_FLAG;
                    // on failure nothing is linked and the error is only logged.
                    if (userPreferences.ExistValue("BROKER_COMP_ID", "SHIPPING"))
                    {
                        try
                        {
                            Guid comp_id = userPreferences.GetValue<Guid>("BROKER_COMP_ID", "SHIPPING");
                            using (var brokerData = this.brokerFacade.BrokerDetail(comp_id))
                            {
                                if (brokerData.Rows.Count > 0)
                                {
                                    ds.Broker.BeginLoadData();
                                    ds.Broker.Merge(brokerData);
                                    ds.Broker.EndLoadData();

                                    ds.Shipment[0].BROKER_ID = comp_id;
                                    ds.Shipment[0].BSO_FLAG = true;
                                }
                            }
                        }
                        catch (PriraVikUnknownKeyException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                String.Format("{0} {1}:{2}", ex.Message, ex.TableName, ex.Value),
                                Logger.LogFolder.General);
                        }
                        catch (PriraVikInaccessibleResourceException ex)
                        {
                            Logger.LogMethodMessage(
                                MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Error,
                                ex.Message,
                                Logger.LogFolder.General);
                        }
                    }

                    // The saved purpose is read as uint and cast to int. Without it, the code
                    // falls back to INTNL_FLAG as it stands at this point, which is before the
                    // SERVICE preference below can change it.
                    if (userPreferences.ExistValue("PURPOSE_SHIPMENT", "SHIPPING"))
                    {
                        ds.Shipment[0].PURPOSE_SHIP = (int)userPreferences.GetValue<uint>("PURPOSE_SHIPMENT", "SHIPPING");
                    }
                    else if (ds.Shipment[0].INTNL_FLAG)
                    {
                        // If PURCHASE_ORDER_NBR is null, the test value is 0 and the purpose
                        // becomes Sold. Otherwise Sold is set only when PURPOSE_SHIP is still 0.
                        if ((ds.Shipment[0].IsPURCHASE_ORDER_NBRNull() ? 0 : ds.Shipment[0].PURPOSE_SHIP) == 0)
                        {
                            ds.Shipment[0].SetPurposeOfShipment(Shipment.PurposeOfShipmentCode.Sold);
                        }
                    }
                    else
                    {
                        // Non-international shipments without a saved purpose default to Gift.
                        ds.Shipment[0].SetPurposeOfShipment(Shipment.PurposeOfShipmentCode.Gift);
                    }

                    if (userPreferences.ExistValue("SHIP_REF", "SHIPPING"))
                    {
                        ds.Shipment[0].SHIP_REF = userPreferences.GetValue<string>("SHIP_REF", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("SIG_OPTION", "SHIPPING"))
                    {
                        ds.Shipment[0].SIGNATURE_TYPE = userPreferences.GetValue<uint>("SIG_OPTION", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("DEPT_NOTE", "SHIPPING"))
                    {
                        ds.Shipment[0].DEPT_NOTE = userPreferences.GetValue<string>("DEPT_NOTE", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("SERVICE", "SHIPPING"))
                    {
                        // Saving a service also fixes INTNL_FLAG as the opposite of DOM_SERVICE:
                        // for example, DOM_SERVICE true gives INTNL_FLAG false. DOM_SERVICE is
                        // read without its own existence check.
                        ds.Shipment[0].REAL_SERV_ID = userPreferences.GetValue<string>("SERVICE", "SHIPPING");
                        ds.Shipment[0].INTNL_FLAG = !userPreferences.GetValue<bool>("DOM_SERVICE", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("PACKAGING", "SHIPPING"))
                    {
                        ds.Shipment[0].PACKAGING = userPreferences.GetValue<string>("PACKAGING", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("TRANS_PAY", "SHIPPING"))
                    {
                        ds.Shipment[0].TRANS_PAY = userPreferences.GetValue<string>("TRANS_PAY", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("TRANS_ACCT", "SHIPPING"))
                    {
                        ds.Shipment[0].TRANS_ACCT = userPreferences.GetValue<string>("TRANS_ACCT", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("DT_PAY", "SHIPPING"))
                    {
                        ds.Shipment[0].DT_PAY = userPreferences.GetValue<string>("DT_PAY", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("DT_ACCT", "SHIPPING"))
                    {
                        ds.Shipment[0].DT_ACCT = userPreferences.GetValue<string>("DT_ACCT", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("TOT_PACKS", "SHIPPING"))
                    {
                        ds.Shipment[0].TOT_PACKS = userPreferences.GetValue<string>("TOT_PACKS", "SHIPPING");
                    }
                    else
                    {
                        // Defaults to one package. TOT_PACKS is a string that the package loop
                        // converts with Convert.ToInt32, so a non-numeric saved value would throw
                        // a FormatException there.
                        ds.Shipment[0].TOT_PACKS = "1";
                    }
                    if (userPreferences.ExistValue("RETURN_FLAG", "SHIPPING"))
                    {
                        ds.Shipment[0].RETURN_LABEL_FLAG = userPreferences.GetValue<bool>("RETURN_FLAG", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("RETURN_REASON_TYPE", "SHIPPING"))
                    {
                        ds.Shipment[0].RETURN_REASON_TYPE = userPreferences.GetValue<uint>("RETURN_REASON_TYPE", "SHIPPING");
                    }
                    // The free-text return reason is copied only when the reason type is already
                    // set and equals 7.
                    if (userPreferences.ExistValue("RETURN_OTHER_REASON", "SHIPPING")
                        && !ds.Shipment[0].IsRETURN_REASON_TYPENull())
                    {
                        var value = ds.Shipment[0].RETURN_REASON_TYPE;
                        if (value.Equals(7u))
                        {
                            ds.Shipment[0].RETURN_OTHER_REASON = userPreferences.GetValue<string>("RETURN_OTHER_REASON", "SHIPPING");
                        }
                    }
                    // Stays 0 unless TOT_WEIGHT is saved. The package loop uses it, so a zero
                    // value means no package weight gets raised.
                    decimal commodityWeight = default(decimal);
                    if (userPreferences.ExistValue("TOT_WEIGHT", "SHIPPING"))
                    {
                        // The saved weight goes both into the shipment total and into
                        // commodityWeight for the first package.
                        commodityWeight = ds.Shipment[0].TOT_WEIGHT = userPreferences.GetDecimalValue("TOT_WEIGHT", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("WEIGHT_TYPE", "SHIPPING"))
                    {
                        ds.Shipment[0].WEIGHT_TYP = userPreferences.GetValue<string>("WEIGHT_TYPE", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("CURRENCY", "SHIPPING"))
                    {
                        ds.Shipment[0].CUR = userPreferences.GetValue<string>("CURRENCY", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("CARRIAGE", "SHIPPING"))
                    {
                        ds.Shipment[0].CARRIAGE = userPreferences.GetDecimalValue("CARRIAGE", "SHIPPING");
                    }
                    if (userPreferences.ExistValue("CUST_VAL", "SHIPPING"))
                    {
                        ds.Shipment[0].CUST_VAL = userPreferences.GetDecimalValue("CUST_VAL", "SHIPPING");
                    }
                    // The saved document description is cut to the DESCRIP column's MaxLength:
                    // with a limit of 30, a 45-character text keeps its first 30 characters. If
                    // MaxLength is not positive (DataColumn uses -1 for no limit), nothing is
                    // copied.
                    if (userPreferences.ExistValue("DESCRIP_DOC", "SHIPPING"))
                    {
                        string docDescript = userPreferences.GetValue<string>("DESCRIP_DOC", "SHIPPING");
                        int maxLength = ds.Shipment.DESCRIPColumn.MaxLength;
                        if (maxLength > 0)
                        {
                            if (docDescript.Length > maxLength)
                            {
                                ds.Shipment[0].DESCRIP = docDescript.Substring(0, maxLength);
                            }
                            else
                            {
                                ds.Shipment[0].DESCRIP = docDescript;
                            }
                        }
                    }

                    // Both flags are read without an existence check; DOC_TYPE is passed an extra
                    // "DOC" argument. docTypeDoc also decides below whether CUST_VAL and
                    // TOT_WEIGHT may be raised.
                    var docTypeDoc = userPreferences.GetValue<bool>("DOC_TYPE", "SHIPPING", "DOC");
                    var ciDocType = userPreferences.GetValue<bool>("CI_FLAG", "SHIPPING");

                    var originCountryCode = ds.SameOriginAndDestinationCountry;
                    // The document type depends on the country from
                    // SameOriginAndDestinationCountry. An empty value, IN and GB choose between
                    // DOC, the PriraVik CI type and NON DOC. AE chooses only between DOC and NON
                    // DOC, and every other country is always DOC.
                    if (string.IsNullOrEmpty(originCountryCode) || originCountryCode.Equals("IN") ||
                        originCountryCode.Equals("GB"))
                    {
                        if (docTypeDoc)
                        {
                            ds.Shipment[0].CI_TYPE = "DOC";
                        }
                        else
                        {
                            ds.Shipment[0].CI_TYPE = ciDocType ? "PriraVik CI" : "NON DOC";
                        }
                    }
                    else if (originCountryCode.Equals("AE"))
                    {
                        ds.Shipment[0].CI_TYPE = docTypeDoc ? "DOC" : "NON DOC";
                    }
                    else
                    {
                        ds.Shipment[0].CI_TYPE = "DOC";
                    }

                    if (userPreferences.ExistValue("SHIPMENT_VISIBILITY", "SHIPPING"))
                    {
                        ds.Shipment[0].VISIBILITY = userPreferences.GetValue<string>("SHIPMENT_VISIBILITY", "SHIPPING");
                    }
                    // ETD_FLAG becomes 9 unless HIDE_ETD_FLAG is true, in which case it is 0.
                    ds.Shipment[0].ETD_FLAG = !userPreferences.GetValue<bool>("HIDE_ETD_FLAG", "SHIPPING") ? (short)9 : (short)0;

                    if (userPreferences.ExistValue("FREIGHT_ON_VALUE", "SHIPPING"))
                    {
                        ds.Shipment[0].FREIGHT_ON_VALUE = userPreferences.GetValue<string>("FREIGHT_ON_VALUE", "SHIPPING");
                    }

                    // Recent packages are used as a template only when there is exactly one. In
                    // that case recentPackage1 and recentPackageAll are both true; otherwise new
                    // packages get only an empty CROSS_NBR.
                    using (var recentPackage = this.LoadShippingPackageData(userContext, null))
                    {
                        bool recentPackageAll, recentPackage1;
                        var comparationOperation = recentPackage.Count.Equals(1);
                        recentPackageAll = recentPackage1 = comparationOperation;
                        // Adds one package row per TOT_PACKS, all attached to the single shipment
                        // row.
                        int totalPacks = Convert.ToInt32(ds.Shipment[0].TOT_PACKS);
                        for (int i = 0; i < totalPacks; i++)
                        {
                            ShippingDataSet.PackageRow rowPackage = ds.Package.AddNewRow(ds.Shipment[0]);
                            rowPackage.CROSS_NBR = string.Empty;
                            if (recentPackage1)
                            {
                                // Only the first package may take the larger of commodityWeight
                                // and the recent weight, and only when both are positive. With
                                // commodityWeight 5 and a recent weight 2, three packages weigh 5,
                                // 2 and 2; with commodityWeight 0 they all weigh 2.
                                rowPackage.WEIGHT = i.Equals(0) && commodityWeight>decimal.Zero &&
                                    recentPackage[0].WEIGHT>decimal.Zero? Math.Max(commodityWeight,recentPackage[0].WEIGHT) : recentPackage[0].WEIGHT;
                                if (recentPackageAll)
                                {
                                    // Dimensions are copied from the recent package to every new
                                    // package.
                                    rowPackage.WIDTH = recentPackage[0].WIDTH;
                                    rowPackage.LENGTH = recentPackage[0].LENGTH;
                                    rowPackage.HEIGHT = recentPackage[0].HEIGHT;
                                }
                            }
                        }
                    }

                    // The shipment total is raised to the package sum when it is null or lower.
                    // From the example above, TOT_WEIGHT 5 against packages 5+2+2 becomes 9. It is
                    // never lowered.
                    decimal totPackagesWeight = ds.Package.TotalWeight(true);
                    if (ds.Shipment[0].IsTOT_WEIGHTNull() || totPackagesWeight>ds.Shipment[0].TOT_WEIGHT)
                    {
                        ds.Shipment[0].TOT_WEIGHT = totPackagesWeight;
                    }
                    ShippingDataSet.PackageCommodityDataTable packageCommodity = ds.PackageCommodity;
                    // Adds one commodity line to the shipment. The loop then fills any line that
                    // has no original commodity code, no description and no country of
                    // manufacture.
                    packageCommodity.AddNewRow(ds.Shipment[0]);
                    foreach (ShippingDataSet.PackageCommodityRow pc_row in packageCommodity.Rows)
                    {
                        if (pc_row.IsCOMMODITYCODE_ORIGINALNull() && string.IsNullOrEmpty(pc_row.DESCRIP) && string.IsNullOrEmpty(pc_row.CNTY_MAN))
                        {
                            if (userPreferences.ExistValue("COMMOD", "SHIPPING"))
                            {
                                string commodityCode = userPreferences.GetValue<string>("COMMOD", "SHIPPING");
                                // The commodity detail is used only when the saved commodity id
                                // matches exactly one commodity.
                                if (this.commodityFacade.CommodityCountByCommodityID(commodityCode) == 1)
                                {
                                    using (var dataCommodity = this.commodityFacade.CommodityDetail(commodityCode))
                                    {
                                        if (dataCommodity.Rows.Count > 0)
                                        {
                                            // Saved HS code, unit, unit value, weight and weight
                                            // type overwrite the fetched commodity row before it
                                            // is copied, so the line reflects the user's values.
                                            if (userPreferences.ExistValue("HS_CODE", "SHIPPING"))
                                            {
                                                ((ShippingUtilsDataSet.CommodityRow)dataCommodity.Rows[0]).HS_CODE = userPreferences.GetValue<string>("HS_CODE", "SHIPPING");
                                            }
                                            if (userPreferences.ExistValue("UNIT_OF_MEASURE", "SHIPPING"))
                                            {
                                                ((ShippingUtilsDataSet.CommodityRow)dataCommodity.Rows[0]).UNIT_MEAS = userPreferences.GetValue<string>("UNIT_OF_MEASURE", "SHIPPING");
                                            }
                                            if (userPreferences.ExistValue("UNIT_VALUE", "SHIPPING"))
                                            {
                                                dataCommodity[0].UNIT_VALUE = userPreferences.GetDecimalValue("UNIT_VALUE", "SHIPPING");
                                            }
                                            if (userPreferences.ExistValue("COMMOD_WEIGHT", "SHIPPING"))
                                            {
                                                dataCommodity[0].WEIGHT = userPreferences.GetDecimalValue("COMMOD_WEIGHT", "SHIPPING");
                                            }
                                            if (userPreferences.ExistValue("WEIGHT_TYPE", "SHIPPING"))
                                            {
                                                ((ShippingUtilsDataSet.CommodityRow)dataCommodity.Rows[0]).WEIGHT_TYP = userPreferences.GetValue<string>("WEIGHT_TYPE", "SHIPPING");
                                            }
                                        }

                                        // Copies each field from the commodity detail, keeping
                                        // nulls as nulls rather than writing default values into
                                        // the line.
                                        pc_row.COMMODITYCODE_ORIGINAL = dataCommodity[0].CommodityID;
                                        if (dataCommodity[0].IsHS_CODENull()) pc_row.SetHS_CODENull();
                                        else pc_row.HS_CODE = dataCommodity[0].HS_CODE;
                                        if (dataCommodity[0].IsDESCRIPNull()) pc_row.SetDESCRIPNull();
                                        else pc_row.DESCRIP = dataCommodity[0].DESCRIP;
                                        if (dataCommodity[0].IsSHORT_DESCNull()) pc_row.SetSHORT_DESCNull();
                                        else pc_row.SHORT_DESC = dataCommodity[0].SHORT_DESC;
                                        if (dataCommodity[0].IsCAT_NBRNull()) pc_row.SetCAT_NBRNull();
                                        else pc_row.CAT_NBR = dataCommodity[0].CAT_NBR;
                                        if (dataCommodity[0].IsUNIT_MEASNull()) pc_row.SetUNIT_MEASNull();
                                        else pc_row.UNIT_MEAS = dataCommodity[0].UNIT_MEAS;
                                        if (dataCommodity[0].IsEXPLIC_NBRNull()) pc_row.SetEXPLIC_NBRNull();
                                        else pc_row.EXPLIC_NBR = dataCommodity[0].EXPLIC_NBR;
                                        if (dataCommodity[0].IsEXPLIC_DATNull()) pc_row.SetEXPLIC_DATNull();
                                        else pc_row.EXPLIC_DAT = dataCommodity[0].EXPLIC_DAT;
                                        if (dataCommodity[0].IsCNTY_MANNull()) pc_row.SetCNTY_MANNull();
                                        else pc_row.CNTY_MAN = dataCommodity[0].CNTY_MAN;
                                        if (dataCommodity[0].IsWEIGHTNull()) pc_row.SetWEIGHTNull();
                                        else pc_row.WEIGHT = dataCommodity[0].WEIGHT;
                                        if (dataCommodity[0].IsUNIT_VALUENull()) pc_row.SetUNIT_VALUENull();
                                        else pc_row.UNIT_VALUE = dataCommodity[0].UNIT_VALUE;
                                        if (dataCommodity[0].IsEXPCARCTLNBRNull()) pc_row.SetEXPCARCTLNBRNull();
                                        else pc_row.EXPCARCTLNBR = dataCommodity[0].EXPCARCTLNBR;
                                        if (dataCommodity[0].IsIMPLIC_NBRNull()) pc_row.SetIMPLIC_NBRNull();
                                        else pc_row.IMPLIC_NBR = dataCommodity[0].IMPLIC_NBR;
                                        if (dataCommodity[0].IsIMPLIC_DATNull()) pc_row.SetIMPLIC_DATNull();
                                        else pc_row.IMPLIC_DAT = dataCommodity[0].IMPLIC_DAT;
                                        if (dataCommodity[0].IsWEIGHT_TYPNull()) pc_row.SetWEIGHT_TYPNull();
                                        else pc_row.WEIGHT_TYP = dataCommodity[0].WEIGHT_TYP;

                                        // Line totals use the quantity already on the line, for
                                        // example 3 units at 10 gives TOT_VAL 30. The UNIT_QTY,
                                        // UNIT_VALUE and COMMOD_WEIGHT preferences applied further
                                        // below do not recompute these totals.
                                        if (!pc_row.IsUNIT_QTYNull() && !pc_row.IsUNIT_VALUENull()) pc_row.TOT_VAL = pc_row.UNIT_QTY * pc_row.UNIT_VALUE;
                                        if (!pc_row.IsUNIT_QTYNull() && !pc_row.IsWEIGHTNull()) pc_row.TOT_WEIGHT = pc_row.UNIT_QTY * pc_row.WEIGHT;
                                        else pc_row.SetTOT_WEIGHTNull();
                                        // The weight type becomes K unless it is already K or L.
                                        if (pc_row.IsWEIGHT_TYPNull()) pc_row.WEIGHT_TYP = "K";
                                        else if ((pc_row.WEIGHT_TYP != "K") && (pc_row.WEIGHT_TYP != "L")) pc_row.WEIGHT_TYP = "K";

                                        if (dataCommodity[0].IsDEST_CNTYNull()) pc_row.SetDEST_CNTYNull();
                                        else pc_row.DEST_CNTY = dataCommodity[0].DEST_CNTY;
                                    }
                                }
                            }
                            // These saved values are applied after any commodity copy, so they
                            // override the commodity's own description, country, HS code,
                            // quantity, unit value, unit and weight.
                            if (userPreferences.ExistValue("DESCRIP", "SHIPPING"))
                            {
                                pc_row.DESCRIP = userPreferences.GetValue<string>("DESCRIP", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("CNTY_MAN", "SHIPPING"))
                            {
                                pc_row.CNTY_MAN = userPreferences.GetValue<string>("CNTY_MAN", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("HS_CODE", "SHIPPING"))
                            {
                                pc_row.HS_CODE = userPreferences.GetValue<string>("HS_CODE", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("UNIT_QTY", "SHIPPING"))
                            {
                                pc_row.UNIT_QTY = userPreferences.GetDecimalValue("UNIT_QTY", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("UNIT_VALUE", "SHIPPING"))
                            {
                                pc_row.UNIT_VALUE = userPreferences.GetDecimalValue("UNIT_VALUE", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("UNIT_OF_MEASURE", "SHIPPING"))
                            {
                                pc_row.UNIT_MEAS = userPreferences.GetValue<string>("UNIT_OF_MEASURE", "SHIPPING");
                            }
                            if (userPreferences.ExistValue("COMMOD_WEIGHT", "SHIPPING"))
                            {
                                pc_row.WEIGHT = userPreferences.GetDecimalValue("COMMOD_WEIGHT", "SHIPPING");
                            }
                        }
                    }

                    // A null customs value takes the commodity total. An existing value is raised
                    // only for non-document shipments: CUST_VAL 100 with a total of 150 becomes
                    // 150 when docTypeDoc is false and stays 100 when it is true. This uses the
                    // DOC_TYPE preference, not the CI_TYPE chosen above.
                    decimal totalValue = ds.PackageCommodity.TotalCustomsValue;
                    if (ds.Shipment[0].IsCUST_VALNull())
                    {
                        ds.Shipment[0].CUST_VAL = totalValue;
                    }
                    else if (!docTypeDoc && totalValue > ds.Shipment[0].CUST_VAL)
                    {
                        ds.Shipment[0].CUST_VAL = totalValue;
                    }

                    // The weight follows the same rule as the customs value, with the commodity
                    // weight total. By this point TOT_WEIGHT is normally already set by the saved
                    // weight or by the package sum.
                    decimal totalWeight = ds.PackageCommodity.TotalWeight;
                    if (ds.Shipment[0].IsTOT_WEIGHTNull())
                    {
                        ds.Shipment[0].TOT_WEIGHT = totalWeight;
                    }
                    else if (!docTypeDoc && totalWeight > ds.Shipment[0].TOT_WEIGHT)
                    {
                        ds.Shipment[0].TOT_WEIGHT = totalWeight;
                    }

                    // Makes sure there is at least one ship alert row, linked to the shipment,
                    // before ship alert preferences are applied.
                    if (ds.ShipAlert.Count == 0)
                    {
                        ds.ShipAlert.AddShipAlertRow(ds.ShipAlert.NewShipAlertRow());
                        ds.ShipAlert[0].SHIPMEN_ID = ds.Shipment[0].SHIPMEN_ID;
                    }
                    this.loadUserPreferencesShipAlert(ds, userPreferences);
                    // Adds a commercial invoice row for the shipment; the loop then applies the
                    // invoice preferences to every row in the table.
                    ds.CommercialInvoice.AddNewRow(ds.Shipment[0]);
                    foreach (ShippingDataSet.CommercialInvoiceRow ci_row in ds.CommercialInvoice.Rows)
                    {
                        if (userPreferences.ExistValue("PROFORMA_FLAG", "SHIPPING"))
                        {
                            ci_row.PROFORMA_FLAG = userPreferences.GetValue<bool>("PROFORMA_FLAG", "SHIPPING");
                        }
                        // The saved invoice info fills CI_INFO only when it is null or empty, so
                        // existing text is kept.
                        if (ci_row.IsCI_INFONull() || string.IsNullOrEmpty(ci_row.CI_INFO))
                        {
                            if (userPreferences.ExistValue("CI_INFO", "SHIPPING"))
                            {
                                ci_row.CI_INFO = userPreferences.GetValue<string>("CI_INFO", "SHIPPING");
                            }
                        }
                        if (userPreferences.ExistValue("CONSOL_FLAG", "SHIPPING"))
                        {
                            ci_row.CONSOL_FLAG = userPreferences.GetValue<bool>("CONSOL_FLAG", "SHIPPING");
                        }
                        if (userPreferences.ExistValue("CHAR_FLAG", "SHIPPING"))
                        {
                            ci_row.CHAR_FLAG = userPreferences.GetValue<string>("CHAR_FLAG", "SHIPPING");
                        }
                        if (userPreferences.ExistValue("CHAR_DESC", "SHIPPING"))
                        {
                            ci_row.CHAR_DESC = userPreferences.GetValue<string>("CHAR_DESC", "SHIPPING");
                        }
                    }
                    // Sender preferences are loaded only when no contact name was saved, so the
                    // temporary sender copy made earlier is left untouched.
                    if (!userPreferences.ExistValue("SENDER_CONT_NAME", "SHIPPING"))
                    {
                        this.loadSenderPreferences(ds);
                    }

                    // Recipient preferences are loaded on the same condition, here with false as
                    // the second argument.
                    if (!userPreferences.ExistValue("RECIPIENT_CONT_NAME", "SHIPPING"))
                    {
                        this.loadRecipientPreferences(ds, false);
                    }
                }
                // The status is set after the preference collection has been disposed, just before
                // the filled dataset is returned.
                ds.Shipment[0].SHIP_STAT = "PR";
                return ds;
            });
        }
    }
}
