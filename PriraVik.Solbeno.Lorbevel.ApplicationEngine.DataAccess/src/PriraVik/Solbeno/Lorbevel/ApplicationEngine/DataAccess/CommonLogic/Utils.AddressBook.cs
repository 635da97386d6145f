using System;
using System.Data;
using System.Globalization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    public static partial class Utils
    {
        /// <summary>
        /// Adds to <paramref name="target"/> a new address book row made from <paramref name="source"/>
        /// (for example a sender from a recipient): the columns that both tables have take the
        /// source's values, the key column takes a new Guid, the others keep their defaults.
        /// Gives the new row.
        /// </summary>
        public static TRow MakeAddress<TRow, TTable>(DataRow source, TTable target)
            where TRow : DataRow
            where TTable : DataTable
        {
            TRow row = (TRow)target.NewRow();
            foreach (DataColumn column in target.Columns)
            {
                if (column.ReadOnly || column.AutoIncrement || Array.IndexOf(target.PrimaryKey, column) >= 0
                    || !source.Table.Columns.Contains(column.ColumnName) || source.IsNull(column.ColumnName))
                {
                    continue;
                }
                object value = source[column.ColumnName];
                if (!column.DataType.IsInstanceOfType(value))
                {
                    value = Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                }
                string text = value as string;
                if (text != null && column.MaxLength > 0 && text.Length > column.MaxLength)
                {
                    value = text.Substring(0, column.MaxLength);
                }
                row[column] = value;
            }
            foreach (DataColumn key in target.PrimaryKey)
            {
                if (key.DataType == typeof(Guid))
                {
                    row[key] = Guid.NewGuid();
                }
            }
            target.Rows.Add(row);
            return row;
        }
    }
}
