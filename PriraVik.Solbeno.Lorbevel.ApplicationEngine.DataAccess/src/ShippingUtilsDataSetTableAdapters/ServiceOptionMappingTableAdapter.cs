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
    public partial class ServiceOptionMappingTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        public ServiceOptionMappingTableAdapter() {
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
            tableMapping.DataSetTable = "ServiceOptionMapping";
            this._adapter.TableMappings.Add(tableMapping);
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[6];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"INSERT INTO DBA.SVC_OPTION_MAPPING (MAPPING_ID, HANDLING_CODE, SHIP_FLAG, NEW_OPTION)
VALUES (NEWID(), ?, ?, TRUE)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("HANDLING_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new OleDbParameter("SHIP_FLAG", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT M.MAPPING_ID, M.HANDLING_CODE, M.SHIP_FLAG, M.SHIP_FLAG_TYPE, M.SHIP_FLAG_VALUE, M.Description AS Description, M.NEW_OPTION
FROM DBA.SVC_OPTION_MAPPING M
ORDER BY M.HANDLING_CODE";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT M.MAPPING_ID, M.HANDLING_CODE, M.SHIP_FLAG, M.SHIP_FLAG_TYPE, M.SHIP_FLAG_VALUE, COALESCE(N.OPTION_NAME, M.Description) AS Description, M.NEW_OPTION
FROM DBA.SVC_OPTION_MAPPING M LEFT OUTER JOIN DBA.SVC_OPTION_NAMES N ON (N.HANDLING_CODE = M.HANDLING_CODE) AND (N.LANGUAGE = ?)
ORDER BY M.HANDLING_CODE";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("LANGUAGE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT M.MAPPING_ID, M.HANDLING_CODE, M.SHIP_FLAG, M.SHIP_FLAG_TYPE, M.SHIP_FLAG_VALUE, COALESCE(N.OPTION_NAME, M.Description) AS Description, M.NEW_OPTION
FROM DBA.SVC_OPTION_MAPPING M LEFT OUTER JOIN DBA.SVC_OPTION_NAMES N ON (N.HANDLING_CODE = M.HANDLING_CODE) AND (N.LANGUAGE = ?)
WHERE (M.NEW_OPTION = TRUE)
ORDER BY M.HANDLING_CODE";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("LANGUAGE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"INSERT INTO DBA.SVC_OPTION_MAPPING (MAPPING_ID, HANDLING_CODE, SHIP_FLAG, NEW_OPTION)
SELECT NEWID(), H.HANDLING_CODE, ? || H.HANDLING_CODE, TRUE
FROM DBA.SVC_HANDLING_CODE H
WHERE NOT EXISTS (SELECT 1 FROM DBA.SVC_OPTION_MAPPING M WHERE M.HANDLING_CODE = H.HANDLING_CODE)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("SHIP_FLAG_PREFIX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SVC_OPTION_MAPPING WHERE (NEW_OPTION = TRUE)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertServiceOptionMapping(string HANDLING_CODE, string SHIP_FLAG) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[0];
            command.Parameters[0].Value = (HANDLING_CODE == null) ? (object)global::System.DBNull.Value : HANDLING_CODE;
            command.Parameters[1].Value = (SHIP_FLAG == null) ? (object)global::System.DBNull.Value : SHIP_FLAG;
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
        public virtual ShippingUtilsDataSet.ServiceOptionMappingDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ShippingUtilsDataSet.ServiceOptionMappingDataTable dataTable = new ShippingUtilsDataSet.ServiceOptionMappingDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ServiceOptionMappingDataTable ListWithDescription(string LANGUAGE) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = (LANGUAGE == null) ? (object)global::System.DBNull.Value : LANGUAGE;
            ShippingUtilsDataSet.ServiceOptionMappingDataTable dataTable = new ShippingUtilsDataSet.ServiceOptionMappingDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.ServiceOptionMappingDataTable ListNewOptions(string LANGUAGE) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = (LANGUAGE == null) ? (object)global::System.DBNull.Value : LANGUAGE;
            ShippingUtilsDataSet.ServiceOptionMappingDataTable dataTable = new ShippingUtilsDataSet.ServiceOptionMappingDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertMissingNewOptions(string SHIP_FLAG_PREFIX) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = (SHIP_FLAG_PREFIX == null) ? (object)global::System.DBNull.Value : SHIP_FLAG_PREFIX;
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
        public virtual System.Nullable<int> CountNewOptions() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(((int)(returnValue)));
            }
        }
    }
}
