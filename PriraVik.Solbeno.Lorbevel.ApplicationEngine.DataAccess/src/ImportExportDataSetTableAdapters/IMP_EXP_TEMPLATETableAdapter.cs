/*
 * Loads, counts, saves, deletes and hides template rows in DBA.IMP_EXP_TEMPLATE over OleDb. Each
 * row holds a name, a type, a table name and file settings such as the delimiter, the path and the
 * header flag. One lazily built OleDbDataAdapter carries the insert and update commands used by
 * Update. A six-entry command array holds two list queries, a lookup by ID, a name count, a delete
 * and a hide statement. HIDDEN_FLAG ties these together: a hidden row drops out of both lists and
 * the name count, yet GetTemplateData still finds it by ID.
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
    public partial class IMP_EXP_TEMPLATETableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first read of Adapter with the table mapping plus the insert and update
        /// commands; no delete command is ever set.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Shared by every command; created from the settings connection string unless a caller
        /// assigns Connection or Transaction before first use.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Fixed positions: 0 main list, 1 WIFM_FLAG list, 2 lookup by ID, 3 name count, 4 delete,
        /// 5 hide.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public IMP_EXP_TEMPLATETableAdapter() {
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
            set {
                // Stored before Adapter and CommandCollection are read, so any lazy init they
                // trigger picks up this connection through the getter instead of building one from
                // settings.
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
                // SelectCommand is always one of these entries, so this loop also covers it;
                // Insert and Update commands are repointed above.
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
            // "Table" is the source name Fill gives the first result set, mapping the query
            // columns one-to-one onto the IMP_EXP_TEMPLATE DataTable.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IMP_EXP_TEMPLATE";
            tableMapping.ColumnMappings.Add("IMP_EXP_TEMPLATE_ID", "IMP_EXP_TEMPLATE_ID");
            tableMapping.ColumnMappings.Add("TEMPLATE_NAME", "TEMPLATE_NAME");
            tableMapping.ColumnMappings.Add("TEMPLATE_TYPE", "TEMPLATE_TYPE");
            tableMapping.ColumnMappings.Add("TABLE_NAME", "TABLE_NAME");
            tableMapping.ColumnMappings.Add("FILE_TYPE", "FILE_TYPE");
            tableMapping.ColumnMappings.Add("DELIMITER", "DELIMITER");
            tableMapping.ColumnMappings.Add("FILE_PATH", "FILE_PATH");
            tableMapping.ColumnMappings.Add("HEADER_FLAG", "HEADER_FLAG");
            tableMapping.ColumnMappings.Add("SOLBENO_FLAG", "SOLBENO_FLAG");
            tableMapping.ColumnMappings.Add("HIDDEN_FLAG", "HIDDEN_FLAG");
            tableMapping.ColumnMappings.Add("WIFM_FLAG", "WIFM_FLAG");
            tableMapping.ColumnMappings.Add("MODIF_DATE", "MODIF_DATE");
            this._adapter.TableMappings.Add(tableMapping);
            // Each parameter names a source column, so DataAdapter.Update copies that column's
            // Current value from the row; OleDb binds by position, so the Add order must follow
            // the ? order in the SQL.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.IMP_EXP_TEMPLATE (IMP_EXP_TEMPLATE_ID, TEMPLATE_NAME, TEMPLATE_TYPE, TABLE_NAME, FILE_TYPE, DELIMITER, FILE_PATH, HEADER_FLAG, SOLBENO_FLAG, HIDDEN_FLAG, WIFM_FLAG, MODIF_DATE) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // The Guid key comes from the row's own column value and is not generated here, so the
            // caller fills IMP_EXP_TEMPLATE_ID before Update.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMPLATE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMPLATE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMPLATE_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMPLATE_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TABLE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DELIMITER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DELIMITER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_PATH", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_PATH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HEADER_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HEADER_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOLBENO_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SOLBENO_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HIDDEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WIFM_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WIFM_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            // MODIF_DATE is written from the row as given, unlike the hide statement, which stamps
            // CURRENT_TIMESTAMP on the database side.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MODIF_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MODIF_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET writes the Current ID while WHERE finds the row by its Original ID, so a changed
            // key still hits the stored row: a row loaded with ID A and edited to B runs SET
            // IMP_EXP_TEMPLATE_ID = B WHERE IMP_EXP_TEMPLATE_ID = A.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.IMP_EXP_TEMPLATE SET IMP_EXP_TEMPLATE_ID = ?, TEMPLATE_NAME = ?, TEMPLATE_TYPE = ?, TABLE_NAME = ?, FILE_TYPE = ?, DELIMITER = ?, FILE_PATH = ?, HEADER_FLAG = ?, SOLBENO_FLAG = ?, HIDDEN_FLAG = ?, WIFM_FLAG = ?, MODIF_DATE = ? WHERE ((IMP_EXP_TEMPLATE_ID = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMPLATE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMPLATE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMPLATE_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TEMPLATE_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TABLE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TABLE_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DELIMITER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DELIMITER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FILE_PATH", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FILE_PATH", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HEADER_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HEADER_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SOLBENO_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SOLBENO_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HIDDEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WIFM_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WIFM_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MODIF_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MODIF_DATE", global::System.Data.DataRowVersion.Current, false, null));
            // This thirteenth parameter feeds the WHERE placeholder from DataRowVersion.Original
            // and must stay last to match the statement.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IMP_EXP_TEMPLATE_ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[6];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Main list: templates that are neither hidden nor flagged WIFM_FLAG, sorted by name.
            this._commandCollection[0].CommandText = @"SELECT IMP_EXP_TEMPLATE_ID, TEMPLATE_NAME, TEMPLATE_TYPE, TABLE_NAME, FILE_TYPE, DELIMITER, FILE_PATH, HEADER_FLAG, SOLBENO_FLAG, HIDDEN_FLAG, WIFM_FLAG, MODIF_DATE
FROM DBA.IMP_EXP_TEMPLATE
WHERE HIDDEN_FLAG = FALSE AND WIFM_FLAG = FALSE
ORDER BY TEMPLATE_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Same columns and order as entry 0, but only rows with WIFM_FLAG true.
            this._commandCollection[1].CommandText = @"SELECT IMP_EXP_TEMPLATE_ID, TEMPLATE_NAME, TEMPLATE_TYPE, TABLE_NAME, FILE_TYPE, DELIMITER, FILE_PATH, HEADER_FLAG, SOLBENO_FLAG, HIDDEN_FLAG, WIFM_FLAG, MODIF_DATE
FROM DBA.IMP_EXP_TEMPLATE
WHERE HIDDEN_FLAG = FALSE AND WIFM_FLAG = TRUE
ORDER BY TEMPLATE_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // There is no HIDDEN_FLAG filter here, so a hidden template is still returned by its
            // ID.
            this._commandCollection[2].CommandText = @"SELECT IMP_EXP_TEMPLATE_ID, TEMPLATE_NAME, TEMPLATE_TYPE, TABLE_NAME, FILE_TYPE, DELIMITER, FILE_PATH, HEADER_FLAG, SOLBENO_FLAG, HIDDEN_FLAG, WIFM_FLAG, MODIF_DATE
FROM DBA.IMP_EXP_TEMPLATE
WHERE IMP_EXP_TEMPLATE_ID = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Counts visible templates with the given name; hidden ones are excluded, so a name
            // used only by hidden rows counts 0.
            this._commandCollection[3].CommandText = @"SELECT COUNT(*)
FROM DBA.IMP_EXP_TEMPLATE
WHERE TEMPLATE_NAME = ? AND HIDDEN_FLAG = FALSE";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TEMPLATE_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Removes the row outright, whatever its flags.
            this._commandCollection[4].CommandText = @"DELETE FROM DBA.IMP_EXP_TEMPLATE
WHERE IMP_EXP_TEMPLATE_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            // The row is kept, but HIDDEN_FLAG then excludes it from entries 0, 1 and 3;
            // MODIF_DATE takes the database clock.
            this._commandCollection[5].CommandText = @"UPDATE DBA.IMP_EXP_TEMPLATE
SET HIDDEN_FLAG = TRUE, MODIF_DATE = CURRENT_TIMESTAMP
WHERE IMP_EXP_TEMPLATE_ID = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IMP_EXP_TEMPLATE_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateList() {
            // Reassigning the shared SelectCommand before each Fill lets the query methods run in
            // any order; each call returns a new table.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ImportExportDataSet.IMP_EXP_TEMPLATEDataTable dataTable = new ImportExportDataSet.IMP_EXP_TEMPLATEDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetWifmTemplateList() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ImportExportDataSet.IMP_EXP_TEMPLATEDataTable dataTable = new ImportExportDataSet.IMP_EXP_TEMPLATEDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateData(global::System.Guid IMP_EXP_TEMPLATE_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A Guid cannot be null, so no DBNull branch is needed; an unknown ID yields an empty
            // table.
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(IMP_EXP_TEMPLATE_ID));
            ImportExportDataSet.IMP_EXP_TEMPLATEDataTable dataTable = new ImportExportDataSet.IMP_EXP_TEMPLATEDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual System.Nullable<int> CheckIfTemplateExists(string TEMPLATE_NAME) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((TEMPLATE_NAME == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(TEMPLATE_NAME));
            }
            // The connection is opened only if not already open, and the finally block closes it
            // only if it started Closed, so a caller's open connection or transaction is left as
            // it was.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                // ExecuteScalar returns the first column of the first row, here the COUNT(*)
                // value.
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // Null (no row) and DBNull (a SQL NULL) both become an empty Nullable<int>. Otherwise
            // Convert.ToInt32 accepts whatever numeric type the provider returns; for example, two
            // visible templates with the same name give 2.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }

        /// <summary>
        /// Returns the affected row count, 0 when no row has that ID; uses the same
        /// open-and-close-only-if-closed pattern as the other direct commands.
        /// </summary>
        public virtual int DeleteTemplate(global::System.Guid IMP_EXP_TEMPLATE_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((global::System.Guid)(IMP_EXP_TEMPLATE_ID));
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
        /// Hides a template delivered with the application; such templates are kept rather than deleted.
        /// </summary>
        public virtual int HiddenSolbenoTemplate(global::System.Guid IMP_EXP_TEMPLATE_ID) {
            // Returns the number of rows flagged hidden, 0 for an unknown ID.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((global::System.Guid)(IMP_EXP_TEMPLATE_ID));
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

        public virtual int Update(ImportExportDataSet.IMP_EXP_TEMPLATEDataTable dataTable) {
            // Added rows go through InsertCommand and Modified rows through UpdateCommand, and the
            // result is the number of rows written; with no DeleteCommand, a row in Deleted state
            // makes the adapter throw, so removal goes through DeleteTemplate or
            // HiddenSolbenoTemplate.
            return this.Adapter.Update(dataTable);
        }

        public OleDbTransaction Transaction {
            set {
                // The connection is switched first so every command runs on the transaction's
                // connection; then Utils.ApplyTransactionToCommands receives the transaction, the
                // adapter and the command array.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
