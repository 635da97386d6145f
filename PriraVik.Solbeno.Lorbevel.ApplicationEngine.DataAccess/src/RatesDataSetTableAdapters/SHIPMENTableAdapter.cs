/*
 * Reads and writes the seven rate columns of one row of DBA.SHIPMEN over OLE DB, keyed by the
 * row's Guid id, and hands the row back as a typed SHIPMEN table of the rates data set. The
 * adapter, the connection and the two-command array are each built lazily on first read of their
 * properties. Both commands share the one connection, which is built from the application
 * settings. Detail binds the id to the SELECT command and fills a fresh table. UpdateQuery binds
 * seven values plus the id to the UPDATE command and runs it, opening the connection only for the
 * call if it was closed. Assigning Connection or Transaction repoints every command that exists.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RatesDataSetTableAdapters {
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
    public partial class SHIPMENTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on the first read of Adapter. It carries only the column mapping; Detail
        /// attaches the SELECT command to it on each call.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Slot 0 holds the SELECT by id and slot 1 the UPDATE. Detail and UpdateQuery reach them
        /// by these indexes, so the order in InitCommandCollection must not change.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public SHIPMENTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// Builds the adapter on first use, so every reader of Adapter, including the Connection
        /// setter, gets a mapped adapter.
        /// </summary>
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
            // The field is stored before the commands are touched. If the loop below has to build
            // the command array, InitCommandCollection reads Connection and so picks up this new
            // value rather than building one from the settings.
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
                // Reading CommandCollection builds both commands if they don't exist yet. After
                // this setter runs, the array is therefore always populated.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        /// <summary>
        /// The value must not be null, because its Connection is read at once. The commands are
        /// switched to the transaction's connection first. That assignment also forces the command
        /// array into being, so _commandCollection is non-null when it is passed to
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
        /// The adapter gets no commands here. It gets only a mapping from the result set named
        /// "Table" to the data set table SHIPMEN, with each of the eight columns mapped to the same
        /// name.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name DataAdapter.Fill gives the first result set, so this mapping is
            // what routes the SELECT's rows into the typed table's columns.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SHIPMEN";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("RATE_SURCHARGE", "RATE_SURCHARGE");
            tableMapping.ColumnMappings.Add("RATE_DISCOUNT", "RATE_DISCOUNT");
            tableMapping.ColumnMappings.Add("RATE_BASE", "RATE_BASE");
            tableMapping.ColumnMappings.Add("RATE_CUR", "RATE_CUR");
            tableMapping.ColumnMappings.Add("RATE_QUOTE", "RATE_QUOTE");
            tableMapping.ColumnMappings.Add("RATE_EARNED_DISCOUNT", "RATE_EARNED_DISCOUNT");
            tableMapping.ColumnMappings.Add("RATE_BONUS_DISCOUNT", "RATE_BONUS_DISCOUNT");
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// OLE DB binds "?" placeholders by position, not by name. The parameters of each command
        /// must therefore be added in the exact order their placeholders appear in the SQL.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN_ID, RATE_SURCHARGE, RATE_DISCOUNT, RATE_BASE, RATE_CUR, RATE_QUOTE, RATE_EARNED_DISCOUNT, RATE_BONUS_DISCOUNT
FROM DBA.SHIPMEN
WHERE SHIPMEN_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The single parameter fills the WHERE placeholder with the shipment's Guid; its value
            // is set by Detail before each fill.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"UPDATE DBA.SHIPMEN
SET RATE_SURCHARGE = ?, RATE_DISCOUNT = ?, RATE_BASE = ?, RATE_CUR = ?, RATE_QUOTE = ?, RATE_EARNED_DISCOUNT = ?, RATE_BONUS_DISCOUNT = ?
WHERE SHIPMEN_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Parameters 0 to 6 match the seven SET placeholders in order: the decimal columns go
            // as Numeric, and RATE_CUR at index 3 goes as VarChar.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_SURCHARGE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_DISCOUNT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_BASE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_CUR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_QUOTE", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_EARNED_DISCOUNT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RATE_BONUS_DISCOUNT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // The eighth parameter fills the WHERE placeholder. Its name is only a label; the
            // position is what binds it to the id.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Points the shared adapter at the SELECT command, binds the id and fills a new table, so
        /// earlier results are never mixed in. Fill opens and closes a closed connection by itself.
        /// An id with no matching row yields an empty table rather than null.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual RatesDataSet.SHIPMENDataTable Detail(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(SHIPMEN_ID));
            RatesDataSet.SHIPMENDataTable dataTable = new RatesDataSet.SHIPMENDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Each nullable argument without a value is sent as DBNull, so the column is set to NULL
        /// rather than skipped. The return value is the row count reported by ExecuteNonQuery: 1
        /// when the id matches one row, 0 when it matches none.
        /// </summary>
        public virtual int UpdateQuery(System.Nullable<decimal> RATE_SURCHARGE, System.Nullable<decimal> RATE_DISCOUNT, System.Nullable<decimal> RATE_BASE, string RATE_CUR, System.Nullable<decimal> RATE_QUOTE, System.Nullable<decimal> RATE_EARNED_DISCOUNT, System.Nullable<decimal> RATE_BONUS_DISCOUNT, System.Guid Original_SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((RATE_SURCHARGE.HasValue == true)) {
                command.Parameters[0].Value = ((decimal)(RATE_SURCHARGE.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((RATE_DISCOUNT.HasValue == true)) {
                command.Parameters[1].Value = ((decimal)(RATE_DISCOUNT.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((RATE_BASE.HasValue == true)) {
                command.Parameters[2].Value = ((decimal)(RATE_BASE.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            // RATE_CUR is a reference type, so null becomes DBNull here. An empty string is sent
            // as an empty string, not as NULL.
            if ((RATE_CUR == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(RATE_CUR));
            }
            if ((RATE_QUOTE.HasValue == true)) {
                command.Parameters[4].Value = ((decimal)(RATE_QUOTE.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((RATE_EARNED_DISCOUNT.HasValue == true)) {
                command.Parameters[5].Value = ((decimal)(RATE_EARNED_DISCOUNT.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((RATE_BONUS_DISCOUNT.HasValue == true)) {
                command.Parameters[6].Value = ((decimal)(RATE_BONUS_DISCOUNT.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            command.Parameters[7].Value = ((global::System.Guid)(Original_SHIPMEN_ID));
            // The state is captured before any Open so the finally block can restore it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // This tests the Open flag bit rather than comparing the whole state, so any state
            // with Open set is left alone.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection this method opened is closed, and it is closed even when
                // ExecuteNonQuery throws. A connection the caller opened, for instance for a
                // transaction, stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
