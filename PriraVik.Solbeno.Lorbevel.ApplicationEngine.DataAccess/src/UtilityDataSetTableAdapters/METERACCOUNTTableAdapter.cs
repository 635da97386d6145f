/*
 * Reads rows of DBA.METER (ACCT, METER, DEF_FLAG, HIDDEN_FLAG) into METERACCOUNT tables of
 * UtilityDataSet. It returns either every row or only the rows matching one boolean flag, always
 * sorted by ACCT then METER. The connection, the adapter and the three prepared select commands
 * are created lazily on first access, and the connection takes the configured ConnectionString
 * setting. Each query method points the shared adapter's SelectCommand at one entry of the command
 * array, binds its parameter and fills a new table. Setting Connection or Transaction re-points
 * every existing command, so later queries run on that connection.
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
    public partial class METERACCOUNTTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// The one adapter used by all query methods; only its SelectCommand changes between calls.
        /// It stays null until Adapter is first read.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Stays null until Connection is first read or assigned. Whichever happens first decides
        /// the connection the commands are created with.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 selects all rows, index 1 filters on DEF_FLAG and index 2 filters on
        /// HIDDEN_FLAG. The query methods depend on these fixed positions.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public METERACCOUNTTableAdapter() {
            // Only stores the flag. No connection, adapter or command exists until a member reads
            // Adapter, Connection or CommandCollection.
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
            // _connection is stored before Adapter is read, so an adapter built at this moment
            // already sees the new connection. This adapter has no insert, delete or update
            // commands, so only the select commands are re-pointed. Reading CommandCollection in
            // the loop also creates them if needed, so none is left on an older connection.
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
            // "Table" is the name Fill gives the first result set. Mapping it to METERACCOUNT,
            // with each column mapped to a same-named column, lets Fill load the typed table
            // directly.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "METERACCOUNT";
            tableMapping.ColumnMappings.Add("ACCT", "ACCT");
            tableMapping.ColumnMappings.Add("METER", "METER");
            tableMapping.ColumnMappings.Add("DEF_FLAG", "DEF_FLAG");
            tableMapping.ColumnMappings.Add("HIDDEN_FLAG", "HIDDEN_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Reading Connection here creates the default connection from settings if none has
            // been assigned yet.
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG
FROM DBA.METER
ORDER BY ACCT, METER";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG
FROM DBA.METER
WHERE DEF_FLAG = ?
ORDER BY ACCT, METER";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds ? placeholders by position, so this single parameter fills the lone ?
            // in the WHERE clause. ListByDefaultFlag sets its value on each call.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT ACCT, METER, DEF_FLAG, HIDDEN_FLAG
FROM DBA.METER
WHERE HIDDEN_FLAG = ?
ORDER BY ACCT, METER";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HIDDEN_FLAG", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual UtilityDataSet.METERACCOUNTDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UtilityDataSet.METERACCOUNTDataTable dataTable = new UtilityDataSet.METERACCOUNTDataTable();
            // Fill opens the connection if it is closed and closes it again afterwards. The row
            // count it returns is dropped, and callers read the rows from the returned table.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual UtilityDataSet.METERACCOUNTDataTable ListByDefaultFlag(bool DEF_FLAG) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // Example: ListByDefaultFlag(true) returns only rows whose DEF_FLAG is true, sorted by
            // ACCT then METER. Under SQL comparison, rows with a null DEF_FLAG match neither true
            // nor false.
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(DEF_FLAG));
            UtilityDataSet.METERACCOUNTDataTable dataTable = new UtilityDataSet.METERACCOUNTDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual UtilityDataSet.METERACCOUNTDataTable ListByHiddenFlag(bool HIDDEN_FLAG) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // Same pattern as ListByDefaultFlag, but it binds the parameter of command 2, so only
            // rows whose HIDDEN_FLAG equals the argument come back.
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(HIDDEN_FLAG));
            UtilityDataSet.METERACCOUNTDataTable dataTable = new UtilityDataSet.METERACCOUNTDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public OleDbTransaction Transaction {
            set {
                // Assigning Connection first forces the adapter and the command array to exist, so
                // _commandCollection is not null when it is passed with the adapter to
                // Utils.ApplyTransactionToCommands. A null transaction throws when
                // value.Connection is read, before anything changes.
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
