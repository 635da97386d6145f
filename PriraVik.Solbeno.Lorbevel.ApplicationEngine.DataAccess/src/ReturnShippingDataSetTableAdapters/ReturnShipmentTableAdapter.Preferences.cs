namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters {
    using System;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class ReturnShipmentTableAdapter {
        /// <summary>
        /// The key of the user's return preferences: the return shipment in status PR that the user
        /// owns; null when the user has none.
        /// </summary>
        public virtual System.Nullable<System.Guid> PreferencesIdByUser(string USERID) {
            object value = AdapterQuery.Value(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT R.RETURN_SHIPMEN_ID
FROM DBA.RETURNSHIPMEN R INNER JOIN
     DBA.SHIPMEN S ON R.RETURN_SHIPMEN_ID = S.SHIPMEN_ID
WHERE S.SHIP_STAT = 'PR' AND S.USERID = ?",
                AdapterQuery.Parameter("USERID", OleDbType.VarChar, USERID)));
            return value == null ? new System.Nullable<System.Guid>() : new System.Nullable<System.Guid>(value is System.Guid ? (System.Guid)value : new System.Guid(value.ToString()));
        }
    }
}
