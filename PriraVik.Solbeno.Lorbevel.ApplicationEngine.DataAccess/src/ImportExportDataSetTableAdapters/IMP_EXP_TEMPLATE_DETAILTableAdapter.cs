/*
 * Moves rows of the DBA.IMP_EXP_TEMPLATE_DETAIL table between an OLE DB database and the typed
 * IMP_EXP_TEMPLATE_DETAILDataTable. It reads one template's detail rows, deletes them, switches
 * ACTIVE_FLAG by field name, and writes back added or changed rows. The connection, the adapter
 * with its insert and update statements, and an array of three ad hoc commands are each built
 * lazily on first use, and all of them share one OleDbConnection. Setting Connection or
 * Transaction re-points every built command, so several calls can run on one connection or
 * transaction. The ad hoc methods reuse the same command objects and overwrite their parameter
 * values on each call.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ImportExportDataSetTableAdapters {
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
    public partial class IMP_EXP_TEMPLATE_DETAILTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first read of Adapter; it holds the table mapping and the insert and update
        /// commands, while its SelectCommand is swapped in by GetTemplateDetailData.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by every command this class builds; it is created from settings on first read of
        /// Connection, or replaced through the Connection or Transaction setters.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Fixed slots: 0 selects by template id, 1 deletes by template id, 2 sets ACTIVE_FLAG by
        /// field name. The public methods index into it by these positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// Kept for callers. The fill method shown here always creates a new table, so it never
        /// reads this flag.
        /// </summary>
        private bool _clearBeforeFill;

        public IMP_EXP_TEMPLATE_DETAILTableAdapter() {
            // Defaults to clearing the target table before filling.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazy accessor, so every internal use goes through here rather than through _adapter,
        /// which may still be null.
        /// </summary>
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
            // The new value is stored before Adapter and CommandCollection are touched. If either
            // is built for the first time during this setter, its init reads Connection and
            // already gets the new value. The loops below matter when the commands were built
            // earlier against another connection.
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
                // Reading CommandCollection here forces the three ad hoc commands to be built, so
                // none is left on the old connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Lazy accessor; it is protected so derived classes can reach the same three commands the
        /// public methods use.
        /// </summary>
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

        /// <summary>
        /// Maps the provider's default result name "Table" onto the typed table and maps each
        /// column to itself, so Fill and Update find the right columns. It then builds the
        /// statements Adapter.Update uses for rows in the Added and Modified states.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IMP_EXP_TEMPLATE_DETAIL";
            tableMapping.ColumnMappings.Add("IMP_EXP_TEMPLATE_DETAIL_ID", "IMP_EXP_TEMPLATE_DETAIL_ID");
            tableMapping.ColumnMappings.Add("IMP_EXP_TEMPLATE_ID", "IMP_EXP_TEMPLATE_ID");
            tableMapping.ColumnMappings.Add("TABLE_NAME", "TABLE_NAME");
            tableMapping.ColumnMappings.Add("FIELD_NAME", "FIELD_NAME");
            tableMapping.ColumnMappings.Add("SEQUENCE", "SEQUENCE");
            tableMapping.ColumnMappings.Add("START_POS", "START_POS");
            tableMapping.ColumnMappings.Add("FIELD_LENGTH", "FIELD_LENGTH");
            tableMapping.ColumnMappings.Add("DEFAULT_VAL", "DEFAULT_VAL");
            tableMapping.ColumnMappings.Add("ACTIVE_FLAG", "ACTIVE_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
            // OLE DB binds "?" placeholders by position, not by name, so the order of the
            // Parameters.Add calls below must match the column order in the INSERT text exactly.
            // Each parameter pulls its value from the row column of the same name in its Current
            // version.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.IMP_EXP_TEMPLATE_DETAIL (IMP_EXP_TEMPLATE_DETAIL_ID, IMP_EXP_TEMPLATE_ID, TABLE_NAME, FIELD_NAME, SEQUENCE, START_POS, FIELD_LENGTH, DEFAULT_VAL, ACTIVE_FLAG) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TABLE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEQUENCE", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEQUENCE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("START_POS", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "START_POS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_LENGTH", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEFAULT_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEFAULT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // Sets every column, including the key, and finds the row by the key's Original
            // version. A row whose id changed from A to B therefore runs SET
            // IMP_EXP_TEMPLATE_DETAIL_ID = B ... WHERE IMP_EXP_TEMPLATE_DETAIL_ID = A and updates
            // the stored row in place.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.IMP_EXP_TEMPLATE_DETAIL SET IMP_EXP_TEMPLATE_DETAIL_ID = ?, IMP_EXP_TEMPLATE_ID = ?, TABLE_NAME = ?, FIELD_NAME = ?, SEQUENCE = ?, START_POS = ?, FIELD_LENGTH = ?, DEFAULT_VAL = ?, ACTIVE_FLAG = ? WHERE ((IMP_EXP_TEMPLATE_DETAIL_ID = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TABLE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SEQUENCE", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SEQUENCE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("START_POS", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "START_POS", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_LENGTH", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FIELD_LENGTH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEFAULT_VAL", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEFAULT_VAL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACTIVE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // The tenth placeholder is the one in the WHERE clause. It reads the same column as
            // the first parameter but in DataRowVersion.Original, which is what lets the key
            // itself be changed.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_DETAIL_ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Only creates the connection and assigns the configured connection string. It is not
        /// opened here; each method opens it on demand.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Each command is wired to the shared connection as it is created. Its parameters have an
        /// empty source column because their values are set directly by the method that runs it,
        /// not read from a DataRow.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Results come back in SEQUENCE order, so the returned table lists a template's fields
            // in their configured order.
            this._commandCollection[0].CommandText = @"SELECT IMP_EXP_TEMPLATE_DETAIL_ID, IMP_EXP_TEMPLATE_ID, TABLE_NAME, FIELD_NAME, SEQUENCE, START_POS, FIELD_LENGTH, DEFAULT_VAL, ACTIVE_FLAG
FROM DBA.IMP_EXP_TEMPLATE_DETAIL
WHERE IMP_EXP_TEMPLATE_ID = ?
ORDER BY SEQUENCE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.IMP_EXP_TEMPLATE_DETAIL
WHERE IMP_EXP_TEMPLATE_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The filter is on FIELD_NAME alone, not on a template, so one call changes
            // ACTIVE_FLAG on every detail row with that field name across all templates.
            this._commandCollection[2].CommandText = @"UPDATE DBA.IMP_EXP_TEMPLATE_DETAIL
SET ACTIVE_FLAG = ?
WHERE FIELD_NAME = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACTIVE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FIELD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Points the adapter's SelectCommand at slot 0 and fills a fresh table, so the result
        /// holds only this template's rows ordered by SEQUENCE. If no rows match, an empty table is
        /// returned. Fill opens a closed connection itself and closes it again afterwards.
        /// </summary>
        public virtual ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable GetTemplateDetailData(global::System.Guid IMP_EXP_TEMPLATE_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(IMP_EXP_TEMPLATE_ID));
            ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable dataTable = new ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Removes every detail row of the given template in one statement and returns how many
        /// rows were deleted, which is 0 when the template has none.
        /// </summary>
        public virtual int DeleteTemplate(global::System.Guid IMP_EXP_TEMPLATE_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((global::System.Guid)(IMP_EXP_TEMPLATE_ID));
            // The state is recorded before opening so the finally block can restore it. If the
            // connection was already open, for example under a caller's transaction, it is left
            // open. The bitwise test treats any state flag that includes Open as already open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only if this method opened it, even when
                // ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Sets ACTIVE_FLAG on all rows matching FIELD_NAME and returns the affected row count. The
        /// connection is opened and restored in the same way as in DeleteTemplate.
        /// </summary>
        public virtual int UpdateImportExportTemplateDetail(bool ACTIVE_FLAG, string FIELD_NAME) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((bool)(ACTIVE_FLAG));
            // A null string cannot be assigned as a parameter value for the provider, so it is
            // sent as DBNull instead.
            if ((FIELD_NAME == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(FIELD_NAME));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Adapter.Update goes through the table's changed rows. Added rows run the INSERT built in
        /// InitAdapter and Modified rows run the UPDATE, with values read from each row. It returns
        /// the total number of rows affected.
        /// </summary>
        public virtual int Update(ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Write-only. The connection setter first moves every built command onto the transaction's
        /// connection. The transaction, adapter and raw command array are then passed to
        /// Utils.ApplyTransactionToCommands so later calls run inside that transaction.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
