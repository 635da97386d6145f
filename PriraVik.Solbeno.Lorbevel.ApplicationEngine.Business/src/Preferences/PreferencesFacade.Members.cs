using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    public partial class PreferencesFacade
    {
        /// <summary>
        /// Handles a change of an address book entry: the key of the entry and its company id.
        /// </summary>
        public delegate void AddressSetChanged(DBTransactionContext tran, Guid key, string compId);

        /// <summary>
        /// Raised when an address book entry has been set to new values; the handlers reload the
        /// preferences of the users whose defaults or pending return shipments refer to it.
        /// </summary>
        public static event AddressSetChanged OnAddressSetChanged;

        /// <summary>
        /// Tells the handlers of <see cref="OnAddressSetChanged"/> that the entry was changed.
        /// </summary>
        public static void RaiseAddressSetChanged(DBTransactionContext tran, Guid key, string compId)
        {
            AddressSetChanged handlers = OnAddressSetChanged;
            if (handlers != null)
            {
                handlers(tran, key, compId);
            }
        }

        /// <summary>
        /// Removes from the defaults of every user the preference of the screen and name that holds
        /// the value. Gives true when a preference was removed.
        /// </summary>
        public bool UserDefaultsRemoveByName(string screenName, string preferenceName, string value)
        {
            return FacadeTryCatch(delegate()
            {
                return UserDefaultsTableAdapter.DeleteByNameAndValue(screenName, preferenceName, value) > 0;
            });
        }

        /// <summary>
        /// Removes from the defaults of every user the preferences that hold the key. Gives the
        /// number removed.
        /// </summary>
        public int UserDefaultsRemoveId(Guid id)
        {
            return FacadeTryCatch(delegate()
            {
                return UserDefaultsTableAdapter.DeleteByValue(id.ToString());
            });
        }

        /// <summary>
        /// Adds to the table the dangerous goods commodity of the user's default (DG_COMMOD), when
        /// the user has one and the table does not hold it yet.
        /// </summary>
        public ShippingDataSet.PackageDGCommodityDataTable LoadShippingPackageDGCommodityData(UserContext userContext, ShippingDataSet.PackageDGCommodityDataTable packDGCommDataTable)
        {
            return FacadeTryCatch(delegate()
            {
                using (PreferencesDataSet.UserDefaultsDataTable userPreferences = UserDefaultsListByUser(userContext))
                {
                    if (!userPreferences.ExistValue(UserDefaultData.Name.DG_COMMOD, UserDefaultData.ScreenName.SHIPPING))
                    {
                        return packDGCommDataTable;
                    }
                    string dgCommodityCode = userPreferences.GetValue<string>(UserDefaultData.Name.DG_COMMOD, UserDefaultData.ScreenName.SHIPPING);
                    foreach (ShippingDataSet.PackageDGCommodityRow row in packDGCommDataTable.Rows)
                    {
                        if (row.RowState != System.Data.DataRowState.Deleted && !row.IsDG_COMMOD_CODENull() && row.DG_COMMOD_CODE == dgCommodityCode)
                        {
                            return packDGCommDataTable;
                        }
                    }
                    using (ShippingUtilsDataSet.DGCommodityDataTable dgCommodity = dgCommodityFacade.DGCommodityDetail(dgCommodityCode))
                    {
                        if (dgCommodity != null && dgCommodity.Rows.Count > 0)
                        {
                            ShippingDataSet.PackageDGCommodityRow newRow = packDGCommDataTable.NewPackageDGCommodityRow();
                            newRow.PACKDGCOM_ID = Guid.NewGuid();
                            foreach (System.Data.DataColumn source in dgCommodity.Columns)
                            {
                                System.Data.DataColumn target = packDGCommDataTable.Columns[source.ColumnName];
                                if (target != null && !target.ReadOnly && target.DataType == source.DataType && !dgCommodity[0].IsNull(source))
                                {
                                    newRow[target] = dgCommodity[0][source];
                                }
                            }
                            packDGCommDataTable.AddPackageDGCommodityRow(newRow);
                        }
                    }
                    return packDGCommDataTable;
                }
            });
        }

        /// <summary>
        /// Sets the accounts that the bill-to codes of the shipment name: the recipient's account
        /// for the consignee ("C"), the account of the entity defaults for another party ("O").
        /// </summary>
        private static void set3rdPartyAccount(ShippingDataSet.RecipientRow recipient, ShippingDataSet.ShipmentRow shipment, PreferencesDataSet.EntityDefaultsDataTable entityDefaults, string transPay, string dtPay)
        {
            if ("C".Equals(transPay))
            {
                if (recipient != null && !recipient.IsACCTNull() && recipient.ACCT.Length > 0)
                {
                    shipment.TRANS_ACCT = recipient.ACCT;
                }
            }
            else if ("O".Equals(transPay) && entityDefaults.ExistValue("TRANS_ACCT", "SHIPPING"))
            {
                shipment.TRANS_ACCT = entityDefaults.GetValue<string>("TRANS_ACCT", "SHIPPING");
            }

            if ("C".Equals(dtPay))
            {
                if (recipient != null && !recipient.IsT_ACCTNull() && recipient.T_ACCT.Length > 0)
                {
                    shipment.DT_ACCT = recipient.T_ACCT;
                }
                else if (recipient != null && !recipient.IsACCTNull() && recipient.ACCT.Length > 0)
                {
                    shipment.DT_ACCT = recipient.ACCT;
                }
            }
            else if ("O".Equals(dtPay) && entityDefaults.ExistValue("DT_ACCT", "SHIPPING"))
            {
                shipment.DT_ACCT = entityDefaults.GetValue<string>("DT_ACCT", "SHIPPING");
            }
        }

        /// <summary>
        /// Applies the IPD defaults of the sender (its entity defaults of the SHIPPING_IPD group)
        /// to the IPD master shipment.
        /// </summary>
        private ShippingDataSet LoadIPDSenderPreferences(ShippingDataSet shippingDataSet)
        {
            if (shippingDataSet.Sender.Count > 0 && shippingDataSet.IPDMaster.Count > 0)
            {
                using (PreferencesDataSet.EntityDefaultsDataTable entityDefaults = EntityDefaultsListByEntityId(shippingDataSet.Sender[0].SENDER_ID))
                {
                    if (entityDefaults != null)
                    {
                        loadIPDMasterDefaults(entityDefaults, shippingDataSet.IPDMaster[0]);
                    }
                }
            }
            return shippingDataSet;
        }

        /// <summary>
        /// Applies the IPD defaults of the importer of record (its entity defaults of the
        /// SHIPPING_IPD group) to the IPD master shipment, its alternate return address among them.
        /// </summary>
        private ShippingDataSet LoadIPDRecipientPreferences(ShippingDataSet shippingDataSet)
        {
            if (shippingDataSet.IPDRecipient.Count > 0 && shippingDataSet.IPDMaster.Count > 0)
            {
                using (PreferencesDataSet.EntityDefaultsDataTable entityDefaults = EntityDefaultsListByEntityId(shippingDataSet.IPDRecipient[0].RECIPIENT_ID))
                {
                    if (entityDefaults != null)
                    {
                        loadIPDMasterDefaults(entityDefaults, shippingDataSet.IPDMaster[0]);
                        if (entityDefaults.ExistValue(UserDefaultsConstants.RETURN_COMP_ID_IPD, UserType.SHIPPING_IPD))
                        {
                            using (ShippingDataSet.RecipientDataTable returnAddress = recipientFacade.RecipientDetail(entityDefaults.GetValue<Guid>(UserDefaultsConstants.RETURN_COMP_ID_IPD, UserType.SHIPPING_IPD)))
                            {
                                if (returnAddress != null && returnAddress.Rows.Count > 0)
                                {
                                    shippingDataSet.AltReturnSenderRow = returnAddress[0];
                                    shippingDataSet.IPDMaster[0].ALT_RETURN_ID = returnAddress[0].RECIPIENT_ID;
                                }
                            }
                        }
                    }
                }
            }
            return shippingDataSet;
        }

        private static void loadIPDMasterDefaults(PreferencesDataSet.EntityDefaultsDataTable entityDefaults, ShippingDataSet.IPDMasterRow master)
        {
            if (entityDefaults.ExistValue(UserDefaultsConstants.SHIP_REF_IPD, UserType.SHIPPING_IPD))
            {
                master.SHIP_REF = entityDefaults.GetValue<string>(UserDefaultsConstants.SHIP_REF_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DEPT_NOTE_IPD, UserType.SHIPPING_IPD))
            {
                master.DEPT_NOTE = entityDefaults.GetValue<string>(UserDefaultsConstants.DEPT_NOTE_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DESC1_IPD, UserType.SHIPPING_IPD))
            {
                master.DESCRIP1 = entityDefaults.GetValue<string>(UserDefaultsConstants.DESC1_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DESC2_IPD, UserType.SHIPPING_IPD))
            {
                master.DESCRIP2 = entityDefaults.GetValue<string>(UserDefaultsConstants.DESC2_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DESC3_IPD, UserType.SHIPPING_IPD))
            {
                master.DESCRIP3 = entityDefaults.GetValue<string>(UserDefaultsConstants.DESC3_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DESC4_IPD, UserType.SHIPPING_IPD))
            {
                master.DESCRIP4 = entityDefaults.GetValue<string>(UserDefaultsConstants.DESC4_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.SERVICE_IPD, UserType.SHIPPING_IPD))
            {
                master.REAL_SERV_ID = entityDefaults.GetValue<string>(UserDefaultsConstants.SERVICE_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.TRANS_PAY_IPD, UserType.SHIPPING_IPD))
            {
                master.TRANS_PAY = entityDefaults.GetValue<string>(UserDefaultsConstants.TRANS_PAY_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.TRANS_ACCT_IPD, UserType.SHIPPING_IPD))
            {
                master.TRANS_ACCT = entityDefaults.GetValue<string>(UserDefaultsConstants.TRANS_ACCT_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DT_PAT_IPD, UserType.SHIPPING_IPD))
            {
                master.DT_PAY = entityDefaults.GetValue<string>(UserDefaultsConstants.DT_PAT_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.DT_ACCT_IPD, UserType.SHIPPING_IPD))
            {
                master.DT_ACCT = entityDefaults.GetValue<string>(UserDefaultsConstants.DT_ACCT_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.CURRENCY_IPD, UserType.SHIPPING_IPD))
            {
                master.CUR = entityDefaults.GetValue<string>(UserDefaultsConstants.CURRENCY_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.CARRIAGE_IPD, UserType.SHIPPING_IPD))
            {
                master.CARRIAGE = entityDefaults.GetDecimalValue(UserDefaultsConstants.CARRIAGE_IPD, UserType.SHIPPING_IPD);
            }
            if (entityDefaults.ExistValue(UserDefaultsConstants.CUST_VAL_IPD, UserType.SHIPPING_IPD))
            {
                master.CUST_VAL = entityDefaults.GetDecimalValue(UserDefaultsConstants.CUST_VAL_IPD, UserType.SHIPPING_IPD);
            }
        }
    }
}
