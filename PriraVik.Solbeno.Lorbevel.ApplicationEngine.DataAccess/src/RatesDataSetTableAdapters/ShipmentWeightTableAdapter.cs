/*
 * Reads and writes the dimensional and billed weight of one DBA.SHIPMEN row over OLE DB, keyed by
 * the row's Guid id, and returns the row as a typed ShipmentWeight table of the rates data set.
 * The adapter, the connection from the application settings and the two-command array are each
 * created lazily on first access, and both commands share that connection. ListByShipment binds
 * the id to the SELECT and fills a fresh table. UpdateQuery binds both weights and the id to the
 * UPDATE and executes it, opening the connection only if it was closed. Setting Connection or
 * Transaction rebinds every existing command.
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
    public partial class ShipmentWeightTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first read of Adapter. It holds only the column mapping; ListByShipment sets
        /// its SelectCommand on each call.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        /// <summary>
        /// Index 0 is the SELECT by id and index 1 the UPDATE; both public methods depend on this
        /// order.
        /// </summary>
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public ShipmentWeightTableAdapter() {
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
            // The field is assigned first, so that if the loop below builds the commands, they
            // take this value from Connection instead of a new settings-based connection.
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
        /// Dereferences value at once, so null is not accepted. Assigning Connection also builds
        /// the command array, so _commandCollection is populated before it reaches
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
        /// Maps the default result set "Table" onto the data set table ShipmentWeight, with each of
        /// the three columns kept under its own name.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipmentWeight";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("DIM_WEIGHT", "DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("BILL_WEIGHT", "BILL_WEIGHT");
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        /// <summary>
        /// OLE DB fills "?" placeholders by position. In the UPDATE, DIM_WEIGHT, BILL_WEIGHT and
        /// then the id must be added in that order to line up with the SQL.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN_ID, DIM_WEIGHT, BILL_WEIGHT
FROM DBA.SHIPMEN
WHERE SHIPMEN_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"UPDATE DBA.SHIPMEN
SET DIM_WEIGHT = ?, BILL_WEIGHT = ?
WHERE SHIPMEN_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // Indexes 0 and 1 carry the two weights as Numeric; index 2, named
            // Original_SHIPMEN_ID, supplies the WHERE placeholder.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DIM_WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BILL_WEIGHT", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }
        /// <summary>
        /// Binds the id, fills a newly created table and returns it. When no row matches, the table
        /// is empty, not null.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual RatesDataSet.ShipmentWeightDataTable ListByShipment(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(SHIPMEN_ID));
            RatesDataSet.ShipmentWeightDataTable dataTable = new RatesDataSet.ShipmentWeightDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// A weight without a value is written as NULL through DBNull. The result is the affected
        /// row count, for example 0 when no row has the given id.
        /// </summary>
        public virtual int UpdateQuery(System.Nullable<decimal> DIM_WEIGHT, System.Nullable<decimal> BILL_WEIGHT, System.Guid Original_SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            if ((DIM_WEIGHT.HasValue == true)) {
                command.Parameters[0].Value = ((decimal)(DIM_WEIGHT.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((BILL_WEIGHT.HasValue == true)) {
                command.Parameters[1].Value = ((decimal)(BILL_WEIGHT.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            command.Parameters[2].Value = ((global::System.Guid)(Original_SHIPMEN_ID));
            // The state before opening is kept so only a connection this method opens gets closed
            // afterwards.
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
                // The close runs in finally, so it also happens when the command throws. A
                // connection the caller opened is left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
