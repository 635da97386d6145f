namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ETDShipmentTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public ETDShipmentTableAdapter() {
            this.ClearBeforeFill = true;
        }
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        public global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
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
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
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
        public global::System.Data.OleDb.OleDbTransaction Transaction {
            set {
                this.Connection = value.Connection;
                Utils.ApplyTransactionToCommands(value, this.Adapter, this._commandCollection);
            }
        }
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ETDShipment";
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.ETD_STATUS, DBA.SHIPMEN.ETD_SHIP_ERROR, DBA.SENDER.ACCT
FROM DBA.SHIPMEN LEFT OUTER JOIN DBA.SENDER ON DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID
WHERE (DBA.SHIPMEN.ETD_FLAG > 0) AND (DBA.SHIPMEN.SHIP_STAT = 'C') AND (DBA.SHIPMEN.ETD_STATUS = 2)
ORDER BY DBA.SHIPMEN.SHIP_DATE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"UPDATE DBA.SHIPMEN
SET    ETD_FLAG = 0
WHERE (MASTER_NBR = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.ETD_STATUS, DBA.SHIPMEN.ETD_SHIP_ERROR, DBA.SENDER.ACCT
FROM DBA.SHIPMEN LEFT OUTER JOIN DBA.SENDER ON DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID
WHERE (DBA.SHIPMEN.ETD_FLAG > 0) AND (DBA.SHIPMEN.SHIP_STAT = 'C') AND (ISNULL(DBA.SHIPMEN.ETD_STATUS, 0) = 0) AND (DBA.SENDER.ACCT = ?)
ORDER BY DBA.SHIPMEN.SHIP_DATE";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.ETD_STATUS, DBA.SHIPMEN.ETD_SHIP_ERROR, DBA.SENDER.ACCT
FROM DBA.SHIPMEN LEFT OUTER JOIN DBA.SENDER ON DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID
WHERE (DBA.SHIPMEN.ETD_FLAG > 0) AND (DBA.SHIPMEN.SHIP_STAT = 'C') AND (ISNULL(DBA.SHIPMEN.ETD_STATUS, 0) = 0) AND ((DBA.SENDER.ACCT IS NULL) OR (DBA.SENDER.ACCT IN (SELECT ACCT FROM DBA.METER WHERE DEF_FLAG = 1)))
ORDER BY DBA.SHIPMEN.SHIP_DATE";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingUtilsDataSet.ETDShipmentDataTable ListFailedETD() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ShippingUtilsDataSet.ETDShipmentDataTable dataTable = new ShippingUtilsDataSet.ETDShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int DeleteByMasterNbr(string MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ETDShipmentDataTable ListPendingETDbyAccount(string ACCT) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = (ACCT == null) ? (object)global::System.DBNull.Value : ACCT;
            ShippingUtilsDataSet.ETDShipmentDataTable dataTable = new ShippingUtilsDataSet.ETDShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ETDShipmentDataTable ListPendingETDbyDefaultAccount() {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            ShippingUtilsDataSet.ETDShipmentDataTable dataTable = new ShippingUtilsDataSet.ETDShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
