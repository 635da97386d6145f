/*
 * Reads and writes the name/value rows of DBA.PARAM, where each FLD_NAME carries up to five string
 * values. Five commands are built together on first access: a full ordered list, a lookup by one
 * name, a lookup by two names, an update of the five values by name, and a single statement that
 * rebuilds one fixed parameter from DBA.PACKAGETYPE. The select methods point the shared adapter
 * at their command, bind the arguments, and fill a new typed Parameter table. The two update
 * methods run their command directly. They open the connection only when it is not already open,
 * and close it only if they were the ones to open it. UpdateRow feeds a typed row into
 * UpdateQuery. Setting Transaction moves every command onto the transaction's connection before
 * the transaction is handed on.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSetTableAdapters {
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
    public partial class ParameterTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Created on the first read of Adapter and shared by all three select methods, so each of
        /// them sets SelectCommand right before Fill.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Indexes are fixed by InitCommandCollection: 0 list, 1 one name, 2 two names, 3 value
        /// update, 4 package-dimension update. The methods below reach the commands only through
        /// these numbers.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ParameterTableAdapter() {
            // Every new adapter starts with ClearBeforeFill set to true.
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
            // Reading Adapter and CommandCollection here builds them if needed, so a connection
            // set before any call still reaches all five commands.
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
            // Fill names the first result set "Table"; this mapping routes it to the typed
            // Parameter table, with every column under its own name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Parameter";
            tableMapping.ColumnMappings.Add("FLD_NAME", "FLD_NAME");
            tableMapping.ColumnMappings.Add("FLD_VAL1", "FLD_VAL1");
            tableMapping.ColumnMappings.Add("FLD_VAL2", "FLD_VAL2");
            tableMapping.ColumnMappings.Add("FLD_VAL3", "FLD_VAL3");
            tableMapping.ColumnMappings.Add("FLD_VAL4", "FLD_VAL4");
            tableMapping.ColumnMappings.Add("FLD_VAL5", "FLD_VAL5");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // OleDb binds each ? placeholder by position, not by parameter name, so the order of
            // Parameters.Add calls must follow the order of the placeholders in the SQL.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT FLD_NAME, FLD_VAL1, FLD_VAL2, FLD_VAL3, FLD_VAL4, FLD_VAL5
FROM DBA.PARAM
ORDER BY FLD_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT FLD_NAME, FLD_VAL1, FLD_VAL2, FLD_VAL3, FLD_VAL4, FLD_VAL5
FROM DBA.PARAM
WHERE FLD_NAME = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The single parameter fills the only ? placeholder; Detail writes its value at index
            // 0 before every fill.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT FLD_NAME, FLD_VAL1, FLD_VAL2, FLD_VAL3, FLD_VAL4, FLD_VAL5
FROM DBA.PARAM
WHERE FLD_NAME = ? OR FLD_NAME = ?
ORDER BY FLD_NAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Index 0 binds the first ? and index 1 the second. With the same name in both, each
            // matching row still comes back only once, because OR does not duplicate rows.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NAME2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"UPDATE DBA.PARAM
SET FLD_VAL1 = ?, FLD_VAL2 = ?, FLD_VAL3 = ?, FLD_VAL4 = ?, FLD_VAL5 = ?
WHERE FLD_NAME = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_VAL1", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_VAL2", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_VAL3", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_VAL4", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_VAL5", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Positions 0 to 4 match the five SET placeholders in order, and position 5 matches
            // the WHERE placeholder; moving a parameter would write values into the wrong columns.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // string_agg joins the PACK_TYPE of every locked package type, sorted, with commas
            // (locked types B and A give "A,B"). When no type is locked, the aggregate yields NULL
            // and COALESCE turns it into an empty string, so FLD_VAL1 never becomes NULL. The
            // statement has no parameters.
            this._commandCollection[4].CommandText = @"UPDATE DBA.PARAM
SET FLD_VAL1 = (SELECT COALESCE(string_agg(PACK_TYPE, ',' ORDER BY PACK_TYPE), '')
                FROM DBA.PACKAGETYPE
                WHERE DIMENSION_LOCKED = TRUE)
WHERE FLD_NAME = 'PACKAGE_DIMENSION_LOCK'";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual SetupDataSet.ParameterDataTable List() {
            // Fill opens a closed connection for the call and closes it again; the rows come back
            // ordered by FLD_NAME.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SetupDataSet.ParameterDataTable dataTable = new SetupDataSet.ParameterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual SetupDataSet.ParameterDataTable Detail(string FLD_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null name is sent as DBNull. Under standard SQL a comparison with NULL is never
            // true, so the lookup then returns an empty table.
            if ((FLD_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NAME));
            }
            SetupDataSet.ParameterDataTable dataTable = new SetupDataSet.ParameterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual SetupDataSet.ParameterDataTable DetailByTwoNames(string FLD_NAME, string FLD_NAME2) {
            // Each name is bound separately, so a null for one of them still lets rows matching
            // the other one through.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((FLD_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NAME));
            }
            if ((FLD_NAME2 == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(FLD_NAME2));
            }
            SetupDataSet.ParameterDataTable dataTable = new SetupDataSet.ParameterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateQuery(string FLD_VAL1, string FLD_VAL2, string FLD_VAL3, string FLD_VAL4, string FLD_VAL5, string Original_FLD_NAME) {
            // Each null argument below is stored as DBNull, which writes NULL into that column.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((FLD_VAL1 == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(FLD_VAL1));
            }
            if ((FLD_VAL2 == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(FLD_VAL2));
            }
            if ((FLD_VAL3 == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(FLD_VAL3));
            }
            if ((FLD_VAL4 == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(FLD_VAL4));
            }
            if ((FLD_VAL5 == null)) {
                command.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[4].Value = ((string)(FLD_VAL5));
            }
            if ((Original_FLD_NAME == null)) {
                command.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[5].Value = ((string)(Original_FLD_NAME));
            }
            // The state is recorded before opening so that the finally block can restore it. A
            // connection the caller already had open, for example inside a transaction, stays open
            // afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                // ExecuteNonQuery returns the number of rows updated; this is 0 when no PARAM row
                // has the given name.
                return returnValue;
            }
            finally {
                // The connection is closed only if it was Closed on entry, and this also happens
                // when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Stores in PACKAGE_DIMENSION_LOCK the package types whose dimensions are locked, as a comma separated list.
        /// </summary>
        public virtual int UpdatePackageDimensions() {
            // The command's connection is opened and closed the same way as in UpdateQuery. The
            // return value is 0 when no PACKAGE_DIMENSION_LOCK row exists in DBA.PARAM.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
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

        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first builds the commands through the setter's read of
                // CommandCollection, so the field passed on below is not null. A null transaction
                // throws on value.Connection.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }

        public int UpdateRow(SetupDataSet.ParameterRow row) {
            // A value column marked null on the row becomes a null argument, and UpdateQuery
            // writes it as NULL. The row's current FLD_NAME selects which database row is updated.
            return this.UpdateQuery(row.IsFLD_VAL1Null() ? null : row.FLD_VAL1, row.IsFLD_VAL2Null() ? null : row.FLD_VAL2,
                        row.IsFLD_VAL3Null() ? null : row.FLD_VAL3, row.IsFLD_VAL4Null() ? null : row.FLD_VAL4,
                        row.IsFLD_VAL5Null() ? null : row.FLD_VAL5, row.FLD_NAME);
        }
    }
}
