using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// The return preferences of a user are a return shipment in status PR that the user owns
    /// (SHIPMEN.USERID); its key is the user's UserContext.ReturnDataPreferences.
    /// </summary>
    public partial class PreferencesFacade
    {
        /// <summary>
        /// Status of the shipments that hold preferences.
        /// </summary>
        private const string PreferencesShipmentStatus = "PR";

        /// <summary>
        /// Category of a return shipment.
        /// </summary>
        private const int ReturnShipmentCategory = 2;

        /// <summary>
        /// The user whose defaults hold the rights of the other users to modify the billing fields.
        /// </summary>
        private const string BillingRightsUser = "CTS";

        private ReturnShipmentTableAdapter _returnPreferencesTableAdapter;

        private ReturnShipmentTableAdapter ReturnPreferencesTableAdapter
        {
            get
            {
                if (_returnPreferencesTableAdapter == null || IsConnectionClosed(_returnPreferencesTableAdapter.Connection))
                {
                    _returnPreferencesTableAdapter = CreateTableAdapter<ReturnShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_returnPreferencesTableAdapter);
                }
                return _returnPreferencesTableAdapter;
            }
        }

        /// <summary>
        /// Gives the rights to modify the billing fields of the return preferences (the CTS
        /// user's TRANS_PAY_MODIFY, TRANS_ACCT_MODIFY, DT_PAY_MODIFY and DT_ACCT_MODIFY defaults)
        /// when they are missing, allowing the modification; the skip/carry/other settings (SCO)
        /// need no row until a user saves them. True when all rights were already set.
        /// </summary>
        private bool createScoAndUserModifyIr()
        {
            using (PreferencesDataSet.UserDefaultsDataTable rights = UserDefaultsTableAdapter.GetBillingFieldsLockedByCTSUser())
            {
                bool isExist = true;
                foreach (string name in new string[] { UserDefaultsConstants.TRANS_PAY_MODIFY, UserDefaultsConstants.TRANS_ACCT_MODIFY, UserDefaultsConstants.DT_PAY_MODIFY, UserDefaultsConstants.DT_ACCT_MODIFY })
                {
                    if (!rights.ExistValue(name, UserType.SHIPPING))
                    {
                        rights.SetValue<bool>(name, UserType.SHIPPING, true, BillingRightsUser);
                        isExist = false;
                    }
                }

                if (!isExist)
                {
                    UserDefaultsTableAdapter.Update(rights);
                }
                return isExist;
            }
        }

        /// <summary>
        /// Gives the key of the user's return preferences: the stored one when the preference data
        /// existed before (isExist) and the user has one, else a new empty return shipment in
        /// status PR owned by the user. Returns 1 when the user has return preferences.
        /// </summary>
        private int createEmptyPrefIr(UserContext userContext, bool isExist, out Guid retPrefId)
        {
            retPrefId = Guid.Empty;
            if (isExist)
            {
                Guid? stored = ReturnPreferencesTableAdapter.PreferencesIdByUser(userContext.UserID);
                if (stored.HasValue)
                {
                    retPrefId = stored.Value;
                    return 1;
                }
            }

            using (ReturnShippingDataSet preferences = new ReturnShippingDataSet())
            {
                preferences.ShipmentDetails = new ShippingDataSet();
                ShippingDataSet.ShipmentRow shipment = preferences.ShipmentDetails.Shipment.AddNewRow(string.Empty, DateTime.Today, userContext);
                shipment.SHIP_STAT = PreferencesShipmentStatus;
                shipment.CATEGORY = ReturnShipmentCategory;

                ReturnShippingDataSet.ReturnShipmentRow returnShipment = preferences.ReturnShipment.NewReturnShipmentRow();
                returnShipment.RETURN_SHIPMEN_ID = shipment.SHIPMEN_ID;
                preferences.ReturnShipment.AddReturnShipmentRow(returnShipment);

                if (!shippingFacade.ShipmentSave(preferences.ShipmentDetails))
                {
                    return 0;
                }

                int inserted = ReturnPreferencesTableAdapter.Update(preferences.ReturnShipment);
                if (inserted == 1)
                {
                    retPrefId = shipment.SHIPMEN_ID;
                }
                return inserted;
            }
        }

        /// <summary>
        /// Adds to the return preferences what the preference pages edit and the new preferences
        /// lack: a sender and a recipient entry of the user (temporary, so they stay out of the
        /// address book) and the email label. True when something was added and is to be saved.
        /// </summary>
        private bool createDataForPreferencesIr(ReturnShippingDataSet returnShippingDataSet, string userId, int groupId)
        {
            bool added = false;
            ShippingDataSet details = returnShippingDataSet.ShipmentDetails;

            if (details.Sender.Count == 0)
            {
                ShippingDataSet.SenderRow sender = details.AddDefaultSender();
                sender.ACCT = string.Empty;
                sender.CONT_NAME = string.Empty;
                sender.TEMP_FLAG = true;
                sender.USERID = userId;
                sender.GROUPNR = groupId;
                added = true;
            }

            if (details.Recipient.Count == 0)
            {
                ShippingDataSet.RecipientRow recipient = details.AddDefaultRecipient();
                recipient.CONT_NAME = string.Empty;
                recipient.TEMP_FLAG = true;
                recipient.USERID = userId;
                recipient.GROUPNR = groupId;
                added = true;
            }

            if (returnShippingDataSet.EmailLabel.Count == 0)
            {
                returnShippingDataSet.CreateDefaultEmailLabelRow();
                added = true;
            }

            return added;
        }
    }
}
