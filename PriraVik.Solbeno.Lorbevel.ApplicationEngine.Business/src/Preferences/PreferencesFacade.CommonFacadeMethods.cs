/*
 * Loads saved user preferences into shipping and return datasets and reads single preference
 * values for callers. The public methods unwrap a ReturnDatasetWcfTransferObject, apply sender or
 * recipient preferences and then return preferences, and wrap the result in a new transfer object.
 * Each body runs inside FacadeTryCatch, and its value is what the method returns. The sender path
 * swaps the first sender row's SENDER_ID for a looked-up recipient ID while preferences load, then
 * restores it, so the caller's sender identity is unchanged afterwards.
 * loadUserPreferencesShipAlert makes sure one ShipAlert row exists, then copies e-mail
 * notification flags, addresses, message and languages into it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;
using System.ServiceModel;
using System.Linq;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
	/// <summary>
	/// This Facade Class provides all common method for the all the Preference Facade 
	/// </summary>
	public partial class PreferencesFacade 
	{
		/// <summary>
		/// Return the names of the return preferences that are flagged as Other
		/// </summary>
		/// <returns>A list of preference names</returns>
		public List<String> ReturnShipmentOtherFields(DataAccess.CommonLogic.UserContext user)
		{
			// The list is declared outside the lambda, and the closure fills it.
			List<String> fieldsToOther = new List<string>();

			return FacadeTryCatch(() =>
			{
                // The using block disposes the table once the loop ends, after the names have been
                // copied into the list.
                using (SkipCarryOtherDataSet.SCODataTable dataTable = LoadReturnSkipCarryOtherData(user))
                {
                    foreach (var row in dataTable)
                    {
                        // Only rows with OTHER set contribute their PREF_NAME, in table order, and
                        // duplicate names are kept. An empty table gives an empty list.
                        if (row.OTHER)
                        {
                            fieldsToOther.Add(row.PREF_NAME);
                        }
                    }
                }

                return fieldsToOther;
			});
		}

		public ReturnDatasetWcfTransferObject LoadReturnSenderData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO, DataAccess.CommonLogic.UserContext user)
		{
			// The dataset is unwrapped from the transfer object here and is wrapped in a new
			// transfer object on return.
			ReturnShippingDataSet returnShippingDataSet = returnShippingDataSetDTO.GetOriginalDataset();
			return new ReturnDatasetWcfTransferObject
			(
				FacadeTryCatch(() =>
			{
				try
				{
					// The company is taken from the first Sender row, so the dataset must hold at
					// least one sender.
					using (ShippingDataSet.RecipientDataTable recipientTable = recipientFacade.RecipientDetailByCompID(returnShippingDataSet.ShipmentDetails.Sender[0].COMP_ID, user))
					{
						return loadReturnSenderData(returnShippingDataSet, recipientTable);
					}
				}
				catch (PriraVikUnknownKeyException)
				{
					// An unknown company gives back the dataset without preferences instead of
					// failing the call.
					return returnShippingDataSet;
				}
				catch (PriraVikInaccessibleResourceException)
				{
					// An inaccessible company is handled the same way, and the dataset comes back
					// unchanged.
					return returnShippingDataSet;
				}
				catch (FaultException<PriraVikWcfServiceFault> ex)
				{
					// Only a service fault whose FaultType matches the full type name of
					// PriraVikUnknownKeyException is treated as a missing key. Every other fault
					// is rethrown.
					if (ex.Detail.FaultType == typeof(PriraVikUnknownKeyException).ToString()) return returnShippingDataSet;
					throw;
				}
			})
			);
		}

		private ReturnShippingDataSet loadReturnSenderData(ReturnShippingDataSet returnShippingDataSet, ShippingDataSet.RecipientDataTable recipientTable)
		{
			return FacadeTryCatch(() =>
			{
				// The sender's own ID is saved because it is overwritten below and must be put
				// back before returning.
				Guid originalSenderId = returnShippingDataSet.ShipmentDetails.Sender[0].SENDER_ID;

				//adding the original Sender to see if there are Sender's defaults
				returnShippingDataSet.ShipmentDetails.Sender[0].SENDER_ID = recipientTable[0].RECIPIENT_ID;
				// ShipmentDetails is replaced by the table loadSenderPreferences returns, so later
				// steps read that result and not the original table.
				returnShippingDataSet.ShipmentDetails = this.loadSenderPreferences(returnShippingDataSet.ShipmentDetails);

				// Return preferences load only when a sender row remains after the sender
				// preferences load.
				if (returnShippingDataSet.ShipmentDetails.Sender.Count > 0)
				{
					// The key passed is the current SENDER_ID of the first row, which was set to
					// the recipient ID above and not to the original sender.
					returnShippingDataSet = loadReturnPreferences(returnShippingDataSet, returnShippingDataSet.ShipmentDetails.Sender[0].SENDER_ID);
				}
				
				//changing the SENDER ID back to the original SENDER ID
				returnShippingDataSet.ShipmentDetails.Sender[0].SENDER_ID = originalSenderId;

				// The returned dataset is the one loadReturnPreferences produced, or the input
				// dataset if no sender row remained.
				return returnShippingDataSet;
			});
		}
		
		/// <summary>
		/// Response returned from the screen when the user sets it selection
		/// </summary>
		public ReturnDatasetWcfTransferObject LoadReturnRecipientData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO, DataAccess.CommonLogic.UserContext user)
		{
			// The same flow as the sender path applies, but no ID swap is needed because the
			// recipient row's own RECIPIENT_ID is the key.
			ReturnShippingDataSet returnShippingDataSet = returnShippingDataSetDTO.GetOriginalDataset();

			return new ReturnDatasetWcfTransferObject
			(
				FacadeTryCatch(() =>
			   {
				   // Recipient preferences are applied first, and ShipmentDetails is replaced with
				   // their result before return preferences are considered.
				   returnShippingDataSet.ShipmentDetails = loadRecipientPreferences(returnShippingDataSet.ShipmentDetails, false);

				   if (returnShippingDataSet.ShipmentDetails.Recipient.Count > 0)
				   {
					   // Return preferences are keyed by the first recipient row's RECIPIENT_ID.
					   return loadReturnPreferences(returnShippingDataSet, returnShippingDataSet.ShipmentDetails.Recipient[0].RECIPIENT_ID);
				   }

				   // With no recipient rows, the dataset comes back with only the recipient
				   // preferences step applied.
				   return returnShippingDataSet;
			   })
			);
		}

        /// <summary>
        /// Provides a method to load the User Preference Dialog Recipient Details.
        /// </summary>
        /// <param name="userContext">The user context</param>
        /// <returns>Recipient Detilas For User Preference DIA</returns>
        public ShippingDataSet. RecipientDataTable GetUserPreferencesDiaRecipientDetail(UserContext userContext)
        {
            // Returns the recipient details for the company stored in the user's
            // DIA_RETURN_TO_COMP_ID preference under SHIPPING, or null.
            return FacadeTryCatch(() =>
            {
                // The lookup is by the user's ID, preference name and section. The table is
                // disposed when the block ends.
                using (var userDataTable = UserDefaultsTableAdapter.GetPreferenceVal(userContext. UserID, "DIA_RETURN_TO_COMP_ID", "SHIPPING"))
                {
                    // If the preference is absent, control skips to the null return.
                    if (userDataTable. ExistValue("DIA_RETURN_TO_COMP_ID", "SHIPPING"))
                    {
                        try
                        {
                            // The stored value is read as a Guid and used as the recipient key.
                            return recipientFacade. RecipientDetail(userDataTable. GetValue<Guid>("DIA_RETURN_TO_COMP_ID", "SHIPPING"));
                        }
                        catch (PriraVikUnknownKeyException e)
                        {
                            // A missing recipient is logged with the table name and key value, and
                            // then control falls through to return null.
                            Logger. LogMethodMessage(MethodBase. GetCurrentMethod(), Logger. LogLevel. Medium, string. Format("{0} {1}:{2}", e. Message, e. TableName, e. Value), Logger. LogFolder. Usage);
                        }
                        catch (PriraVikInaccessibleResourceException ie)
                        {
                            // An inaccessible recipient is logged the same way and also ends in
                            // null.
                            Logger. LogMethodMessage(MethodBase. GetCurrentMethod(), Logger. LogLevel. Medium, ie. Message, Logger. LogFolder. Usage);
                        }
                    }
                }
                // The result is null when the preference is unset or the recipient lookup failed
                // with one of the two caught exceptions.
                return null;
            });
        }
        /// <summary>
        /// Adds a new shipment alert record in case if the record doesn't already exist (just in case)
        /// and populates the record with user preference
        /// </summary>
        /// <param name="shippingDataSet"> The shipping dataset on which to set the valid values</param>
        /// <param name="userDefsTable">The User Default Data table from the database</param>
        private void loadUserPreferencesShipAlert(ShippingDataSet shippingDataSet, PreferencesDataSet. UserDefaultsDataTable userDefsTable)
        {
            // The body returns nothing, so FacadeTryCatch is used here only for its wrapping
            // around the updates.
            FacadeTryCatch(() =>
           {
               // A new row is created only when the table is empty, so an existing row keeps its
               // shipment link and is just updated.
               if (shippingDataSet. ShipAlert. Count == 0)
               {
                   // A row is built in a separate dataset so that it carries that table's default
                   // values, and then it is copied in.
                   var shipAlertDataSet = new ShippingDataSet();
                   shipAlertDataSet. ShipAlert. AddShipAlertRow(shipAlertDataSet. ShipAlert. NewShipAlertRow());

                   if (shipAlertDataSet. ShipAlert. Rows. Count > 0)
                   {
                       // ImportRow copies the row's values into the target table. The new row
                       // itself stays in the throwaway dataset.
                       shippingDataSet. ShipAlert. ImportRow(shipAlertDataSet. ShipAlert. Rows[0]);
                   }
                   else
                   {
                       Logger. LogMethodMessage(MethodBase. GetCurrentMethod(), Logger. LogLevel. High, "failed to add a new row with default values for ShipAlert", Logger. LogFolder. Usage);
                   }

                   if (shippingDataSet. ShipAlert. Rows. Count > 0)
                   {
                       // The alert is linked to the first Shipment row's SHIPMEN_ID, so a Shipment
                       // row must already exist.
                       shippingDataSet. ShipAlert[0]. SHIPMEN_ID = shippingDataSet. Shipment[0]. SHIPMEN_ID;
                   }
                   else
                   {
                       Logger. LogMethodMessage(MethodBase. GetCurrentMethod(), Logger. LogLevel. High, "No ShipAlert record available to assign Shipment ID", Logger. LogFolder. Usage);
                   }
               }

               // The boolean flags are assigned unconditionally from the EMAIL section, so these
               // six ship-notification columns are always overwritten.
               shippingDataSet. ShipAlert[0]. SENDERSHIP_FLAG = userDefsTable. GetValue<bool>("SENDER_SHIP_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. RECIPIENTSHIP_FLAG = userDefsTable. GetValue<bool>("RECIPIENT_SHIP_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. BROKERSHIP_FLAG = userDefsTable. GetValue<bool>("BROKER_SHIP_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER1SHIP_FLAG = userDefsTable. GetValue<bool>("OTHER1_SHIP_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER2SHIP_FLAG = userDefsTable. GetValue<bool>("OTHER2_SHIP_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER3SHIP_FLAG = userDefsTable. GetValue<bool>("OTHER3_SHIP_NOTIF", "EMAIL");

               // The delivery notification flags are assigned the same way, one for each party.
               shippingDataSet. ShipAlert[0]. SENDERDELIVERY_FLAG = userDefsTable. GetValue<bool>("SENDER_DELIVERY_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. RECIPIENTDELIVERY_FLAG = userDefsTable. GetValue<bool>("RECIPIENT_DELIVERY_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. BROKERDELIVERY_FLAG = userDefsTable. GetValue<bool>("BROKER_DELIVERY_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER1DELIVERY_FLAG = userDefsTable. GetValue<bool>("OTHER1_DELIVERY_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER2DELIVERY_FLAG = userDefsTable. GetValue<bool>("OTHER2_DELIVERY_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER3DELIVERY_FLAG = userDefsTable. GetValue<bool>("OTHER3_DELIVERY_NOTIF", "EMAIL");

               // The exception notification flags follow the same pattern.
               shippingDataSet. ShipAlert[0]. SENDEREXCEPTION_FLAG = userDefsTable. GetValue<bool>("SENDER_EXCEPTION_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. RECIPIENTEXCEPTION_FLAG = userDefsTable. GetValue<bool>("RECIPIENT_EXCEPTION_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. BROKEREXCEPTION_FLAG = userDefsTable. GetValue<bool>("BROKER_EXCEPTION_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER1EXCEPTION_FLAG = userDefsTable. GetValue<bool>("OTHER1_EXCEPTION_NOTIF", "EMAIL");
               shippingDataSet. ShipAlert[0]. OTHER2EXCEPTION_FLAG = userDefsTable. GetValue<bool>("OTHER2_EXCEPTION_NOTIF", "EMAIL");

               // The string fields below are assigned only when the preference exists, so values
               // already in the row survive when the user has none saved.
               if (userDefsTable. ExistValue("OTHER1_ADDRESS", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. OTHER1EMAIL = userDefsTable. GetValue<string>("OTHER1_ADDRESS", "EMAIL");
               }
               if (userDefsTable. ExistValue("OTHER2_ADDRESS", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. OTHER2EMAIL = userDefsTable. GetValue<string>("OTHER2_ADDRESS", "EMAIL");
               }
               if (userDefsTable. ExistValue("OTHER3_ADDRESS", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. OTHER3EMAIL = userDefsTable. GetValue<string>("OTHER3_ADDRESS", "EMAIL");
               }
               if (userDefsTable. ExistValue("OWN_MESSAGE", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. MESSAGE = userDefsTable. GetValue<string>("OWN_MESSAGE", "EMAIL");
               }
               // Each party's language preference is written to that party's EXCEPTION_LANG
               // column.
               if (userDefsTable. ExistValue("SENDER_LANG", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. SENDEREXCEPTION_LANG = userDefsTable. GetValue<string>("SENDER_LANG", "EMAIL");
               }
               if (userDefsTable. ExistValue("RECIPIENT_LANG", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. RECIPIENTEXCEPTION_LANG = userDefsTable. GetValue<string>("RECIPIENT_LANG", "EMAIL");
               }
               if (userDefsTable. ExistValue("BROKER_LANG", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. BROKEREXCEPTION_LANG = userDefsTable. GetValue<string>("BROKER_LANG", "EMAIL");
               }
               if (userDefsTable. ExistValue("OTHER1_LANG", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. OTHER1EXCEPTION_LANG = userDefsTable. GetValue<string>("OTHER1_LANG", "EMAIL");
               }
               if (userDefsTable. ExistValue("OTHER2_LANG", "EMAIL"))
               {
                   shippingDataSet. ShipAlert[0]. OTHER2EXCEPTION_LANG = userDefsTable. GetValue<string>("OTHER2_LANG", "EMAIL");
               }
           });
        }
    }
}
