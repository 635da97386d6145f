namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class BrokerTableAdapter {
        /// <summary>
        /// The broker with the key.
        /// </summary>
        public virtual ShippingDataSet.BrokerDataTable Detail(System.Guid BROKER_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.BROKER
WHERE (BROKER_ID = ?)",
                AdapterQuery.Parameter("BROKER_ID", OleDbType.Guid, BROKER_ID)), new ShippingDataSet.BrokerDataTable());
        }

        /// <summary>
        /// The broker with the company id that is valid until the given date.
        /// </summary>
        public virtual ShippingDataSet.BrokerDataTable DetailByCompID(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.BROKER
WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)), new ShippingDataSet.BrokerDataTable());
        }

        /// <summary>
        /// Counts the brokers, valid or expired, with the company id.
        /// </summary>
        public virtual System.Nullable<int> CountByCompanyId(string COMP_ID) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.BROKER WHERE (COMP_ID = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)));
        }

        /// <summary>
        /// Counts the brokers with the company id that are valid until the given date.
        /// </summary>
        public virtual System.Nullable<int> CountByCompIdAndValidUntil(string COMP_ID, System.DateTime VALID_UNTIL) {
            return AdapterQuery.Scalar(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, "SELECT COUNT(*) FROM DBA.BROKER WHERE (COMP_ID = ?) AND (VALID_UNTIL = ?)",
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID),
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL)));
        }

        /// <summary>
        /// The permanent brokers valid until the given date whose company id matches the LIKE pattern (the caller supplies the wildcards).
        /// </summary>
        public virtual ShippingDataSet.BrokerDataTable ListByLikeCompanyID(System.DateTime VALID_UNTIL, string COMP_ID) {
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.BROKER
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND (COMP_ID LIKE ?)
ORDER BY COMP_ID",
                AdapterQuery.Parameter("VALID_UNTIL", OleDbType.DBTimeStamp, VALID_UNTIL),
                AdapterQuery.Parameter("COMP_ID", OleDbType.VarChar, COMP_ID)), new ShippingDataSet.BrokerDataTable());
        }
    }
}
