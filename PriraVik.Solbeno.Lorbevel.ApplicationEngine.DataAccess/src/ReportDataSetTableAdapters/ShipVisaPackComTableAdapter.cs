/*
 * Reads shipment commodity lines for a report, always leaving out shipments whose SHIP_STAT is
 * 'PR'. One query returns every line of each shipment, and another collapses each shipment into a
 * single summary line. Both queries sit in a lazily built two-slot command array and share one
 * lazily built OleDbDataAdapter, whose table mapping routes the result set into the
 * ShipVisaPackCom table of ReportDataSet. The connection is created on first use from the project
 * settings, and assigning Connection or Transaction rebinds every existing command to one
 * connection. Each read swaps the adapter's SelectCommand and then fills a fresh table.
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
    public partial class ShipVisaPackComTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter and carries only the table mapping; each read method
        /// swaps in its own select command.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Null until Connection is first read or assigned; when built on demand it uses the
        /// connection string from the project settings.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Slot 0 holds the per-line query and slot 1 the per-shipment summary query; the array is
        /// built on first read of CommandCollection.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipVisaPackComTableAdapter() {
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
            // Reading Adapter and CommandCollection here forces both to be built. Because
            // _connection is assigned first, commands created during this call already pick up the
            // new value, and the loop rebinds any commands built earlier.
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
                // A non-null transaction moves every command onto the transaction's own connection
                // before the transaction is applied, so the commands and the transaction share one
                // connection; a null value leaves the connection unchanged.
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
            // "Table" is the name the adapter gives the first result set, so this mapping sends
            // the query output into ShipVisaPackCom column by column under identical names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipVisaPackCom";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SEQ_NBR", "SEQ_NBR");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("HS_CODE", "HS_CODE");
            tableMapping.ColumnMappings.Add("CNTY_MAN", "CNTY_MAN");
            tableMapping.ColumnMappings.Add("UNIT_QTY", "UNIT_QTY");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
            tableMapping.ColumnMappings.Add("UNIT_VALUE", "UNIT_VALUE");
            tableMapping.ColumnMappings.Add("TOT_VAL", "TOT_VAL");
            // CUR is filled from the joined shipment row, not from the commodity line.
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("WEIGHT", "WEIGHT");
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
            // Rows come out grouped by shipment and then in SEQ_NBR order.
            this._commandCollection[0].CommandText = @"SELECT PACKCOM.SHIPMEN_ID, PACKCOM.SEQ_NBR, PACKCOM.DESCRIP, PACKCOM.HS_CODE, PACKCOM.CNTY_MAN, PACKCOM.UNIT_QTY, PACKCOM.UNIT_MEAS, PACKCOM.UNIT_VALUE, PACKCOM.TOT_VAL, SHIPMEN.CUR, PACKCOM.WEIGHT FROM DBA.PACKCOM PACKCOM INNER JOIN DBA.SHIPMEN SHIPMEN ON SHIPMEN.SHIPMEN_ID = PACKCOM.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR' ORDER BY PACKCOM.SHIPMEN_ID, PACKCOM.SEQ_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Returns one row per shipment. Quantities, values and weights are summed, the lowest
            // sequence number and code values are kept, and descriptions are joined with ' - ' and
            // cut to 148 characters. For lines with UNIT_QTY 2 and 3, the row shows 5.
            this._commandCollection[1].CommandText = @"SELECT PACKCOM.SHIPMEN_ID, MIN(PACKCOM.SEQ_NBR) AS SEQ_NBR, LEFT(LIST(PACKCOM.DESCRIP, ' - '), 148) AS DESCRIP, MIN(PACKCOM.HS_CODE) AS HS_CODE, MIN(PACKCOM.CNTY_MAN) AS CNTY_MAN, SUM(PACKCOM.UNIT_QTY) AS UNIT_QTY, MIN(PACKCOM.UNIT_MEAS) AS UNIT_MEAS, SUM(PACKCOM.UNIT_VALUE) AS UNIT_VALUE, SUM(PACKCOM.TOT_VAL) AS TOT_VAL, MIN(SHIPMEN.CUR) AS CUR, SUM(PACKCOM.WEIGHT) AS WEIGHT FROM DBA.PACKCOM PACKCOM INNER JOIN DBA.SHIPMEN SHIPMEN ON SHIPMEN.SHIPMEN_ID = PACKCOM.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR' GROUP BY PACKCOM.SHIPMEN_ID ORDER BY PACKCOM.SHIPMEN_ID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ShipVisaPackComDataTable List() {
            // The select command must be set before Fill because both read methods share one
            // adapter, and the other method may have left its own command there.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ShipVisaPackComDataTable dataTable = new ReportDataSet.ShipVisaPackComDataTable();
            // Fill opens the connection if it is closed and returns it to that state afterwards.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual ReportDataSet.ShipVisaPackComDataTable GetShipVISAPackComDataTable() {
            // Same pattern as List but with the grouped query, so the table holds at most one row
            // per shipment.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ShipVisaPackComDataTable dataTable = new ReportDataSet.ShipVisaPackComDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
