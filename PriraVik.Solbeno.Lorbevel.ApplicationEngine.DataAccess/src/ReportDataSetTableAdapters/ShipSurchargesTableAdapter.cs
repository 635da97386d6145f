/*
 * Loads per-shipment surcharge totals into a ReportDataSet.ShipSurchargesDataTable over OLE DB.
 * The connection, adapter and one-command array are created lazily through their properties, and
 * the connection string comes from the application settings. GetShipSurchargesDataTable takes no
 * filter arguments. It makes command 0 itself the adapter's SelectCommand and fills a new table
 * with every grouped row. Setting Connection or Transaction updates that command as well as the
 * adapter's commands.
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
    public partial class ShipSurchargesTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Its one command is executed as is, so it keeps whatever connection and transaction were
        /// last applied to the array.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipSurchargesTableAdapter() {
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
                // Assigned before the array is read, so a lazily built command starts on this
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
                    // A non-null transaction first moves the command onto its connection, so the
                    // executed command and the transaction share it.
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
            // The result columns map one to one onto the table columns. The SQL aliases, including
            // SHL_MASTER_NBR and SHL_RATE_CUR, must keep these names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipSurcharges";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SURCHARGE_CODE", "SURCHARGE_CODE");
            tableMapping.ColumnMappings.Add("SURCHARGE_DESCRIP", "SURCHARGE_DESCRIP");
            tableMapping.ColumnMappings.Add("SURCHARGE_AMOUNT", "SURCHARGE_AMOUNT");
            tableMapping.ColumnMappings.Add("SHL_RATE_CUR", "SHL_RATE_CUR");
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
            // Rows are grouped per shipment, master number and surcharge code; two PACKRATE rows
            // with code X and amounts 5 and 7.5 become one row of 12.5. Rows with a NULL code are
            // excluded, and the description is the smallest in the group. The currency falls back
            // to the shipment's RATE_CUR when every PACKRATE.RATE_CUR in the group is NULL. Output
            // is ordered by master number, then code.
            this._commandCollection[0].CommandText = @"SELECT PACKRATE.SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, PACKRATE.SURCHARGE_CODE, MIN(PACKRATE.SURCHARGE_DESCRIP) AS SURCHARGE_DESCRIP, SUM(PACKRATE.SURCHARGE_AMOUNT) AS SURCHARGE_AMOUNT, COALESCE(MIN(PACKRATE.RATE_CUR), MIN(SHIPMEN.RATE_CUR)) AS SHL_RATE_CUR FROM DBA.PACKRATE PACKRATE INNER JOIN DBA.SHIPMEN SHIPMEN ON SHIPMEN.SHIPMEN_ID = PACKRATE.SHIPMEN_ID WHERE PACKRATE.SURCHARGE_CODE IS NOT NULL GROUP BY PACKRATE.SHIPMEN_ID, SHIPMEN.MASTER_NBR, PACKRATE.SURCHARGE_CODE ORDER BY SHIPMEN.MASTER_NBR, PACKRATE.SURCHARGE_CODE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ShipSurchargesDataTable GetShipSurchargesDataTable() {
            // Command 0 is assigned directly, so its current connection and transaction apply and
            // nothing is appended to the SQL.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ShipSurchargesDataTable dataTable = new ReportDataSet.ShipSurchargesDataTable();
            // Fill opens a closed connection for the call and closes it again, and it adds every
            // grouped row to the new table.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
