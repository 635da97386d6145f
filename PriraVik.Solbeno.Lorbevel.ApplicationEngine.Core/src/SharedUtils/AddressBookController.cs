/*
 * Deletes address book entries (senders, recipients, recipient groups, brokers, importers and IPD
 * recipients) after asking the user, working through the adapters on the supplied controller. Each
 * method returns true only when the record was removed through its adapter and its row was removed
 * from the caller's data table. It returns false when a rule blocks the delete or the user
 * declines. Checks made before any prompt refuse a sender that pickup preferences or the account
 * default point at, and a recipient group that shipments still reference. Deleting a recipient
 * also detaches it from its groups and raises the controller's address book update event.
 */
using System;
using System.Windows.Forms;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils;

public class AddressBookController
{
	/// <summary>
	/// Supplies every adapter used here and the update event; it is set once, in the constructor.
	/// </summary>
	private IController controller;

	public AddressBookController(IController c)
	{
		controller = c;
	}

	public bool DeleteSender(IWin32Window owner, Guid senderId, string senderMeterNbr, string senderAccount, string senderComp_Id, ShippingDataSet.SenderDataTable senderBindingSource)
	{
		bool result = false;
		// The pickup preferences table is disposed when the method leaves, including on each early
		// return.
		using (PickupDataSet.PickupPreferencesDataTable dtPickupPreference = controller.PreferencesAdapter.LoadPickupPreferences())
		{
			// Only the first preferences row is read, so the table is expected to hold at least
			// one row; the sender named there cannot be deleted.
			if (!dtPickupPreference[0].IsSenderIdNull())
			{
				Guid defaultSenderID = dtPickupPreference[0].SenderId;
				if (defaultSenderID.Equals(senderId))
				{
					Utils.ShowMessage(owner, Resources.Sender_CanNotDeleteIfPickupPreference, MessageBoxButtons.OK);
					return result;
				}
			}
			// The account's default sender code is compared with the company id ignoring case, so
			// a default of "MAIN" blocks deleting a sender whose id is "main".
			Account accountMeterSettings = controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(senderMeterNbr, senderAccount);
			string defaultSenderName = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.GetSESenderDefaultCode(accountMeterSettings);
			if (accountMeterSettings != null && string.Compare(defaultSenderName, senderComp_Id, ignoreCase: true).Equals(0))
			{
				Utils.ShowMessage(owner, string.Format(Resources.Sender_CanNotDeleteDefault, senderComp_Id, senderAccount), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return result;
			}
			if (Utils.DeleteConfirmation(owner, Resources.SENDER, senderComp_Id))
			{
				// The stored record is deleted first and the in-memory row second, so the bound
				// table loses the row only after the adapter call has returned.
				controller.SenderAdapter.SenderDelete(senderId);
				senderBindingSource.FindBySENDER_ID(senderId).Delete();
				result = true;
			}
			return result;
		}
	}

	public bool DeleteRecipient(IWin32Window owner, Guid recipientId, string recipientComp_Id, ShippingDataSet.RecipientDataTable recipientBindingSource)
	{
		bool delete = false;
		bool deleted = false;
		// For a recipient that belongs to a group, this Yes/No warning replaces the usual delete
		// confirmation; answering No returns false.
		if (controller.RecipientGroupAdapter.IsRecipientInRecipientGroup(recipientId))
		{
			if (Utils.ShowMessage(owner, string.Format(Resources.ALLOW_DELETE_RECIP_IN_RECIPGRP, recipientComp_Id), MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return false;
			}
			delete = true;
		}
		if (!delete)
		{
			delete = Utils.DeleteConfirmation(owner, Resources.RECIPIENT, recipientComp_Id);
		}
		if (delete)
		{
			// Group membership is removed first, then the recipient record and the bound row, and
			// only after that are listeners told that the address book changed.
			controller.RecipientGroupAdapter.DetachRecipientFromRecipientGroup(recipientId);
			controller.RecipientAdapter.RecipientDelete(recipientId);
			recipientBindingSource.FindByRECIPIENT_ID(recipientId).Delete();
			controller.PropagateAddressBookUpdateEvent();
			deleted = true;
		}
		return deleted;
	}

	public bool DeleteRecipientGroup(IWin32Window owner, Guid recipientGroupId, string recipientGroupCode, RecipientGroupDataSet.RecipientGroupDataTable recipientGroupBindingSource)
	{
		bool result = false;
		// Any shipment counted against the group blocks the delete before the user is asked
		// anything.
		if (controller.ShippingAdapter.CountByRecipientGroup(recipientGroupId) > 0)
		{
			Utils.ShowMessage(owner, Resources.NOT_ALLOWED_TO_DELETE_RECIP_GRP, MessageBoxButtons.OK);
			return result;
		}
		if (Utils.DeleteConfirmation(owner, Resources.RECIPIENT_GROUP, recipientGroupCode))
		{
			controller.RecipientGroupAdapter.RecipientGroupDelete(recipientGroupId);
			// Rows in this table are found by the pair of id and code, so both must match the row
			// being deleted.
			recipientGroupBindingSource.FindByRECIPIENTGROUP_IDCODE(recipientGroupId, recipientGroupCode).Delete();
			result = true;
		}
		return result;
	}

	public bool DeleteBroker(IWin32Window owner, Guid brokerId, string brokerComp_Id, ShippingDataSet.BrokerDataTable brokerBindingSource)
	{
		bool result = false;
		if (Utils.DeleteConfirmation(owner, Resources.BROKER, brokerComp_Id))
		{
			controller.BrokerAdapter.BrokerDelete(brokerId);
			brokerBindingSource.FindByBROKER_ID(brokerId).Delete();
			result = true;
		}
		return result;
	}

	public bool DeleteImporter(IWin32Window owner, Guid importerId, string importerComp_Id, ShippingDataSet.ImporterDataTable importerBindingSource)
	{
		bool result = false;
		if (Utils.DeleteConfirmation(owner, Resources.IMPORTER, importerComp_Id))
		{
			controller.ImporterAdapter.ImporterDelete(importerId);
			importerBindingSource.FindByIMPORTER_ID(importerId).Delete();
			result = true;
		}
		return result;
	}

	public bool DeleteIPDRecipient(IWin32Window owner, Guid ipdRecipientId, string ipdRecipientComp_Id, ShippingDataSet.IPDRecipientDataTable ipdRecipientBindingSource)
	{
		bool result = false;
		// IPD recipients use the general recipient label in the confirmation but are deleted
		// through their own adapter.
		if (Utils.DeleteConfirmation(owner, Resources.RECIPIENT, ipdRecipientComp_Id))
		{
			controller.IPDRecipientAdapter.RecipientDelete(ipdRecipientId);
			ipdRecipientBindingSource.FindByRECIPIENT_ID(ipdRecipientId).Delete();
			result = true;
		}
		return result;
	}
}
