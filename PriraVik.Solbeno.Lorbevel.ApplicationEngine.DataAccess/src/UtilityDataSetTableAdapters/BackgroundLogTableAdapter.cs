/*
 * Reads, inserts and prunes rows of the DBA.BACKGROUNDLOG table over OleDb. The connection, the
 * data adapter and a fixed array of three commands are each built on first access and then shared.
 * Index 0 selects all rows newest first, index 1 inserts a row stamped with the server's current
 * time, and index 2 deletes rows older than a day count. Setting Connection or Transaction pushes
 * the new connection onto every command already built, so set them before running queries that
 * should use them. The insert and delete methods open the connection only when it is not open, and
 * close it again only if it was closed on entry.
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
    public partial class BackgroundLogTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Created on first read of Adapter and holds only the table mapping until List assigns its
        /// SelectCommand.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Has three fixed slots whose positions List, InsertQuery and DeleteLogHist rely on: 0
        /// select, 1 insert, 2 delete.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public BackgroundLogTableAdapter() {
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
                // The field is assigned first because reading CommandCollection below may build
                // the commands, and InitCommandCollection reads Connection, so freshly built
                // commands already get the new value.
                this._connection = value;
                // Reading Adapter here builds it if absent; InitAdapter sets none of these three
                // commands, so they are rewired only when something else has assigned them.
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
            // Fill names its first result table "Table"; this mapping routes it into the
            // BackgroundLog table, and all four columns keep their names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "BackgroundLog";
            tableMapping.ColumnMappings.Add("LOG_ID", "LOG_ID");
            tableMapping.ColumnMappings.Add("TASK_TYPE", "TASK_TYPE");
            tableMapping.ColumnMappings.Add("TASK_STATUS", "TASK_STATUS");
            tableMapping.ColumnMappings.Add("LOG_DATE", "LOG_DATE");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Goes through the Connection property, so if no connection was set yet, one is
            // created here from the settings connection string.
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT LOG_ID, TASK_TYPE, TASK_STATUS, LOG_DATE
FROM DBA.BACKGROUNDLOG
ORDER BY LOG_DATE DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // LOG_DATE is not a parameter; the database fills it with its own current timestamp.
            this._commandCollection[1].CommandText = @"INSERT INTO DBA.BACKGROUNDLOG (LOG_ID, TASK_TYPE, TASK_STATUS, LOG_DATE)
VALUES (?, ?, ?, CURRENT_TIMESTAMP)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OleDb binds the ? markers by position, so these three parameters must be added in
            // the same order as the columns in the INSERT; their names are not used for binding.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LOG_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TASK_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TASK_STATUS", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The server casts the day count and subtracts it from CURRENT_DATE. With Days = 30
            // the cutoff is thirty days before today, and only rows with LOG_DATE strictly earlier
            // than that are removed.
            this._commandCollection[2].CommandText = @"DELETE FROM DBA.BACKGROUNDLOG
WHERE LOG_DATE < CURRENT_DATE - CAST(? AS INTEGER)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Days", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Points the shared adapter at the select command on every call, then fills a new table,
        /// so each call returns a fresh snapshot ordered newest first. Fill opens a closed
        /// connection itself and closes it afterwards.
        /// </summary>
        public virtual UtilityDataSet.BackgroundLogDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UtilityDataSet.BackgroundLogDataTable dataTable = new UtilityDataSet.BackgroundLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(global::System.Guid LOG_ID, string TASK_TYPE, string TASK_STATUS) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((global::System.Guid)(LOG_ID));
            // A null string is sent as DBNull, which stores SQL NULL in the column.
            if ((TASK_TYPE == null)) {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[1].Value = ((string)(TASK_TYPE));
            }
            if ((TASK_STATUS == null)) {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[2].Value = ((string)(TASK_STATUS));
            }
            // The state is captured before opening so the finally block can tell whether this call
            // opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Open is tested as a flag, so a connection that is already open, even while it is
            // executing or fetching, is reused as is.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // Returns the provider's affected-row count, which is 1 when the single row is
                // inserted.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Closes only a connection that was closed on entry, and this runs even if the
                // command throws; a connection the caller opened, for example for a transaction,
                // stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the log records written more than the given number of days before today.
        /// </summary>
        public virtual int DeleteLogHist(int Days) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            // A negative value moves the cutoff after today; with Days = -5 the cutoff is five
            // days ahead, so rows dated up to then are deleted.
            command.Parameters[0].Value = ((int)(Days));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // Returns how many log rows were deleted, which is zero when none is older than
                // the cutoff.
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Same rule as in InsertQuery: the connection is closed only when this call opened
                // it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Write-only; it binds the adapter and commands to an existing transaction.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first moves every built command onto the transaction's
                // connection, then the transaction, adapter and command array are passed to
                // Utils.ApplyTransactionToCommands.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
