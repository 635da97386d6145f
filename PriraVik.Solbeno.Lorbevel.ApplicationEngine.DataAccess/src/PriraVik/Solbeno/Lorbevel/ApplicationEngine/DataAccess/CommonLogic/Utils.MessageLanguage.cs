using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    public static partial class Utils
    {
        /// <summary>
        /// A copy of the code table with an entry for <paramref name="text"/> (code and description)
        /// at the top, ready to bind to a list control with the returned display and value members.
        /// The given table is left as it is; when it already holds that code, the copy gets no second
        /// entry.
        /// </summary>
        public static UtilityDataSet.MessageLanguageDataTable InsertRowInMesLangTable(UtilityDataSet.MessageLanguageDataTable table, string text, out string displayMember, out string valueMember)
        {
            UtilityDataSet.MessageLanguageDataTable result = (table != null) ? (UtilityDataSet.MessageLanguageDataTable)table.Copy() : new UtilityDataSet.MessageLanguageDataTable();
            string code = text ?? String.Empty;
            if (result.FindByCodeID(code) == null)
            {
                UtilityDataSet.MessageLanguageRow row = result.NewMessageLanguageRow();
                row.CodeID = code;
                row.Description = code;
                result.Rows.InsertAt(row, 0);
            }
            displayMember = result.DescriptionColumn.ColumnName;
            valueMember = result.CodeIDColumn.ColumnName;
            return result;
        }
    }
}
