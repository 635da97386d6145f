/*
 * Reads the user's stored preference values and copies them into typed ADO.NET tables, either
 * fresh ones or ones passed in, to pre-fill shipping, IPD, package, pickup and billing screens.
 * Most reads follow one pattern: ExistValue checks that a name/group pair is stored, and GetValue
 * or GetDecimalValue then reads it, so a missing preference leaves the target column untouched.
 * Where a stored value is an id, recipientGroupFacade, senderFacade, ipdRecipientFacade or
 * recipientFacade fetch the detail rows, which are merged into the result. Each public entry point
 * runs its work inside FacadeTryCatch, or a try/catch that hands errors to ProcessException. The
 * defaults tables are disposed through using blocks.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    using LogWriter;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;

    using DataAccess.CommonLogic;
    using DataAccess.DataSets;
    using DataAccess.DataSets.ShippingDataSetTableAdapters;
    using DataAccess.DataSets.PreferencesDataSetTableAdapters;
    using DataAccess.DataSets.PickupDataSetTableAdapters;
    using DataAccess.ShipProcessor;
    using Shared;

    using ServiceInterfaces.DataContract;
    using ServiceInterfaces.WcfDataContract;

    using AddressData=DataAccess.DataSets.ShippingDataSet;

    using Business.Address;
    using Business.Address.IPD;
    using Utilities;

    public partial class PreferencesFacade : BusinessComponent, ServiceInterfaces.IPreferencesU, ServiceInterfaces.IPreferencesC
    {
        /// <summary>
        /// Loads the shipping rG data.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public RecipientGroupDataSet LoadShippingRGData(UserContext userContext)
        {
            // Created outside the lambda, which captures and returns it, so the caller always gets
            // this new dataset and never the detail dataset, which is disposed when its using
            // block ends.
            RecipientGroupDataSet recipientGroupDataSet = new RecipientGroupDataSet();
            return FacadeTryCatch<RecipientGroupDataSet>(() =>
            {
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    // Only a RECIPGRP value stored under the SHIPPING group triggers the lookup,
                    // and that value is read as the Guid passed to RecipientGroupAllDetails.
                    if (udDataTable.ExistValue(UserDefaultsConstants.RECIPGRP, UserType.SHIPPING))
                    {
                        using (RecipientGroupDataSet addrRDS = recipientGroupFacade.RecipientGroupAllDetails(udDataTable.GetValue<Guid>(UserDefaultsConstants.RECIPGRP, UserType.SHIPPING)))
                        {
                            // If the stored id matches no group, nothing is merged and an empty
                            // dataset comes back; recipient rows are only copied when group rows
                            // were copied.
                            if (addrRDS.RecipientGroup.Count > 0)
                            {
                                // BeginLoadData suspends notifications, index upkeep and
                                // constraint checks during the merge; EndLoadData turns them back
                                // on and checks constraints, so a conflict in the merged rows
                                // surfaces there.
                                recipientGroupDataSet.RecipientGroup.BeginLoadData();
                                recipientGroupDataSet.RecipientGroup.Merge(addrRDS.RecipientGroup);
                                recipientGroupDataSet.RecipientGroup.EndLoadData();
                                if (addrRDS.RecipientGroupRecipient.Count > 0)
                                {
                                    recipientGroupDataSet.RecipientGroupRecipient.BeginLoadData();
                                    recipientGroupDataSet.RecipientGroupRecipient.Merge(addrRDS.RecipientGroupRecipient);
                                    recipientGroupDataSet.RecipientGroupRecipient.EndLoadData();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no default group stored, the recipient table is emptied and the
                        // dataset is returned with no rows.
                        recipientGroupDataSet.RecipientGroupRecipient.Clear();
                    }
                    return recipientGroupDataSet;
                }
            });
        }

        /// <summary>
        /// Loads the shipping sender data.
        /// </summary>
        /// <param name="shippingDataSet">The shipping data set.</param>
        /// <returns></returns>
        public ShippingDataSet LoadShippingSenderData(ShippingDataSet shippingDataSet)
        {
            // Passes the caller's dataset to loadSenderPreferences inside FacadeTryCatch and
            // returns whatever that helper returns.
            return FacadeTryCatch<ShippingDataSet>(() => loadSenderPreferences(shippingDataSet));
        }

        /// <summary>
        /// LoadIPDShippingCIDataResponse
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="commercialInvoiceDataTable"></param>
        /// <returns></returns>
        public IPDShippingCIDataResponse LoadIPDShippingCIData(UserContext userContext, ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable)
        {
            // Stays false when the table has no rows, and is never set to true if an exception is
            // thrown first.
            bool selectFromListFlag = false;
            try
            {
                // An empty table is returned unchanged with the flag false; defaults are never
                // added as a new row, and when rows exist only row 0 receives them.
                if (commercialInvoiceDataTable.Rows.Count > 0)
                {
                    using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                    {
                        // Each of the five SHIPPING_IPD defaults is copied on its own; one that is
                        // not stored leaves the matching column of row 0 as it was.
                        if (udDataTable.ExistValue(UserDefaultsConstants.PROFORMA_FLAG_IPD, UserType.SHIPPING_IPD))
                        {
                            ((ShippingDataSet.CommercialInvoiceRow)commercialInvoiceDataTable.Rows[0]).PROFORMA_FLAG = udDataTable.GetValue<bool>(UserDefaultsConstants.PROFORMA_FLAG_IPD, UserType.SHIPPING_IPD);
                        }
                        if (udDataTable.ExistValue(UserDefaultsConstants.CI_INFO_IPD, UserType.SHIPPING_IPD))
                        {
                            ((ShippingDataSet.CommercialInvoiceRow)commercialInvoiceDataTable.Rows[0]).CI_INFO = udDataTable.GetValue<string>(UserDefaultsConstants.CI_INFO_IPD, UserType.SHIPPING_IPD);
                        }
                        if (udDataTable.ExistValue(UserDefaultsConstants.CONSOL_FLAG_IPD, UserType.SHIPPING_IPD))
                        {
                            ((ShippingDataSet.CommercialInvoiceRow)commercialInvoiceDataTable.Rows[0]).CONSOL_FLAG = udDataTable.GetValue<bool>(UserDefaultsConstants.CONSOL_FLAG_IPD, UserType.SHIPPING_IPD);
                        }
                        if (udDataTable.ExistValue(UserDefaultsConstants.CHAR_FLAG_IPD, UserType.SHIPPING_IPD))
                        {
                            ((ShippingDataSet.CommercialInvoiceRow)commercialInvoiceDataTable.Rows[0]).CHAR_FLAG = udDataTable.GetValue<string>(UserDefaultsConstants.CHAR_FLAG_IPD, UserType.SHIPPING_IPD);
                        }
                        if (udDataTable.ExistValue(UserDefaultsConstants.CHAR_DESC_IPD, UserType.SHIPPING_IPD))
                        {
                            ((ShippingDataSet.CommercialInvoiceRow)commercialInvoiceDataTable.Rows[0]).CHAR_DESC = udDataTable.GetValue<string>(UserDefaultsConstants.CHAR_DESC_IPD, UserType.SHIPPING_IPD);
                        }
                        // Set to true whenever the table had at least one row and the defaults
                        // were read, even if none of the five values was stored.
                        selectFromListFlag = true;
                    }
                }
                // The response carries the same table instance the caller passed in, now updated
                // in place.
                return new IPDShippingCIDataResponse() { commercialInvoiceDataTable = commercialInvoiceDataTable, selectFromListFlag = selectFromListFlag };
            }
            catch (Exception ex)
            {
                // On any exception the result comes from ProcessException applied to a new empty
                // response; row 0 of the caller's table may already hold some of the copied
                // values.
                return ProcessException(new IPDShippingCIDataResponse(), ex);
            }
        }

        /// <summary>
        /// Loads the shipping recipient data.
        /// </summary>
        /// <param name="shippingDataSet">The shipping data set.</param>
        /// <param name="ipdService">if set to <c>true</c> [ipd service].</param>
        /// <returns></returns>
        public ShippingDataSet LoadShippingRecipientData(ShippingDataSet shippingDataSet, bool ipdService)
        {
            // Passes the dataset and ipdService flag to loadRecipientPreferences inside
            // FacadeTryCatch and returns its result.
            return FacadeTryCatch<ShippingDataSet>(() => loadRecipientPreferences(shippingDataSet, ipdService));
        }

        /// <summary>
        /// Load the shipping package data.
        /// </summary>
        /// <param name="userContext">The GSMUA web service user context</param>
        /// <param name="LastPackageDataTable">Last package details filled.</param>
        /// <returns></returns>
        public ShippingDataSet.PackageDataTable LoadShippingPackageData(UserContext userContext, ShippingDataSet.PackageDataTable LastPackageDataTable)
        {
            return FacadeTryCatch<ShippingDataSet.PackageDataTable>(() =>
            {
                // Builds a one-row package table that the shipping form can use as its starting
                // values.
                ShippingDataSet.PackageDataTable packageDataTable = new ShippingDataSet.PackageDataTable();
                ShippingDataSet.ShipmentDataTable shipmentDataTable = new ShippingDataSet.ShipmentDataTable();
                // The package row is created from a shipment row added to a local shipment table
                // with the text "PrefRow"; that shipment table is not returned.
                ShippingDataSet.PackageRow newRow = packageDataTable.AddNewRow(shipmentDataTable.AddNewRow("PrefRow"));
                // These starting values remain when neither a carried nor a stored value applies:
                // weight 0.0 and empty strings for the three dimensions.
                newRow.SHIPMEN_ID = Guid.Empty;
                newRow.WEIGHT = 0.0M;
                newRow.WIDTH = string.Empty;
                newRow.LENGTH = string.Empty;
                newRow.HEIGHT = string.Empty;
                // A null or empty last-package table turns off carrying for all four fields; only
                // its row 0 is ever read.
                bool lastPacExist = ((LastPackageDataTable != null) && (LastPackageDataTable.Count > 0));
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    //Weight
                    if (udDataTable.GetValue<bool>(UserDefaultsConstants.PACK_WEIGHT_CARRY, UserType.SHIPPING) && (lastPacExist) && (!(LastPackageDataTable[0].IsWEIGHTNull())))
                    {
                        // Each field is resolved the same way: if its carry flag is true, a last
                        // package exists and that column is not null, the last value is copied;
                        // otherwise the stored default; otherwise the starting value. A carried
                        // weight is copied without rounding.
                        newRow.WEIGHT = LastPackageDataTable[0].WEIGHT;
                    }
                    else if (udDataTable.ExistValue(UserDefaultsConstants.PACK_WEIGHT, UserType.SHIPPING))
                    {
                        // A stored weight is rounded to two places with midpoint values going away
                        // from zero, so 2.345 becomes 2.35 and 2.344 becomes 2.34; the default
                        // to-even rule would have given 2.34 for 2.345.
                        newRow.WEIGHT = Math.Round(udDataTable.GetDecimalValue(UserDefaultsConstants.PACK_WEIGHT, UserType.SHIPPING), 2, MidpointRounding.AwayFromZero);
                    }
                    //Length
                    if (udDataTable.GetValue<bool>(UserDefaultsConstants.PACK_LENGTH_CARRY, UserType.SHIPPING) && (lastPacExist) && (!(LastPackageDataTable[0].IsLENGTHNull())))
                    {
                        // Dimensions are strings and are copied as they stand, with no numeric
                        // check or rounding, whether carried or taken from defaults.
                        newRow.LENGTH = LastPackageDataTable[0].LENGTH;
                    }
                    else if (udDataTable.ExistValue(UserDefaultsConstants.PACK_LENGTH, UserType.SHIPPING))
                    {
                        newRow.LENGTH = udDataTable.GetValue<string>(UserDefaultsConstants.PACK_LENGTH, UserType.SHIPPING);
                    }
                    //Width
                    if (udDataTable.GetValue<bool>(UserDefaultsConstants.PACK_WIDTH_CARRY, UserType.SHIPPING) && (lastPacExist) && (!(LastPackageDataTable[0].IsWIDTHNull())))
                    {
                        newRow.WIDTH = LastPackageDataTable[0].WIDTH;
                    }
                    else if (udDataTable.ExistValue(UserDefaultsConstants.PACK_WIDTH, UserType.SHIPPING))
                    {
                        newRow.WIDTH = udDataTable.GetValue<string>(UserDefaultsConstants.PACK_WIDTH, UserType.SHIPPING);
                    }
                    //Height
                    if (udDataTable.GetValue<bool>(UserDefaultsConstants.PACK_HEIGHT_CARRY, UserType.SHIPPING) && (lastPacExist) && (!(LastPackageDataTable[0].IsHEIGHTNull())))
                    {
                        newRow.HEIGHT = LastPackageDataTable[0].HEIGHT;
                    }
                    else if (udDataTable.ExistValue(UserDefaultsConstants.PACK_HEIGHT, UserType.SHIPPING))
                    {
                        newRow.HEIGHT = udDataTable.GetValue<string>(UserDefaultsConstants.PACK_HEIGHT, UserType.SHIPPING);
                    }
                    // The table always holds exactly one row, even when the user has no package
                    // preferences at all.
                    return packageDataTable;
                }
            });
        }

        /// <summary>
        /// Get Entity Default Value
        /// </summary>
        /// <param name="entityId"></param>
        /// <param name="defaultGroup"></param>
        /// <param name="defaultName"></param>
        /// <returns></returns>
        public bool GetEntityDefaultByName(Guid entityId, string defaultGroup, string defaultName)
        {
            // Starts as false; the lambda writes the looked-up value into this captured local, and
            // the method returns the local rather than anything from FacadeTryCatch.
            bool defVal = false;
            FacadeTryCatch(() =>
            {
                // Loads every default of the entity, then reads one value; note GetValue takes the
                // name first and the group second, the reverse of this method's parameter order.
                using (PreferencesDataSet.EntityDefaultsDataTable entityDT = EntityDefaultsTableAdapter.ListByEntityId(entityId))
                {
                    // The stored value for defaultName in defaultGroup is read as a bool.
                    defVal = entityDT.GetValue<bool>(defaultName, defaultGroup);
                }
            });
            return defVal;
        }

        /// <summary>
        /// 	Return all pickup Preferences
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public PickupDataSet.PickupPreferencesDataTable LoadPickupPreferences(UserContext userContext)
        {
            return FacadeTryCatch<PickupDataSet.PickupPreferencesDataTable>(() =>
            {
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    // The row is added to the table before any field is set, so the table always
                    // returns with one row even when no DISPATCH defaults exist.
                    PickupDataSet.PickupPreferencesDataTable pickupPreferencesDataTable = new PickupDataSet.PickupPreferencesDataTable();
                    PickupDataSet.PickupPreferencesRow pickupRow = pickupPreferencesDataTable.NewPickupPreferencesRow();
                    pickupPreferencesDataTable.AddPickupPreferencesRow(pickupRow);
                    if (udDataTable.ExistValue(UserDefaultsConstants.COMPANY_ID, UserType.DISPATCH))
                    {
                        // SenderId and Domestic are only set when COMPANY_ID is stored; Domestic
                        // is then read from that company's entity defaults through
                        // GetEntityDefaultByName, which runs its own query in its own
                        // FacadeTryCatch.
                        pickupRow.SenderId = udDataTable.GetValue<Guid>(UserDefaultsConstants.COMPANY_ID, UserType.DISPATCH);
                        pickupRow.Domestic = GetEntityDefaultByName(pickupRow.SenderId, UserType.DISPATCH, UserDefaultsConstants.DOMESTIC);
                    }
                    // Contact name, comments, closing time and visibility are each copied on their
                    // own; one that is not stored leaves its column as the new row had it.
                    if (udDataTable.ExistValue(UserDefaultsConstants.USER_NAME, UserType.DISPATCH))
                    {
                        pickupRow.ContactName = udDataTable.GetValue<string>(UserDefaultsConstants.USER_NAME, UserType.DISPATCH);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.REMARK, UserType.DISPATCH))
                    {
                        pickupRow.Comments = udDataTable.GetValue<string>(UserDefaultsConstants.REMARK, UserType.DISPATCH);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.CLOSE_TIME, UserType.DISPATCH))
                    {
                        pickupRow.ClosingTime = udDataTable.GetValue<string>(UserDefaultsConstants.CLOSE_TIME, UserType.DISPATCH);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.VISIBILITY, UserType.DISPATCH))
                    {
                        pickupRow.Visibility = udDataTable.GetValue<string>(UserDefaultsConstants.VISIBILITY, UserType.DISPATCH);
                    }
                    return pickupPreferencesDataTable;
                }
            });
        }

        /// <summary>
        /// Return list of fields to skip.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public List<string> ShipmentSkipFields(UserContext userContext)
        {
            return FacadeTryCatch<List<string>>(() =>
            {
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    // Collects the names of SHIPPING preferences ending in "_SKIP" whose value is
                    // on, in two passes: first select the matching rows, then keep those switched
                    // on.
                    List<string> skipFields = new List<string>();
                    List<PreferencesDataSet.UserDefaultsRow> selectedUserRowList = new List<PreferencesDataSet.UserDefaultsRow>();
                    //Fetch only row having [Group="SHIPPING" and Value Like "%_SKIP"]
                    foreach (PreferencesDataSet.UserDefaultsRow userDefaultsRow in udDataTable.Rows)
                    {
                        // A row qualifies only when PREF_GROUP is not null and equals SHIPPING and
                        // PREF_NAME ends with "_SKIP"; the suffix test is case-sensitive, so
                        // "_skip" does not match.
                        if ((!userDefaultsRow.IsPREF_GROUPNull() && userDefaultsRow.PREF_GROUP.Equals(UserType.SHIPPING)) && (userDefaultsRow.PREF_NAME.EndsWith("_SKIP")))
                        {
                            selectedUserRowList.Add(userDefaultsRow);
                        }
                    }
                    foreach (PreferencesDataSet.UserDefaultsRow userDefaultsRow in selectedUserRowList)
                    {
                        // Only a value of exactly "T" counts; "F", "t" or a null value leaves the
                        // name out.
                        if ((userDefaultsRow != null) && (!userDefaultsRow.IsPREF_VALNull()) && (userDefaultsRow.PREF_VAL == "T"))
                        {
                            // The full preference name is added, suffix included, so a row named
                            // "ABC_SKIP" adds "ABC_SKIP".
                            skipFields.Add(userDefaultsRow.PREF_NAME);
                        }
                    }
                    // Names keep the row order of the defaults table; the list is empty, never
                    // null, when nothing matches.
                    return skipFields;
                }
            });
        }

        /// <summary>
        /// Return list of fields to be prefilled.
        /// </summary>
        /// <param name="userContext">The user context.</param>
        /// <returns></returns>
        public List<string> ShipmentCarriedFields(UserContext userContext)
        {
            return FacadeTryCatch<List<string>>(() =>
            {
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    // Works like ShipmentSkipFields but selects SHIPPING preferences whose names
                    // end in "_CARRY".
                    List<string> carriedFields = new List<string>();
                    List<PreferencesDataSet.UserDefaultsRow> selectedUserRowList = new List<PreferencesDataSet.UserDefaultsRow>();
                    //Fetch only row having [Group="SHIPPING" and Value Like "%_CARRY"]
                    foreach (PreferencesDataSet.UserDefaultsRow userDefaultsRow in udDataTable.Rows)
                    {
                        // Same selection rule as the skip list: non-null SHIPPING group and a
                        // case-sensitive "_CARRY" suffix on the name.
                        if ((!userDefaultsRow.IsPREF_GROUPNull() && userDefaultsRow.PREF_GROUP.Equals(UserType.SHIPPING)) && (userDefaultsRow.PREF_NAME.EndsWith("_CARRY")))
                        {
                            selectedUserRowList.Add(userDefaultsRow);
                        }
                    }
                    foreach (PreferencesDataSet.UserDefaultsRow userDefaultsRow in selectedUserRowList)
                    {
                        // Only a value of exactly "T" puts the full name, suffix included, into
                        // the list; the result is empty rather than null when nothing matches.
                        if ((userDefaultsRow != null) && (!userDefaultsRow.IsPREF_VALNull()) && (userDefaultsRow.PREF_VAL == "T"))
                        {
                            carriedFields.Add(userDefaultsRow.PREF_NAME);
                        }
                    }
                    return carriedFields;
                }
            });
        }

        /// <summary>
        /// Gets the billing data.
        /// </summary>
        /// <returns></returns>
        public PreferencesDataSet.UserDefaultsDataTable GetBillingDataForUser(string userId)
        {
            // Returns the adapter's table directly without disposing it, so the caller owns it;
            // userId is passed on unchanged.
            return FacadeTryCatch<PreferencesDataSet.UserDefaultsDataTable>(() => UserDefaultsTableAdapter.GetBillingData(userId));
        }

        /// <summary>
        /// Gets the billing Fields Locked.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, bool> LoadBillingFieldsLockedByCTSUser()
        {
            // Capacity 4 matches the four keys added below; the lookup takes no user context and
            // reads a single locked-fields table.
            Dictionary<string, bool> lockedFields = new Dictionary<string, bool>(4);
            return FacadeTryCatch<Dictionary<string, bool>>(() =>
            {
                // The table comes from GetBillingFieldsLockedByCTSUser and is disposed once the
                // four values are read.
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsTableAdapter.GetBillingFieldsLockedByCTSUser())
                {
                    foreach (string value in new string[] { UserDefaultsConstants.TRANS_ACCT_MODIFY, UserDefaultsConstants.TRANS_PAY_MODIFY, UserDefaultsConstants.DT_ACCT_MODIFY, UserDefaultsConstants.DT_PAY_MODIFY })
                    {
                        // Each value is read as a bool from the SHIPPING group; Dictionary.Add
                        // throws if a key repeats, so the four constants must be distinct.
                        lockedFields.Add(value, udDataTable.GetValue<bool>(value, UserType.SHIPPING));
                    }
                    return lockedFields;
                }
            });
        }

        /// <summary>
        /// Load the IPD Master shipping data. 
        /// </summary>
        /// <param name="userContext">The GSMUA web service user context</param>
        public ShippingDataSet LoadIPDMasterShippingData(UserContext userContext, string trackingNumber)
        {
            // A new dataset is filled from defaults alone; nothing from the caller's current
            // shipment is read except the tracking number and user context.
            ShippingDataSet shippingDataSet = new ShippingDataSet();
            return FacadeTryCatch<ShippingDataSet>(() =>
            {
                using (PreferencesDataSet.UserDefaultsDataTable udDataTable = UserDefaultsListByUser(userContext))
                {
                    //If no row, add one
                    if (shippingDataSet.IPDMaster.Rows.Count == 0)
                    {
                        // The master row gets the tracking number, today's local date with the
                        // time set to midnight, and the user context; every later write goes to
                        // IPDMaster[0].
                        shippingDataSet.IPDMaster.AddNewRow(trackingNumber, DateTime.Now.Date, userContext);
                    }
                    //Add the sender detail
                    if (udDataTable.ExistValue(UserDefaultsConstants.SENDER_COMP_ID_IPD, UserType.SHIPPING_IPD))
                    {
                        // A stored sender id takes priority; if it is stored but SenderDetail
                        // returns no rows, nothing is merged, SENDER_ID stays unset, and the
                        // single-sender fallback below is not tried.
                        using (ShippingDataSet.SenderDataTable senderTable = senderFacade.SenderDetail(udDataTable.GetValue<Guid>(UserDefaultsConstants.SENDER_COMP_ID_IPD, UserType.SHIPPING_IPD)))
                        {
                            if (senderTable.Rows.Count > 0)
                            {
                                shippingDataSet.Sender.BeginLoadData();
                                shippingDataSet.Sender.Merge(senderTable);
                                shippingDataSet.Sender.EndLoadData();
                                // SENDER_ID is set only after the detail rows were merged, from
                                // the same stored Guid used for the lookup.
                                shippingDataSet.IPDMaster[0].SENDER_ID = udDataTable.GetValue<Guid>(UserDefaultsConstants.SENDER_COMP_ID_IPD, UserType.SHIPPING_IPD);
                            }
                        }
                    }
                    //If there is only one sender show it, else skip it
                    else
                    {
                        // Used only when no sender id is stored; a non-null table is read at index
                        // 0, the detail is fetched by that row's GUID, and SENDER_ID is taken from
                        // the row's SENDER_ID column.
                        using (ShippingDataSet.SenderDataTable senderTable = senderFacade.SenderListIfOne(userContext))
                        {
                            if (senderTable != null)
                            {
                                using (ShippingDataSet.SenderDataTable addrSDT = senderFacade.SenderDetail(senderTable[0].GUID))
                                {
                                    shippingDataSet.Sender.BeginLoadData();
                                    shippingDataSet.Sender.Merge(addrSDT);
                                    shippingDataSet.Sender.EndLoadData();
                                    shippingDataSet.IPDMaster[0].SENDER_ID = senderTable[0].SENDER_ID;
                                }
                            }
                        }
                    }

                    //Add the recipient detail
                    if (udDataTable.ExistValue(UserDefaultsConstants.RECIPIENT_COMP_ID_IPD, UserType.SHIPPING_IPD))
                    {
                        // Same priority for the IPD recipient: a stored id is looked up through
                        // ipdRecipientFacade, and if it yields no rows, IOR_ID stays unset with no
                        // fallback.
                        using (ShippingDataSet.IPDRecipientDataTable ior = ipdRecipientFacade.RecipientDetail(udDataTable.GetValue<Guid>(UserDefaultsConstants.RECIPIENT_COMP_ID_IPD, UserType.SHIPPING_IPD)))
                        {
                            if (ior.Rows.Count > 0)
                            {
                                shippingDataSet.IPDRecipient.BeginLoadData();
                                shippingDataSet.IPDRecipient.Merge(ior);
                                shippingDataSet.IPDRecipient.EndLoadData();
                                shippingDataSet.IPDMaster[0].IOR_ID = udDataTable.GetValue<Guid>(UserDefaultsConstants.RECIPIENT_COMP_ID_IPD, UserType.SHIPPING_IPD);
                            }
                        }
                    }
                    //If there is only one recipient show it, else skip it
                    else
                    {
                        // In the fallback the list table itself is merged, with no separate detail
                        // lookup as for the sender, and IOR_ID comes from its row 0 RECIPIENT_ID.
                        using (ShippingDataSet.IPDRecipientDataTable recipientTable = ipdRecipientFacade.RecipientListIfOne(userContext))
                        {
                            if (recipientTable != null)
                            {
                                shippingDataSet.IPDRecipient.BeginLoadData();
                                shippingDataSet.IPDRecipient.Merge(recipientTable);
                                shippingDataSet.IPDRecipient.EndLoadData();
                                shippingDataSet.IPDMaster[0].IOR_ID = recipientTable[0].RECIPIENT_ID;
                            }
                        }
                    }

                    //Add the Alt Return detail
                    if (udDataTable.ExistValue(UserDefaultsConstants.RETURN_COMP_ID_IPD, UserType.SHIPPING_IPD))
                    {
                        // The alternate return party is looked up through recipientFacade rather
                        // than the IPD facade; its first row is assigned to AltReturnSenderRow
                        // instead of being merged, and there is no fallback when no id is stored.
                        using (ShippingDataSet.RecipientDataTable rt = recipientFacade.RecipientDetail(udDataTable.GetValue<Guid>(UserDefaultsConstants.RETURN_COMP_ID_IPD, UserType.SHIPPING_IPD)))
                        {
                            if (rt.Rows.Count > 0)
                            {
                                shippingDataSet.AltReturnSenderRow = rt[0];
                                shippingDataSet.IPDMaster[0].ALT_RETURN_ID = rt[0].RECIPIENT_ID;
                            }
                        }
                    }
                    // PACKAGING is always "01" and is never read from the defaults.
                    shippingDataSet.IPDMaster[0].PACKAGING = "01";
                    // The remaining scalar defaults each fill one master column only when stored;
                    // absent ones leave the column as the new row had it.
                    if (udDataTable.ExistValue(UserDefaultsConstants.SHIP_REF_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].SHIP_REF = udDataTable.GetValue<string>(UserDefaultsConstants.SHIP_REF_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DEPT_NOTE_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DEPT_NOTE = udDataTable.GetValue<string>(UserDefaultsConstants.DEPT_NOTE_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DESC1_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DESCRIP1 = udDataTable.GetValue<string>(UserDefaultsConstants.DESC1_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DESC2_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DESCRIP2 = udDataTable.GetValue<string>(UserDefaultsConstants.DESC2_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DESC3_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DESCRIP3 = udDataTable.GetValue<string>(UserDefaultsConstants.DESC3_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DESC4_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DESCRIP4 = udDataTable.GetValue<string>(UserDefaultsConstants.DESC4_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.SERVICE_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].REAL_SERV_ID = udDataTable.GetValue<string>(UserDefaultsConstants.SERVICE_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.TRANS_PAY_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].TRANS_PAY = udDataTable.GetValue<string>(UserDefaultsConstants.TRANS_PAY_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.TRANS_ACCT_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].TRANS_ACCT = udDataTable.GetValue<string>(UserDefaultsConstants.TRANS_ACCT_IPD, UserType.SHIPPING_IPD);
                    }
                    // The DT_PAY column is filled from the preference named by DT_PAT_IPD.
                    if (udDataTable.ExistValue(UserDefaultsConstants.DT_PAT_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DT_PAY = udDataTable.GetValue<string>(UserDefaultsConstants.DT_PAT_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.DT_ACCT_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].DT_ACCT = udDataTable.GetValue<string>(UserDefaultsConstants.DT_ACCT_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.WEIGHT_TYPE_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].WEIGHT_TYP = udDataTable.GetValue<string>(UserDefaultsConstants.WEIGHT_TYPE_IPD, UserType.SHIPPING_IPD);
                        // The unit follows the weight type: "K" gives "CM" and any other value
                        // gives "IN"; with no stored weight type both columns are left alone.
                        if (shippingDataSet.IPDMaster[0].WEIGHT_TYP == "K")
                        {
                            shippingDataSet.IPDMaster[0].UNIT_MEAS = "CM";
                        }
                        else
                        {
                            shippingDataSet.IPDMaster[0].UNIT_MEAS = "IN";
                        }
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.CURRENCY_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].CUR = udDataTable.GetValue<string>(UserDefaultsConstants.CURRENCY_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.CARRIAGE_IPD, UserType.SHIPPING_IPD))
                    {
                        // Carriage and customs value are read as decimals and stored without
                        // rounding, unlike the package weight in LoadShippingPackageData.
                        shippingDataSet.IPDMaster[0].CARRIAGE = udDataTable.GetDecimalValue(UserDefaultsConstants.CARRIAGE_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.CUST_VAL_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].CUST_VAL = udDataTable.GetDecimalValue(UserDefaultsConstants.CUST_VAL_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.CONSOL_FLAG_IPD, UserType.SHIPPING_IPD))
                    {
                        // The same CONSOL_FLAG_IPD preference that sets CONSOL_FLAG on the
                        // commercial invoice in LoadIPDShippingCIData fills CCI_FLAG here.
                        shippingDataSet.IPDMaster[0].CCI_FLAG = udDataTable.GetValue<bool>(UserDefaultsConstants.CONSOL_FLAG_IPD, UserType.SHIPPING_IPD);
                    }
                    if (udDataTable.ExistValue(UserDefaultsConstants.SHIPMENT_VISIBILITY_IPD, UserType.SHIPPING_IPD))
                    {
                        shippingDataSet.IPDMaster[0].VISIBILITY = udDataTable.GetValue<string>(UserDefaultsConstants.SHIPMENT_VISIBILITY_IPD, UserType.SHIPPING_IPD);
                    }
                    // The sender and recipient preference helpers run last, after the master row
                    // is filled, and only when a merge actually added rows; they run inside this
                    // method's FacadeTryCatch rather than their own.
                    if (shippingDataSet.Sender.Count > 0)
                    {
                        LoadIPDSenderPreferences(shippingDataSet);
                    }
                    if (shippingDataSet.IPDRecipient.Count > 0)
                    {
                        LoadIPDRecipientPreferences(shippingDataSet);
                    }
                }
                // Returned even when no defaults are stored, in which case it holds only the
                // master row with its tracking number, date and fixed PACKAGING value.
                return shippingDataSet;
            });
        }

        /// <summary>
        /// Loads the shipping recipient data.
        /// </summary>
        /// <param name="shippingDataSet">The shipping data set.</param>
        /// <returns></returns>
        public ShippingDataSet LoadIPDShippingRecipientData(ShippingDataSet shippingDataSet)
        {
            // Passes the caller's dataset to LoadIPDRecipientPreferences, the same helper
            // LoadIPDMasterShippingData calls, but wrapped in its own FacadeTryCatch.
            return FacadeTryCatch<ShippingDataSet>(() => LoadIPDRecipientPreferences(shippingDataSet));
        }

        /// <summary>
        /// Loads the shipping sender data.
        /// </summary>
        /// <param name="shippingDataSet">The shipping data set.</param>
        /// <returns></returns>
        public ShippingDataSet LoadIPDShippingSenderData(ShippingDataSet shippingDataSet)
        {
            // Passes the caller's dataset to LoadIPDSenderPreferences, the same helper
            // LoadIPDMasterShippingData calls, but wrapped in its own FacadeTryCatch.
            return FacadeTryCatch<ShippingDataSet>(() => LoadIPDSenderPreferences(shippingDataSet));
        }
    }
}
