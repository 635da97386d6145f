namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class RecipientTableAdapter {
        /// <summary>
        /// The permanent recipients valid until the given date whose company name matches the LIKE pattern (the caller supplies any wildcards).
        /// </summary>
        public virtual ShippingDataSet.RecipientDataTable ListByLikeCompanyName(System.DateTime VALID_UNTIL, string COMP_NAME) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (COMP_NAME LIKE ?)
ORDER BY COMP_ID",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL),
                AdapterQuery.Parameter("COMP_NAME", OleDbType.VarChar, COMP_NAME)), new ShippingDataSet.RecipientDataTable());
        }
    }
}
