/*
 * Loads shipment rows for a report into a ReportDataSet.SHIPMENDataTable over OLE DB. The
 * connection, adapter and command array are each created on first access through their properties,
 * and the connection string is read from the application settings. GetShipMenDataTable takes the
 * base SELECT held in command 0 and appends the text returned by ReportUtils.formatFilterString.
 * It runs the result as a new command on the current connection and fills a fresh table through
 * the adapter, whose mapping ties result columns to table columns. Setting Connection or
 * Transaction pushes the new value onto the commands held by the adapter and by the array.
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
    public partial class SHIPMENTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Created on first read of Adapter. It carries the column mapping, and every query method
        /// replaces its SelectCommand.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds one command whose text is the base query. GetShipMenDataTable reads only its text
        /// and transaction and never executes it.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        /// <summary>
        /// The constructor sets this to true. The query method always fills a newly created table,
        /// so rows from earlier calls never carry over.
        /// </summary>
        private bool _clearBeforeFill;

        public SHIPMENTableAdapter() {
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
                // The field is assigned before Adapter and CommandCollection are touched. If the
                // command array is first built during this setter, InitCommandCollection therefore
                // already reads the new connection.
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
                // Null slots are skipped. The array built below has exactly one command, so only
                // index 0 is updated.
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
                    // A non-null transaction first moves the commands onto its own connection. A
                    // null one leaves the connection as it was and is still passed on below.
                    this.Connection = value.Connection;
                }
                // Reading Adapter and CommandCollection here also forces their creation if they do
                // not exist yet.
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
            // Results arrive under the default source name "Table". Each column maps to a table
            // column of the same name, so the SQL aliases must match these names exactly.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SHIPMEN";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_SENDER_ID", "SHL_SENDER_ID");
            tableMapping.ColumnMappings.Add("SHL_RECIPIENT_ID", "SHL_RECIPIENT_ID");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // Used only when no connection was assigned before the first read of Connection.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Excludes rows whose SHIP_STAT is 'PR' and rows that have an IPD_MAWB_ID. Filter text
            // is appended after this WHERE clause, and the SHL_ aliases match the mapping above.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, SHIPMEN.SENDER_ID AS SHL_SENDER_ID, SHIPMEN.RECIPIENT_ID AS SHL_RECIPIENT_ID, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT FROM DBA.SHIPMEN SHIPMEN WHERE SHIPMEN.SHIP_STAT <> 'PR' AND SHIPMEN.IPD_MAWB_ID IS NULL";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// The arguments go straight to ReportUtils.formatFilterString and are not checked here.
        /// Each call builds and fills a new table.
        /// </summary>
        public virtual ReportDataSet.SHIPMENDataTable GetShipMenDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate) {
            string commandText = this.CommandCollection[0].CommandText;
            global::System.Text.StringBuilder sqlBuf = new global::System.Text.StringBuilder(commandText);
            // The base text both seeds the buffer and is passed as the final argument. The fixed
            // boolean arguments are the same as in the courier adapter but differ from the POD
            // one.
            sqlBuf.Append(ReportUtils.formatFilterString(true, true, statusFlag, true, false, true, numOfDays, todayDate, fromStr, toStr, criteriaStr, sortStr, commandText));
            OleDbCommand command = new OleDbCommand(sqlBuf.ToString(), this.Connection);
            // Copies whatever transaction command 0 currently carries, so this ad hoc command runs
            // in it.
            command.Transaction = this.CommandCollection[0].Transaction;
            this.Adapter.SelectCommand = command;
            ReportDataSet.SHIPMENDataTable dataTable = new ReportDataSet.SHIPMENDataTable();
            // Fill opens the connection if it is closed and returns it to that state afterward.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
