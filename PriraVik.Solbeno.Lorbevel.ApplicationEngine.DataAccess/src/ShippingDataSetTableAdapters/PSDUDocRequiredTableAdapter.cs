namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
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
    public partial class PSDUDocRequiredTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"PSDUDOC_ID, SHIPMEN_ID, MASTER_NBR, DOC_TYPE, DOC_DESC, REQUIRED_FLAG";
        private static readonly string[] SaveColumns = new string[] {
            "PSDUDOC_ID", "SHIPMEN_ID", "MASTER_NBR", "DOC_TYPE", "DOC_DESC", "REQUIRED_FLAG"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean};
        public PSDUDocRequiredTableAdapter() {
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
            tableMapping.DataSetTable = "PSDUDocRequired";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.PSDUDOCREQ WHERE (PSDUDOC_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PSDUDOC_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "PSDUDOC_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.PSDUDOCREQ (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.PSDUDOCREQ SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (PSDUDOC_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PSDUDOC_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "PSDUDOC_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[8];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (SHIPMEN_ID = ?)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.PSDUDOCREQ WHERE MASTER_NBR = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"DELETE FROM DBA.PSDUDOCREQ WHERE SHIPMEN_ID = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (MASTER_NBR = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (MASTER_NBR = ?) AND (REQUIRED_FLAG = 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (SHIPMEN_ID = ?) AND (REQUIRED_FLAG = 0)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (MASTER_NBR = ?) AND (REQUIRED_FLAG = 1)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PSDUDOCREQ
WHERE (SHIPMEN_ID = ?) AND (REQUIRED_FLAG = 1)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListAllDocsByShipmentId(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteByMasterNumber(string MASTER_NBR) {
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteByShipmentId(System.Guid SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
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
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListAllDocsByMasterNumber(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedDocsByMasterNumber(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListProhibitedDocsByShipmentId(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListRequiredDocsByMasterNumber(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            this.Adapter.SelectCommand.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.PSDUDocRequiredDataTable ListRequiredDocsByShipmentId(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
            ShippingDataSet.PSDUDocRequiredDataTable dataTable = new ShippingDataSet.PSDUDocRequiredDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int Update(ShippingDataSet.PSDUDocRequiredDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "PSDUDocRequired");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
