namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class IPDRecipientTableAdapter {
        /// <summary>
        /// The IPD recipient with the key.
        /// </summary>
        public virtual ShippingDataSet.IPDRecipientDataTable Detail(System.Guid RECIPIENT_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IPDRECIP
WHERE (RECIPIENT_ID = ?)",
                AdapterQuery.Parameter("RECIPIENT_ID", OleDbType.Guid, RECIPIENT_ID)), new ShippingDataSet.IPDRecipientDataTable());
        }

        /// <summary>
        /// The IPD recipient with the company id that is valid until the given date.
        /// </summary>
        public virtual ShippingDataSet.IPDRecipientDataTable DetailByCompID(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IPDRECIP
WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.IPDRecipientDataTable());
        }

        /// <summary>
        /// Counts the IPD recipients with the company id that are valid until the given date.
        /// </summary>
        public virtual System.Nullable<int> CountByCompIdAndValidUntil(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.IPDRECIP WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)));
        }

        /// <summary>
        /// The permanent IPD recipients valid until the given date whose company id matches the LIKE pattern (the caller supplies the wildcards).
        /// </summary>
        public virtual ShippingDataSet.IPDRecipientDataTable ListByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IPDRECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (COMP_ID LIKE ?)
ORDER BY COMP_ID",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL),
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)), new ShippingDataSet.IPDRecipientDataTable());
        }
    }
}
