namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class RecipientTableAdapter {
        /// <summary>
        /// The recipient with the company id that is valid until the given date.
        /// </summary>
        public virtual ShippingDataSet.RecipientDataTable DetailByCompID(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.RecipientDataTable());
        }

        /// <summary>
        /// Counts the recipients, valid or expired, with the company id.
        /// </summary>
        public virtual System.Nullable<int> CountByCompanyId(string COMP_ID) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.RECIP WHERE (COMP_ID = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)));
        }

        /// <summary>
        /// Counts the recipients with the company id that are valid until the given date.
        /// </summary>
        public virtual System.Nullable<int> CountByCompIdAndValidUntil(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.RECIP WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)));
        }

        /// <summary>
        /// The permanent recipients valid until the given date whose company id matches the LIKE pattern (the caller supplies the wildcards).
        /// </summary>
        public virtual ShippingDataSet.RecipientDataTable ListByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (COMP_ID LIKE ?)
ORDER BY COMP_ID",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL),
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)), new ShippingDataSet.RecipientDataTable());
        }

        /// <summary>
        /// The permanent recipients valid until the given date whose city was corrected (OLD_CITY holds the former one).
        /// </summary>
        public virtual ShippingDataSet.RecipientDataTable ListWrongCity(System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (OLD_CITY IS NOT NULL)",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.RecipientDataTable());
        }

        /// <summary>
        /// The permanent recipients of the country valid until the given date.
        /// </summary>
        public virtual ShippingDataSet.RecipientDataTable ListByCountry(string CNTY_CODE, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (CNTY_CODE = ?) AND (TEMP_FLAG = 0) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("CNTY_CODE", OleDbType.VarChar, CNTY_CODE),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.RecipientDataTable());
        }

        /// <summary>
        /// Counts the permanent recipients of the country valid until the given date.
        /// </summary>
        public virtual System.Nullable<int> CountByCountry(string CNTY_CODE, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.RECIP WHERE (CNTY_CODE = ?) AND (TEMP_FLAG = 0) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("CNTY_CODE", OleDbType.VarChar, CNTY_CODE),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)));
        }
    }
}
