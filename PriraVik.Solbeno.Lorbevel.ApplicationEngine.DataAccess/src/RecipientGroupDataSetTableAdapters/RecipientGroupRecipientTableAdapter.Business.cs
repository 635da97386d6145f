/*
 * Adds a lookup of the group memberships held by one recipient. The SQL, parameter and adapter are
 * passed to the shared AdapterQuery helpers rather than taken from the preset command array.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class RecipientGroupRecipientTableAdapter {
        /// <summary>
        /// The group memberships of the recipient.
        /// </summary>
        public virtual RecipientGroupDataSet.RecipientGroupRecipientDataTable ListByRecipientID(System.Guid RECIPIENT_ID) {
            // The recipient GUID binds to the single positional ? placeholder. The target is a
            // newly created typed table, so rows from earlier calls cannot mix in.
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT RECIPIENTGROUPRECIPIENT_ID, RECIPIENTGROUP_ID, RECIPIENT_ID
FROM DBA.RECIPIENTGROUPRECIPIENT
WHERE RECIPIENT_ID = ?",
                AdapterQuery.Parameter("RECIPIENT_ID", OleDbType.Guid, RECIPIENT_ID)), new RecipientGroupDataSet.RecipientGroupRecipientDataTable());
        }
    }
}
