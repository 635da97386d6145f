/*
 * Reads, writes and purges entries of DBA.TRANSLOG, each keyed by a Guid LOG_ID, through
 * TransactionDataSet.TransLogDataTable. GetData and ListOpen swap their query into the shared
 * adapter's SelectCommand and fill a new table. Edited rows go back through the Update overloads,
 * where the adapter's insert, update and delete commands apply each row according to its state.
 * DeleteAll and DeleteLogHist run SQL directly and open and close the connection themselves. The
 * adapter, connection and command array are built lazily, and the Connection and Transaction
 * setters move every built command onto a new connection or transaction.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters {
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
    public partial class TransLogTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public TransLogTableAdapter() {
            this.ClearBeforeFill = true;
        }
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored first because building the adapter or command array below
                // reads this.Connection. Storing it first makes their new commands start on this
                // value rather than on a fresh connection from settings.
                this._connection = value;
                // Here InitAdapter creates all three commands, so each check passes once the
                // adapter exists and each command is moved to the new connection.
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
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                // A null transaction throws here. The Connection assignment also forces the
                // adapter and command array to be built, so _commandCollection is filled before it
                // is passed on.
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
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The first result set, named "Table" by Fill, maps onto the TransLog table with
            // column names unchanged; Update(TransactionDataSet) relies on the same table name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TransLog";
            tableMapping.ColumnMappings.Add("LOG_ID", "LOG_ID");
            tableMapping.ColumnMappings.Add("LOG_DATE", "LOG_DATE");
            tableMapping.ColumnMappings.Add("TRANS_TYPE", "TRANS_TYPE");
            tableMapping.ColumnMappings.Add("TRANS_NAME", "TRANS_NAME");
            tableMapping.ColumnMappings.Add("OPEN_FLAG", "OPEN_FLAG");
            tableMapping.ColumnMappings.Add("MESSAGE", "MESSAGE");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete matches on the row's original LOG_ID only, so it removes the row even if
            // its other columns changed in the database since it was read.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.TRANSLOG
WHERE LOG_ID = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_LOG_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // All six values, LOG_ID included, come from the row's current version, so each added
            // row must carry its own Guid before Update. The ? markers take the parameters in the
            // order they are added below.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.TRANSLOG (LOG_ID, LOG_DATE, TRANS_TYPE, TRANS_NAME, OPEN_FLAG, MESSAGE)
VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOG_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOG_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OPEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OPEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MESSAGE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MESSAGE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The seven markers bind in order: six SET values from the current row, then
            // Original_LOG_ID for the WHERE. A row whose LOG_ID was edited is therefore still
            // found under its old key and given the new one.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.TRANSLOG
SET LOG_ID = ?, LOG_DATE = ?, TRANS_TYPE = ?, TRANS_NAME = ?, OPEN_FLAG = ?, MESSAGE = ?
WHERE LOG_ID = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOG_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOG_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OPEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OPEN_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MESSAGE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MESSAGE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_LOG_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LOG_ID", global::System.Data.DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set; nothing opens the connection until a Fill, Update
            // or Delete method needs it.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Indexes 0 to 3 are used by GetData, ListOpen, DeleteAll and DeleteLogHist
            // respectively, so reordering them changes which method runs which statement.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // All entries are returned, newest LOG_DATE first.
            this._commandCollection[0].CommandText = @"SELECT LOG_ID, LOG_DATE, TRANS_TYPE, TRANS_NAME, OPEN_FLAG, MESSAGE
FROM DBA.TRANSLOG
ORDER BY LOG_DATE DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Only entries with OPEN_FLAG = 1 are returned, again newest first.
            this._commandCollection[1].CommandText = @"SELECT LOG_ID, LOG_DATE, TRANS_TYPE, TRANS_NAME, OPEN_FLAG, MESSAGE
FROM DBA.TRANSLOG
WHERE OPEN_FLAG = 1
ORDER BY LOG_DATE DESC";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // This statement has no WHERE clause, so it removes every entry in the table.
            this._commandCollection[2].CommandText = @"DELETE FROM DBA.TRANSLOG";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // The cutoff is CURRENT_DATE minus the DAYS argument. With DAYS = 30, entries logged
            // before the date thirty days ago are removed; DAYS = 0 removes everything before the
            // start of today, and a negative value moves the cutoff into the future.
            this._commandCollection[3].CommandText = @"DELETE FROM DBA.TRANSLOG
WHERE LOG_DATE < CURRENT_DATE - CAST(? AS INTEGER)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // This parameter has no source column because DeleteLogHist sets its value directly
            // instead of taking it from a row.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DAYS", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TransactionDataSet.TransLogDataTable GetData() {
            // Each read replaces the adapter's SelectCommand and fills a new table, so results
            // from earlier calls are never merged.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            TransactionDataSet.TransLogDataTable dataTable = new TransactionDataSet.TransLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransLogDataTable ListOpen() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            TransactionDataSet.TransLogDataTable dataTable = new TransactionDataSet.TransLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int DeleteAll() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            // The state is recorded before any open so the finally block can restore it. A closed
            // connection is opened and closed again, while one the caller already opened, for
            // example to hold a transaction, is left open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // The count of deleted rows is returned as reported by the provider.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        public virtual int DeleteLogHist(int DAYS) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            // Only the value changes between calls; the parameter object built in
            // InitCommandCollection is reused.
            command.Parameters[0].Value = ((int)(DAYS));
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
        /// Adapter.Update runs InsertCommand for added rows, UpdateCommand for modified rows and
        /// DeleteCommand for deleted rows, skips unchanged rows, and returns the number of rows
        /// affected.
        /// </summary>
        public virtual int Update(TransactionDataSet.TransLogDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(TransactionDataSet dataSet) {
            // The table is looked up in the data set by the name TransLog, the same name used by
            // the table mapping.
            return this.Adapter.Update(dataSet, "TransLog");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // A single row is wrapped in a one-element array so that it takes the same path as the
            // array overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
