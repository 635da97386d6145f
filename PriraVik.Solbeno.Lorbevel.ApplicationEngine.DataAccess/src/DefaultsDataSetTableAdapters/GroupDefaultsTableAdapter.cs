/*
 * Moves GroupDefaults rows between the typed table and a database table over OleDb. The
 * connection, the adapter and the array of select commands are each created lazily on first use,
 * and building the adapter also creates its delete, insert and update commands bound to the
 * current Connection. Each GetData method points the adapter's SelectCommand at one of the two
 * selects and fills a fresh table. The Update overloads pass rows to the adapter, which chooses
 * INSERT, UPDATE or DELETE from each row's state. Setting Connection or Transaction pushes the new
 * value onto the commands.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.DefaultsDataSetTableAdapters {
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
    public partial class GroupDefaultsTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        /// <summary>
        /// Set to true in the constructor; it is read only through the ClearBeforeFill property
        /// here.
        /// </summary>
        private bool _clearBeforeFill;
        public GroupDefaultsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        /// <summary>
        /// Building the adapter on first access also reads Connection, which creates the default
        /// connection if none is set yet.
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
            // Assigning here forces both the adapter and the select array into existence so that
            // every command carries the new connection; SelectCommand is always one of the array
            // entries, so it needs no separate update.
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
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            // The value must not be null, since its Connection is read first; the transaction, the
            // adapter and the command array are then passed to Utils.ApplyTransactionToCommands.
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
            // The adapter names the first result set Table; this mapping sends it into
            // GroupDefaults with unchanged column names.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "GroupDefaults";
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("DEF_GROUP", "DEF_GROUP");
            tableMapping.ColumnMappings.Add("DEF_NAME", "DEF_NAME");
            tableMapping.ColumnMappings.Add("DEF_VALUE", "DEF_VALUE");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Rows are matched by the Original key values they had when loaded, so a row whose key
            // was edited is still found.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM DBA.GROUPDEFAULTS
WHERE GROUPNR = ? AND DEF_GROUP = ? AND DEF_NAME = ?";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // OleDb binds ? placeholders by position, so the order of these Add calls must match
            // the order of the placeholders in the SQL.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO DBA.GROUPDEFAULTS (GROUPNR, DEF_GROUP, DEF_NAME, DEF_VALUE)
VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET takes the Current values and WHERE takes the Original keys, which lets an edit
            // change the key. For example, a row loaded with GROUPNR 5 and changed to 6 sends 6 in
            // SET and 5 in WHERE.
            this._adapter.UpdateCommand.CommandText = @"UPDATE DBA.GROUPDEFAULTS
SET GROUPNR = ?, DEF_GROUP = ?, DEF_NAME = ?, DEF_VALUE = ?
WHERE GROUPNR = ? AND DEF_GROUP = ? AND DEF_NAME = ?";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DEF_VALUE", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_VALUE", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DEF_GROUP", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_GROUP", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_DEF_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DEF_NAME", global::System.Data.DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            // The connection string comes from application settings; the connection is not opened
            // here, and Fill and Update open and close it themselves when it is closed.
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            // Entry 0 selects all rows ordered by the full key; entry 1 selects a single group,
            // taking GROUPNR as its only parameter.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT GROUPNR, DEF_GROUP, DEF_NAME, DEF_VALUE
FROM DBA.GROUPDEFAULTS
ORDER BY GROUPNR, DEF_GROUP, DEF_NAME";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT GROUPNR, DEF_GROUP, DEF_NAME, DEF_VALUE
FROM DBA.GROUPDEFAULTS
WHERE GROUPNR = ?
ORDER BY DEF_GROUP, DEF_NAME";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DefaultsDataSet.GroupDefaultsDataTable GetData() {
            // Every call fills a newly created table, so earlier results are never mixed in; when
            // there are no rows, an empty table is returned.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DefaultsDataSet.GroupDefaultsDataTable dataTable = new DefaultsDataSet.GroupDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DefaultsDataSet.GroupDefaultsDataTable GetDataByGroupNumber(decimal GROUPNR) {
            // Sets parameter 0 on the shared command, and SelectCommand keeps pointing at this
            // query after the call returns.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR));
            DefaultsDataSet.GroupDefaultsDataTable dataTable = new DefaultsDataSet.GroupDefaultsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Returns the number of rows affected; an UPDATE or DELETE that matches no database row
        /// makes the adapter throw DBConcurrencyException.
        /// </summary>
        public virtual int Update(DefaultsDataSet.GroupDefaultsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(DefaultsDataSet dataSet) {
            // Only the GroupDefaults table of the set is saved, through the Table-to-GroupDefaults
            // mapping.
            return this.Adapter.Update(dataSet, "GroupDefaults");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // The rows are processed in array order, each by its own RowState.
            return this.Adapter.Update(dataRows);
        }
    }
}
