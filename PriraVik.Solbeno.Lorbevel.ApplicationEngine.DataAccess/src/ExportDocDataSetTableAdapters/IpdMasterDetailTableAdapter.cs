/*
 * Looks up master records in DBA.IPDMASTER by their MAWB_NBR text and returns them as a typed
 * IpdMasterDetail table. Unlike the Guid-keyed adapters beside it, the key here is a string and
 * may be null. DetailByMasterNbr turns a null key into DBNull before running the lazily built
 * select. Adapter, Connection and CommandCollection are each created on first access, and setting
 * Connection or Transaction re-points the cached command.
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
    public partial class IpdMasterDetailTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        /// <summary>
        /// Filled in by InitAdapter the first time Adapter is read. It has a table mapping but no
        /// commands.
        /// </summary>
        private OleDbDataAdapter _adapter;

        private OleDbConnection _connection;

        /// <summary>
        /// Holds the single select that DetailByMasterNbr installs on the adapter.
        /// </summary>
        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public IpdMasterDetailTableAdapter() {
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
            // The field is stored first, so if the command array is built during this setter it
            // already sees the new connection. Reading Adapter here also creates the adapter.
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
                // A null transaction does not clear the connection. It is still passed to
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
            tableMapping.SourceTable = "Table";
            // All twenty-one IPDMASTER columns keep their names in IpdMasterDetail. Columns added
            // to the SELECT should get an entry here too.
            tableMapping.DataSetTable = "IpdMasterDetail";
            tableMapping.ColumnMappings.Add("MAWB_ID", "MAWB_ID");
            tableMapping.ColumnMappings.Add("MAWB_NBR", "MAWB_NBR");
            tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
            tableMapping.ColumnMappings.Add("IOR_ID", "IOR_ID");
            tableMapping.ColumnMappings.Add("ALT_RETURN_ID", "ALT_RETURN_ID");
            tableMapping.ColumnMappings.Add("CARRIAGE", "CARRIAGE");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("DESCRIP", "DESCRIP");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHIP_STAT");
            tableMapping.ColumnMappings.Add("TRANS_PAY", "TRANS_PAY");
            tableMapping.ColumnMappings.Add("TRANS_ACCT", "TRANS_ACCT");
            tableMapping.ColumnMappings.Add("DT_PAY", "DT_PAY");
            tableMapping.ColumnMappings.Add("DT_ACCT", "DT_ACCT");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            // The connection string comes from the shared settings value. It is read when this
            // instance first needs a connection.
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The filter is on MAWB_NBR text, not on the MAWB_ID key, and nothing in the query
            // limits the result to one row. Several masters that share a number all come back.
            this._commandCollection[0].CommandText = @"SELECT IPDMASTER.MAWB_ID, IPDMASTER.MAWB_NBR, IPDMASTER.SENDER_ID, IPDMASTER.IOR_ID, IPDMASTER.ALT_RETURN_ID, IPDMASTER.CARRIAGE, IPDMASTER.CUST_VAL, IPDMASTER.CUR, IPDMASTER.SHIP_DATE, IPDMASTER.SHIP_REF, IPDMASTER.DESCRIP, IPDMASTER.REAL_SERV_ID, IPDMASTER.TOT_PACKS, IPDMASTER.TOT_WEIGHT, IPDMASTER.WEIGHT_TYP, IPDMASTER.FORM_ID, IPDMASTER.SHIP_STAT, IPDMASTER.TRANS_PAY, IPDMASTER.TRANS_ACCT, IPDMASTER.DT_PAY, IPDMASTER.DT_ACCT FROM DBA.IPDMASTER IPDMASTER WHERE IPDMASTER.MAWB_NBR = ?";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // VarChar with size 0: the length is taken from the value bound on each call.
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_NBR", global::System.Data.OleDb.OleDbType.VarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
        }

        public virtual ExportDocDataSet.IpdMasterDetailDataTable DetailByMasterNbr(string MAWB_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null reference cannot be bound as a parameter value, so DBNull is sent instead.
            // Under standard SQL comparison, MAWB_NBR = NULL matches no row, so the table comes
            // back empty.
            if ((MAWB_NBR == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(MAWB_NBR));
            }
            // A new table is created per call, so earlier lookups are never mixed in.
            ExportDocDataSet.IpdMasterDetailDataTable dataTable = new ExportDocDataSet.IpdMasterDetailDataTable();
            // Fill opens the connection for this read if it is closed and closes it afterward.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }
}
