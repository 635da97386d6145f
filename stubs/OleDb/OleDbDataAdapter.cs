// Stand-in for System.Data.OleDb (OleDbDataAdapter): the framework's DbDataAdapter does the
// filling and updating through the stand-in commands. The original server keeps the case of a
// column name as the SQL writes it, PostgreSQL folds unquoted names to lower case: a column that
// the fill adds takes the case of its name in the command's SQL.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter, ICloneable
    {
        private OleDbCommand _selectCommand;
        private OleDbCommand _insertCommand;
        private OleDbCommand _updateCommand;
        private OleDbCommand _deleteCommand;

        public OleDbDataAdapter()
        {
        }

        [DefaultValue(null)]
        public new OleDbCommand SelectCommand
        {
            get { return _selectCommand; }
            set { _selectCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand InsertCommand
        {
            get { return _insertCommand; }
            set { _insertCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand UpdateCommand
        {
            get { return _updateCommand; }
            set { _updateCommand = value; }
        }

        [DefaultValue(null)]
        public new OleDbCommand DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = value; }
        }

        IDbCommand IDbDataAdapter.SelectCommand
        {
            get { return _selectCommand; }
            set { _selectCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.InsertCommand
        {
            get { return _insertCommand; }
            set { _insertCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.UpdateCommand
        {
            get { return _updateCommand; }
            set { _updateCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = (OleDbCommand)value; }
        }

        /// <summary>
        /// Unlike the real adapter, each column this fill adds (not one the table already had) is
        /// renamed to its first whole-word, case-insensitive match in the command text. For
        /// example, custname with SELECT CustName becomes CustName, and a name absent from the text
        /// stays as returned.
        /// </summary>
        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior)
        {
            int[] known = Array.ConvertAll(dataTables, table => table.Columns.Count);
            int count = base.Fill(dataTables, startRecord, maxRecords, command, behavior);
            for (int t = 0; t < dataTables.Length; t++)
            {
                for (int c = known[t]; c < dataTables[t].Columns.Count; c++)
                {
                    DataColumn column = dataTables[t].Columns[c];
                    Match written = Regex.Match(command.CommandText, @"\b" + Regex.Escape(column.ColumnName) + @"\b", RegexOptions.IgnoreCase);
                    if (written.Success)
                    {
                        column.ColumnName = written.Value;
                    }
                }
            }
            return count;
        }

        object ICloneable.Clone()
        {
            // Copies only the commands and the table mappings. Unlike the real clone, settings
            // such as MissingSchemaAction and AcceptChangesDuringFill keep their defaults.
            OleDbDataAdapter clone = new OleDbDataAdapter();
            clone._selectCommand = _selectCommand == null ? null : (OleDbCommand)((ICloneable)_selectCommand).Clone();
            clone._insertCommand = _insertCommand == null ? null : (OleDbCommand)((ICloneable)_insertCommand).Clone();
            clone._updateCommand = _updateCommand == null ? null : (OleDbCommand)((ICloneable)_updateCommand).Clone();
            clone._deleteCommand = _deleteCommand == null ? null : (OleDbCommand)((ICloneable)_deleteCommand).Clone();
            foreach (DataTableMapping mapping in TableMappings)
            {
                clone.TableMappings.Add(((ICloneable)mapping).Clone());
            }
            return clone;
        }
    }
}
