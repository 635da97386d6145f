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
    public partial class DGCommodityTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"DG_COMMOD_ID, DG_COMMOD_CODE, UN_NUMBER, PROPER_SHIP_NAME, TECH_NAME, HAZARD_CLASS, PACK_GROUP, PACK_TYPE, NET_QUAN_PER_PACK, UNIT_MEAS, INNER_RECEP_SIZE, INNER_RECEP_UNIT_MEAS, GROUPNR, USERID, VISIBILITY";
        private static readonly string[] SaveColumns = new string[] {
            "DG_COMMOD_ID", "DG_COMMOD_CODE", "UN_NUMBER", "PROPER_SHIP_NAME", "TECH_NAME", "HAZARD_CLASS", "PACK_GROUP", "PACK_TYPE", "NET_QUAN_PER_PACK", "UNIT_MEAS", "INNER_RECEP_SIZE", "INNER_RECEP_UNIT_MEAS", "GROUPNR", "USERID", "VISIBILITY"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar};
        public DGCommodityTableAdapter() {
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
            tableMapping.DataSetTable = "DGCommodity";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.DGCOMMOD WHERE (DG_COMMOD_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_DG_COMMOD_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "DG_COMMOD_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.DGCOMMOD (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.DGCOMMOD SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (DG_COMMOD_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_DG_COMMOD_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "DG_COMMOD_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[6];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.DGCOMMOD
ORDER BY DG_COMMOD_CODE";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.DGCOMMOD WHERE DG_COMMOD_CODE = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("DG_COMMOD_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.DGCOMMOD
WHERE DG_COMMOD_CODE = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("DG_COMMOD_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.DGCOMMOD
WHERE DG_COMMOD_CODE LIKE ?
ORDER BY DG_COMMOD_CODE";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("DG_COMMOD_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.DGCOMMOD
WHERE ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?))) AND (DG_COMMOD_CODE LIKE ?)
ORDER BY DG_COMMOD_CODE";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("DG_COMMOD_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.DGCOMMOD
WHERE ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?)))
ORDER BY DG_COMMOD_CODE";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingUtilsDataSet.DGCommodityDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ShippingUtilsDataSet.DGCommodityDataTable dataTable = new ShippingUtilsDataSet.DGCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int Delete(string DG_COMMOD_CODE) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = (DG_COMMOD_CODE == null) ? (object)global::System.DBNull.Value : DG_COMMOD_CODE;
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
        public virtual ShippingUtilsDataSet.DGCommodityDataTable Detail(string DG_COMMOD_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = (DG_COMMOD_CODE == null) ? (object)global::System.DBNull.Value : DG_COMMOD_CODE;
            ShippingUtilsDataSet.DGCommodityDataTable dataTable = new ShippingUtilsDataSet.DGCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.DGCommodityDataTable ListByLikeId(string DG_COMMOD_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = (DG_COMMOD_CODE == null) ? (object)global::System.DBNull.Value : DG_COMMOD_CODE;
            ShippingUtilsDataSet.DGCommodityDataTable dataTable = new ShippingUtilsDataSet.DGCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.DGCommodityDataTable ListByLikeIdVisibility(System.Nullable<decimal> GROUPNR, string USERID, string DG_COMMOD_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            this.Adapter.SelectCommand.Parameters[2].Value = (DG_COMMOD_CODE == null) ? (object)global::System.DBNull.Value : DG_COMMOD_CODE;
            ShippingUtilsDataSet.DGCommodityDataTable dataTable = new ShippingUtilsDataSet.DGCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingUtilsDataSet.DGCommodityDataTable ListByVisibility(System.Nullable<decimal> GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            ShippingUtilsDataSet.DGCommodityDataTable dataTable = new ShippingUtilsDataSet.DGCommodityDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int Update(ShippingUtilsDataSet.DGCommodityDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingUtilsDataSet dataSet) {
            return this.Adapter.Update(dataSet, "DGCommodity");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        public int UpdateRow(ShippingUtilsDataSet.DGCommodityRow row) {
            return this.Update(row);
        }
    }
}
