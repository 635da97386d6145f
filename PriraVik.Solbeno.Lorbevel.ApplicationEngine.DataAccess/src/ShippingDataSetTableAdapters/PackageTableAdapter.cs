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
    public partial class PackageTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"PACK_ID, SHIPMEN_ID, CROSS_NBR, MASTER_NBR, SEQ_NBR, WEIGHT, ICE_WEIGHT, HEIGHT, WIDTH, LENGTH, DIM_WEIGHT, PACK_CONTENT_1, PACK_CONTENT_2, ASTRACODE, BARCODE_2D, AGENT, TRACK_ACCT, TRACK_ME, TRA_DATE, TRA_TIME, DEL_DATE, DEL_TIME, DEL_CITY, DEL_LOC, DEL_SIGN, DEL_ADDRESS, DEL_ADDRSTAT, DELAY_CITY, DELAY_DATE, DELAY_TIME, DELAY_TYPE, RES_INFO, RES_STAT";
        private static readonly string[] SaveColumns = new string[] {
            "PACK_ID", "SHIPMEN_ID", "CROSS_NBR", "MASTER_NBR", "SEQ_NBR", "WEIGHT", "ICE_WEIGHT", "HEIGHT", "WIDTH", "LENGTH", "DIM_WEIGHT", "PACK_CONTENT_1", "PACK_CONTENT_2", "ASTRACODE", "BARCODE_2D", "AGENT", "TRACK_ACCT", "TRACK_ME", "TRA_DATE", "TRA_TIME", "DEL_DATE", "DEL_TIME", "DEL_CITY", "DEL_LOC", "DEL_SIGN", "DEL_ADDRESS", "DEL_ADDRSTAT", "DELAY_CITY", "DELAY_DATE", "DELAY_TIME", "DELAY_TYPE", "RES_INFO", "RES_STAT"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.BigInt, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.DBTimeStamp, OleDbType.DBTimeStamp, OleDbType.DBTimeStamp, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar};
        public PackageTableAdapter() {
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
            tableMapping.DataSetTable = "Package";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.PACK WHERE (PACK_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PACK_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "PACK_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.PACK (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.PACK SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (PACK_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PACK_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "PACK_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.PACK
WHERE (SHIPMEN_ID = ?)
ORDER BY SEQ_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.PACK WHERE CROSS_NBR = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("CROSS_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"DELETE FROM DBA.PACK WHERE PACK_ID = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PACK_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"DELETE FROM DBA.PACK WHERE SHIPMEN_ID = ?";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"DELETE FROM DBA.PACK
WHERE (SHIPMEN_ID IS NULL) AND (TRA_DATE IS NOT NULL) AND (TRA_DATE < CURRENT_DATE - CAST(? AS INTEGER))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("DAYS", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.PackageDataTable ListByShipmentId(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
            ShippingDataSet.PackageDataTable dataTable = new ShippingDataSet.PackageDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByCrossNumber(string CROSS_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = (CROSS_NBR == null) ? (object)global::System.DBNull.Value : CROSS_NBR;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int Delete(System.Guid PACK_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(PACK_ID));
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
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteTrackHist(int DAYS) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(DAYS));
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
        public virtual int Update(ShippingDataSet.PackageDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Package");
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
