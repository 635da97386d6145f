/*
 * Reads single columns of a data row for the shipment mappings without throwing on absent data, so
 * callers can map partly filled rows field by field.
 */
using System;
using System.Data;
using System.Globalization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// Reads a data row's column by name for the mappings: a missing column or a DBNull value
    /// reads as null, zero or false.
    /// </summary>
    internal static class Columns
    {
        public static bool Has(DataRow row, string column)
        {
            // Deleted and detached rows count as absent because reading their current values would
            // throw; a null row or unknown column name also reads as absent.
            return row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached
                && row.Table.Columns.Contains(column) && !row.IsNull(column);
        }

        public static string Text(DataRow row, string column)
        {
            // Whatever the column's type, it is converted with the invariant culture and trimmed,
            // so a blank text comes back as an empty string, not null.
            return Has(row, column) ? Convert.ToString(row[column], CultureInfo.InvariantCulture).Trim() : null;
        }

        public static double Number(DataRow row, string column)
        {
            if (!Has(row, column))
            {
                return 0;
            }
            double value;
            // Parses text with the invariant culture and any number style: "1,234.5" gives 1234.5,
            // and text that does not parse gives 0, just as a missing column does.
            return double.TryParse(Convert.ToString(row[column], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static bool Flag(DataRow row, string column)
        {
            if (!Has(row, column))
            {
                return false;
            }
            object value = row[column];
            if (value is bool)
            {
                return (bool)value;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            // Only "1", "true" or "Y" (any case) count as true, so "yes" or "2" read as false.
            return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("Y", StringComparison.OrdinalIgnoreCase);
        }

        public static DateTime Date(DataRow row, string column, DateTime whenMissing)
        {
            // Only a value already stored as DateTime is used; a date held as text gives
            // whenMissing.
            return Has(row, column) && row[column] is DateTime ? (DateTime)row[column] : whenMissing;
        }

        public static Guid Key(DataRow row, string column)
        {
            return Has(row, column) && row[column] is Guid ? (Guid)row[column] : Guid.Empty;
        }
    }
}
