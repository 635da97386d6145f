/*
 * Loads the distinct brokers of all shipments filed under one IPD master air waybill ID into a new
 * CCIBroker table. The adapter, connection and command array are each built lazily on first
 * access, and the connection string comes from application settings. Setting Connection or
 * Transaction rewires every command that exists at that moment. The get method swaps its command
 * into the shared adapter, binds the ID and fills a fresh table.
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
    public partial class BrokerForCCI : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Shared by every call; each get method replaces its SelectCommand before filling.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public BrokerForCCI() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Built on first use by InitAdapter, so the table mapping is in place before any Fill.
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
            // _connection is stored first because the loop below may build the command array for
            // the first time, and InitCommandCollection reads Connection, so those new commands
            // already get the value being set. Insert, delete and update commands are rewired only
            // when they are not null.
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
        /// A non-null transaction first switches Connection to the transaction's own connection; a
        /// null value leaves the connection as it is and is still passed to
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
        /// Sends the adapter's default result name "Table" to the CCIBroker table with each column
        /// keeping its source name, so renaming a column in the query means changing its mapping
        /// too.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CCIBroker";
            tableMapping.ColumnMappings.Add("BROKER_ID", "BROKER_ID");
            tableMapping.ColumnMappings.Add("COMP_NAME", "COMP_NAME");
            tableMapping.ColumnMappings.Add("CONT_NAME", "CONT_NAME");
            tableMapping.ColumnMappings.Add("ADR1", "ADR1");
            tableMapping.ColumnMappings.Add("ADR2", "ADR2");
            tableMapping.ColumnMappings.Add("CITY", "CITY");
            tableMapping.ColumnMappings.Add("ST_CODE", "ST_CODE");
            tableMapping.ColumnMappings.Add("POST_CODE", "POST_CODE");
            tableMapping.ColumnMappings.Add("CNTY_CODE", "CNTY_CODE");
            tableMapping.ColumnMappings.Add("F_PHONE", "F_PHONE");
            tableMapping.ColumnMappings.Add("IRS_EIN_NBR", "IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("S_PHONE", "S_PHONE");
            tableMapping.ColumnMappings.Add("FAX", "FAX");
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Only the connection string is set; Adapter.Fill opens a closed connection for the fill
        /// and closes it again.
        /// </summary>
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// OLE DB binds the ? placeholder by position, not by name, so the single Guid parameter
        /// fills it whatever it is called. DISTINCT collapses shipments that share a broker: three
        /// shipments under one master, two with broker A and one with broker B, give two rows. The
        /// inner join drops shipments whose broker ID has no BROKER row.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT DISTINCT BROKER.BROKER_ID, BROKER.COMP_NAME, BROKER.CONT_NAME, BROKER.ADR1, BROKER.ADR2, BROKER.CITY, BROKER.ST_CODE, BROKER.POST_CODE, BROKER.CNTY_CODE, BROKER.F_PHONE, BROKER.IRS_EIN_NBR, BROKER.S_PHONE, BROKER.FAX FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.BROKER BROKER ON BROKER.BROKER_ID = SHIPMEN.BROKER_ID WHERE SHIPMEN.IPD_MAWB_ID = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// Returns an empty table when no shipment carries that master ID; each call overwrites the
        /// parameter value left on the shared command by the previous call.
        /// </summary>
        public virtual IPDReportsDataSet.CCIBrokerDataTable GetBrokerByIPDMasterAWBID(global::System.Guid MAWB_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            IPDReportsDataSet.CCIBrokerDataTable dataTable = new IPDReportsDataSet.CCIBrokerDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
