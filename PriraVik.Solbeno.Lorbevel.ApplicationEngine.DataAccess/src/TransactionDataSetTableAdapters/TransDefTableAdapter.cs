/*
 * Reads and writes rows of DBA.TRANSDEF, keyed on the triple TRANS_TYPE, FLD_NBR and TRANS_NAME,
 * through one lazily built connection shared by a data adapter and four extra commands. Two query
 * methods fill fresh TransDef tables, one by field number and one from DBA.TRANSSTDDEF by name,
 * and two direct methods run a single insert or a value-only update from explicit arguments. The
 * Update overloads instead hand changed rows to the adapter, which picks its insert, update or
 * delete command by row state and binds values from the rows. Setting Connection or Transaction
 * re-points every command built so far.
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
    public partial class TransDefTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first read of Adapter together with its insert, update and delete commands;
        /// SelectCommand is swapped in by the query methods each time they run.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is first read or set; the adapter's commands and all four entries
        /// of the command array share this one instance.
        /// </summary>
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Four commands: 0 selects by field number, 1 selects standard defaults by name, 2 inserts
        /// from arguments, 3 updates non-key values from arguments.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        /// <summary>
        /// Backs ClearBeforeFill; the constructor starts it at true.
        /// </summary>
        private bool _clearBeforeFill;
        public TransDefTableAdapter() {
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
            // The field is set first so that any adapter or command array built lazily inside this
            // setter picks up the new connection through the Connection getter instead of creating
            // one from settings. Here the adapter's three write commands exist, so all of them and
            // all four array commands are re-pointed.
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
        /// A null transaction throws when its Connection is read. Assigning Connection first also
        /// forces the command array to be built, which is why the plain field can be passed on
        /// afterwards without being null.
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
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            // Maps the default "Table" result set to the TransDef table; all six columns keep
            // their names, so every query here must return these column names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TransDef";
            tableMapping.ColumnMappings.Add("TRANS_TYPE", "TRANS_TYPE");
            tableMapping.ColumnMappings.Add("FLD_NBR", "FLD_NBR");
            tableMapping.ColumnMappings.Add("DEF_VALUE", "DEF_VALUE");
            tableMapping.ColumnMappings.Add("OVERRIDE_FLAG", "OVERRIDE_FLAG");
            tableMapping.ColumnMappings.Add("TRANS_NAME", "TRANS_NAME");
            tableMapping.ColumnMappings.Add("APPLY_OCC", "APPLY_OCC");
            this._adapter.TableMappings.Add(tableMapping);
            // Deletes by the row's Original key values, so a row deleted from the table removes
            // the database row it was loaded as; if nothing matches, the adapter's Update raises a
            // concurrency exception.
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.TRANSDEF
WHERE TRANS_TYPE = ? AND FLD_NBR = ? AND TRANS_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Original, false, null));
            // Parameters follow the order of the six question marks and take each row's Current
            // values, so a new row is written exactly as it stands in the table.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.TRANSDEF (TRANS_TYPE, FLD_NBR, DEF_VALUE, OVERRIDE_FLAG, TRANS_NAME, APPLY_OCC)
VALUES (?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OVERRIDE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OVERRIDE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPLY_OCC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "APPLY_OCC", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET list writes all six Current values, including the key columns, while the
            // WHERE clause matches on the Original key, so editing TRANS_TYPE, FLD_NBR or
            // TRANS_NAME in a row moves the existing database row rather than inserting a new one.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.TRANSDEF
SET TRANS_TYPE = ?, FLD_NBR = ?, DEF_VALUE = ?, OVERRIDE_FLAG = ?, TRANS_NAME = ?, APPLY_OCC = ?
WHERE TRANS_TYPE = ? AND FLD_NBR = ? AND TRANS_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OVERRIDE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OVERRIDE_FLAG", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPLY_OCC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "APPLY_OCC", global::System.Data.DataRowVersion.Current, false, null));
            // These last three parameters fill the WHERE placeholders; since binding is
            // positional, they must stay after the six SET parameters.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_TYPE", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection is only created and given its string from settings here; it is not
            // opened.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // FLD_NBR is cast to text and compared with a string argument, so the match is on its
            // decimal digits: "12" finds field 12, while "012" or " 12" find nothing.
            this._commandCollection[0].CommandText = @"SELECT TRANS_TYPE, FLD_NBR, DEF_VALUE, OVERRIDE_FLAG, TRANS_NAME, APPLY_OCC
FROM DBA.TRANSDEF
WHERE CAST(FLD_NBR AS VARCHAR(10)) = ?
ORDER BY TRANS_TYPE, TRANS_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The parameter is VarChar to match the cast text, not the UnsignedSmallInt used for
            // FLD_NBR in the write commands.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FLD_NBR", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Reads DBA.TRANSSTDDEF, not DBA.TRANSDEF, but into the same TransDef table shape;
            // rows later changed and passed to an Update overload are written to DBA.TRANSDEF by
            // the adapter's commands.
            this._commandCollection[1].CommandText = @"SELECT D.TRANS_TYPE, D.FLD_NBR, D.DEF_VALUE, D.OVERRIDE_FLAG, D.TRANS_NAME, D.APPLY_OCC
FROM DBA.TRANSSTDDEF D
WHERE D.TRANS_NAME = ?
ORDER BY D.FLD_NBR";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TRANS_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"INSERT INTO DBA.TRANSDEF (TRANS_TYPE, FLD_NBR, DEF_VALUE, OVERRIDE_FLAG, TRANS_NAME, APPLY_OCC)
VALUES (?, ?, ?, ?, ?, ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The empty source columns mean these parameters are never bound from a row; Insert
            // sets every value itself before running the command.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OVERRIDE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPLY_OCC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Unlike the adapter's update, only DEF_VALUE, OVERRIDE_FLAG and APPLY_OCC change; the
            // key triple is matched, not rewritten.
            this._commandCollection[3].CommandText = @"UPDATE DBA.TRANSDEF
SET DEF_VALUE = ?, OVERRIDE_FLAG = ?, APPLY_OCC = ?
WHERE TRANS_TYPE = ? AND FLD_NBR = ? AND TRANS_NAME = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("OVERRIDE_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("APPLY_OCC", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Although named Original_, these take Current version with no source column, so their
            // values come only from UpdateDefaultsForMessageElement's arguments.
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_TYPE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_FLD_NBR", global::System.Data.OleDb.OleDbType.UnsignedSmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_TRANS_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TransactionDataSet.TransDefDataTable GetDataByFieldId(string FLD_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null field number becomes DBNull, and since comparing with NULL is never true, the
            // result is then an empty table.
            if ((FLD_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(FLD_NBR));
            }
            TransactionDataSet.TransDefDataTable dataTable = new TransactionDataSet.TransDefDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual TransactionDataSet.TransDefDataTable GetStandardDefaults(string TRANS_NAME) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((TRANS_NAME == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(TRANS_NAME));
            }
            TransactionDataSet.TransDefDataTable dataTable = new TransactionDataSet.TransDefDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Runs command 2 with the arguments bound by position; the strings may be null and are
        /// then sent as DBNull, while the field number and both flags always carry a value. Returns
        /// the count from ExecuteNonQuery, normally 1 for one inserted row.
        /// </summary>
        public virtual int Insert(string TRANS_TYPE, ushort FLD_NBR, string DEF_VALUE, bool OVERRIDE_FLAG, string TRANS_NAME, bool APPLY_OCC) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            if ((TRANS_TYPE == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(TRANS_TYPE));
            }
            command.Parameters[1].Value = ((ushort)(FLD_NBR));
            if ((DEF_VALUE == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(DEF_VALUE));
            }
            command.Parameters[3].Value = ((bool)(OVERRIDE_FLAG));
            if ((TRANS_NAME == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(TRANS_NAME));
            }
            command.Parameters[5].Value = ((bool)(APPLY_OCC));
            // The state is recorded before opening so the finally block can put the connection
            // back as it was: Closed is opened, used and closed again, while an already open
            // connection, for example one carrying a caller's transaction, is left open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            // Closing in finally means the connection is restored even when the insert fails and
            // the exception reaches the caller.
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
        /// Runs command 3, changing the three value columns of the row whose key is the last three
        /// arguments; returns the number of rows changed, so 0 means no row had that TRANS_TYPE,
        /// FLD_NBR and TRANS_NAME, and no exception is raised for it.
        /// </summary>
        public virtual int UpdateDefaultsForMessageElement(string DEF_VALUE, bool OVERRIDE_FLAG, bool APPLY_OCC, string Original_TRANS_TYPE, ushort Original_FLD_NBR, string Original_TRANS_NAME) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            if ((DEF_VALUE == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(DEF_VALUE));
            }
            command.Parameters[1].Value = ((bool)(OVERRIDE_FLAG));
            command.Parameters[2].Value = ((bool)(APPLY_OCC));
            if ((Original_TRANS_TYPE == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(Original_TRANS_TYPE));
            }
            // The field number is a ushort, so values from 0 to 65535 can be passed and it is
            // never sent as DBNull.
            command.Parameters[4].Value = ((ushort)(Original_FLD_NBR));
            if ((Original_TRANS_NAME == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(Original_TRANS_NAME));
            }
            // Same open and restore pattern as Insert: the connection is closed afterwards only if
            // it was Closed before this call.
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
        /// Deleted row and skips unchanged ones; it returns the number of rows written and raises a
        /// concurrency exception when an update or delete matches no row.
        /// </summary>
        public virtual int Update(TransactionDataSet.TransDefDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        /// <summary>
        /// Writes only the dataset's TransDef table, using the same per-row dispatch.
        /// </summary>
        public virtual int Update(TransactionDataSet dataSet) {
            return this.Adapter.Update(dataSet, "TransDef");
        }
        /// <summary>
        /// Wraps the single row in an array so the same row-state dispatch applies; an unchanged
        /// row writes nothing and returns 0.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        /// <summary>
        /// Rows are written in array order, each by its own state, with the adapter's commands
        /// bound to each row's Current or Original values.
        /// </summary>
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
