/*
 * Reads and writes message rows of DBA.MESLANG (REF_ENT, REF_MESS, LANG, DESCRIP). In the delete
 * and update statements, REF_ENT, REF_MESS and LANG together pick the target row. List loads all
 * rows sorted by REF_ENT, REF_MESS and LANG, and GetTranslation loads the rows matching all three
 * key values. Update sends a table's pending inserts, edits and deletes back through the adapter's
 * write commands. The adapter with its write commands, the connection and the two select commands
 * are all created lazily, and setting Connection or Transaction moves all five commands to the
 * given connection.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class MessageDatabaseTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Besides the SelectCommand that List and GetTranslation swap in, this adapter holds the
        /// insert, update and delete commands that Update uses.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 is the unfiltered select and index 1 the three-key lookup. List and
        /// GetTranslation rely on these positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Only stores the flag. The adapter and its write commands are not built until Adapter is
        /// first read.
        /// </summary>
        public MessageDatabaseTableAdapter() {
            this.ClearBeforeFill = true;
        }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The new connection is stored before Adapter is read, so if InitAdapter runs now, its
            // write commands are created on that connection directly. Once the adapter exists, its
            // insert, delete and update commands are re-pointed along with both selects, so Update
            // and the queries share one connection.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Fill names its result set "Table". This mapping routes it and its four columns into
            // MessageDatabase; Update uses the same mapping to find column values for parameters.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MessageDatabase";
            tableMapping.ColumnMappings.Add("REF_ENT", "REF_ENT");
            tableMapping.ColumnMappings.Add("REF_MESS", "REF_MESS");
            tableMapping.ColumnMappings.Add("LANG", "LANG");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete keys come from each row's Original version, because a deleted row no
            // longer has a Current version.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            // Reading Connection here may create the default connection, so the write commands
            // start on the configured connection unless one was assigned earlier.
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DBA.MESLANG WHERE ((REF_ENT = ?) AND (REF_MESS = ?) AND (LANG = ?))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds ? by position, so these three parameters must stay in the order
            // REF_ENT, REF_MESS, LANG to match the WHERE clause.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REF_ENT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_ENT", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REF_MESS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_MESS", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LANG", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The four parameters take the Current values of the same-named columns, in the same
            // order as the column list and the placeholders.
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.MESLANG (REF_ENT, REF_MESS, LANG, DESCRIP) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_ENT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_ENT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_MESS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_MESS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET placeholders bind Current values and WHERE placeholders bind Original values, so
            // a row whose key columns were edited is still found by its old key. Example: a row
            // loaded as (A, 1, L1) with LANG changed to L2 runs SET ... LANG = L2 ... WHERE ...
            // LANG = L1.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.MESLANG SET REF_ENT = ?, REF_MESS = ?, LANG = ?, DESCRIP = ? WHERE ((REF_ENT = ?) AND (REF_MESS = ?) AND (LANG = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_ENT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_ENT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_MESS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_MESS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LANG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DESCRIP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DESCRIP", global::System.Data.DataRowVersion.Current, false, null));
            // The Original_ parameters must come after the four SET parameters, because the
            // placeholders are bound in order of appearance.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REF_ENT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_ENT", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_REF_MESS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "REF_MESS", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LANG", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT REF_ENT, REF_MESS, LANG, DESCRIP
FROM DBA.MESLANG
ORDER BY REF_ENT, REF_MESS, LANG";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // With all three key columns fixed there is no ORDER BY, so if several rows match,
            // they come back in whatever order the database returns them.
            this._commandCollection[1].CommandText = @"SELECT REF_ENT, REF_MESS, LANG, DESCRIP
FROM DBA.MESLANG
WHERE LANG = ? AND REF_ENT = ? AND REF_MESS = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The parameters are added in the order LANG, REF_ENT, REF_MESS to mirror the WHERE
            // clause. GetTranslation fills them by index 0 to 2 in that same order, so reordering
            // either side would bind values to the wrong columns.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LANG", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_ENT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("REF_MESS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual UtilityDataSet.MessageDatabaseDataTable List() {
            // Each query method overwrites the shared SelectCommand, so the last method called
            // decides what the adapter holds.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UtilityDataSet.MessageDatabaseDataTable dataTable = new UtilityDataSet.MessageDatabaseDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual UtilityDataSet.MessageDatabaseDataTable GetTranslation(string LANG, string REF_ENT, string REF_MESS) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // Each null argument is sent as DBNull, and under standard SQL comparison an equality
            // with NULL matches no row. Any null argument therefore gives an empty table. Example:
            // GetTranslation("L1", "E1", "M1") returns rows with LANG L1, REF_ENT E1 and REF_MESS
            // M1.
            if ((LANG == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(LANG));
            }
            if ((REF_ENT == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(REF_ENT));
            }
            if ((REF_MESS == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(REF_MESS));
            }
            UtilityDataSet.MessageDatabaseDataTable dataTable = new UtilityDataSet.MessageDatabaseDataTable();
            // Fill opens the connection if it is closed and closes it afterwards. A new table is
            // filled each call, so results from earlier lookups never carry over.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Adapter.Update visits each changed row and runs InsertCommand for added rows,
        /// UpdateCommand for modified rows and DeleteCommand for deleted rows. It returns the
        /// number of rows processed; unchanged rows send nothing, so a table with no changes
        /// returns 0. A command that affects zero rows, for example when the original key no longer
        /// exists, raises DBConcurrencyException. Rows that succeed are accepted, so their Original
        /// values become equal to the Current ones.
        /// </summary>
        public virtual int Update(UtilityDataSet.MessageDatabaseDataTable dataTable) {
            // No SelectCommand is needed here, so Update works whether or not List or
            // GetTranslation ran first. A closed connection is opened for the call and closed
            // again.
            return this.Adapter.Update(dataTable);
        }

        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first builds the adapter, with its three write commands,
                // and the select array. The adapter and _commandCollection are therefore both
                // populated when passed to Utils.ApplyTransactionToCommands. A null transaction
                // throws at value.Connection.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
