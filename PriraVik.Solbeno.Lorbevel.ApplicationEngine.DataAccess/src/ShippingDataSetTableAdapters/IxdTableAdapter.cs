/*
 * Reads IXD account rows from DBA.IXDACCT over OLE DB. It either returns the single ACCT_ID for an
 * account number, or fills a typed Ixd table with the rows that match a key, a service and a
 * payor. The connection, the adapter and the command array are each built lazily on first access
 * and are shared by both queries. Setting Connection or Transaction later re-points every command
 * already built. The scalar lookup opens the connection itself and closes it only if it found it
 * closed, while the fill leaves connection handling to the adapter.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve the IXD accounts (DBA.IXDACCT).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class IxdTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Holds only a table mapping, with no insert, update or delete commands;
        /// FillByAcctIdServicePayor swaps its SelectCommand in on each call.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Methods reach these commands by position: index 0 is the lookup by account number and
        /// index 1 is the filtered select.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        /// <summary>
        /// Starts true from the constructor, so by default a fill replaces the table's rows instead
        /// of appending to them.
        /// </summary>
        private bool _clearBeforeFill;
        public IxdTableAdapter() {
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
            // The adapter's SelectCommand is one of these commands, so it follows along. If the
            // array is not built yet, reading CommandCollection builds it here, after _connection
            // is assigned, so new commands pick up the new value too.
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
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
        /// The value must not be null, since it is dereferenced. Connection is switched first so
        /// every command is on the transaction's own connection before the transaction is applied
        /// to them.
        /// </summary>
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
            }
        }
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // "Table" is the default source name the adapter gives a result set, so query results
            // land in the Ixd table with unchanged column names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Ixd";
            tableMapping.ColumnMappings.Add("ACCT_ID", "ACCT_ID");
            tableMapping.ColumnMappings.Add("ACCT_NBR", "ACCT_NBR");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("SERVICE", "SERVICE");
            tableMapping.ColumnMappings.Add("PAYOR_ACCT", "PAYOR_ACCT");
            tableMapping.ColumnMappings.Add("BROKER_ID", "BROKER_ID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // The "?" placeholders are positional in OLE DB, so each command's parameters must be
            // added in the same order as the placeholders.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ACCT_ID
FROM DBA.IXDACCT
WHERE ACCT_NBR = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The IS NULL branches make a stored null act as a wildcard. For example, a row with
            // SERVICE null and PAYOR_ACCT 'X' matches SERVICE 'Y' with PAYOR_ACCT 'X'. A null
            // argument becomes DBNull, and "= NULL" is never true in SQL, so such a call matches
            // only rows whose column is null.
            this._commandCollection[1].CommandText = @"SELECT ACCT_ID, ACCT_NBR, COMP_NAME, SERVICE, PAYOR_ACCT, BROKER_ID
FROM DBA.IXDACCT
WHERE ACCT_ID = ? AND (SERVICE IS NULL OR SERVICE = ?) AND (PAYOR_ACCT IS NULL OR PAYOR_ACCT = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ACCT_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ACCT_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SERVICE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SERVICE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PAYOR_ACCT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PAYOR_ACCT", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// The key of the IXD account with the number, or null when there is none.
        /// </summary>
        public virtual System.Nullable<System.Guid> AcctIdByAcctNbr(string ACCT_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[0];
            if ((ACCT_NBR == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(ACCT_NBR));
            }
            // The prior state is kept so that a connection the caller already opened, for example
            // one in a transaction, stays open afterwards.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                // ExecuteScalar yields the first column of the first row, so when several rows
                // share an account number only one ACCT_ID comes back.
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // Null means no row matched, and DBNull means the matching row has no ACCT_ID; both
            // give an empty Nullable.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<System.Guid>();
            }
            else {
                // Non-Guid values go through their string form into the Guid constructor, which
                // throws FormatException if the text is not a GUID.
                return new System.Nullable<System.Guid>(((returnValue is System.Guid) ? ((System.Guid)(returnValue)) : new System.Guid(returnValue.ToString())));
            }
        }
        /// <summary>
        /// Fills the table with the IXD account when it applies to the service and the payor
        /// account: an account without a service (payor) applies to every service (payor).
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByAcctIdServicePayor(ShippingDataSet.IxdDataTable dataTable, System.Guid ACCT_ID, string SERVICE, string PAYOR_ACCT) {
            // The shared adapter is re-pointed at command 1 on every call, because its
            // SelectCommand may have been changed since the last call.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(ACCT_ID));
            if ((SERVICE == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(SERVICE));
            }
            if ((PAYOR_ACCT == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(PAYOR_ACCT));
            }
            // When ClearBeforeFill is false, rows from earlier fills stay in the table and the new
            // rows are added after them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill opens and closes the connection itself if it is closed, and returns the number
            // of rows it added, which is 0 when nothing matches.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
