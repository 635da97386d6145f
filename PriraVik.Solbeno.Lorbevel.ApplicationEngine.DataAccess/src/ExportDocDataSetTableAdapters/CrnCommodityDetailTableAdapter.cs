/*
 * Collects commodity detail for every shipment that belongs to one master id
 * (SHIPMEN.IPD_MAWB_ID). Each PACKCOM line is joined with the weight and dimension fields of its
 * shipment. ListByMawbId binds that id to the lazily built select and fills a new
 * CrnCommodityDetail table. Rows come grouped by shipment MASTER_NBR and then by line SEQ_NBR.
 * Connection and Transaction redirect the cached command in the same way as the other adapters in
 * this namespace.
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
    public partial class CrnCommodityDetailTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first use of Adapter. It carries only the mapping to CrnCommodityDetail.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// One command, built on first read of CommandCollection and then reused.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public CrnCommodityDetailTableAdapter() {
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
            // Assigning the field first means a lazily built command array takes this connection
            // through the Connection getter. The loop then sets it again on every command.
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
            set {
                // A null value leaves the connection unchanged, but
                // Utils.ApplyTransactionToCommands is called regardless.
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
            tableMapping.SourceTable = "Table";
            // Shipment columns and PACKCOM columns are mapped side by side into one flat table.
            // The result carries no PACKCOM_ID.
            tableMapping.DataSetTable = "CrnCommodityDetail";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("SEQ_NBR", "SEQ_NBR");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("HS_CODE", "HS_CODE");
            tableMapping.ColumnMappings.Add("UNIT_QTY", "UNIT_QTY");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
            tableMapping.ColumnMappings.Add("SERIAL_NBR", "SERIAL_NBR");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
            tableMapping.ColumnMappings.Add("WIDTH", "WIDTH");
            tableMapping.ColumnMappings.Add("HEIGHT", "HEIGHT");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection is created unopened from the settings string. Fill opens it when
            // needed.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The INNER JOIN drops shipments that have no PACKCOM line. It also repeats the
            // shipment fields on every line. For example, a shipment with three lines yields three
            // rows with the same TOT_WEIGHT, LENGTH, WIDTH and HEIGHT. Summing TOT_WEIGHT over the
            // rows would count it three times.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR, PACKCOM.SEQ_NBR, PACKCOM.DESCRIP, PACKCOM.HS_CODE, PACKCOM.UNIT_QTY, PACKCOM.UNIT_MEAS, PACKCOM.SERIAL_NBR, SHIPMEN.TOT_WEIGHT, SHIPMEN.WEIGHT_TYP, SHIPMEN.LENGTH, SHIPMEN.WIDTH, SHIPMEN.HEIGHT FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.PACKCOM PACKCOM ON PACKCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID WHERE SHIPMEN.IPD_MAWB_ID = ? ORDER BY SHIPMEN.MASTER_NBR, PACKCOM.SEQ_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The parameter is named MAWB_ID, but it binds positionally to the IPD_MAWB_ID test.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual ExportDocDataSet.CrnCommodityDetailDataTable ListByMawbId(global::System.Guid MAWB_ID) {
            // The same cached command is installed and its value overwritten on each call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            // Each call gets its own table. When no shipment has this master id, or none of them
            // has lines, the table is empty.
            ExportDocDataSet.CrnCommodityDetailDataTable dataTable = new ExportDocDataSet.CrnCommodityDetailDataTable();
            // Fill applies the "Table" mapping set up in InitAdapter. It opens and then closes a
            // connection that was closed.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
