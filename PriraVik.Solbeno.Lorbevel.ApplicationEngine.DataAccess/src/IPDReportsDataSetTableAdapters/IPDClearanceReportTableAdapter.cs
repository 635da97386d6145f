/*
 * Reads master air waybill rows for a clearance report, each joined to the IPDRECIP row named by
 * its IOR_ID and carrying a count of the SHIPMEN rows that point to it. Two stored commands share
 * one lazily built adapter: GetData runs the status-filtered list, and GetCurrentClearanceByID
 * runs the same select narrowed to one MAWB_ID. Each Get method sets the adapter's SelectCommand
 * to its own command before filling a new typed table, so the adapter keeps whichever command ran
 * last. The connection and command array are also created on first use, and the Connection and
 * Transaction setters carry a new value onto every command built so far.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IPDReportsDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class IPDClearanceReportTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Index 0 is the parameterless list query and index 1 the single-id query; GetData and
        /// GetCurrentClearanceByID rely on that order.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public IPDClearanceReportTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Created once on first read; both Get methods reuse this adapter and only change its
        /// SelectCommand.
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
            // Assigning _connection first matters, because reading CommandCollection below can run
            // InitCommandCollection, which hands this.Connection to both new commands. The insert,
            // delete and update checks only find commands that have been set on the adapter later,
            // since InitAdapter creates none.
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

        public OleDbTransaction Transaction {
            // A non-null transaction reroutes both commands to its connection before
            // Utils.ApplyTransactionToCommands gets the transaction, the adapter and the command
            // array; null skips the reroute but still makes that call.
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

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            // Every column is mapped to the same name, so the RCL_ aliases in the two queries are
            // the names the typed table receives for the recipient fields.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IPDClearanceReportDataTable";
            tableMapping.ColumnMappings.Add("MAWB_ID", "MAWB_ID");
            tableMapping.ColumnMappings.Add("MAWB_NBR", "MAWB_NBR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("CCI_FLAG", "CCI_FLAG");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_CLEAR_LOC", "RCL_CLEAR_LOC");
            tableMapping.ColumnMappings.Add("(SELECT COUNT(*)", "(SELECT COUNT(*)");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Used only when no connection was assigned before the first read of Connection; Fill
            // opens and closes it as needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // SHIP_STAT <> 'PR' also drops rows whose SHIP_STAT is NULL, because a comparison with
            // NULL is never true in SQL. Rows are sorted newest SHIP_DATE first, with ties ordered
            // by MAWB_NBR. The correlated subquery gives each master its count of SHIPMEN rows:
            // three shipments with that IPD_MAWB_ID give 3, and none gives 0 rather than NULL.
            this._commandCollection[0].CommandText = @"SELECT IPDMASTER.MAWB_ID, IPDMASTER.MAWB_NBR, IPDMASTER.SHIP_DATE, IPDMASTER.SHIP_REF, IPDMASTER.SHIP_STAT, IPDMASTER.REAL_SERV_ID, IPDMASTER.TOT_PACKS, IPDMASTER.TOT_WEIGHT, IPDMASTER.WEIGHT_TYP, IPDMASTER.CUST_VAL, IPDMASTER.CUR, IPDMASTER.CCI_FLAG, IPDRECIP.COMP_NAME AS RCL_COMP_NAME, IPDRECIP.CITY AS RCL_CITY, IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, IPDRECIP.CLEAR_LOC AS RCL_CLEAR_LOC, (SELECT COUNT(*) FROM DBA.SHIPMEN SHIPMEN WHERE SHIPMEN.IPD_MAWB_ID = IPDMASTER.MAWB_ID) AS CRN_COUNT FROM DBA.IPDMASTER IPDMASTER INNER JOIN DBA.IPDRECIP IPDRECIP ON IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID WHERE IPDMASTER.SHIP_STAT <> 'PR' ORDER BY IPDMASTER.SHIP_DATE DESC, IPDMASTER.MAWB_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Same columns as index 0 but without the status filter, so a master is returned
            // whatever its SHIP_STAT; the inner join still drops it when its IOR_ID matches no
            // IPDRECIP row.
            this._commandCollection[1].CommandText = @"SELECT IPDMASTER.MAWB_ID, IPDMASTER.MAWB_NBR, IPDMASTER.SHIP_DATE, IPDMASTER.SHIP_REF, IPDMASTER.SHIP_STAT, IPDMASTER.REAL_SERV_ID, IPDMASTER.TOT_PACKS, IPDMASTER.TOT_WEIGHT, IPDMASTER.WEIGHT_TYP, IPDMASTER.CUST_VAL, IPDMASTER.CUR, IPDMASTER.CCI_FLAG, IPDRECIP.COMP_NAME AS RCL_COMP_NAME, IPDRECIP.CITY AS RCL_CITY, IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, IPDRECIP.CLEAR_LOC AS RCL_CLEAR_LOC, (SELECT COUNT(*) FROM DBA.SHIPMEN SHIPMEN WHERE SHIPMEN.IPD_MAWB_ID = IPDMASTER.MAWB_ID) AS CRN_COUNT FROM DBA.IPDMASTER IPDMASTER INNER JOIN DBA.IPDRECIP IPDRECIP ON IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID WHERE IPDMASTER.MAWB_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OleDb binds by position, so this one parameter supplies the single "?" in the index
            // 1 query.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// The list query takes no parameter, so the method only selects command 0 and fills a new
        /// table on each call.
        /// </summary>
        public virtual IPDReportsDataSet.IPDClearanceReportDataTableDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            IPDReportsDataSet.IPDClearanceReportDataTableDataTable dataTable = new IPDReportsDataSet.IPDClearanceReportDataTableDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns an empty table when no master has the given id or its recipient row is missing.
        /// The parameter value stays on the shared command until the next call overwrites it.
        /// </summary>
        public virtual IPDReportsDataSet.IPDClearanceReportDataTableDataTable GetCurrentClearanceByID(global::System.Guid MAWB_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            IPDReportsDataSet.IPDClearanceReportDataTableDataTable dataTable = new IPDReportsDataSet.IPDClearanceReportDataTableDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
