/*
 * Runs parameterized OLE DB statements against the DBA.TRACKINGNUMBERINUSE table. Detail looks a
 * row up by tracking number and fills a new typed TrackingNumberInUse table, while Insert, Update
 * and Delete run directly and return the affected row count. The adapter, the connection and the
 * array of four commands are each created lazily on first access, with the connection string taken
 * from the project's settings. Assigning Connection or Transaction pushes the new connection onto
 * every command, so commands built earlier run on the current connection. Each write opens the
 * connection only if needed and closes it again only if it found it closed.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters {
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
    public partial class TrackingNumberInUseTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created by InitAdapter on first use of Adapter. It carries the table mapping and
        /// receives the select command in Detail.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read or explicitly assigned.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Indexes are fixed by InitCommandCollection and used directly by the methods: 0 select, 1
        /// insert, 2 update, 3 delete.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public TrackingNumberInUseTableAdapter() {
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
            // Stores the connection first, then updates the adapter's commands and all four
            // commands. Reading CommandCollection here builds the commands if needed.
            // InitCommandCollection reads Connection, which already returns the new value, so the
            // result is the same either way.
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
        /// Write-only. value must not be null, since its Connection is read first. Assigning
        /// Connection also forces the command array into existence before _commandCollection is
        /// handed to Utils.ApplyTransactionToCommands.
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
        /// Maps the result columns from source table Table onto the same-named columns of
        /// TrackingNumberInUse. No insert, update or delete commands are set on the adapter here.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TrackingNumberInUse";
            tableMapping.ColumnMappings.Add("TRACKING_NUMBER", "TRACKING_NUMBER");
            tableMapping.ColumnMappings.Add("SHIPMENT_RECORD_TYPE", "SHIPMENT_RECORD_TYPE");
            tableMapping.ColumnMappings.Add("SHIPMENT_ID", "SHIPMENT_ID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set here; the connection is opened later by Fill or by
            // the write methods.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// OLE DB statements use positional ? placeholders, so each command's Parameters must be
        /// added in the same order as the ? marks in its text. The parameter names serve only as
        /// labels.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT TRACKING_NUMBER, SHIPMENT_RECORD_TYPE, SHIPMENT_ID FROM DBA.TRACKINGNUMBERINUSE
WHERE TRACKING_NUMBER = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRACKING_NUMBER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRACKING_NUMBER", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"INSERT INTO DBA.TRACKINGNUMBERINUSE (TRACKING_NUMBER, SHIPMENT_RECORD_TYPE, SHIPMENT_ID)
VALUES (?, ?, ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRACKING_NUMBER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMENT_RECORD_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The two SET values come first and the WHERE key last, matching the order of Update's
            // arguments.
            this._commandCollection[2].CommandText = @"UPDATE DBA.TRACKINGNUMBERINUSE
SET SHIPMENT_RECORD_TYPE = ?, SHIPMENT_ID = ?
WHERE TRACKING_NUMBER = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMENT_RECORD_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMENT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRACKING_NUMBER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"DELETE FROM DBA.TRACKINGNUMBERINUSE
WHERE TRACKING_NUMBER = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRACKING_NUMBER", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Returns a new table on each call, holding the zero or one row whose key matches. A null
        /// argument is sent as DBNull, and under SQL rules a comparison with NULL is never true, so
        /// that call returns an empty table.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ApplicationDataSet.TrackingNumberInUseDataTable Detail(string TRACKING_NUMBER) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((TRACKING_NUMBER == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(TRACKING_NUMBER));
            }
            ApplicationDataSet.TrackingNumberInUseDataTable dataTable = new ApplicationDataSet.TrackingNumberInUseDataTable();
            // Fill opens the connection if it is closed and closes it again afterwards.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Runs the insert directly, without a DataTable. Null strings are rejected before any
        /// database work; the Guid is a value type and needs no check. Returns the count from
        /// ExecuteNonQuery.
        /// </summary>
        public virtual int Insert(string TRACKING_NUMBER, string SHIPMENT_RECORD_TYPE, System.Guid SHIPMENT_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((TRACKING_NUMBER == null)) {
                throw new global::System.ArgumentNullException("TRACKING_NUMBER");
            }
            else {
                command.Parameters[0].Value = ((string)(TRACKING_NUMBER));
            }
            if ((SHIPMENT_RECORD_TYPE == null)) {
                throw new global::System.ArgumentNullException("SHIPMENT_RECORD_TYPE");
            }
            else {
                command.Parameters[1].Value = ((string)(SHIPMENT_RECORD_TYPE));
            }
            command.Parameters[2].Value = ((global::System.Guid)(SHIPMENT_ID));
            // The prior state decides the cleanup. The connection is opened only if its Open flag
            // is not set, and it is closed in finally only if it was Closed before. A connection
            // the caller opened therefore stays open after the call, even when the command fails.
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
        /// Changes the record type and shipment of the row keyed by Original_TRACKING_NUMBER; the
        /// tracking number itself is not changed. Returns 0 when no row has that key.
        /// </summary>
        public virtual int Update(string SHIPMENT_RECORD_TYPE, System.Guid SHIPMENT_ID, string Original_TRACKING_NUMBER) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            if ((SHIPMENT_RECORD_TYPE == null)) {
                throw new global::System.ArgumentNullException("SHIPMENT_RECORD_TYPE");
            }
            else {
                command.Parameters[0].Value = ((string)(SHIPMENT_RECORD_TYPE));
            }
            command.Parameters[1].Value = ((global::System.Guid)(SHIPMENT_ID));
            if ((Original_TRACKING_NUMBER == null)) {
                throw new global::System.ArgumentNullException("Original_TRACKING_NUMBER");
            }
            else {
                command.Parameters[2].Value = ((string)(Original_TRACKING_NUMBER));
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
        /// Deletes the row keyed by Original_TRACKING_NUMBER and returns the affected count, which
        /// is 0 if none matched. Connection handling is the same as in Insert.
        /// </summary>
        public virtual int Delete(string Original_TRACKING_NUMBER) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((Original_TRACKING_NUMBER == null)) {
                throw new global::System.ArgumentNullException("Original_TRACKING_NUMBER");
            }
            else {
                command.Parameters[0].Value = ((string)(Original_TRACKING_NUMBER));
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
    }
}
