namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class ImporterTableAdapter {
        /// <summary>
        /// The importer with the key.
        /// </summary>
        public virtual ShippingDataSet.ImporterDataTable Detail(System.Guid IMPORTER_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IMPORT
WHERE (IMPORTER_ID = ?)",
                AdapterQuery.Parameter("IMPORTER_ID", OleDbType.Guid, IMPORTER_ID)), new ShippingDataSet.ImporterDataTable());
        }

        /// <summary>
        /// The importer with the company id that is valid until the given date.
        /// </summary>
        public virtual ShippingDataSet.ImporterDataTable DetailByCompID(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IMPORT
WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.ImporterDataTable());
        }

        /// <summary>
        /// Counts the importers, valid or expired, with the company id.
        /// </summary>
        public virtual System.Nullable<int> CountByCompanyId(string COMP_ID) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.IMPORT WHERE (COMP_ID = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)));
        }

        /// <summary>
        /// Counts the importers with the company id that are valid until the given date.
        /// </summary>
        public virtual System.Nullable<int> CountByCompIdAndValidUntil(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.IMPORT WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)));
        }

        /// <summary>
        /// The permanent importers valid until the given date whose company id matches the LIKE pattern (the caller supplies the wildcards).
        /// </summary>
        public virtual ShippingDataSet.ImporterDataTable ListByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IMPORT
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (COMP_ID LIKE ?)
ORDER BY COMP_ID",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL),
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)), new ShippingDataSet.ImporterDataTable());
        }
    }
}
