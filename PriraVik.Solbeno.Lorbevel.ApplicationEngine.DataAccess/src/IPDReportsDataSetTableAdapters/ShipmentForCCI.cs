/*
 * Lists every shipment assigned to one IPD master air waybill id, sorted by master number, as a
 * CCIShipment data table. The adapter, the connection and the single query command are created on
 * first access. Creating the command reads Connection, which falls back to the settings connection
 * string unless a connection was assigned first. Setting Connection or Transaction updates every
 * command that exists. GetShipmentByIPDMasterAWBID binds the id, fills a new table and returns it.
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
    public partial class ShipmentForCCI : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Made on first use of Adapter with the CCIShipment mapping; the query method gives it its
        /// SelectCommand.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ShipmentForCCI() {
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
            // Reading Adapter and CommandCollection creates them if they are missing, so even
            // commands built during this call receive the new connection. The select command is
            // the array's entry and is handled by the loop.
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
        /// A non-null transaction first moves all commands to its connection, then goes with the
        /// adapter and commands to Utils.ApplyTransactionToCommands. A null value keeps the
        /// connection and is still passed on.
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
        /// Every column maps to itself, so the SELECT keeps the raw SHIPMEN names. MASTER_NBR is
        /// not renamed here, unlike the pre-alert query.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CCIShipment";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("IPD_MAWB_ID", "IPD_MAWB_ID");
            tableMapping.ColumnMappings.Add("IPD_MAWB_NBR", "IPD_MAWB_NBR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("URSA_PREF", "URSA_PREF");
            tableMapping.ColumnMappings.Add("URSA_SUFF", "URSA_SUFF");
            tableMapping.ColumnMappings.Add("DEST_LOC_ID", "DEST_LOC_ID");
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
            // Matches on IPD_MAWB_ID alone, with no join and no fallback on IPD_MAWB_NBR. A
            // shipment whose IPD_MAWB_ID is still null is never returned here, even when its
            // number equals the master's. Rows come back in ascending MASTER_NBR order.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID, SHIPMEN.MASTER_NBR, SHIPMEN.IPD_MAWB_ID, SHIPMEN.IPD_MAWB_NBR, SHIPMEN.SHIP_DATE, SHIPMEN.SHIP_REF, SHIPMEN.SHIP_STAT, SHIPMEN.REAL_SERV_ID, SHIPMEN.FORM_ID, SHIPMEN.TOT_PACKS, SHIPMEN.TOT_WEIGHT, SHIPMEN.WEIGHT_TYP, SHIPMEN.CUST_VAL, SHIPMEN.CUR, SHIPMEN.DESCRIP, SHIPMEN.URSA_PREF, SHIPMEN.URSA_SUFF, SHIPMEN.DEST_LOC_ID FROM DBA.SHIPMEN SHIPMEN WHERE SHIPMEN.IPD_MAWB_ID = ? ORDER BY SHIPMEN.MASTER_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The only placeholder, bound by position to this Guid parameter.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual IPDReportsDataSet.CCIShipmentDataTable GetShipmentByIPDMasterAWBID(global::System.Guid MAWB_ID) {
            // The command and its id are reset on each call, so values from a previous call do not
            // carry over.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((global::System.Guid)(MAWB_ID));
            // A fresh table per call; Fill opens a closed connection for the query and closes it
            // afterwards, and no matching shipments give an empty table.
            IPDReportsDataSet.CCIShipmentDataTable dataTable = new IPDReportsDataSet.CCIShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
