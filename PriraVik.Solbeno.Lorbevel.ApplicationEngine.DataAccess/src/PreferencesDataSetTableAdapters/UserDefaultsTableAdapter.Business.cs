namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters {
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class UserDefaultsTableAdapter {
        /// <summary>
        /// Deletes, for every user, the preference of the group and name that holds the value.
        /// </summary>
        public virtual int DeleteByNameAndValue(string PREF_GROUP, string PREF_NAME, string PREF_VAL) {
            return AdapterQuery.NonQuery(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"DELETE FROM DBA.USERDEFAULTS
WHERE (PREF_GROUP = ?) AND (PREF_NAME = ?) AND (PREF_VAL = ?)",
                AdapterQuery.Parameter("PREF_GROUP", OleDbType.VarChar, PREF_GROUP),
                AdapterQuery.Parameter("PREF_NAME", OleDbType.VarChar, PREF_NAME),
                AdapterQuery.Parameter("PREF_VAL", OleDbType.VarChar, PREF_VAL)));
        }

        /// <summary>
        /// Deletes, for every user, the preferences that hold the value.
        /// </summary>
        public virtual int DeleteByValue(string PREF_VAL) {
            return AdapterQuery.NonQuery(AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"DELETE FROM DBA.USERDEFAULTS
WHERE (PREF_VAL = ?)",
                AdapterQuery.Parameter("PREF_VAL", OleDbType.VarChar, PREF_VAL)));
        }
    }
}
