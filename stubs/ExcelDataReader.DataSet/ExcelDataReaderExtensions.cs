// Stand-in for ExcelDataReader.DataSet (AsDataSet and its configuration): reads every sheet of an
// ExcelDataReader reader into a DataTable of a DataSet.
using System;
using System.Data;
using System.Globalization;

namespace ExcelDataReader
{
    /// <summary>
    /// How AsDataSet reads the sheets.
    /// </summary>
    public class ExcelDataSetConfiguration
    {
        /// <summary>
        /// Gives the configuration of each sheet's table; null reads every sheet with the
        /// defaults.
        /// </summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    /// <summary>
    /// How one sheet is read into a table.
    /// </summary>
    public class ExcelDataTableConfiguration
    {
        /// <summary>
        /// True: the first row names the columns; false: columns are named Column0, Column1, ...
        /// and the first row is data.
        /// </summary>
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// Reads every sheet of the reader, from its current position, into a table named after
        /// the sheet.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            if (self == null)
            {
                throw new ArgumentNullException("self");
            }
            DataSet result = new DataSet();
            do
            {
                ExcelDataTableConfiguration tableConfiguration = configuration != null && configuration.ConfigureDataTable != null
                    ? configuration.ConfigureDataTable(self) ?? new ExcelDataTableConfiguration()
                    : new ExcelDataTableConfiguration();
                result.Tables.Add(readSheet(self, tableConfiguration, result.Tables.Count));
            }
            while (self.NextResult());
            return result;
        }

        private static DataTable readSheet(IExcelDataReader reader, ExcelDataTableConfiguration configuration, int index)
        {
            string name = string.IsNullOrEmpty(reader.Name) ? "Sheet" + (index + 1).ToString(CultureInfo.InvariantCulture) : reader.Name;
            DataTable table = new DataTable(name);
            bool first = true;
            while (reader.Read())
            {
                int fieldCount = reader.FieldCount;
                if (first && configuration.UseHeaderRow)
                {
                    for (int i = 0; i < fieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        string columnName = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(columnName) || table.Columns.Contains(columnName))
                        {
                            columnName = "Column" + i.ToString(CultureInfo.InvariantCulture);
                        }
                        table.Columns.Add(columnName, typeof(object));
                    }
                    first = false;
                    continue;
                }
                first = false;
                while (table.Columns.Count < fieldCount)
                {
                    table.Columns.Add("Column" + table.Columns.Count.ToString(CultureInfo.InvariantCulture), typeof(object));
                }
                object[] values = new object[table.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = i < fieldCount ? (reader.GetValue(i) ?? DBNull.Value) : DBNull.Value;
                }
                table.Rows.Add(values);
            }
            return table;
        }
    }
}
