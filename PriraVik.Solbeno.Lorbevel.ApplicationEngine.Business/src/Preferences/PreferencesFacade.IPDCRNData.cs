/*
 * Fills typed shipping and recipient-group datasets from a user's stored defaults and a sender's
 * entity defaults, and offers a small weight-type lookup, an address-id update and a filtered
 * preference read. Each public method runs its body as a delegate inside FacadeTryCatch and
 * returns the same dataset or table it was given, filled in place. The dataset-filling methods
 * read the user's defaults once per call through UserDefaultsListByUser and look each value up by
 * a name paired with the string SHIPPING_CRN. Recipient, recipient-group and commodity details
 * come from the recipientFacade, recipientGroupFacade and commodityFacade members. A stored value
 * overwrites a column only when it exists, with fixed fallbacks such as "1" for TOT_PACKS, 1 for
 * UNIT_QTY and K for weight type.
 */
using System;
using System.Data;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// Implement the facade methods declared in the IPreferencesU and IPreferencesC interfaces
    /// </summary>
    public partial class PreferencesFacade : BusinessComponent, IPreferencesU, IPreferencesC
    {
        #region Utility methods

        /// <summary>
        /// Retrieves the requested recipient group from database and loads data into RecipientGroup and RecipientGroupRecipient tables of return dataset. 
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="recipientGroupDataSet"></param>        
        public DataSets.RecipientGroupDataSet LoadIPDCRNRecipientGroupData(UserContext userContext, RecipientGroupDataSet recipientGroupDataSet, string trackingNumber)
        {
            // The result of FacadeTryCatch is returned to the caller; recipientGroupDataSet comes
            // back unchanged when no group preference is stored or when the stored group matches
            // no row.
            return FacadeTryCatch<RecipientGroupDataSet>(delegate()
            {
                // The defaults table is disposed when this block ends; only rows merged into
                // recipientGroupDataSet outlive it.
                using (PreferencesDataSet.UserDefaultsDataTable udt = UserDefaultsListByUser(userContext))
                {
                    //Populate the RecipientGroup data if it exists                                        
                    if (udt.ExistValue("RECIPGRP_CRN", "SHIPPING_CRN"))
                    {
                        // The stored RECIPGRP_CRN value is read as a Guid, and the group is
                        // fetched together with its member rows in one dataset.
                        using (RecipientGroupDataSet rgDataSet = this.recipientGroupFacade.RecipientGroupAllDetails(udt.GetValue<Guid>("RECIPGRP_CRN", "SHIPPING_CRN")))
                        {
                            // Member rows are merged only under a group that was found, so an id
                            // that matches no group adds nothing, not even member rows.
                            if (rgDataSet.RecipientGroup.Count > 0)
                            {
                                // BeginLoadData suspends notifications, index upkeep and
                                // constraint checks while rows go in; EndLoadData turns them back
                                // on and checks constraints once, so it has to follow each
                                // BeginLoadData.
                                recipientGroupDataSet.RecipientGroup.BeginLoadData();
                                // Merge adds the fetched rows to the caller's table, matching on
                                // primary key where one is defined, so a group already present is
                                // updated instead of added twice.
                                recipientGroupDataSet.RecipientGroup.Merge(rgDataSet.RecipientGroup);
                                recipientGroupDataSet.RecipientGroup.EndLoadData();

                                //Populate the RecipientGroupRecipient 
                                if (rgDataSet.RecipientGroupRecipient.Count > 0)
                                {
                                    // Member rows are merged after the group rows they belong to,
                                    // inside the same suspended-load bracket.
                                    recipientGroupDataSet.RecipientGroupRecipient.BeginLoadData();
                                    recipientGroupDataSet.RecipientGroupRecipient.Merge(rgDataSet.RecipientGroupRecipient);
                                    recipientGroupDataSet.RecipientGroupRecipient.EndLoadData();
                                }
                            }
                        }
                    }

                    return recipientGroupDataSet;

                }
            });
        }
        

        /// <summary>
        /// Populates ShippingDataSet from User preferences and other parameters which are defined by DropOffController.
        /// Also populates the dataset from receipientFacade.RecipientListIfOne() if there is only one recipient.        
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="shippingDataSet"></param>
        /// <returns></returns>
        public DataSets.ShippingDataSet LoadIPDCRNShippingData(UserContext userContext, ShippingDataSet shippingDataSet, string trackingNumber)
        {
            // Parts are built in a fixed order: shipment, package, recipient, recipient group,
            // shipment fields, commodity, ship alert. Every step after the first indexes
            // Shipment[0], so a shipment row has to exist before those steps run.
            return FacadeTryCatch<DataSets.ShippingDataSet>(delegate()
            {
                // All preferences below come from this one table; a missing name leaves its column
                // as it was, except TOT_PACKS and UNIT_QTY, which get defaults.
                using (PreferencesDataSet.UserDefaultsDataTable udt = UserDefaultsListByUser(userContext))
                {
                    //Shipment Record Addition
                    if (shippingDataSet.Shipment.Rows.Count == 0)
                    {
                        // The new shipment row is built in a local ShippingDataSet and copied
                        // across, so the caller's Shipment table gains a row only when AddNewRow
                        // actually produced one.
                        ShippingDataSet shippingDataSetLocal = new ShippingDataSet();
                        // DateTime.Now.Date is today's local date with the time at midnight;
                        // trackingNumber and userContext go to the row factory as received.
                        shippingDataSetLocal.Shipment.AddNewRow(trackingNumber, DateTime.Now.Date, userContext);

                        if (shippingDataSetLocal.Shipment.Rows.Count > 0)
                        {
                            // ImportRow copies the row's values and row state into the caller's
                            // Shipment table.
                            shippingDataSet.Shipment.ImportRow(shippingDataSetLocal.Shipment.Rows[0]);
                        }
                        else
                        {
                            // A failed row creation is only logged at INFO level, and execution
                            // continues with the caller's Shipment table still empty.
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.INFO, "failed to add a new row with default values for " + "shipment", Logger.LogFolder.APPLICATION);
                        }

                        if (shippingDataSet.Shipment.Rows.Count > 0)
                        {
                            // The sender id is copied from the first Sender row, so Sender must
                            // already hold a row whenever this method has to create the shipment.
                            shippingDataSet.Shipment[0].SENDER_ID = shippingDataSet.Sender[0].SENDER_ID;
                        }
                        else
                        {
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.INFO, "No shipment record found to assign a Sender ID", Logger.LogFolder.APPLICATION);
                        }
                    }

                    //Package Record Addition
                    if (shippingDataSet.Package.Rows.Count == 0)
                    {
                        // A package row is added only when none exists, and AddNewRow ties it to
                        // the first shipment row.
                        shippingDataSet.Package.AddNewRow(shippingDataSet.Shipment[0]);
                    }

                    //Populate the loaded Recipient data
                    if (udt.ExistValue("RECIPIENT_COMP_ID_CRN", "SHIPPING_CRN"))
                    {
                        // A stored recipient preference takes priority; its Guid is used to fetch
                        // that recipient's details.
                        using (ShippingDataSet.RecipientDataTable rDataTable = this.recipientFacade.RecipientDetail(udt.GetValue<Guid>("RECIPIENT_COMP_ID_CRN", "SHIPPING_CRN")))
                        {
                            if (rDataTable.Rows.Count > 0)
                            {
                                shippingDataSet.Recipient.BeginLoadData();
                                shippingDataSet.Recipient.Merge(rDataTable);
                                shippingDataSet.Recipient.EndLoadData();

                                // RECIPIENT_ID is written only after the detail lookup returned a
                                // row, so a stored id that matches no recipient leaves
                                // RECIPIENT_ID untouched.
                                shippingDataSet.Shipment[0].RECIPIENT_ID = udt.GetValue<Guid>("RECIPIENT_COMP_ID_CRN", "SHIPPING_CRN");
                            }
                        }
                    }
                    //Get single recipient if there is one recipient only
                    else
                    {
                        // Without a stored recipient, RecipientListIfOne is asked for the user's
                        // recipients; a non-null table supplies the recipient from its first row,
                        // and null leaves the recipient fields as they were.
                        using (ShippingDataSet.RecipientDataTable rt = this.recipientFacade.RecipientListIfOne(userContext))
                        {
                            if (rt != null)
                            {
                                // The recipient group is cleared before a single recipient is
                                // chosen; the group step below runs afterwards and can still set
                                // it again from a stored preference.
                                shippingDataSet.Shipment[0].SetRECIPIENTGROUP_IDNull();
                                shippingDataSet.Recipient.BeginLoadData();
                                shippingDataSet.Recipient.Merge(rt);
                                shippingDataSet.Recipient.EndLoadData();

                                shippingDataSet.Shipment[0].RECIPIENT_ID = rt[0].RECIPIENT_ID;
                            }
                        }
                    }

                    //Populate loaded RecipientGroup
                    if (udt.ExistValue("RECIPGRP_CRN", "SHIPPING_CRN"))
                    {
                        // The group preference is applied after the recipient steps and
                        // independently of them, so a shipment can end up with both RECIPIENT_ID
                        // and RECIPIENTGROUP_ID set.
                        using (RecipientGroupDataSet rgDataSet = this.recipientGroupFacade.RecipientGroupAllDetails(udt.GetValue<Guid>("RECIPGRP_CRN", "SHIPPING_CRN")))
                        {
                            if (rgDataSet.RecipientGroup.Count > 0)
                            {
                                // Only the group id is written here, and only when the group
                                // exists; member rows are merged into a separate dataset by
                                // LoadIPDCRNRecipientGroupData.
                                shippingDataSet.Shipment[0].RECIPIENTGROUP_ID = udt.GetValue<Guid>("RECIPGRP_CRN", "SHIPPING_CRN");
                            }
                        }
                    }


                    //Populate the Shipment Specific data

                    if (udt.ExistValue("SHIP_REF_CRN", "SHIPPING_CRN"))
                    {
                        // SHIP_REF and DEPT_NOTE are copied as strings when stored and are
                        // otherwise left as they are.
                        shippingDataSet.Shipment[0].SHIP_REF = udt.GetValue<string>("SHIP_REF_CRN", "SHIPPING_CRN");
                    }

                    if (udt.ExistValue("DEPT_NOTE_CRN", "SHIPPING_CRN"))
                    {
                        shippingDataSet.Shipment[0].DEPT_NOTE = udt.GetValue<string>("DEPT_NOTE_CRN", "SHIPPING_CRN");
                    }

                    if (udt.ExistValue("TOT_PACKS_CRN", "SHIPPING_CRN"))
                    {
                        // TOT_PACKS is held as a string; with no stored value it is forced to "1",
                        // overwriting whatever the row already had.
                        shippingDataSet.Shipment[0].TOT_PACKS = udt.GetValue<string>("TOT_PACKS_CRN", "SHIPPING_CRN");
                    }
                    else
                    {
                        shippingDataSet.Shipment[0].TOT_PACKS = "1";
                    }

                    if (udt.ExistValue("PACK_WEIGHT_CRN", "SHIPPING_CRN"))
                    {
                        // TOT_WEIGHT, CARRIAGE and CUST_VAL are read through GetDecimalValue, and
                        // each stays untouched when its preference is missing.
                        shippingDataSet.Shipment[0].TOT_WEIGHT = udt.GetDecimalValue("PACK_WEIGHT_CRN", "SHIPPING_CRN");
                    }

                    if (udt.ExistValue("CARRIAGE_CRN", "SHIPPING_CRN"))
                    {
                        shippingDataSet.Shipment[0].CARRIAGE = udt.GetDecimalValue("CARRIAGE_CRN", "SHIPPING_CRN");
                    }

                    if (udt.ExistValue("CUST_VAL_CRN", "SHIPPING_CRN"))
                    {
                        shippingDataSet.Shipment[0].CUST_VAL = udt.GetDecimalValue("CUST_VAL_CRN", "SHIPPING_CRN");
                    }

                    //Shipment is updated with dimensions after it has been loaded in the shippingDataSet
                    if (udt.ExistValue("PACK_LENGTH_CRN", "SHIPPING_CRN"))
                    {
                        // Package length, width and height are stored as strings on the shipment
                        // row, not on the Package row added above.
                        shippingDataSet.Shipment[0].LENGTH = udt.GetValue<string>("PACK_LENGTH_CRN", "SHIPPING_CRN"); ;

                    }

                    if (udt.ExistValue("PACK_WIDTH_CRN", "SHIPPING_CRN"))
                    {
                        shippingDataSet.Shipment[0].WIDTH = udt.GetValue<string>("PACK_WIDTH_CRN", "SHIPPING_CRN");
                    }

                    if (udt.ExistValue("PACK_HEIGHT_CRN", "SHIPPING_CRN"))
                    {
                        shippingDataSet.Shipment[0].HEIGHT = udt.GetValue<string>("PACK_HEIGHT_CRN", "SHIPPING_CRN");
                    }

                    //Populate the Package Commodity specific data
                    shippingDataSet.PackageCommodity.AddNewRow(shippingDataSet.Shipment[0]);

                    // A PackageCommodity row has just been added unconditionally; the writes below
                    // go to PackageCommodity[0], which is that new row only when the table was
                    // empty beforehand.
                    if (udt.ExistValue("COMMOD_CRN", "SHIPPING_CRN"))
                    {
                        // The stored code is kept on the row even if no commodity matches it;
                        // copying details needs a positive count and then exactly one detail row.
                        shippingDataSet.PackageCommodity[0].COMMODITYCODE_ORIGINAL = udt.GetValue<string>("COMMOD_CRN", "SHIPPING_CRN");

                        if (commodityFacade.CommodityCountByCommodityID(shippingDataSet.PackageCommodity[0].COMMODITYCODE_ORIGINAL) > 0)
                        {
                            using (ShippingUtilsDataSet.CommodityDataTable comm = commodityFacade.CommodityDetail(shippingDataSet.PackageCommodity[0].COMMODITYCODE_ORIGINAL))
                            {
                                if (comm.Rows.Count == 1)
                                {
                                    // UpdateWithCommodity fills the row from the matched
                                    // commodity; in this branch none of the separate DESCRIP_CRN
                                    // through UNIT_VALUE_CRN preferences are applied.
                                    shippingDataSet.PackageCommodity[0].UpdateWithCommodity(comm[0]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a stored commodity code, the row is built field by field from
                        // the separate preferences.
                        if (udt.ExistValue("DESCRIP_CRN", "SHIPPING_CRN"))
                        {
                            shippingDataSet.PackageCommodity[0].DESCRIP = udt.GetValue<string>("DESCRIP_CRN", "SHIPPING_CRN");
                        }
                        if (udt.ExistValue("HS_CODE_CRN", "SHIPPING_CRN"))
                        {
                            shippingDataSet.PackageCommodity[0].HS_CODE = udt.GetValue<string>("HS_CODE_CRN", "SHIPPING_CRN");
                        }
                        if (udt.ExistValue("CNTY_MAN_CRN", "SHIPPING_CRN"))
                        {
                            shippingDataSet.PackageCommodity[0].CNTY_MAN = udt.GetValue<string>("CNTY_MAN_CRN", "SHIPPING_CRN");
                        }
                        if (udt.ExistValue("UNIT_QTY_CRN", "SHIPPING_CRN"))
                        {
                            shippingDataSet.PackageCommodity[0].UNIT_QTY = udt.GetDecimalValue("UNIT_QTY_CRN", "SHIPPING_CRN");
                            // A stored quantity equal to zero is replaced by 1, as is a missing
                            // one; for example a stored 0 gives 1 and a stored 2.5 stays 2.5.
                            if (shippingDataSet.PackageCommodity[0].UNIT_QTY.Equals(0))
                            { shippingDataSet.PackageCommodity[0].UNIT_QTY = 1; }
                        }
                        else
                        {
                            shippingDataSet.PackageCommodity[0].UNIT_QTY = 1;
                        }
                        if (udt.ExistValue("COMMOD_WEIGHT_CRN", "SHIPPING_CRN"))
                        {
                            // Per-unit weight and value are copied as decimals; this method works
                            // out no TOT_VAL or per-commodity TOT_WEIGHT.
                            shippingDataSet.PackageCommodity[0].WEIGHT = udt.GetDecimalValue("COMMOD_WEIGHT_CRN", "SHIPPING_CRN");
                            
                        }
                        if (udt.ExistValue("UNIT_VALUE_CRN", "SHIPPING_CRN"))
                        {
                            shippingDataSet.PackageCommodity[0].UNIT_VALUE = udt.GetDecimalValue("UNIT_VALUE_CRN", "SHIPPING_CRN");
                        }
                    }

                    // The ship-alert row is filled from the same user defaults, and ShipAlert[0]
                    // is read right after, so a ShipAlert row must exist once this call returns.
                    loadUserPreferencesShipAlert(shippingDataSet, udt);
                    // The broker email and all three broker flags are reset after the preferences
                    // are applied, so no stored preference leaves a broker alert switched on.
                    shippingDataSet.ShipAlert[0].SetBROKEREMAILNull();
                    shippingDataSet.ShipAlert[0].BROKERSHIP_FLAG = false;
                    shippingDataSet.ShipAlert[0].BROKERDELIVERY_FLAG = false;
                    shippingDataSet.ShipAlert[0].BROKEREXCEPTION_FLAG = false;

                    return shippingDataSet;
                }
            });
        }

        /// <summary>
        /// Populates the ShipAlert of the ShippingDataSet from the sender's entity defaults where applicable       
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <returns></returns>
        public DataSets.ShippingDataSet LoadIPDCRNSenderData(ShippingDataSet shippingDataSet)
        {
            // Only ShipAlert[0] is changed, and only when a Sender row exists; with no sender the
            // dataset is returned unchanged.
            return FacadeTryCatch<ShippingDataSet>(delegate()
            {
                //Populate the defaults from the EntityDefault records for the Sender
                //I am not doing this from ShippingFacade().LoadDefaultShipment() because I do not want to 
                //introduce an unnecessary circular dependency between ShippingFacade and PreferencesFacade.

                if (shippingDataSet.Sender.Count > 0)
                {
                    // The using statement has no braces, so its scope is the single if statement
                    // that follows, and the entity defaults table is disposed once the values are
                    // copied.
                    using (PreferencesDataSet.EntityDefaultsDataTable e = EntityDefaultsListByEntityId(shippingDataSet.Sender[0].SENDER_ID))

                        if (e != null)
                        {
                            if (e.Rows.Count > 0)
                            {
                                // Each boolean default can only switch its flag on; a default that
                                // reads false leaves the flag as it was, so these defaults never
                                // clear a flag set earlier.
                                if (e.GetValue<bool>("SENDER_COPY", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].SENDERSHIP_FLAG = true;
                                }

                                if (e.GetValue<bool>("EMAIL_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].RECIPIENTSHIP_FLAG = true;
                                }

                                if (e.GetValue<bool>("ADDR_1_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER1SHIP_FLAG = true;
                                }

                                if (e.GetValue<bool>("ADDR_2_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER2SHIP_FLAG = true;
                                }

                                // The four POD_NOTIF defaults map onto the DELIVERY flags for
                                // sender, recipient, other1 and other2.
                                if (e.GetValue<bool>("SENDER_POD_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].SENDERDELIVERY_FLAG = true;
                                }

                                if (e.GetValue<bool>("RECIPIENT_POD_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].RECIPIENTDELIVERY_FLAG = true;
                                }

                                if (e.GetValue<bool>("ADDR_1_POD_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER1DELIVERY_FLAG = true;
                                }

                                if (e.GetValue<bool>("ADDR_2_POD_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER2DELIVERY_FLAG = true;
                                }

                                // The four EXCEPTION_NOTIF defaults map onto the EXCEPTION flags
                                // in the same sender, recipient, other1, other2 order.
                                if (e.GetValue<bool>("SENDER_EXCEPTION_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].SENDEREXCEPTION_FLAG = true;
                                }

                                if (e.GetValue<bool>("RECIPIENT_EXCEPTION_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_FLAG = true;
                                }

                                if (e.GetValue<bool>("OTHER1_EXCEPTION_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_FLAG = true;
                                }

                                if (e.GetValue<bool>("OTHER2_EXCEPTION_NOTIF", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_FLAG = true;
                                }

                                // Unlike the booleans above, string defaults are checked with
                                // ExistValue before being read; each LANG value goes into the
                                // matching EXCEPTION_LANG column.
                                if (e.ExistValue("SENDER_LANG", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].SENDEREXCEPTION_LANG = e.GetValue<string>("SENDER_LANG", "EMAIL");
                                }

                                if (e.ExistValue("RECIPIENT_LANG", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].RECIPIENTEXCEPTION_LANG = e.GetValue<string>("RECIPIENT_LANG", "EMAIL");
                                }

                                if (e.ExistValue("OTHER1_LANG", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER1EXCEPTION_LANG = e.GetValue<string>("OTHER1_LANG", "EMAIL");
                                }

                                if (e.ExistValue("OTHER2_LANG", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER2EXCEPTION_LANG = e.GetValue<string>("OTHER2_LANG", "EMAIL");
                                }

                                // OTHER1 and OTHER2 fill the two extra email columns, and
                                // OWN_MESSAGE becomes MESSAGE; each is copied only when present.
                                if (e.ExistValue("OTHER1", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER1EMAIL = e.GetValue<string>("OTHER1", "EMAIL");
                                }

                                if (e.ExistValue("OTHER2", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].OTHER2EMAIL = e.GetValue<string>("OTHER2", "EMAIL");
                                }

                                if (e.ExistValue("OWN_MESSAGE", "EMAIL"))
                                {
                                    shippingDataSet.ShipAlert[0].MESSAGE = e.GetValue<string>("OWN_MESSAGE", "EMAIL");

                                }
                            }
                        }
                }

                // The same dataset instance is returned, changed in place.
                return shippingDataSet;
            });
        }

        /// <summary>
        /// Populates the PackageCommditity from the user preference setting where applicable        
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="packCommDataTable"></param>
        /// <returns></returns>
        public DataSets.ShippingDataSet.PackageCommodityDataTable LoadIPDCRNPackageCommodityData(UserContext userContext, ShippingDataSet.PackageCommodityDataTable packCommDataTable)
        {
            // Fills each PackageCommodity row that is still unfilled, first from a stored
            // commodity's details and then from the separate field preferences, which overwrite
            // some of those details.
            return FacadeTryCatch<ShippingDataSet.PackageCommodityDataTable>(delegate()
            {
                // A null or empty table is returned as is, without reading any preferences.
                if (packCommDataTable != null && packCommDataTable.Rows.Count > 0)
                {
                    using (PreferencesDataSet.UserDefaultsDataTable udt = UserDefaultsListByUser(userContext))
                    {
                        // A row is treated as unfilled when it is not deleted, has no original
                        // commodity code and has empty DESCRIP and CNTY_MAN; any other row is left
                        // alone. The RowState test comes first because reading a column of a
                        // deleted row throws, and && stops before those reads.
                        foreach (ShippingDataSet.PackageCommodityRow r in packCommDataTable.Rows)
                        {
                            // if the Package Commodity has not been loaded yet
                            if (!r.RowState.Equals(DataRowState.Deleted) && r.IsCOMMODITYCODE_ORIGINALNull() && string.IsNullOrEmpty(r.DESCRIP) && string.IsNullOrEmpty(r.CNTY_MAN))
                            {
                                if (udt.ExistValue("COMMOD_CRN", "SHIPPING_CRN"))
                                {
                                    string commodityCode = udt.GetValue<string>("COMMOD_CRN", "SHIPPING_CRN");
                                    // Details are used only when the stored code matches exactly
                                    // one commodity; a count of 0 or of 2 or more skips straight
                                    // to the field preferences below.
                                    if (commodityFacade.CommodityCountByCommodityID(commodityCode) == 1)
                                    {
                                        using (ShippingUtilsDataSet.CommodityDataTable comm = commodityFacade.CommodityDetail(commodityCode))
                                        {
                                            if (comm.Rows.Count > 0)
                                            {
                                                // These overrides are written into the fetched
                                                // commodity row, not into r, and reach r only
                                                // through the copy that follows. They use HS_CODE,
                                                // UNIT_OF_MEASURE, UNIT_VALUE, COMMOD_WEIGHT and
                                                // WEIGHT_TYPE without the _CRN suffix, so they are
                                                // separate entries from the ones applied to r
                                                // further down.
                                                if (udt.ExistValue("HS_CODE", "SHIPPING_CRN"))
                                                {
                                                    (comm.Rows[0] as ShippingUtilsDataSet.CommodityRow).HS_CODE = udt.GetValue<string>("HS_CODE", "SHIPPING_CRN");
                                                }

                                                if (udt.ExistValue("UNIT_OF_MEASURE", "SHIPPING_CRN"))
                                                {
                                                    (comm.Rows[0] as ShippingUtilsDataSet.CommodityRow).UNIT_MEAS = udt.GetValue<string>("UNIT_OF_MEASURE", "SHIPPING_CRN");
                                                }

                                                if (udt.ExistValue("UNIT_VALUE", "SHIPPING_CRN"))
                                                {
                                                    comm[0].UNIT_VALUE = udt.GetDecimalValue("UNIT_VALUE", "SHIPPING_CRN");
                                                }

                                                if (udt.ExistValue("COMMOD_WEIGHT", "SHIPPING_CRN"))
                                                {
                                                    comm[0].WEIGHT = udt.GetDecimalValue("COMMOD_WEIGHT", "SHIPPING_CRN");
                                                }

                                                if (udt.ExistValue("WEIGHT_TYPE", "SHIPPING_CRN"))
                                                {
                                                    (comm.Rows[0] as ShippingUtilsDataSet.CommodityRow).WEIGHT_TYP = udt.GetValue<string>("WEIGHT_TYPE", "SHIPPING_CRN");
                                                }
                                           }

                                            // populate the generic items 
                                            r.COMMODITYCODE_ORIGINAL = comm[0].CommodityID;

                                            // Each column is copied null for null: a null in the
                                            // commodity row is written to r as null instead of
                                            // being skipped, so whatever r held in that column is
                                            // replaced.
                                            if (comm[0].IsHS_CODENull())
                                                r.SetHS_CODENull();
                                            else
                                                r.HS_CODE = comm[0].HS_CODE;

                                            if (comm[0].IsDESCRIPNull())
                                                r.SetDESCRIPNull();
                                            else
                                                r.DESCRIP = comm[0].DESCRIP;

                                            if (comm[0].IsSHORT_DESCNull())
                                                r.SetSHORT_DESCNull();
                                            else
                                                r.SHORT_DESC = comm[0].SHORT_DESC;

                                            if (comm[0].IsCAT_NBRNull())
                                                r.SetCAT_NBRNull();
                                            else
                                                r.CAT_NBR = comm[0].CAT_NBR;

                                            if (comm[0].IsUNIT_MEASNull())
                                                r.SetUNIT_MEASNull();
                                            else
                                                r.UNIT_MEAS = comm[0].UNIT_MEAS;

                                            if (comm[0].IsEXPLIC_NBRNull())
                                                r.SetEXPLIC_NBRNull();
                                            else
                                                r.EXPLIC_NBR = comm[0].EXPLIC_NBR;

                                            if (comm[0].IsEXPLIC_DATNull())
                                                r.SetEXPLIC_DATNull();
                                            else
                                                r.EXPLIC_DAT = comm[0].EXPLIC_DAT;

                                            if (comm[0].IsCNTY_MANNull())
                                                r.SetCNTY_MANNull();
                                            else
                                                r.CNTY_MAN = comm[0].CNTY_MAN;

                                            // WEIGHT and UNIT_VALUE set here feed the totals
                                            // worked out just below.
                                            if (comm[0].IsWEIGHTNull())
                                                r.SetWEIGHTNull();
                                            else
                                                r.WEIGHT = comm[0].WEIGHT;

                                            if (comm[0].IsUNIT_VALUENull())
                                                r.SetUNIT_VALUENull();
                                            else
                                                r.UNIT_VALUE = comm[0].UNIT_VALUE;

                                            if (comm[0].IsEXPCARCTLNBRNull())
                                                r.SetEXPCARCTLNBRNull();
                                            else
                                                r.EXPCARCTLNBR = comm[0].EXPCARCTLNBR;

                                            if (comm[0].IsIMPLIC_NBRNull())
                                                r.SetIMPLIC_NBRNull();
                                            else
                                                r.IMPLIC_NBR = comm[0].IMPLIC_NBR;

                                            if (comm[0].IsIMPLIC_DATNull())
                                                r.SetIMPLIC_DATNull();
                                            else
                                                r.IMPLIC_DAT = comm[0].IMPLIC_DAT;

                                            if (comm[0].IsWEIGHT_TYPNull())
                                                r.SetWEIGHT_TYPNull();
                                            else
                                                r.WEIGHT_TYP = comm[0].WEIGHT_TYP;

                                            // TOT_VAL is UNIT_QTY times UNIT_VALUE, for example 3
                                            // × 12.50 = 37.50; when either is null, TOT_VAL keeps
                                            // its previous value. UNIT_QTY is whatever r held at
                                            // this point, since the quantity preference is applied
                                            // further down and neither total is worked out again
                                            // after it.
                                            if (!r.IsUNIT_QTYNull() && !r.IsUNIT_VALUENull())
                                                r.TOT_VAL = r.UNIT_QTY * r.UNIT_VALUE;

                                            // TOT_WEIGHT is set only when both factors are present.
                                            // For example, UNIT_QTY 4 and WEIGHT 0.75 give
                                            // TOT_WEIGHT 3.00. Otherwise TOT_WEIGHT is cleared to
                                            // null so that it cannot keep an earlier total.
                                            if (!r.IsUNIT_QTYNull() && !r.IsWEIGHTNull())
                                                r.TOT_WEIGHT = r.UNIT_QTY * r.WEIGHT;
                                            else
                                                r.SetTOT_WEIGHTNull();

                                            //Weight Type may be set to N by default which is not an accepted value
                                            //Set it to K which is accepted and is a default value
                                            if (r.IsWEIGHT_TYPNull())
                                            {
                                                // A null weight type becomes K.
                                                r.WEIGHT_TYP = "K";
                                            }
                                            else
                                            {
                                                // Only K and L are kept; for example L stays L while
                                                // M becomes K.
                                                if (r.WEIGHT_TYP != "K" && r.WEIGHT_TYP != "L")
                                                {
                                                    r.WEIGHT_TYP = "K";
                                                }
                                            }
                                        }
                                    }
                                }

                                // The field preferences run for every unfilled row, whether or not
                                // a commodity was found, and overwrite DESCRIP, HS_CODE and
                                // CNTY_MAN copied from it.
                                if (udt.ExistValue("DESCRIP_CRN", "SHIPPING_CRN"))
                                {
                                    r.DESCRIP = udt.GetValue<string>("DESCRIP_CRN", "SHIPPING_CRN");
                                }

                                if (udt.ExistValue("HS_CODE_CRN", "SHIPPING_CRN"))
                                {
                                    r.HS_CODE = udt.GetValue<string>("HS_CODE_CRN", "SHIPPING_CRN");
                                }

                                if (udt.ExistValue("CNTY_MAN_CRN", "SHIPPING_CRN"))
                                {
                                    r.CNTY_MAN = udt.GetValue<string>("CNTY_MAN_CRN", "SHIPPING_CRN");
                                }

                                // A missing quantity becomes 1; unlike LoadIPDCRNShippingData, a
                                // stored 0 is kept as 0 here.
                                if (udt.ExistValue("UNIT_QTY_CRN", "SHIPPING_CRN"))
                                {
                                    r.UNIT_QTY = udt.GetDecimalValue("UNIT_QTY_CRN", "SHIPPING_CRN");
                                }
                                else
                                {
                                    r.UNIT_QTY = 1;
                                }
                                // WEIGHT and UNIT_VALUE overwrite the commodity values when
                                // stored, after TOT_WEIGHT and TOT_VAL were already set above.
                                if (udt.ExistValue("COMMOD_WEIGHT_CRN", "SHIPPING_CRN"))
                                {
                                    r.WEIGHT = udt.GetDecimalValue("COMMOD_WEIGHT_CRN", "SHIPPING_CRN");
                                    
                                }

                                if (udt.ExistValue("UNIT_VALUE_CRN", "SHIPPING_CRN"))
                                {
                                    r.UNIT_VALUE = udt.GetDecimalValue("UNIT_VALUE_CRN", "SHIPPING_CRN");
                                }
                            }
                        }
                    }
                }
                // The caller's table is returned, edited in place, even when no row was changed.
                return packCommDataTable;
            });
        }

        /// <summary>
        /// Gets the weight type from User Preferences. Returns "K" if the type is not found in user preferences or in case of an exception.
        /// </summary>
        /// <returns></returns>
        public string GetWeightType(string userID)
        {
            // The fallback "K" is passed to FacadeTryCatchString with the delegate; the preference
            // is read straight through UserDefaultsTableAdapter.GetPreferenceVal for WEIGHT_TYPE
            // under SHIPPING, not through UserDefaultsListByUser.
            return FacadeTryCatchString("K", delegate()
            {
                using (PreferencesDataSet.UserDefaultsDataTable udt = this.UserDefaultsTableAdapter.GetPreferenceVal(userID, "WEIGHT_TYPE", "SHIPPING"))
                {
                    string weightType = "K";

                    // Only the first returned row is read; with no rows or a null PREF_VAL the
                    // result stays K. A stored value is returned as is, without the K or L check
                    // applied in LoadIPDCRNPackageCommodityData.
                    if (udt.Rows.Count > 0)
                    {
                        PreferencesDataSet.UserDefaultsRow row = udt.Rows[0] as PreferencesDataSet.UserDefaultsRow;

                        if (!row.IsPREF_VALNull())
                        {
                            weightType = row.PREF_VAL;
                        }
                    }

                    return weightType;
                }

            });
        }

        /// <summary>
        /// Asks UserDefaultsTableAdapter.UpdatePreferenceValue to move user defaults under
        /// preferenceKey from the old id to the new one, and
        /// EntityDefaultsTableAdapter.UpdateEntityValue to do the same in entityDefaultTable. The
        /// user-default side gets both ids as Guid.ToString() strings in the hyphenated form, the
        /// entity side the Guids themselves. The two affected-row counts are added, so 0 + 2 gives
        /// true and 0 + 0 gives false.
        /// </summary>
        private bool UpdateAddressID(Guid oldRow, Guid newRow, string preferenceKey, string entityDefaultTable)
        {
            return FacadeTryCatch<bool>(delegate()
            {
                return UserDefaultsTableAdapter.UpdatePreferenceValue(newRow.ToString(), preferenceKey, oldRow.ToString()) +
                    EntityDefaultsTableAdapter.UpdateEntityValue(newRow, entityDefaultTable, oldRow) > 0;
            });
        }

        /// <summary>
        /// Returns a new table with copies of the user's defaults whose PREF_NAME equals prefName
        /// exactly, compared ordinally and case-sensitively; when nothing matches, the table is
        /// empty, not null.
        /// </summary>
        public PreferencesDataSet.UserDefaultsDataTable LoadTransactionUserPreferencesByDetail(UserContext userContext, string prefName)
        {
            return FacadeTryCatch<PreferencesDataSet.UserDefaultsDataTable>(delegate()
            {
                PreferencesDataSet.UserDefaultsDataTable userDefaults = new PreferencesDataSet.UserDefaultsDataTable();
                using (PreferencesDataSet.UserDefaultsDataTable udt = UserDefaultsListByUser(userContext))
                {
                    foreach (PreferencesDataSet.UserDefaultsRow row in udt)
                    {
                        if (row.PREF_NAME == prefName)
                        {
                            // ImportRow copies the row's values and row state into the new table,
                            // so the result stays usable after the source table is disposed at the
                            // end of the using block.
                            userDefaults.ImportRow(row);
                        }
                    }
                }
                return userDefaults;
            });
        }

        #endregion
    }
}
