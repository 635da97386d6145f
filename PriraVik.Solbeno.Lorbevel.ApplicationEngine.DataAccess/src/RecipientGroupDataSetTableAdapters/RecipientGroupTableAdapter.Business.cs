/*
 * Adds to the recipient group table adapter a search for permanent groups (TEMP_FLAG = 0) whose
 * code matches a LIKE pattern, giving back a new typed table sorted by code.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class RecipientGroupTableAdapter {
        /// <summary>
        /// The permanent recipient groups whose code matches the LIKE pattern (the caller supplies the wildcards).
        /// </summary>
        public virtual RecipientGroupDataSet.RecipientGroupDataTable ListByLikeCode(string CODE) {
            // The pattern goes in as a parameter, not into the SQL text; for example "AB%" returns
            // codes beginning with AB, while "AB" matches only that exact code.
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT RECIPIENTGROUP_ID, CODE, DESCRIP, GROUPNR, USERID, VISIBILITY, TEMP_FLAG, RG_MODIF
FROM DBA.RECIPIENTGROUP
WHERE (TEMP_FLAG = 0) AND (CODE LIKE ?)
ORDER BY CODE",
                AdapterQuery.Parameter("CODE", OleDbType.VarChar, CODE)), new RecipientGroupDataSet.RecipientGroupDataTable());
        }
    }
}
