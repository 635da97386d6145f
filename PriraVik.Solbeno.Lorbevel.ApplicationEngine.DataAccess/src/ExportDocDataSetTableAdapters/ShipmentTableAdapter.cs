/*
 * Loads lists of shipments into the Shipment table of ExportDocDataSet. It only reads data, so the
 * adapter gets a column mapping but no insert, update or delete command. Four fixed SELECT
 * statements are kept in the command collection. Each list method points the shared adapter's
 * SelectCommand at one of them, sets the status parameter where there is one, and fills a new
 * table. Three queries read DBA.SHIPMEN and one reads DBA.IPDMASTER, with columns renamed so that
 * every result fits the same table shape.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ShipmentTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Indexes 0 to 3 are fixed: 0 is for ListByStatus, 1 for ListForIndianCi, 2 for
        /// ListForIndia and 3 for IpdMasterListByStatus.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipmentTableAdapter() {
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

        /// <summary>
        /// The getter lazily creates a connection from the ConnectionString setting and leaves it
        /// unopened.
        /// </summary>
        public OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // InitAdapter adds no insert, delete or update command, so the three null checks skip
            // those here and only the command collection is repointed.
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
        /// A non-null transaction rebinds Connection to the transaction's connection before
        /// Utils.ApplyTransactionToCommands receives the transaction, adapter and commands. A null
        /// value skips the rebinding.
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
        /// Sets up the mapping only: the default "Table" result set goes to the Shipment table with
        /// unchanged column names. Every query below must therefore return these eight column
        /// names.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Shipment";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("CI_TYPE", "CI_TYPE");
            tableMapping.ColumnMappings.Add("CATEGORY", "CATEGORY");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[4];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns shipments that have the given status and no IPD_MAWB_ID, sorted by
            // MASTER_NBR.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR, SHIPMEN.SHIP_DATE, SHIPMEN.SHIP_STAT, SHIPMEN.SHIP_REF, SHIPMEN.REAL_SERV_ID, SHIPMEN.CI_TYPE, SHIPMEN.CATEGORY FROM DBA.SHIPMEN SHIPMEN WHERE SHIPMEN.SHIP_STAT = ? AND SHIPMEN.IPD_MAWB_ID IS NULL ORDER BY SHIPMEN.MASTER_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Takes no parameter. It keeps shipments whose sender has CNTY_CODE 'IN', that have no
            // IPD_MAWB_ID and a status other than 'PR', and that either have CI_FLAG true or at
            // least one DBA.PACKCOM row with the same SHIPMEN_ID. EXISTS keeps each shipment only
            // once however many PACKCOM rows it has, where a join would repeat it.
            this._commandCollection[1].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR, SHIPMEN.SHIP_DATE, SHIPMEN.SHIP_STAT, SHIPMEN.SHIP_REF, SHIPMEN.REAL_SERV_ID, SHIPMEN.CI_TYPE, SHIPMEN.CATEGORY FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.SENDER SENDER ON SENDER.SENDER_ID = SHIPMEN.SENDER_ID WHERE SENDER.CNTY_CODE = 'IN' AND SHIPMEN.IPD_MAWB_ID IS NULL AND SHIPMEN.SHIP_STAT <> 'PR' AND (SHIPMEN.CI_FLAG = TRUE OR EXISTS (SELECT 1 FROM DBA.PACKCOM PACKCOM WHERE PACKCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID)) ORDER BY SHIPMEN.MASTER_NBR";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Uses the same sender and IPD_MAWB_ID filters as index 1. Here the status must equal
            // the parameter, and CI_FLAG and PACKCOM are not checked.
            this._commandCollection[2].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR, SHIPMEN.SHIP_DATE, SHIPMEN.SHIP_STAT, SHIPMEN.SHIP_REF, SHIPMEN.REAL_SERV_ID, SHIPMEN.CI_TYPE, SHIPMEN.CATEGORY FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.SENDER SENDER ON SENDER.SENDER_ID = SHIPMEN.SENDER_ID WHERE SENDER.CNTY_CODE = 'IN' AND SHIPMEN.IPD_MAWB_ID IS NULL AND SHIPMEN.SHIP_STAT = ? ORDER BY SHIPMEN.MASTER_NBR";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Aliases turn IPDMASTER columns into the Shipment column names: MAWB_ID becomes
            // SHIPMEN_ID and MAWB_NBR becomes MASTER_NBR. CI_TYPE is always NULL and CATEGORY is
            // always 1, so the results fit the same table and mapping.
            this._commandCollection[3].CommandText = @"SELECT IPDMASTER.MAWB_ID AS SHIPMEN_ID, IPDMASTER.MAWB_NBR AS MASTER_NBR, IPDMASTER.SHIP_DATE, IPDMASTER.SHIP_STAT, IPDMASTER.SHIP_REF, IPDMASTER.REAL_SERV_ID, NULL AS CI_TYPE, 1 AS CATEGORY FROM DBA.IPDMASTER IPDMASTER WHERE IPDMASTER.SHIP_STAT = ? ORDER BY IPDMASTER.MAWB_NBR";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIP_STAT", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Every list method overwrites the adapter's shared SelectCommand and its parameter value,
        /// so one instance can run only one list at a time. A null status is sent as DBNull and,
        /// because = NULL is never true, returns an empty table.
        /// </summary>
        public virtual ExportDocDataSet.ShipmentDataTable ListByStatus(string SHIP_STAT) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((SHIP_STAT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            ExportDocDataSet.ShipmentDataTable dataTable = new ExportDocDataSet.ShipmentDataTable();
            // Fill opens a closed connection for the query and closes it afterwards, leaving an
            // open connection as it was.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Takes no argument; the whole filter is in the SQL of command 1.
        /// </summary>
        public virtual ExportDocDataSet.ShipmentDataTable ListForIndianCi() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ExportDocDataSet.ShipmentDataTable dataTable = new ExportDocDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// A null status gives an empty table here too, because the query compares SHIP_STAT with
        /// =.
        /// </summary>
        public virtual ExportDocDataSet.ShipmentDataTable ListForIndia(string SHIP_STAT) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((SHIP_STAT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            ExportDocDataSet.ShipmentDataTable dataTable = new ExportDocDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Rows come from DBA.IPDMASTER rather than SHIPMEN, and SHIPMEN_ID holds MAWB_ID values. A
        /// caller that mixes these results with the other lists gets IDs from two different tables
        /// in one column.
        /// </summary>
        public virtual ExportDocDataSet.ShipmentDataTable IpdMasterListByStatus(string SHIP_STAT) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((SHIP_STAT == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(SHIP_STAT));
            }
            ExportDocDataSet.ShipmentDataTable dataTable = new ExportDocDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
