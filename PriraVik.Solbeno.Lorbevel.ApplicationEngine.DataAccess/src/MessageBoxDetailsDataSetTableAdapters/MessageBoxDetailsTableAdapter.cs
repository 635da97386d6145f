/*
 * Reads and updates rows of the DBA.MESSAGEBOXDETAILS table over OLE DB, returning typed
 * MessageBoxDetails tables from three queries and affected-row counts from two update statements.
 * The connection, the adapter and a five-slot command array are each created lazily on first
 * access through their properties, then reused by every later call. Query methods point the shared
 * adapter's SelectCommand at one array slot, bind any parameter and fill a new table. Update
 * methods bind their parameters, open the connection only if needed and close it again only if it
 * started closed. Assigning Connection or Transaction moves the already-built commands onto the
 * new connection.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.MessageBoxDetailsDataSetTableAdapters {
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
    public partial class MessageBoxDetailsTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on the first read of Adapter and holding only a table mapping; each query method
        /// swaps in its own SelectCommand before calling Fill.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Created from the settings connection string unless a caller assigns a connection first;
        /// every command in the array points at this same object.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Methods reach commands by fixed slot and bind parameters by position: 0 is all rows, 1
        /// is user-controlled rows, 2 is by message code, and 3 and 4 are updates. Reordering slots
        /// or parameters silently breaks the callers.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public MessageBoxDetailsTableAdapter() {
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
                this._connection = value;
                // Reading Adapter and CommandCollection here forces both to be built if they were
                // not yet. Any command created later in InitCommandCollection reads Connection and
                // so also picks up the new value.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // This loop also covers the query commands, because the adapter's SelectCommand is
                // always one of these slots.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// The first access runs InitCommandCollection, which reads Connection and so creates the
        /// default connection if none has been assigned.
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
        /// Maps the default "Table" result set onto the MessageBoxDetails table with same-named
        /// columns. No insert, update or delete commands are set, so the Connection setter's null
        /// checks skip them.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MessageBoxDetails";
            tableMapping.ColumnMappings.Add("MbxClientID", "MbxClientID");
            tableMapping.ColumnMappings.Add("MessageCode", "MessageCode");
            tableMapping.ColumnMappings.Add("MessageText", "MessageText");
            tableMapping.ColumnMappings.Add("Notification", "Notification");
            tableMapping.ColumnMappings.Add("UserControlled", "UserControlled");
            tableMapping.ColumnMappings.Add("LastUpdated", "LastUpdated");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // Only the connection string is set here; opening is left to Fill or to the update
            // methods.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // OLE DB binds the ? placeholders by position, so each command's parameters must be
            // added in the same order as its ? marks; the names only serve for lookup.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT MbxClientID, MessageCode, MessageText, Notification, UserControlled, LastUpdated
FROM DBA.MESSAGEBOXDETAILS
ORDER BY MbxClientID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT MbxClientID, MessageCode, MessageText, Notification, UserControlled, LastUpdated
FROM DBA.MESSAGEBOXDETAILS
WHERE UserControlled = TRUE
ORDER BY MbxClientID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT MbxClientID, MessageCode, MessageText, Notification, UserControlled, LastUpdated
FROM DBA.MESSAGEBOXDETAILS
WHERE MessageCode = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Size 0 and an empty source column mean the value never comes from a DataRow;
            // GetNotificationByWarningCode assigns it directly before each fill.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MessageCode", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Matches on both MbxClientID and MessageCode, so at most the rows for that pair
            // change. The timestamp is whatever the caller passes.
            this._commandCollection[3].CommandText = @"UPDATE DBA.MESSAGEBOXDETAILS
SET Notification = ?, LastUpdated = ?
WHERE MbxClientID = ? AND MessageCode = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Notification", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LastUpdated", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_MbxClientID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_MessageCode", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            // LastUpdated comes from the database clock. The WHERE clause names only MbxClientID,
            // so every message row of that client is updated.
            this._commandCollection[4].CommandText = @"UPDATE DBA.MESSAGEBOXDETAILS
SET Notification = ?, LastUpdated = CURRENT_TIMESTAMP
WHERE MbxClientID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Notification", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_MbxClientID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetMessageBoxDetails() {
            // Because the adapter is shared, SelectCommand stays on this slot until another query
            // method replaces it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            MessageBoxDetailsDataSet.MessageBoxDetailsDataTable dataTable = new MessageBoxDetailsDataSet.MessageBoxDetailsDataTable();
            // Fill opens a closed connection and closes it again afterward, so callers need not
            // manage the connection for queries.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetUserControlledMessages() {
            // Same columns and order as slot 0, but only rows whose UserControlled flag is TRUE.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            MessageBoxDetailsDataSet.MessageBoxDetailsDataTable dataTable = new MessageBoxDetailsDataSet.MessageBoxDetailsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetNotificationByWarningCode(string MessageCode) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // A null code is sent as DBNull; under standard SQL comparison rules "MessageCode =
            // NULL" matches no row, so the returned table is empty.
            if ((MessageCode == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(MessageCode));
            }
            MessageBoxDetailsDataSet.MessageBoxDetailsDataTable dataTable = new MessageBoxDetailsDataSet.MessageBoxDetailsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery, for example 1 when the client and code pair
        /// exists and 0 when it does not.
        /// </summary>
        public virtual int UpdateMessageBoxDetailsRecord(string Notification, global::System.DateTime LastUpdated, int Original_MbxClientID, string Original_MessageCode) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((Notification == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(Notification));
            }
            command.Parameters[1].Value = ((global::System.DateTime)(LastUpdated));
            command.Parameters[2].Value = ((int)(Original_MbxClientID));
            if ((Original_MessageCode == null)) {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[3].Value = ((string)(Original_MessageCode));
            }
            // The starting state is saved so the finally block can restore it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // State is a flags value, so this tests the Open bit. A connection the caller already
            // opened, for instance inside a transaction, is reused as is.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only when it was closed on entry. If the caller opened
                // it, it is left open even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Sets Notification for every row of one client and stamps LastUpdated from the server.
        /// For example, a client with three message codes returns 3.
        /// </summary>
        public virtual int UpdateNotificationRecord(string Notification, int Original_MbxClientID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            if ((Notification == null)) {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[0].Value = ((string)(Notification));
            }
            // The only key here is the client ID. No MessageCode is bound, which matches the two ?
            // marks in slot 4.
            command.Parameters[1].Value = ((int)(Original_MbxClientID));
            // Uses the same open-if-closed and restore-afterward pattern as
            // UpdateMessageBoxDetailsRecord.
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
                // Assigning Connection first moves the adapter's commands and the array onto the
                // transaction's connection before Utils applies the transaction to them.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
