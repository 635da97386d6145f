/*
 * Reads shipment, pack delivery and recipient columns into a ReportDataSet.ShipPODDataTable, and
 * totals the ICE_WEIGHT of one shipment's packs, over OLE DB. The connection, adapter and a
 * two-command array are created lazily by their properties. GetShipPODDataTable extends the base
 * SELECT in command 0 with ReportUtils.formatFilterString output and runs it as a new command.
 * GetTotalIceWeight executes the parameterised SUM in command 1 directly, opening the connection
 * only when needed and closing it again only if it was closed before. Setting Connection or
 * Transaction moves both commands and the adapter's commands to the new value.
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
    public partial class ShipPODTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 holds the base report query text. Index 1 is the ice-weight total command,
        /// reused with a new parameter value on each call.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipPODTableAdapter() {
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
                // Assigned before the array is read, so a lazily built array picks up this
                // connection.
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
                // Covers both commands, so the one-parameter total query also follows a new
                // connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                if ((value != null)) {
                    // A non-null transaction first moves both commands onto its connection. A null
                    // one leaves the connection unchanged.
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
            // Every mapping is name-to-same-name, so the SQL aliases in command 0 must keep these
            // exact names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipPOD";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("PAL_CROSS_NBR", "PAL_CROSS_NBR");
            tableMapping.ColumnMappings.Add("PAL_DEL_DATE", "PAL_DEL_DATE");
            tableMapping.ColumnMappings.Add("PAL_DEL_TIME", "PAL_DEL_TIME");
            tableMapping.ColumnMappings.Add("PAL_DEL_SIGN", "PAL_DEL_SIGN");
            tableMapping.ColumnMappings.Add("PAL_DEL_LOC", "PAL_DEL_LOC");
            tableMapping.ColumnMappings.Add("PAL_DEL_CITY", "PAL_DEL_CITY");
            tableMapping.ColumnMappings.Add("PAL_ICE_WEIGHT", "PAL_ICE_WEIGHT");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Only rows whose SHIP_STAT is 'PR' are excluded here; IPD_MAWB_ID is not tested. The
            // inner joins give one row per pack and leave out shipments without a recipient or
            // pack row.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.SHIP_REF AS SHL_SHIP_REF, PACK.CROSS_NBR AS PAL_CROSS_NBR, PACK.DEL_DATE AS PAL_DEL_DATE, PACK.DEL_TIME AS PAL_DEL_TIME, PACK.DEL_SIGN AS PAL_DEL_SIGN, PACK.DEL_LOC AS PAL_DEL_LOC, PACK.DEL_CITY AS PAL_DEL_CITY, PACK.ICE_WEIGHT AS PAL_ICE_WEIGHT, RECIP.COMP_NAME AS RCL_COMP_NAME, RECIP.CNTY_CODE AS RCL_CNTY_CODE FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.RECIP RECIP ON RECIP.RECIPIENT_ID = SHIPMEN.RECIPIENT_ID INNER JOIN DBA.PACK PACK ON PACK.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR'";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // COALESCE makes a shipment with no pack rows, or with only NULL weights, return 0
            // rather than NULL.
            this._commandCollection[1].CommandText = @"SELECT COALESCE(SUM(ICE_WEIGHT), 0) FROM DBA.PACK WHERE SHIPMEN_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds by position to the single '?', so the parameter name plays no part in
            // binding. GetTotalIceWeight sets Parameters[0].
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// No today-date argument is taken; null goes in its place.
        /// </summary>
        public virtual ReportDataSet.ShipPODDataTable GetShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // The false, true values in the fourth and fifth positions and the null date set this
            // call apart from the SHIPMEN and courier calls. The base text is again passed last.
            sqlBuf.Append(ReportUtils.formatFilterString(true, true, statusFlag, false, true, true, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.ShipPODDataTable dataTable = new ReportDataSet.ShipPODDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Packs with ICE_WEIGHT 1.5 and 2.0 give 3.5. A shipment with no packs gives 0 through the
        /// SQL COALESCE.
        /// </summary>
        public virtual decimal GetTotalIceWeight(global::System.Guid SHIPMEN_ID) {
            OleDbCommand command = this.CommandCollection[1];
            // Overwrites the value left by an earlier call, because the command object is shared
            // between calls.
            command.Parameters[0].Value = ((global::System.Guid)(SHIPMEN_ID));
            // The state is captured before opening, so the finally block closes only a connection
            // this method opened. A connection the caller already opened, for example under a
            // transaction, stays open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // The comparison is with Closed exactly, so a connection in any other prior state
                // is not closed here.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // A null or DBNull scalar yields 0m, the same value the SQL returns for an empty sum.
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return default(decimal);
            }
            // Convert.ChangeType turns the numeric type the provider returns into decimal. A value
            // it cannot convert throws.
            return ((decimal)(global::System.Convert.ChangeType(returnValue, typeof(decimal))));
        }

    }
}
