/*
 * Adds a description lookup with optional case folding to the MessageLanguage table of
 * UtilityDataSet.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    public partial class UtilityDataSet {
        public partial class MessageLanguageDataTable {
            /// <summary>
            /// Scans rows in order and returns the first live row whose Description matches, or
            /// null if none does. string.Compare with ignoreCase uses the current culture, so with
            /// ignoreCase true "english" matches "English". The row-state checks come first because
            /// reading a deleted row's current value throws; the null check avoids the exception
            /// thrown by the typed Description getter.
            /// </summary>
            public MessageLanguageRow FindByDescription(string Description, bool ignoreCase) {
                foreach (MessageLanguageRow row in this.Rows) {
                    if ((row.RowState != global::System.Data.DataRowState.Deleted)
                                && (row.RowState != global::System.Data.DataRowState.Detached)
                                && (row.IsDescriptionNull() == false)
                                && (string.Compare(row.Description, Description, ignoreCase) == 0)) {
                        return row;
                    }
                }
                return null;
            }
        }
    }
}
