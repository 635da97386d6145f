/*
 * Loads shipment history rows for a report into a new ReportDataSet.SDShipHistDataTable over OLE
 * DB. A fixed two-branch query is held as the single stored command. On each GetShipHistDataTable
 * call that query is copied, filter text from ReportUtils is spliced into each branch and an ORDER
 * BY may be added. The result is filled through a lazily built adapter whose table mapping targets
 * SDShipHist. The Connection and Transaction setters push their value into the commands already
 * built, so callers set them before fetching.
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
    public partial class SDShipHistTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first use of Adapter; its SelectCommand is replaced on every fetch.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds one command whose text is the base query; in this class it is only read for its
        /// text and transaction, never executed itself.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public SDShipHistTableAdapter() {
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
                // The field is assigned first so that, if reading CommandCollection below builds
                // the commands, InitCommandCollection picks up this value instead of creating a
                // default connection. Reading Adapter here also forces the adapter to be built.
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
                // Only the stored command needs updating here, because the select command built
                // per fetch takes Connection at the moment it is created.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        public OleDbTransaction Transaction {
            set {
                // The connection is switched to the transaction's own connection before the
                // transaction is applied to the commands; a null value skips the switch but is
                // still passed on to Utils.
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
            // Result sets arrive under the source name "Table"; this maps them to SDShipHist and
            // keeps each column under the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SDShipHist";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SEQ_NBR", "SEQ_NBR");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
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
            // The first branch lists non-'PR' shipments with no IPD_MAWB_ID, one row per matching
            // PACKCOM row, or a single row with SEQ_NBR 0 when none match. The second branch lists
            // non-'PR' IPDMASTER rows with SEQ_NBR 0 and a null DESCRIP, so both kinds share one
            // column layout. NULLIF turns a blank TOT_PACKS into NULL before the INTEGER cast: ''
            // gives NULL and '12' gives 12. GetShipHistDataTable relies on the literal "UNION ALL"
            // in this text.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, SHIPMEN.SHIP_REF AS SHL_SHIP_REF, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, CAST(NULLIF(SHIPMEN.TOT_PACKS, '') AS INTEGER) AS SHL_TOT_PACKS, SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, SHIPMEN.PACKAGING AS SHL_PACKAGING, RECIP.COMP_NAME AS RCL_COMP_NAME, RECIP.CNTY_CODE AS RCL_CNTY_CODE, COALESCE(PACKCOM.SEQ_NBR, 0) AS SEQ_NBR, (CASE WHEN SHIPMEN.SIMP_EU_FLAG = TRUE THEN SHIPMEN.DESCRIP ELSE COALESCE(PACKCOM.DESCRIP, SHIPMEN.DESCRIP) END) AS DESCRIP FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.RECIP RECIP ON RECIP.RECIPIENT_ID = SHIPMEN.RECIPIENT_ID LEFT OUTER JOIN DBA.PACKCOM PACKCOM ON PACKCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR' AND SHIPMEN.IPD_MAWB_ID IS NULL
 UNION ALL
 SELECT IPDMASTER.MAWB_ID AS SHIPMEN_ID, IPDMASTER.MAWB_NBR AS SHL_MASTER_NBR, IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, IPDMASTER.SHIP_REF AS SHL_SHIP_REF, IPDMASTER.SHIP_DATE AS SHL_SHIP_DATE, IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT, IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGHT, CAST(NULLIF(IPDMASTER.TOT_PACKS, '') AS INTEGER) AS SHL_TOT_PACKS, IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, IPDMASTER.PACKAGING AS SHL_PACKAGING, IPDRECIP.COMP_NAME AS RCL_COMP_NAME, IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, 0 AS SEQ_NBR, NULL AS DESCRIP FROM DBA.IPDMASTER IPDMASTER INNER JOIN DBA.IPDRECIP IPDRECIP ON IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID WHERE IPDMASTER.SHIP_STAT <> 'PR'";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Builds and runs a filtered copy of the base query. isHistRpt reaches the filter builder
        /// both as itself and negated, and the remaining strings go through unchanged together with
        /// the unfiltered query text.
        /// </summary>
        public virtual ReportDataSet.SDShipHistDataTable GetShipHistDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // Replace rewrites every "UNION ALL" in the copy, and the base text holds one. The
            // first-branch filter (leading argument true) therefore lands just before it, and the
            // second-branch filter (false) is appended at the end, so each branch is filtered on
            // its own tables.
            sqlBuf.Replace("UNION ALL", ReportUtils.formatFilterString(true, true, statusFlag, (!isHistRpt), isHistRpt, false, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, commandText) + "\n UNION ALL");
            sqlBuf.Append(ReportUtils.formatFilterString(false, true, statusFlag, (!isHistRpt), isHistRpt, false, numOfDays, null, fromStr, toStr, criteriaStr, sortStr, commandText));
            // The ORDER BY is appended after both branches, so it sorts the whole union; sortStr
            // is converted against the base text by ConvertFieldNameToOridinal.
            if (!string.IsNullOrEmpty(sortStr)) {
                sqlBuf.Append(" ORDER BY ").Append(ReportUtils.ConvertFieldNameToOridinal(sortStr, commandText));
            }
            // A fresh command per call leaves the stored template text untouched. It copies
            // whatever transaction the stored command carries, so the fetch runs inside the
            // transaction last set.
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            // A new table is made on every call, so rows from earlier fetches never mix into the
            // result.
            ReportDataSet.SDShipHistDataTable dataTable = new ReportDataSet.SDShipHistDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
