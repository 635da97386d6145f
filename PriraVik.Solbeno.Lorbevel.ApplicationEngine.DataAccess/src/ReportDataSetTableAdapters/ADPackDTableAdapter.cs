/*
 * Loads a report table of shipment-and-package rows, narrowed by a filter the caller describes.
 * Lazy properties build the data adapter with its column mapping, the connection from application
 * settings and one stored SELECT, each on first use. GetADPackDDataTable appends the text returned
 * by ReportUtils.formatFilterString to that stored SELECT. It runs the result as a new command on
 * the shared connection, under any transaction the stored command carries, and fills a fresh
 * ADPackD table. Set Connection or Transaction before fetching so every command uses the same
 * connection.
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
    public partial class ADPackDTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on the first read of Adapter; its SelectCommand is replaced on every fetch, so
        /// it only ever holds the last query built.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// One connection shared by every command of this instance; it stays null until Connection
        /// is read or assigned.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Holds exactly one command whose text is the base query. GetADPackDDataTable reads its
        /// text and transaction as a template and does not execute it.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        /// <summary>
        /// Every new instance starts with ClearBeforeFill set to true.
        /// </summary>
        public ADPackDTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The table mapping has to exist before Fill runs, so every use goes through this getter
        /// instead of the field.
        /// </summary>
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
            // The field is assigned before CommandCollection is read, so a command array that is
            // first built inside this setter already binds to the new connection. The loop below
            // then moves every existing command onto it as well.
            set {
                this._connection = value;
                // Each of the adapter's write commands is moved only when present, so an adapter
                // used only for reading needs no other setup.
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
        /// A non-null transaction first moves every command onto the transaction's own connection,
        /// because ADO.NET requires a command's transaction to belong to the command's connection.
        /// A null value leaves the connection unchanged and is still passed on to
        /// Utils.ApplyTransactionToCommands.
        /// </summary>
        public OleDbTransaction Transaction {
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
        /// Fill names its incoming result set "Table". This mapping routes it into the ADPackD
        /// table with every column kept under its SQL alias, so the aliases in the query and the
        /// names listed here must change together.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADPackD";
            tableMapping.ColumnMappings.Add("SHL_SHIPMEN_ID", "SHL_SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_DIM_WEIGHT", "SHL_DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("SHL_CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHL_DESCRIP", "SHL_DESCRIP");
            tableMapping.ColumnMappings.Add("PAL_PACK_ID", "PAL_PACK_ID");
            tableMapping.ColumnMappings.Add("PAL_CROSS_NBR", "PAL_CROSS_NBR");
            tableMapping.ColumnMappings.Add("PAL_WEIGHT", "PAL_WEIGHT");
            tableMapping.ColumnMappings.Add("PAL_LENGTH", "PAL_LENGTH");
            tableMapping.ColumnMappings.Add("PAL_WIDTH", "PAL_WIDTH");
            tableMapping.ColumnMappings.Add("PAL_HEIGHT", "PAL_HEIGHT");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
            tableMapping.ColumnMappings.Add("PAL_DEL_DATE", "PAL_DEL_DATE");
            tableMapping.ColumnMappings.Add("PAL_DEL_SIGN", "PAL_DEL_SIGN");
            tableMapping.ColumnMappings.Add("PAL_DEL_LOC", "PAL_DEL_LOC");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The inner join gives one row per package, with the shipment columns repeated on each
            // row, and leaves out shipments that have no package. NULLIF turns empty text into
            // NULL before each CAST, so an empty TOT_PACKS yields DBNull while '3' yields 3, and
            // '' never reaches the cast. Under SQL comparison rules, SHIP_STAT <> 'PR' also drops
            // rows whose status is NULL. The text ends inside its WHERE clause because
            // GetADPackDDataTable appends more to it.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID AS SHL_SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.SHIP_REF AS SHL_SHIP_REF, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, SHIPMEN.PACKAGING AS SHL_PACKAGING, SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, CAST(NULLIF(SHIPMEN.TOT_PACKS, '') AS INTEGER) AS SHL_TOT_PACKS, SHIPMEN.CUST_VAL AS SHL_CUST_VAL, SHIPMEN.CUR AS SHL_CUR, SHIPMEN.DESCRIP AS SHL_DESCRIP, PACK.PACK_ID AS PAL_PACK_ID, PACK.CROSS_NBR AS PAL_CROSS_NBR, PACK.WEIGHT AS PAL_WEIGHT, CAST(NULLIF(PACK.LENGTH, '') AS NUMERIC) AS PAL_LENGTH, CAST(NULLIF(PACK.WIDTH, '') AS NUMERIC) AS PAL_WIDTH, CAST(NULLIF(PACK.HEIGHT, '') AS NUMERIC) AS PAL_HEIGHT, PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, PACK.DEL_DATE AS PAL_DEL_DATE, PACK.DEL_SIGN AS PAL_DEL_SIGN, PACK.DEL_LOC AS PAL_DEL_LOC FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.PACK PACK ON PACK.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR' AND SHIPMEN.IPD_MAWB_ID IS NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// The final SQL is the base text followed directly by whatever formatFilterString returns,
        /// with no separator added here. isHistRpt is passed twice, negated in the fourth position
        /// and unchanged in the fifth, and the base text is passed again as the last argument. The
        /// other arguments go through as they stand.
        /// </summary>
        public virtual ReportDataSet.ADPackDDataTable GetADPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            sqlBuf.Append(ReportUtils.formatFilterString(true, true, statusFlag, (!isHistRpt), isHistRpt, true, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // Copies whatever transaction the stored command carries, so a transaction applied
            // through the Transaction property also covers this newly built command.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.ADPackDDataTable dataTable = new ReportDataSet.ADPackDDataTable();
            // Fill opens the connection if it is closed and closes it again afterwards, and leaves
            // an already open connection open; when no row matches, the table comes back empty
            // rather than null.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
