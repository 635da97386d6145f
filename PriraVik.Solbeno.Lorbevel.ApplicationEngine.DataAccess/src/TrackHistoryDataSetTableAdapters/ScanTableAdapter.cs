/*
 * Reads, counts, deletes and saves the scan rows of DBA.SCAN that belong to one CROSS_NBR, using a
 * typed Scan table. The connection, the adapter and a three-entry command array are all built
 * lazily on first use. The adapter carries the insert, update and delete commands that the Update
 * overloads run for each changed row. The array holds a select of all scans for one CROSS_NBR
 * (index 0), a count by full key (index 1) and a delete of all scans for one CROSS_NBR (index 2).
 * CROSS_NBR, SCAN_DATE, SCAN_TIME and TYPE together act as the row key in every keyed WHERE
 * clause. All SQL uses positional ? markers, so each command's parameter order must match its
 * marker order.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TrackHistoryDataSetTableAdapters {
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
    public partial class ScanTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built the first time Adapter is read, together with its insert, update and delete
        /// commands; ListByPackageNumber also sets its SelectCommand and leaves it set.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// The entries are fixed: index 0 lists, 1 counts and 2 deletes. The public methods reach
        /// them only by these indexes, so the order in InitCommandCollection must stay the same.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        /// <summary>
        /// ClearBeforeFill starts out true on every new instance.
        /// </summary>
        public ScanTableAdapter() {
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
        /// <summary>
        /// On first read, builds a connection from the ConnectionString setting; every command this
        /// instance builds shares that one object.
        /// </summary>
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is assigned first because reading Adapter or CommandCollection below may
            // run InitAdapter or InitCommandCollection, and both read Connection. For example, if
            // the adapter was never built, InitAdapter creates its three commands already bound to
            // the new value, and the lines below then set it again.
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
                // Rebinds all three array commands; the loop runs to the array length, so a
                // command added to InitCommandCollection is covered without a change here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// Write-only. A null value throws at value.Connection before anything changes. The raw
        /// _commandCollection field is passed, so it is null if no array method has run yet.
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
        /// The mapping sends the first result set, named "Table", into the typed "Scan" table, with
        /// each of the eight columns kept under its own name.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Scan";
            tableMapping.ColumnMappings.Add("CROSS_NBR", "CROSS_NBR");
            tableMapping.ColumnMappings.Add("SCAN_DATE", "SCAN_DATE");
            tableMapping.ColumnMappings.Add("SCAN_TIME", "SCAN_TIME");
            tableMapping.ColumnMappings.Add("TYPE", "TYPE");
            tableMapping.ColumnMappings.Add("CITY", "CITY");
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            tableMapping.ColumnMappings.Add("SCAN_STAT", "SCAN_STAT");
            tableMapping.ColumnMappings.Add("SCANTYPE_DESCR", "SCANTYPE_DESCR");
            this._adapter.TableMappings.Add(tableMapping);
            // The delete matches on the Original versions of the four key columns. A row whose key
            // was edited in memory and then deleted still removes the database row it was loaded
            // from.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.SCAN
WHERE CROSS_NBR = ? AND SCAN_DATE = ? AND SCAN_TIME = ? AND TYPE = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Size, precision and scale are 0, and the value starts as null. During Update, each
            // parameter takes its value from the row column named by SourceColumn, in the row
            // version given next to it.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SCAN_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_DATE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SCAN_TIME", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_TIME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Original, false, null));
            // The eight markers take the Current values of all eight mapped columns, in the same
            // order as the column list.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.SCAN (CROSS_NBR, SCAN_DATE, SCAN_TIME, TYPE, CITY, CNTY_CODE, SCAN_STAT, SCANTYPE_DESCR)
VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_TIME", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_TIME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_STAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCANTYPE_DESCR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCANTYPE_DESCR", global::System.Data.DataRowVersion.Current, false, null));
            // The first eight markers set every column from Current values, and the last four find
            // the row by its Original key values, so there are twelve parameters in that order.
            // The key columns are in the SET list, so a key edited in memory is written to the
            // stored row. Only key columns are compared, so the other columns are overwritten
            // whatever they hold in the database.
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.SCAN
SET CROSS_NBR = ?, SCAN_DATE = ?, SCAN_TIME = ?, TYPE = ?, CITY = ?, CNTY_CODE = ?, SCAN_STAT = ?, SCANTYPE_DESCR = ?
WHERE CROSS_NBR = ? AND SCAN_DATE = ? AND SCAN_TIME = ? AND TYPE = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_TIME", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_TIME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CITY", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CITY", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CNTY_CODE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CNTY_CODE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_STAT", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCANTYPE_DESCR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCANTYPE_DESCR", global::System.Data.DataRowVersion.Current, false, null));
            // Example: a row loaded as CROSS_NBR A and edited to B sends B to the first marker and
            // A to this ninth one, so the WHERE still finds the stored row.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SCAN_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_DATE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SCAN_TIME", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_TIME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// Each command is bound to this.Connection as it is built, and the connection is created
        /// first if it does not exist yet.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Newest scan first: rows are sorted by date, then by time within the same date, both
            // descending.
            this._commandCollection[0].CommandText = @"SELECT CROSS_NBR, SCAN_DATE, SCAN_TIME, TYPE, CITY, CNTY_CODE, SCAN_STAT, SCANTYPE_DESCR
FROM DBA.SCAN
WHERE CROSS_NBR = ?
ORDER BY SCAN_DATE DESC, SCAN_TIME DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The CAST makes the scalar come back as a 32-bit integer, which CountByKey then
            // unboxes with (int). A result above 0 means a row with that exact key exists.
            this._commandCollection[1].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER)
FROM DBA.SCAN
WHERE CROSS_NBR = ? AND SCAN_DATE = ? AND SCAN_TIME = ? AND TYPE = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_DATE", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_DATE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SCAN_TIME", global::System.Data.OleDb.OleDbType.DBTimeStamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SCAN_TIME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Removes every scan for one CROSS_NBR, whatever its date, time or type.
            this._commandCollection[2].CommandText = @"DELETE FROM DBA.SCAN
WHERE CROSS_NBR = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CROSS_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CROSS_NBR", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TrackHistoryDataSet.ScanDataTable ListByPackageNumber(string CROSS_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((CROSS_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(CROSS_NBR));
            }
            // Each call fills and returns a new table, so results from earlier calls are never
            // mixed in.
            TrackHistoryDataSet.ScanDataTable dataTable = new TrackHistoryDataSet.ScanDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Parameters are filled in marker order. SCAN_DATE and SCAN_TIME are non-nullable DateTime
        /// values, so they are always sent as values, while the string arguments become DBNull when
        /// null.
        /// </summary>
        public virtual System.Nullable<int> CountByKey(string CROSS_NBR, System.DateTime SCAN_DATE, System.DateTime SCAN_TIME, string TYPE) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((CROSS_NBR == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(CROSS_NBR));
            }
            command.Parameters[1].Value = ((global::System.DateTime)(SCAN_DATE));
            command.Parameters[2].Value = ((global::System.DateTime)(SCAN_TIME));
            if ((TYPE == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(TYPE));
            }
            // The prior state is remembered so the finally block only closes a connection this
            // method opened itself. A connection the caller opened beforehand, for example to run
            // a transaction, stays open after the call.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bitwise; the connection is opened whenever that flag is not set.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Only a prior state of Closed triggers Close, so the connection is left as it was
                // found even if ExecuteScalar throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // A missing or DBNull scalar becomes an empty nullable. Any other value must be a
            // boxed Int32 for the (int) unbox to succeed, which the CAST in the query provides.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
        /// <summary>
        /// Returns the number of rows removed. This is 0 when nothing matches, including when
        /// CROSS_NBR is null, since the equality test is never true against NULL.
        /// </summary>
        public virtual int DeleteByPackageNumber(string CROSS_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            if ((CROSS_NBR == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(CROSS_NBR));
            }
            // Uses the same open-if-needed and close-only-if-it-was-Closed handling as CountByKey,
            // so a caller-opened connection or transaction stays intact.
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
        /// The adapter runs the insert, update or delete command for each Added, Modified or
        /// Deleted row and returns the total number of rows affected; Unchanged rows are skipped.
        /// </summary>
        public virtual int Update(TrackHistoryDataSet.ScanDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Saves only the table named "Scan" inside the data set, which is the name the adapter's
        /// table mapping targets.
        /// </summary>
        public virtual int Update(TrackHistoryDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Scan");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // The single row is wrapped in a one-element array, so it goes through the same
            // per-row command choice as the array overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
