/*
 * Reads, saves and bulk-deletes rows of DBA.RECIP_RETURN_PREF, where each recipient GUID owns a
 * set of group/name/value preference entries, all through one OleDb connection. The Connection,
 * Adapter and CommandCollection properties each create their object the first time they are read,
 * so InitAdapter and InitCommandCollection bind to whatever connection is current at that moment.
 * ListByRecipientId and DeleteByRecipientId run the two commands in CommandCollection. Update lets
 * the adapter write a table's added and changed rows with its insert and update commands. Setting
 * Connection or Transaction re-points every command that already exists so that all of them share
 * one connection.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PreferencesDataSetTableAdapters {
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
    public partial class RecipientReturnPreferencesTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first use by InitAdapter. It holds the table mapping and the insert and update
        /// commands used by Update, and it runs the select for ListByRecipientId.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Null until Connection is first read, which then builds it from the application settings
        /// string. A value assigned through the setter replaces it.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 is the select by recipient and index 1 the delete by recipient; the methods
        /// below rely on these positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public RecipientReturnPreferencesTableAdapter() {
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
            // The field is stored before Adapter is touched because the first read of Adapter runs
            // InitAdapter, which reads Connection and would otherwise create a second connection
            // from settings. Reading CommandCollection below likewise builds the commands on the
            // spot, already bound to value.
            set {
                this._connection = value;
                // SelectCommand is not re-pointed here; ListByRecipientId takes it from
                // CommandCollection, whose entries the loop below updates.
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
            // Maps the provider's default result name "Table" to the typed table name, so that
            // Fill and Update find the RecipientReturnPreferences columns; source and dataset
            // column names are identical.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RecipientReturnPreferences";
            tableMapping.ColumnMappings.Add("RECIPIENT_ID", "RECIPIENT_ID");
            tableMapping.ColumnMappings.Add("PREF_GROUP", "PREF_GROUP");
            tableMapping.ColumnMappings.Add("PREF_NAME", "PREF_NAME");
            tableMapping.ColumnMappings.Add("PREF_VAL", "PREF_VAL");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // OleDb binds ? markers by position, not by name, so the four parameters added below
            // must stay in the same order as the column list.
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.RECIP_RETURN_PREF (RECIPIENT_ID, PREF_GROUP, PREF_NAME, PREF_VAL) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENT_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The first four markers take the row's Current values and the last three its Original
            // key values, so a row whose key columns were edited is still found by its old key. If
            // no row matches, the adapter reports a concurrency failure instead of skipping the
            // row.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.RECIP_RETURN_PREF SET RECIPIENT_ID = ?, PREF_GROUP = ?, PREF_NAME = ?, PREF_VAL = ? WHERE ((RECIPIENT_ID = ?) AND (PREF_GROUP = ?) AND (PREF_NAME = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENT_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_VAL", global::System.Data.DataRowVersion.Current, false, null));
            // The Original_ parameters read DataRowVersion.Original of the same source columns;
            // PREF_VAL has none because it is not part of the match.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RECIPIENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RECIPIENT_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_GROUP", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection is only configured here, not opened; Fill, Update and
            // DeleteByRecipientId open it when needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // Each command is bound to the current Connection when it is created, which is why the
            // Connection setter rewrites their Connection afterwards.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT RECIPIENT_ID, PREF_GROUP, PREF_NAME, PREF_VAL
FROM DBA.RECIP_RETURN_PREF
WHERE RECIPIENT_ID = ?
ORDER BY PREF_GROUP, PREF_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // ListByRecipientId writes this parameter's Value before each run, so the command
            // keeps the last recipient used.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every preference of one recipient in a single statement, independent of any
            // loaded table.
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.RECIP_RETURN_PREF
WHERE RECIPIENT_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RECIPIENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual PreferencesDataSet.RecipientReturnPreferencesDataTable ListByRecipientId(global::System.Guid RECIPIENT_ID) {
            // The shared command is assigned as SelectCommand on every call, and the adapter and
            // its parameter are shared state, so calls on one instance should not overlap.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(RECIPIENT_ID));
            PreferencesDataSet.RecipientReturnPreferencesDataTable dataTable = new PreferencesDataSet.RecipientReturnPreferencesDataTable();
            // Fill opens the connection itself if it is closed and closes it again afterwards,
            // leaving an already open one open. Rows arrive ordered by PREF_GROUP then PREF_NAME.
            // An unknown recipient yields an empty table, not null.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByRecipientId(global::System.Guid RECIPIENT_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((global::System.Guid)(RECIPIENT_ID));
            // The prior state is remembered so that the connection is closed afterwards only if
            // this method opened it. For example, a connection the caller opened for a transaction
            // stays open after the delete.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // State is a flags value, so the Open bit is tested with a mask rather than by
            // equality.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // Returns the number of rows deleted, which is 0 when the recipient has no
                // preferences.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // This block runs even when ExecuteNonQuery throws, so a connection opened here is
                // not left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        public virtual int Update(PreferencesDataSet.RecipientReturnPreferencesDataTable dataTable) {
            // Sends Added rows through InsertCommand and Modified rows through UpdateCommand, one
            // statement per row, and returns the total number of rows affected. The adapter opens
            // and closes the connection if it is closed.
            return this.Adapter.Update(dataTable);
        }

        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first binds the adapter and all commands to the
                // transaction's connection. Because that setter reads Adapter and
                // CommandCollection, both already exist when the raw _commandCollection field is
                // passed on the next line.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
