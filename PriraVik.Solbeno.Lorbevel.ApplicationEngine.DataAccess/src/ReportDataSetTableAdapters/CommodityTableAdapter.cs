/*
 * Reads commodity records from DBA.COMMOD over OLE DB for reports: GetCommodityDataTable returns
 * filtered and sorted rows in a ReportDataSet.CommodityDataTable, and CountCommodities returns the
 * table's total row count. Both methods use a lazily built two-entry command array. Index 0 holds
 * the SELECT that queries extend, and index 1 holds the COUNT; both are bound to the single
 * connection that Connection creates from the application settings. The adapter is also created on
 * first use and carries the mapping to the Commodity table. Because these objects are shared,
 * setting Connection or Transaction affects both methods.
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
    public partial class CommodityTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on the first read of Adapter; each GetCommodityDataTable call replaces its
        /// SelectCommand.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Two entries: 0 is the row query that GetCommodityDataTable extends, and 1 is the count
        /// query that CountCommodities runs unchanged.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public CommodityTableAdapter() {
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
                // The field is set first, because reading CommandCollection below may build the
                // commands, and they read Connection while they are built.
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
            set {
                // Switching to the transaction's connection before the transaction is applied
                // keeps the commands and the transaction on the same connection.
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

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default name Fill uses for the first result set, and the CML_ column
            // mappings must match the aliases in command 0.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Commodity";
            tableMapping.ColumnMappings.Add("CML_COMMOD_ID", "CML_COMMOD_ID");
            tableMapping.ColumnMappings.Add("CML_COMMOD", "CML_COMMOD");
            tableMapping.ColumnMappings.Add("CML_DESCRIP", "CML_DESCRIP");
            tableMapping.ColumnMappings.Add("CML_SHORT_DESC", "CML_SHORT_DESC");
            tableMapping.ColumnMappings.Add("CML_HS_CODE", "CML_HS_CODE");
            tableMapping.ColumnMappings.Add("CML_CAT_NBR", "CML_CAT_NBR");
            tableMapping.ColumnMappings.Add("CML_UNIT_MEAS", "CML_UNIT_MEAS");
            tableMapping.ColumnMappings.Add("CML_UNIT_VALUE", "CML_UNIT_VALUE");
            tableMapping.ColumnMappings.Add("CML_WEIGHT", "CML_WEIGHT");
            tableMapping.ColumnMappings.Add("CML_WEIGHT_TYP", "CML_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("CML_CNTY_MAN", "CML_CNTY_MAN");
            tableMapping.ColumnMappings.Add("CML_MARK_NBR", "CML_MARK_NBR");
            tableMapping.ColumnMappings.Add("CML_SERIAL_NBR", "CML_SERIAL_NBR");
            tableMapping.ColumnMappings.Add("CML_COMMOD_PURPOSE", "CML_COMMOD_PURPOSE");
            tableMapping.ColumnMappings.Add("CML_GROUPNR", "CML_GROUPNR");
            tableMapping.ColumnMappings.Add("CML_VISIBILITY", "CML_VISIBILITY");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Only the connection string is set here; the connection stays closed until Fill or
            // CountCommodities opens it.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Rows whose COMMOD_ID is null are excluded; COMMOD.CommodityID is read into
            // CML_COMMOD.
            this._commandCollection[0].CommandText = @"SELECT COMMOD.COMMOD_ID AS CML_COMMOD_ID, COMMOD.CommodityID AS CML_COMMOD, COMMOD.DESCRIP AS CML_DESCRIP, COMMOD.SHORT_DESC AS CML_SHORT_DESC, COMMOD.HS_CODE AS CML_HS_CODE, COMMOD.CAT_NBR AS CML_CAT_NBR, COMMOD.UNIT_MEAS AS CML_UNIT_MEAS, COMMOD.UNIT_VALUE AS CML_UNIT_VALUE, COMMOD.WEIGHT AS CML_WEIGHT, COMMOD.WEIGHT_TYP AS CML_WEIGHT_TYP, COMMOD.CNTY_MAN AS CML_CNTY_MAN, COMMOD.MARK_NBR AS CML_MARK_NBR, COMMOD.SERIAL_NBR AS CML_SERIAL_NBR, COMMOD.COMMOD_PURPOSE AS CML_COMMOD_PURPOSE, COMMOD.GROUPNR AS CML_GROUPNR, COMMOD.VISIBILITY AS CML_VISIBILITY FROM DBA.COMMOD COMMOD WHERE COMMOD.COMMOD_ID IS NOT NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Counts every row of DBA.COMMOD with no filter, so the count can be higher than the
            // number of rows GetCommodityDataTable returns when some rows have a null COMMOD_ID.
            this._commandCollection[1].CommandText = @"SELECT COUNT(*) FROM DBA.COMMOD";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.CommodityDataTable GetCommodityDataTable(string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // The formatter receives the base SQL as its last argument, and its result is appended
            // right after the COMMOD_ID IS NOT NULL condition.
            sqlBuf.Append(ReportUtils.formatFilterString(true, false, false, false, false, true, null, null, null, null, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // Copies the transaction from command 0 onto the new command, so a transaction set
            // through Transaction also covers this query.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.CommodityDataTable dataTable = new ReportDataSet.CommodityDataTable();
            // Fill goes into a fresh table, so rows from earlier calls never mix with this result.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int CountCommodities() {
            OleDbCommand command = this.CommandCollection[1];

            // The original state is recorded so that the finally block can restore it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // State is a flags value, so Open is tested with a bitwise mask; a connection that is
            // already open is reused as it is.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // The connection is closed only if this method opened it; a connection the caller
                // opened stays open even when ExecuteScalar throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // With no result or a DBNull result, the method returns 0, the default int, rather
            // than throwing.
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return default(int);
            }
            // ExecuteScalar may return a wider numeric type for COUNT(*), so Convert.ChangeType
            // narrows it to int; for example a long 42 becomes 42, while a count above
            // int.MaxValue throws OverflowException.
            return ((int)(global::System.Convert.ChangeType(returnValue, typeof(int))));
        }

    }
}
