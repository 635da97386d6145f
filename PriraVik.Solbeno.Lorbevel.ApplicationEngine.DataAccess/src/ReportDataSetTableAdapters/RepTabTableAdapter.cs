/*
 * Loads DBA.REPTAB rows into the RepTab table of ReportDataSet over OLE DB and never writes back.
 * Its adapter carries only a column mapping, with no insert, update or delete commands. List
 * returns every visible row in display order, and ListByBaseTab returns the rows for one BASE_TAB
 * whatever their visibility. Both point the shared adapter's SelectCommand at their own entry in a
 * lazily built two-command array. All commands use one lazily built connection that Connection or
 * Transaction can replace.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RepTabTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first read of Adapter. It holds only the column mapping, and List or
        /// ListByBaseTab replace its SelectCommand before each Fill.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public RepTabTableAdapter() {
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
                // InitAdapter creates no write commands in this class, so the rebinding that
                // matters is the loop over the two array entries.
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

        public OleDbTransaction Transaction {
            // A non-null transaction moves both queries onto its connection before
            // Utils.ApplyTransactionToCommands receives it.
            set {
                if ((value != null)) {
                    this.Connection = value.Connection;
                }
                Utils.ApplyTransactionToCommands(value, this.Adapter, this.CommandCollection);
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
        /// Only maps columns: the result table "Table" becomes RepTab with same-named columns,
        /// including BASE_TAB_DISPLAY, which both queries return as NULL.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RepTab";
            tableMapping.ColumnMappings.Add("BASE_TAB", "BASE_TAB");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("REP_TYPE", "REP_TYPE");
            tableMapping.ColumnMappings.Add("D_ENTRY", "D_ENTRY");
            tableMapping.ColumnMappings.Add("EXEC_EOD", "EXEC_EOD");
            tableMapping.ColumnMappings.Add("VISIBLE", "VISIBLE");
            tableMapping.ColumnMappings.Add("BASE_TAB_DISPLAY", "BASE_TAB_DISPLAY");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Created closed with the settings string; Fill opens it when a query runs.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // Entry 0 backs List and entry 1 backs ListByBaseTab.
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Filters on VISIBLE and sorts by TAB_ORDER then BASE_TAB; TAB_ORDER only orders the
            // rows and is not returned. BASE_TAB_DISPLAY is a literal NULL, so the column exists
            // in every row but carries no database value.
            this._commandCollection[0].CommandText = @"SELECT BASE_TAB, DESCRIP, REP_TYPE, D_ENTRY, EXEC_EOD, VISIBLE, NULL AS BASE_TAB_DISPLAY FROM DBA.REPTAB WHERE VISIBLE = TRUE ORDER BY TAB_ORDER, BASE_TAB";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Unlike List, this query neither filters on VISIBLE nor has an ORDER BY, so a hidden
            // tab is still returned and the row order is left to the database.
            this._commandCollection[1].CommandText = @"SELECT BASE_TAB, DESCRIP, REP_TYPE, D_ENTRY, EXEC_EOD, VISIBLE, NULL AS BASE_TAB_DISPLAY FROM DBA.REPTAB WHERE BASE_TAB = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The source column is empty because ListByBaseTab sets the value itself.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("BASE_TAB", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Returns a new table on every call; Fill opens and closes the connection itself when it
        /// starts closed.
        /// </summary>
        public virtual ReportDataSet.RepTabDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.RepTabDataTable dataTable = new ReportDataSet.RepTabDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual ReportDataSet.RepTabDataTable ListByBaseTab(string BASE_TAB) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null BASE_TAB is sent as DBNull, and under standard SQL BASE_TAB = NULL is never
            // true, so the table comes back empty.
            if ((BASE_TAB == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(BASE_TAB));
            }
            ReportDataSet.RepTabDataTable dataTable = new ReportDataSet.RepTabDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
