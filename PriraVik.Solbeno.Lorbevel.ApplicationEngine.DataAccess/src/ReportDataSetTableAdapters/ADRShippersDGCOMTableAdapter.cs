/*
 * Fetches the PACKDGCOM rows of every shipment that has a given master number, in a fixed order.
 * Lazy properties create the adapter with its column mapping, the connection from application
 * settings and one stored parameterized SELECT. GetADRShippersDGCOMDataTable writes the master
 * number into that command's single parameter, makes it the adapter's SelectCommand and fills a
 * new ADRShippersDGCOM table. The stored command itself runs here, so its parameter value and any
 * transaction set through Transaction stay on it between calls.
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
    public partial class ADRShippersDGCOMTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Built lazily by the Adapter getter, together with the mapping it needs before any Fill.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// The one connection every command here uses; null until Connection is first read or set.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// A single stored command that is executed directly, not copied.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public ADRShippersDGCOMTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Fill depends on the mapping set in InitAdapter, so callers read this property and not
        /// the field.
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
            // Assigning the field first means that if the command array is built for the first
            // time inside this setter, it takes the new connection; the loop then moves all
            // existing commands onto it.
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
        /// For a non-null transaction, the commands are first moved onto its connection, because
        /// ADO.NET refuses a transaction that belongs to a different connection than the command's;
        /// a null value is passed on with the connection left as it was.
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
        /// Maps Fill's default source name "Table" to the ADRShippersDGCOM table, with every query
        /// alias kept as the column name, so renaming an alias in the SELECT needs the same change
        /// here.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADRShippersDGCOM";
            tableMapping.ColumnMappings.Add("SHL_SHIPMEN_ID", "SHL_SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("DGL_DG_COMMOD_CODE", "DGL_DG_COMMOD_CODE");
            tableMapping.ColumnMappings.Add("DGL_UN_NUMBER", "DGL_UN_NUMBER");
            tableMapping.ColumnMappings.Add("DGL_PROPER_SHIP_NAME", "DGL_PROPER_SHIP_NAME");
            tableMapping.ColumnMappings.Add("DGL_TECH_NAME", "DGL_TECH_NAME");
            tableMapping.ColumnMappings.Add("DGL_HAZARD_CLASS", "DGL_HAZARD_CLASS");
            tableMapping.ColumnMappings.Add("DGL_PACK_GROUP", "DGL_PACK_GROUP");
            tableMapping.ColumnMappings.Add("DGL_PACK_TYPE", "DGL_PACK_TYPE");
            tableMapping.ColumnMappings.Add("DGL_NO_OF_PACK", "DGL_NO_OF_PACK");
            tableMapping.ColumnMappings.Add("DGL_NET_QUAN_PER_PACK", "DGL_NET_QUAN_PER_PACK");
            tableMapping.ColumnMappings.Add("DGL_INNER_RECEP_SIZE", "DGL_INNER_RECEP_SIZE");
            tableMapping.ColumnMappings.Add("DGL_INNER_RECEP_UNIT_MEAS", "DGL_INNER_RECEP_UNIT_MEAS");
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
            // The inner join returns one row per PACKDGCOM entry, so shipments with no such entry
            // are absent and the shipment columns repeat on each row. Rows are sorted by CROSS_NBR
            // and then by UN_NUMBER.
            this._commandCollection[0].CommandText = @"SELECT SHIPMEN.SHIPMEN_ID AS SHL_SHIPMEN_ID, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, PACKDGCOM.DG_COMMOD_CODE AS DGL_DG_COMMOD_CODE, PACKDGCOM.UN_NUMBER AS DGL_UN_NUMBER, PACKDGCOM.PROPER_SHIP_NAME AS DGL_PROPER_SHIP_NAME, PACKDGCOM.TECH_NAME AS DGL_TECH_NAME, PACKDGCOM.HAZARD_CLASS AS DGL_HAZARD_CLASS, PACKDGCOM.PACK_GROUP AS DGL_PACK_GROUP, PACKDGCOM.PACK_TYPE AS DGL_PACK_TYPE, PACKDGCOM.NO_OF_PACK AS DGL_NO_OF_PACK, PACKDGCOM.NET_QUAN_PER_PACK AS DGL_NET_QUAN_PER_PACK, PACKDGCOM.INNER_RECEP_SIZE AS DGL_INNER_RECEP_SIZE, PACKDGCOM.INNER_RECEP_UNIT_MEAS AS DGL_INNER_RECEP_UNIT_MEAS FROM DBA.SHIPMEN SHIPMEN INNER JOIN DBA.PACKDGCOM PACKDGCOM ON PACKDGCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID WHERE SHIPMEN.MASTER_NBR = ? ORDER BY PACKDGCOM.CROSS_NBR, PACKDGCOM.UN_NUMBER";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // OleDb binds parameters by position, so this one parameter supplies the single ? and
            // its name plays no part in matching. A size of 0 lets the length of the value decide.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        /// <summary>
        /// A null argument is sent as DBNull, and because MASTER_NBR = NULL is never true in SQL,
        /// it returns an empty table rather than every row.
        /// </summary>
        public virtual ReportDataSet.ADRShippersDGCOMDataTable GetADRShippersDGCOMDataTable(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((MASTER_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(MASTER_NBR));
            }
            ReportDataSet.ADRShippersDGCOMDataTable dataTable = new ReportDataSet.ADRShippersDGCOMDataTable();
            // Fill opens a closed connection for the call and closes it again; it leaves an open
            // one open and returns an empty table when nothing matches.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
