/*
 * Loads and saves SCO rows over OLE DB. The connection, the data adapter and the array of extra
 * commands are each built on first access, and all of them share one connection. The Connection
 * setter pushes a new connection into every command that has already been built. Each query method
 * points the adapter's single SelectCommand at a prepared SELECT, binds its argument and fills a
 * new SCODataTable. DeleteByUserId runs its own statement, and the Update overloads let the
 * adapter send an INSERT, UPDATE or DELETE for each changed row. All SQL uses positional
 * question-mark parameters, so the order of the parameters must follow the order of the question
 * marks.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SkipCarryOtherDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class SCOTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built by InitAdapter with the table mapping and the insert, update and delete commands.
        /// Every query method reassigns its SelectCommand, so it keeps whichever query ran last.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Index 0 selects one user's rows, 1 selects all rows, 2 selects one FORM_NAME, 3 selects
        /// one PREF_NAME, and 4 deletes one user's rows. The methods below use these positions
        /// directly.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public SCOTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// Builds the adapter on first use. Its commands take their connection from the Connection
        /// property at that moment.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        /// <summary>
        /// On first read, creates a connection from the application settings without opening it.
        /// </summary>
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is assigned first because reading Adapter or CommandCollection below may
            // build them, and building them reads Connection. Any command created that way picks
            // up the new value, and commands that already exist are updated one by one.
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
        /// <summary>
        /// Expects a non-null transaction. It switches to the transaction's connection and then
        /// hands the transaction, the adapter and the command array field to
        /// Utils.ApplyTransactionToCommands.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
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
        /// SourceTable "Table" is the name DbDataAdapter gives the first result set. It is mapped
        /// to the SCO table, with every column mapped to the column of the same name.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SCO";
            tableMapping.ColumnMappings.Add("USER_ID", "USER_ID");
            tableMapping.ColumnMappings.Add("FORM_NAME", "FORM_NAME");
            tableMapping.ColumnMappings.Add("PREF_NAME", "PREF_NAME");
            tableMapping.ColumnMappings.Add("SKIP", "SKIP");
            tableMapping.ColumnMappings.Add("CARRY", "CARRY");
            tableMapping.ColumnMappings.Add("OTHER", "OTHER");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Matches rows on the Original version of the key. A row whose key was edited before
            // it was deleted is still found by the key it had when loaded.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.SCO
WHERE USER_ID = ? AND FORM_NAME = ? AND PREF_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // The constructor arguments give name, type, size 0, direction, precision and scale 0,
            // source column, row version, null-mapping false and no fixed value. With OLE DB only
            // the order of the parameters binds them to the question marks.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FORM_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FORM_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Six Current-version parameters fill the six question marks in column-list order.
            // Reordering the columns here requires reordering the parameters as well.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.SCO (USER_ID, FORM_NAME, PREF_NAME, SKIP, CARRY, OTHER)
VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FORM_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FORM_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SKIP", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SKIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CARRY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CARRY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OTHER", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OTHER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The first six parameters feed SET with Current values and the last three feed WHERE
            // with Original values. For example, if a row loaded with PREF_NAME P is edited to Q,
            // the command sets PREF_NAME to Q where PREF_NAME equals P. A changed key therefore
            // updates the stored row instead of missing it.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.SCO
SET USER_ID = ?, FORM_NAME = ?, PREF_NAME = ?, SKIP = ?, CARRY = ?, OTHER = ?
WHERE USER_ID = ? AND FORM_NAME = ? AND PREF_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FORM_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FORM_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SKIP", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SKIP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CARRY", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CARRY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OTHER", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OTHER", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FORM_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FORM_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }
        /// <summary>
        /// Only the connection string is set here. The connection is opened later by Fill, Update
        /// or DeleteByUserId.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// Each command takes the connection current at build time. The Connection setter keeps
        /// them in step afterwards.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns columns in the same order as the table mapping. Results are sorted by the
            // two key columns that the WHERE clause does not fix.
            this._commandCollection[0].CommandText = @"SELECT USER_ID, FORM_NAME, PREF_NAME, SKIP, CARRY, OTHER
FROM DBA.SCO
WHERE USER_ID = ?
ORDER BY FORM_NAME, PREF_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "USER_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT USER_ID, FORM_NAME, PREF_NAME, SKIP, CARRY, OTHER
FROM DBA.SCO
ORDER BY USER_ID, FORM_NAME, PREF_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT USER_ID, FORM_NAME, PREF_NAME, SKIP, CARRY, OTHER
FROM DBA.SCO
WHERE FORM_NAME = ?
ORDER BY USER_ID, PREF_NAME";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FORM_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FORM_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT USER_ID, FORM_NAME, PREF_NAME, SKIP, CARRY, OTHER
FROM DBA.SCO
WHERE PREF_NAME = ?
ORDER BY USER_ID, FORM_NAME";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PREF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PREF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"DELETE FROM DBA.SCO
WHERE USER_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_USER_ID", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Points the shared adapter at query 0. A null argument is sent as DBNull, and because a
        /// SQL comparison with NULL is never true, the result is an empty table. Fill opens and
        /// closes the connection itself when it starts out closed.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SkipCarryOtherDataSet.SCODataTable GetData(string USER_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((USER_ID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(USER_ID));
            }
            SkipCarryOtherDataSet.SCODataTable dataTable = new SkipCarryOtherDataSet.SCODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual SkipCarryOtherDataSet.SCODataTable GetDataByUserAdmin() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            SkipCarryOtherDataSet.SCODataTable dataTable = new SkipCarryOtherDataSet.SCODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual SkipCarryOtherDataSet.SCODataTable GetDataByFormName(string FORM_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((FORM_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FORM_NAME));
            }
            SkipCarryOtherDataSet.SCODataTable dataTable = new SkipCarryOtherDataSet.SCODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual SkipCarryOtherDataSet.SCODataTable ListByPrefName(string PREF_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((PREF_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(PREF_NAME));
            }
            SkipCarryOtherDataSet.SCODataTable dataTable = new SkipCarryOtherDataSet.SCODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Runs command 4 directly rather than through the adapter. It returns the number of rows
        /// ExecuteNonQuery reports, which is 0 when the user has no rows.
        /// </summary>
        public virtual int DeleteByUserId(string Original_USER_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            if ((Original_USER_ID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Original_USER_ID));
            }
            // The state is recorded before opening so that the finally block can restore it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bitwise, because ConnectionState is a flags enumeration.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Closes the connection only if it was closed before the call. A connection the
                // caller opened stays open, for example one carrying a transaction.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Same as Update with a table. The adapter sends INSERT for added rows, UPDATE for
        /// modified rows and DELETE for deleted rows, and returns the total number of rows
        /// affected.
        /// </summary>
        public virtual int UpdateTable(SkipCarryOtherDataSet.SCODataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// If a generated UPDATE or DELETE affects no rows, for instance because another user
        /// already removed the row, the adapter raises a DBConcurrencyException.
        /// </summary>
        public virtual int Update(SkipCarryOtherDataSet.SCODataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Names the table "SCO" so the adapter uses the SCO table mapping built in InitAdapter.
        /// </summary>
        public virtual int Update(SkipCarryOtherDataSet dataSet) {
            return this.Adapter.Update(dataSet, "SCO");
        }
        /// <summary>
        /// Wraps the single row in an array so it follows the same per-row-state path as the array
        /// overload.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
