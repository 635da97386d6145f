/*
 * Reads and writes rows of DBA.PRIRAVIKUSERGROUP through OleDb and exchanges them as typed
 * PriraVikUserGroup tables. The connection, the data adapter and an array of three SELECT commands
 * are each built lazily on first access, and all of them share one connection. Query methods point
 * the adapter's SelectCommand at one prepared command, set its parameter and fill a new table.
 * Update sends a table's changed rows back through the INSERT and UPDATE commands that are built
 * together with the adapter. All calls on one instance reuse the same command objects.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters {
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
    public partial class PriraVikUserGroupTableAdapter : global::System.ComponentModel.Component,
        global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IDataComponent {

        /// <summary>
        /// Built on first read of Adapter. It carries the table mapping plus the INSERT and UPDATE
        /// commands that Update relies on.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public PriraVikUserGroupTableAdapter() {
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
            // _connection must be assigned before Adapter is read. Building the adapter reads
            // Connection for its INSERT and UPDATE commands, so assigning first makes those
            // commands start on the new connection rather than on a freshly made default one.
            // Commands that already exist are then repointed.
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

        /// <summary>
        /// "Table" is the adapter's name for the first result set. Mapping it to
        /// "PriraVikUserGroup" with identical column names lets Fill and Update work directly on
        /// the typed table.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PriraVikUserGroup";
            tableMapping.ColumnMappings.Add("GROUPNR", "GROUPNR");
            tableMapping.ColumnMappings.Add("GROUP_NAME", "GROUP_NAME");
            tableMapping.ColumnMappings.Add("LEVEL", "LEVEL");
            this._adapter.TableMappings.Add(tableMapping);
            // Parameters are bound by position, not by name. The three values follow the column
            // order in VALUES, and each one takes the current value of the row column named as its
            // source.
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DBA.PRIRAVIKUSERGROUP (GROUPNR, GROUP_NAME, LEVEL) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUP_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUP_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LEVEL", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LEVEL", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The first three ? placeholders take the row's current values. The fourth, in the
            // WHERE clause, locates the stored row.
            this._adapter.UpdateCommand.CommandText = "UPDATE DBA.PRIRAVIKUSERGROUP SET GROUPNR = ?, GROUP_NAME = ?, LEVEL = ? WHERE ((GROUPNR = ?))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUP_NAME", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUP_NAME", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LEVEL", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LEVEL", global::System.Data.DataRowVersion.Current, false, null));
            // This parameter reads the Original version of GROUPNR. A row whose number was changed
            // from 5 to 7 therefore runs SET GROUPNR = 7 … WHERE GROUPNR = 5 and still finds its
            // stored row.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GROUPNR", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// Index 0 lists every group, index 1 filters by a minimum LEVEL, and index 2 fetches by
        /// group number. Lists 0 and 1 are ordered by GROUPNR.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT GROUPNR, GROUP_NAME, LEVEL
FROM DBA.PRIRAVIKUSERGROUP
ORDER BY GROUPNR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT GROUPNR, GROUP_NAME, LEVEL
FROM DBA.PRIRAVIKUSERGROUP
WHERE LEVEL >= ?
ORDER BY GROUPNR";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The source column is empty because ListForLevel sets the value by hand.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("LEVEL", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT GROUPNR, GROUP_NAME, LEVEL
FROM DBA.PRIRAVIKUSERGROUP
WHERE GROUPNR = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Typed Numeric to match the GROUPNR column; Detail supplies the value directly.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GROUPNR", global::System.Data.OleDb.OleDbType.Numeric, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual UserDataSet.PriraVikUserGroupDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            UserDataSet.PriraVikUserGroupDataTable dataTable = new UserDataSet.PriraVikUserGroupDataTable();
            // Fill opens the connection if it is closed and closes it afterwards. The result is
            // empty when the table has no rows.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Lists the groups whose level is the given level or a lower right (a higher number).
        /// </summary>
        public virtual UserDataSet.PriraVikUserGroupDataTable ListForLevel(int LEVEL) {
            // Example: for LEVEL 2, groups with LEVEL 2, 3 or higher are returned, groups with 0
            // or 1 are left out, and the rows are sorted by GROUPNR.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(LEVEL));
            UserDataSet.PriraVikUserGroupDataTable dataTable = new UserDataSet.PriraVikUserGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// GROUPNR is decimal to match the Numeric column. A number that no group has yields an
        /// empty table.
        /// </summary>
        public virtual UserDataSet.PriraVikUserGroupDataTable Detail(decimal GROUPNR) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(GROUPNR));
            UserDataSet.PriraVikUserGroupDataTable dataTable = new UserDataSet.PriraVikUserGroupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The adapter walks the rows by RowState. Added rows go through InsertCommand, Modified
        /// rows go through UpdateCommand, and unchanged rows are skipped. Successful rows are
        /// accepted, and the result is the count of rows the database reports as affected.
        /// </summary>
        public virtual int Update(UserDataSet.PriraVikUserGroupDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// The adapter is moved onto the transaction's connection before the transaction is
        /// applied, so the INSERT, UPDATE and SELECT commands all run inside it. Utils then
        /// attaches the transaction to the adapter and the command array.
        /// </summary>
        public OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, Adapter, _commandCollection);
            }
        }
    }
}
