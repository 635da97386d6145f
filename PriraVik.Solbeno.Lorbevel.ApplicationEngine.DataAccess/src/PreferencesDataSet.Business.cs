namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    public partial class PreferencesDataSet {

        public partial class EntityDefaultsDataTable {

            /// <summary>
            /// The stored default as <typeparamref name="T"/>; a flag (bool) is true when the
            /// stored value is <paramref name="trueValue"/> (e.g. DOC_FLAG "DOC").
            /// </summary>
            public T GetValue<T>(string name, string group, string trueValue) {
                EntityDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsDEF_VALNull())) {
                    return default(T);
                }
                if ((typeof(T) == typeof(bool))) {
                    return ((T)((object)(string.Equals(row.DEF_VAL.Trim(), trueValue, global::System.StringComparison.OrdinalIgnoreCase))));
                }
                return ConvertValue<T>(row.DEF_VAL);
            }
        }

        public partial class UserDefaultsDataTable {

            /// <summary>
            /// The stored preference as <typeparamref name="T"/>; a flag (bool) is true when the
            /// stored value is <paramref name="trueValue"/> (e.g. DOC_TYPE "DOC").
            /// </summary>
            public T GetValue<T>(string name, string group, string trueValue) {
                UserDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsPREF_VALNull())) {
                    return default(T);
                }
                if ((typeof(T) == typeof(bool))) {
                    return ((T)((object)(string.Equals(row.PREF_VAL.Trim(), trueValue, global::System.StringComparison.OrdinalIgnoreCase))));
                }
                return ConvertValue<T>(row.PREF_VAL);
            }
        }
    }
}
