/*
 * Loads the commercial invoice rows tied to one IPD master air waybill ID into a new CCICI table:
 * both rows whose SHIPMEN_ID is the ID itself and rows belonging to shipments filed under it. The
 * adapter, connection and single command are built lazily and rewired together when Connection or
 * Transaction is set. The public get method feeds the same ID into the query's three positional
 * placeholders through a private fill method. That fill method swaps the command into the shared
 * adapter, binds the values and fills a fresh table.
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
    public partial class CIForCCI : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Shared across calls; FillByIPDMasterAWBID replaces its SelectCommand each time.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public CIForCCI() {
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
            // Assigning _connection before touching CommandCollection matters: if the array is
            // first built inside this loop, InitCommandCollection reads Connection and so already
            // gets the new value. Null adapter commands are skipped.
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
        /// With a non-null transaction, Connection is first switched to the transaction's
        /// connection; null skips that step but is still passed to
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
        /// Maps the default result name "Table" to CCICI with unchanged column names; the
        /// PURPOSE_SHIP entry must match the alias in the query, since that column is computed
        /// rather than read from CI.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CCICI";
            tableMapping.ColumnMappings.Add("CI_ID", "CI_ID");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("INV_REF", "INV_REF");
            tableMapping.ColumnMappings.Add("CHAR_FLAG", "CHAR_FLAG");
            tableMapping.ColumnMappings.Add("CHAR_DESC", "CHAR_DESC");
            tableMapping.ColumnMappings.Add("FREIGHT_CHAR", "FREIGHT_CHAR");
            tableMapping.ColumnMappings.Add("INS_COST", "INS_COST");
            tableMapping.ColumnMappings.Add("OTHER_COST", "OTHER_COST");
            tableMapping.ColumnMappings.Add("TAX_AMT", "TAX_AMT");
            tableMapping.ColumnMappings.Add("CI_INFO", "CI_INFO");
            tableMapping.ColumnMappings.Add("PURPOSE_SHIP", "PURPOSE_SHIP");
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Not opened here; Adapter.Fill opens a closed connection and closes it again afterwards.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// The query has three ? placeholders and OLE DB fills them strictly in order, so the
        /// parameters must stay in placeholder order: the direct match in WHERE, the subquery on
        /// IPD_MAWB_ID, then the ORDER BY test. PURPOSE_SHIP takes the shipment's value cast to
        /// varchar(10), falling back to IPDMASTER.COMMOD_PURPOSE when no shipment row joins or its
        /// value is null. It is null when neither source has a value. Rows whose SHIPMEN_ID equals
        /// the ID sort first, then the rest by MASTER_NBR.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT CI.CI_ID, CI.SHIPMEN_ID, CI.MASTER_NBR, CI.INV_REF, CI.CHAR_FLAG, CI.CHAR_DESC, CI.FREIGHT_CHAR, CI.INS_COST, CI.OTHER_COST, CI.TAX_AMT, CI.CI_INFO, COALESCE(CAST(SHIPMEN.PURPOSE_SHIP AS varchar(10)), IPDMASTER.COMMOD_PURPOSE) AS PURPOSE_SHIP FROM DBA.CI CI LEFT OUTER JOIN DBA.SHIPMEN SHIPMEN ON SHIPMEN.SHIPMEN_ID = CI.SHIPMEN_ID LEFT OUTER JOIN DBA.IPDMASTER IPDMASTER ON IPDMASTER.MAWB_ID = CI.SHIPMEN_ID WHERE CI.SHIPMEN_ID = ? OR CI.SHIPMEN_ID IN (SELECT S.SHIPMEN_ID FROM DBA.SHIPMEN S WHERE S.IPD_MAWB_ID = ?) ORDER BY (CASE WHEN CI.SHIPMEN_ID = ? THEN 0 ELSE 1 END), CI.MASTER_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID2", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID3", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Passing one ID three times lets a single query match invoices filed directly on the
        /// master and those of its shipments. For master M with invoices on M, S1 and S2, where S1
        /// and S2 are filed under M, the M invoice comes first, then S1 and S2 by MASTER_NBR.
        /// </summary>
        public virtual IPDReportsDataSet.CCICIDataTable GetCIByIPDMasterAWBID(global::System.Guid MAWB_ID) {
            return this.FillByIPDMasterAWBID(MAWB_ID, MAWB_ID, MAWB_ID);
        }
        /// <summary>
        /// Each call overwrites the three values left on the shared command by the previous call,
        /// then fills a new table, which is empty when nothing matches.
        /// </summary>
        private IPDReportsDataSet.CCICIDataTable FillByIPDMasterAWBID(global::System.Guid MAWB_ID, global::System.Guid MAWB_ID2, global::System.Guid MAWB_ID3) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            this.Adapter.SelectCommand.Parameters[1].Value = ((global::System.Guid)(MAWB_ID2));
            this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.Guid)(MAWB_ID3));
            IPDReportsDataSet.CCICIDataTable dataTable = new IPDReportsDataSet.CCICIDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
