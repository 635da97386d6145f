/*
 * Declares the preference screens: a preferences window opened on a given TabSelection, and popups
 * that return an EntityDefaultsDataTable of defaults for an IPD entity, a recipient or a sender.
 * Each popup takes an IWin32Window owner and reports the dialog outcome through an out
 * DialogResult. The recipient and sender popups each come in two overloads, one with a Guid
 * entityId and one without.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IPreferencesPackage
    {
        void ShowPreferences(TabSelection tabSelection);
        PreferencesDataSet.EntityDefaultsDataTable ShowIPDDefaultsPopup(IWin32Window owner, Guid entityId,
            PreferencesDataSet.EntityDefaultsDataTable entityDefaultsTable, out DialogResult dialogResult);
        /// <summary>
        /// Passes country and state strings alongside the row; the filterIPOnly flag goes to the
        /// popup unchanged.
        /// </summary>
        PreferencesDataSet.EntityDefaultsDataTable ShowRecipientDefaultsPopup(IWin32Window owner, string country, string state, Guid entityId,
            ShippingDataSet.RecipientRow recipientRow, bool filterIPOnly, out DialogResult dialogResult);
        PreferencesDataSet.EntityDefaultsDataTable ShowRecipientDefaultsPopup(IWin32Window owner, string country, string state,ShippingDataSet.RecipientRow recipientRow,
            bool filterIPOnly, out DialogResult dialogResult);
        PreferencesDataSet.EntityDefaultsDataTable ShowSenderDefaultsPopup(IWin32Window owner, string country, string state, Guid entityId,
            ShippingDataSet.SenderRow senderRow, out DialogResult dialogResult);
        PreferencesDataSet.EntityDefaultsDataTable ShowSenderDefaultsPopup(IWin32Window owner, string country, string state,
            ShippingDataSet.SenderRow senderRow, out DialogResult dialogResult);
    }
}
