/*
 * Reads the packages of every shipment whose SHIP_STAT is not 'PR' into the ShipVisaPack table of
 * ReportDataSet. A single query sits in a lazily built one-slot command array and runs through a
 * lazily built OleDbDataAdapter, whose mapping routes the result set to the typed table. The
 * connection is made on first use from the project settings, and assigning Connection or
 * Transaction rebinds the commands so they run on that connection.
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
    public partial class ShipVisaPackTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built on first read of Adapter with the table mapping only; List supplies its select
        /// command.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds exactly one command, built on first read of CommandCollection using the current
        /// Connection.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipVisaPackTableAdapter() {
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
            // _connection is set before Adapter and CommandCollection are touched, so a command
            // array built inside this setter is already bound to the new value; the loop also
            // rebinds one built earlier.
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
                // For a non-null transaction the commands first move to its connection; then the
                // transaction, the adapter and the commands are all passed to
                // Utils.ApplyTransactionToCommands.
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
            // Maps the adapter's default first result set, named "Table", onto ShipVisaPack with
            // identical column names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ShipVisaPack";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("PACK_ID", "PACK_ID");
            tableMapping.ColumnMappings.Add("CROSS_NBR", "CROSS_NBR");
            tableMapping.ColumnMappings.Add("WEIGHT", "WEIGHT");
            tableMapping.ColumnMappings.Add("LENGTH", "LENGTH");
            tableMapping.ColumnMappings.Add("WIDTH", "WIDTH");
            tableMapping.ColumnMappings.Add("HEIGHT", "HEIGHT");
            tableMapping.ColumnMappings.Add("PACK_CONTENT_1", "PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("PACK_CONTENT_2", "PACK_CONTENT_2");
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
            // Sorted by shipment and then by PACK.SEQ_NBR, which orders the rows without being
            // returned as a column.
            this._commandCollection[0].CommandText = @"SELECT PACK.SHIPMEN_ID, PACK.PACK_ID, PACK.CROSS_NBR, PACK.WEIGHT, PACK.LENGTH, PACK.WIDTH, PACK.HEIGHT, PACK.PACK_CONTENT_1, PACK.PACK_CONTENT_2 FROM DBA.PACK PACK INNER JOIN DBA.SHIPMEN SHIPMEN ON SHIPMEN.SHIPMEN_ID = PACK.SHIPMEN_ID WHERE SHIPMEN.SHIP_STAT <> 'PR' ORDER BY PACK.SHIPMEN_ID, PACK.SEQ_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual ReportDataSet.ShipVisaPackDataTable List() {
            // Assigning the select command on every call keeps the adapter pointed at this query
            // before Fill; each call fills and returns a new table.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ShipVisaPackDataTable dataTable = new ReportDataSet.ShipVisaPackDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
