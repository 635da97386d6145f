/*
 * Returns every DBA.PACKCOM line of one shipment, in SEQ_NBR order, as a typed PACKCOM table. It
 * reads the same rows as CILinesTableAdapter but adds CROSS_NBR, SHORT_DESC, SERIAL_NBR and
 * CAT_NBR. ListByShipmentID binds the shipment Guid to a select that is built on first use and
 * fills a new table through the mapping set up in InitAdapter. As in the other adapters,
 * Connection and Transaction must be set before the call if the read has to share an open
 * connection or transaction.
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
    public partial class PACKCOMTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Lazily created by the Adapter getter. Only a table mapping is configured on it.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// Backing value of ClearBeforeFill. It starts as true because the constructor sets it.
        /// </summary>
        private bool _clearBeforeFill;

        public PACKCOMTableAdapter() {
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
            // Storing the field before touching CommandCollection lets a lazily built command take
            // this connection through the Connection getter. Existing commands are updated in the
            // loop.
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
                // When value is null the connection stays as it is.
                // Utils.ApplyTransactionToCommands still receives the null along with the adapter
                // and commands.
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
            // The default source table name that Fill(DataTable) reads from. The nineteen columns
            // map one to one onto PACKCOM.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PACKCOM";
            tableMapping.ColumnMappings.Add("PACKCOM_ID", "PACKCOM_ID");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("CROSS_NBR", "CROSS_NBR");
            tableMapping.ColumnMappings.Add("SEQ_NBR", "SEQ_NBR");
            tableMapping.ColumnMappings.Add("MARK_NBR", "MARK_NBR");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("HS_CODE", "HS_CODE");
            tableMapping.ColumnMappings.Add("CNTY_MAN", "CNTY_MAN");
            tableMapping.ColumnMappings.Add("UNIT_QTY", "UNIT_QTY");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "UNIT_MEAS");
            tableMapping.ColumnMappings.Add("UNIT_VALUE", "UNIT_VALUE");
            tableMapping.ColumnMappings.Add("TOT_VAL", "TOT_VAL");
            tableMapping.ColumnMappings.Add("WEIGHT", "WEIGHT");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            // These four columns are the ones this table has beyond CILines.
            tableMapping.ColumnMappings.Add("SHORT_DESC", "SHORT_DESC");
            tableMapping.ColumnMappings.Add("SERIAL_NBR", "SERIAL_NBR");
            tableMapping.ColumnMappings.Add("CAT_NBR", "CAT_NBR");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection is created from the settings string without being opened.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The filter and ordering match the CILines query, so for the same shipment both
            // return the same lines in the same order.
            this._commandCollection[0].CommandText = @"SELECT PACKCOM.PACKCOM_ID, PACKCOM.SHIPMEN_ID, PACKCOM.MASTER_NBR, PACKCOM.CROSS_NBR, PACKCOM.SEQ_NBR, PACKCOM.MARK_NBR, PACKCOM.DESCRIP, PACKCOM.HS_CODE, PACKCOM.CNTY_MAN, PACKCOM.UNIT_QTY, PACKCOM.UNIT_MEAS, PACKCOM.UNIT_VALUE, PACKCOM.TOT_VAL, PACKCOM.WEIGHT, PACKCOM.TOT_WEIGHT, PACKCOM.WEIGHT_TYP, PACKCOM.SHORT_DESC, PACKCOM.SERIAL_NBR, PACKCOM.CAT_NBR FROM DBA.PACKCOM PACKCOM WHERE PACKCOM.SHIPMEN_ID = ? ORDER BY PACKCOM.SEQ_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The Guid input binds by position to the single ? in the query.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual ExportDocDataSet.PACKCOMDataTable ListByShipmentID(global::System.Guid SHIPMEN_ID) {
            // The cached command is reused, and its parameter value is replaced on every call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(SHIPMEN_ID));
            // A fresh table per call: a shipment with no lines yields an empty table, and results
            // from earlier calls stay separate.
            ExportDocDataSet.PACKCOMDataTable dataTable = new ExportDocDataSet.PACKCOMDataTable();
            // A closed connection is opened for the read and closed again afterward. An open one,
            // such as one set through Transaction, is left open.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
