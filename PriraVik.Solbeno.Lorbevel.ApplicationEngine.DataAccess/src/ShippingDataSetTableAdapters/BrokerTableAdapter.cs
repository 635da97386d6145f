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
    public partial class BrokerTableAdapter : global::System.ComponentModel.Component, IDataComponent, IPriraVikResourceTableAdapter<ShippingDataSet.BrokerDataTable, ShippingDataSet.BrokerRow>, IPriraVikTableAdapter<ShippingDataSet.BrokerDataTable, ShippingDataSet.BrokerRow>, IPriraVikKeyTableAdapter<ShippingDataSet.BrokerDataTable, ShippingDataSet.BrokerRow> {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"BROKER_ID, COMP_ID, COMP_NAME, CONT_NAME, ACCT, T_ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, F_PHONE, S_PHONE, FAX, PHONE_EXT, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, GROUPNR, USERID, VISIBILITY, BRK_MODIF, TEMP_FLAG, VALID_UNTIL";
        private static readonly string[] SaveColumns = new string[] {
            "BROKER_ID", "COMP_ID", "COMP_NAME", "CONT_NAME", "ACCT", "T_ACCT", "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "S_PHONE", "FAX", "PHONE_EXT", "IRS_EIN_NBR", "TRADE_NBR", "BNK_ACCT", "EMAIL", "GROUPNR", "USERID", "VISIBILITY", "BRK_MODIF", "TEMP_FLAG", "VALID_UNTIL"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.Boolean, OleDbType.DBTimeStamp};
        public BrokerTableAdapter() {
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
            tableMapping.DataSetTable = "Broker";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.BROKER WHERE (BROKER_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "BROKER_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.BROKER (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.BROKER SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (BROKER_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "BROKER_ID", DataRowVersion.Original, false, null));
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
FROM DBA.BROKER
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.BROKER WHERE BROKER_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"INSERT INTO DBA.BROKER
       (BROKER_ID, COMP_ID, COMP_NAME, CONT_NAME, ACCT, T_ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, F_PHONE, S_PHONE, FAX, PHONE_EXT, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, GROUPNR, USERID, VISIBILITY, BRK_MODIF, TEMP_FLAG, VALID_UNTIL)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("COMP_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("COMP_NAME", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("CONT_NAME", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("T_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ADR1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ADR2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("CITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ST_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("POST_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("F_PHONE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("S_PHONE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FAX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PHONE_EXT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("IRS_EIN_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("TRADE_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("BNK_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("EMAIL", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VISIBILITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("BRK_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.BROKER
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"UPDATE DBA.BROKER
SET    COMP_ID = ?, COMP_NAME = ?, CONT_NAME = ?, ACCT = ?, T_ACCT = ?, ADR1 = ?, ADR2 = ?, CITY = ?, ST_CODE = ?, POST_CODE = ?, CNTY_CODE = ?, F_PHONE = ?, S_PHONE = ?, FAX = ?, PHONE_EXT = ?, IRS_EIN_NBR = ?, TRADE_NBR = ?, BNK_ACCT = ?, EMAIL = ?, GROUPNR = ?, USERID = ?, VISIBILITY = ?, TEMP_FLAG = ?, VALID_UNTIL = ?, BRK_MODIF = CURRENT_TIMESTAMP
WHERE (BROKER_ID = ?) AND (BRK_MODIF = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("COMP_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("COMP_NAME", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("CONT_NAME", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("T_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("ADR1", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("ADR2", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("CITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("ST_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("POST_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("F_PHONE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("S_PHONE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FAX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("PHONE_EXT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("IRS_EIN_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("TRADE_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("BNK_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("EMAIL", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("VISIBILITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Original_BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Original_BRK_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"UPDATE DBA.BROKER
SET    TEMP_FLAG = ?, VALID_UNTIL = ?, BRK_MODIF = CURRENT_TIMESTAMP
WHERE (BROKER_ID = ?) AND (BRK_MODIF = ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Original_BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Original_BRK_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.BrokerDataTable List(System.DateTime VALID_UNTIL) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.BrokerDataTable dataTable = new ShippingDataSet.BrokerDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(System.Guid BROKER_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((System.Guid)(BROKER_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertQuery(System.Guid BROKER_ID, string COMP_ID, string COMP_NAME, string CONT_NAME, string ACCT, string T_ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string F_PHONE, string S_PHONE, string FAX, string PHONE_EXT, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<System.DateTime> BRK_MODIF, System.Nullable<bool> TEMP_FLAG, System.Nullable<System.DateTime> VALID_UNTIL) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(BROKER_ID));
            command.Parameters[1].Value = (COMP_ID == null) ? (object)global::System.DBNull.Value : COMP_ID;
            command.Parameters[2].Value = (COMP_NAME == null) ? (object)global::System.DBNull.Value : COMP_NAME;
            command.Parameters[3].Value = (CONT_NAME == null) ? (object)global::System.DBNull.Value : CONT_NAME;
            command.Parameters[4].Value = (ACCT == null) ? (object)global::System.DBNull.Value : ACCT;
            command.Parameters[5].Value = (T_ACCT == null) ? (object)global::System.DBNull.Value : T_ACCT;
            command.Parameters[6].Value = (ADR1 == null) ? (object)global::System.DBNull.Value : ADR1;
            command.Parameters[7].Value = (ADR2 == null) ? (object)global::System.DBNull.Value : ADR2;
            command.Parameters[8].Value = (CITY == null) ? (object)global::System.DBNull.Value : CITY;
            command.Parameters[9].Value = (ST_CODE == null) ? (object)global::System.DBNull.Value : ST_CODE;
            command.Parameters[10].Value = (POST_CODE == null) ? (object)global::System.DBNull.Value : POST_CODE;
            command.Parameters[11].Value = (CNTY_CODE == null) ? (object)global::System.DBNull.Value : CNTY_CODE;
            command.Parameters[12].Value = (F_PHONE == null) ? (object)global::System.DBNull.Value : F_PHONE;
            command.Parameters[13].Value = (S_PHONE == null) ? (object)global::System.DBNull.Value : S_PHONE;
            command.Parameters[14].Value = (FAX == null) ? (object)global::System.DBNull.Value : FAX;
            command.Parameters[15].Value = (PHONE_EXT == null) ? (object)global::System.DBNull.Value : PHONE_EXT;
            command.Parameters[16].Value = (IRS_EIN_NBR == null) ? (object)global::System.DBNull.Value : IRS_EIN_NBR;
            command.Parameters[17].Value = (TRADE_NBR == null) ? (object)global::System.DBNull.Value : TRADE_NBR;
            command.Parameters[18].Value = (BNK_ACCT == null) ? (object)global::System.DBNull.Value : BNK_ACCT;
            command.Parameters[19].Value = (EMAIL == null) ? (object)global::System.DBNull.Value : EMAIL;
            command.Parameters[20].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            command.Parameters[21].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            command.Parameters[22].Value = (VISIBILITY == null) ? (object)global::System.DBNull.Value : VISIBILITY;
            command.Parameters[23].Value = BRK_MODIF.HasValue ? (object)BRK_MODIF.Value : global::System.DBNull.Value;
            command.Parameters[24].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[25].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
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
        public virtual ShippingDataSet.BrokerDataTable ListByVisibility(System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            this.Adapter.SelectCommand.Parameters[1].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[2].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            ShippingDataSet.BrokerDataTable dataTable = new ShippingDataSet.BrokerDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(string COMP_ID, string COMP_NAME, string CONT_NAME, string ACCT, string T_ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string F_PHONE, string S_PHONE, string FAX, string PHONE_EXT, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<bool> TEMP_FLAG, System.Nullable<System.DateTime> VALID_UNTIL, System.Guid Original_BROKER_ID, System.Nullable<System.DateTime> Original_BRK_MODIF) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = (COMP_ID == null) ? (object)global::System.DBNull.Value : COMP_ID;
            command.Parameters[1].Value = (COMP_NAME == null) ? (object)global::System.DBNull.Value : COMP_NAME;
            command.Parameters[2].Value = (CONT_NAME == null) ? (object)global::System.DBNull.Value : CONT_NAME;
            command.Parameters[3].Value = (ACCT == null) ? (object)global::System.DBNull.Value : ACCT;
            command.Parameters[4].Value = (T_ACCT == null) ? (object)global::System.DBNull.Value : T_ACCT;
            command.Parameters[5].Value = (ADR1 == null) ? (object)global::System.DBNull.Value : ADR1;
            command.Parameters[6].Value = (ADR2 == null) ? (object)global::System.DBNull.Value : ADR2;
            command.Parameters[7].Value = (CITY == null) ? (object)global::System.DBNull.Value : CITY;
            command.Parameters[8].Value = (ST_CODE == null) ? (object)global::System.DBNull.Value : ST_CODE;
            command.Parameters[9].Value = (POST_CODE == null) ? (object)global::System.DBNull.Value : POST_CODE;
            command.Parameters[10].Value = (CNTY_CODE == null) ? (object)global::System.DBNull.Value : CNTY_CODE;
            command.Parameters[11].Value = (F_PHONE == null) ? (object)global::System.DBNull.Value : F_PHONE;
            command.Parameters[12].Value = (S_PHONE == null) ? (object)global::System.DBNull.Value : S_PHONE;
            command.Parameters[13].Value = (FAX == null) ? (object)global::System.DBNull.Value : FAX;
            command.Parameters[14].Value = (PHONE_EXT == null) ? (object)global::System.DBNull.Value : PHONE_EXT;
            command.Parameters[15].Value = (IRS_EIN_NBR == null) ? (object)global::System.DBNull.Value : IRS_EIN_NBR;
            command.Parameters[16].Value = (TRADE_NBR == null) ? (object)global::System.DBNull.Value : TRADE_NBR;
            command.Parameters[17].Value = (BNK_ACCT == null) ? (object)global::System.DBNull.Value : BNK_ACCT;
            command.Parameters[18].Value = (EMAIL == null) ? (object)global::System.DBNull.Value : EMAIL;
            command.Parameters[19].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            command.Parameters[20].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            command.Parameters[21].Value = (VISIBILITY == null) ? (object)global::System.DBNull.Value : VISIBILITY;
            command.Parameters[22].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[23].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
            command.Parameters[24].Value = ((System.Guid)(Original_BROKER_ID));
            command.Parameters[25].Value = Original_BRK_MODIF.HasValue ? (object)Original_BRK_MODIF.Value : global::System.DBNull.Value;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateTempAndValid(System.Nullable<bool> TEMP_FLAG, System.Nullable<System.DateTime> VALID_UNTIL, System.Guid Original_BROKER_ID, System.Nullable<System.DateTime> Original_BRK_MODIF) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
            command.Parameters[2].Value = ((System.Guid)(Original_BROKER_ID));
            command.Parameters[3].Value = Original_BRK_MODIF.HasValue ? (object)Original_BRK_MODIF.Value : global::System.DBNull.Value;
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
        public virtual int Update(ShippingDataSet.BrokerDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Broker");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        public int Insert(ShippingDataSet.BrokerRow newEntry) {
            newEntry.BRK_MODIF = DateTime.Now;
            if (newEntry.VALID_UNTIL.CompareTo(DateTime.Now.AddDays(2)) > 0) {
                newEntry.VALID_UNTIL = Constants.SybaseMaxDate;
            }
            else {
                newEntry.VALID_UNTIL = newEntry.BRK_MODIF;
            }
            return this.InsertQuery(newEntry.BROKER_ID, newEntry.IsCOMP_IDNull() ? null : newEntry.COMP_ID, newEntry.IsCOMP_NAMENull() ? null : newEntry.COMP_NAME, newEntry.IsCONT_NAMENull() ? null : newEntry.CONT_NAME, newEntry.IsACCTNull() ? null : newEntry.ACCT, newEntry.IsT_ACCTNull() ? null : newEntry.T_ACCT, newEntry.IsADR1Null() ? null : newEntry.ADR1, newEntry.IsADR2Null() ? null : newEntry.ADR2, newEntry.IsCITYNull() ? null : newEntry.CITY, newEntry.IsST_CODENull() ? null : newEntry.ST_CODE, newEntry.IsPOST_CODENull() ? null : newEntry.POST_CODE, newEntry.IsCNTY_CODENull() ? null : newEntry.CNTY_CODE, newEntry.IsF_PHONENull() ? null : newEntry.F_PHONE, newEntry.IsS_PHONENull() ? null : newEntry.S_PHONE, newEntry.IsFAXNull() ? null : newEntry.FAX, newEntry.IsPHONE_EXTNull() ? null : newEntry.PHONE_EXT, newEntry.IsIRS_EIN_NBRNull() ? null : newEntry.IRS_EIN_NBR, newEntry.IsTRADE_NBRNull() ? null : newEntry.TRADE_NBR, newEntry.IsBNK_ACCTNull() ? null : newEntry.BNK_ACCT, newEntry.IsEMAILNull() ? null : newEntry.EMAIL, newEntry.IsGROUPNRNull() ? null : (decimal?)newEntry.GROUPNR, newEntry.IsUSERIDNull() ? null : newEntry.USERID, newEntry.IsVISIBILITYNull() ? null : newEntry.VISIBILITY, newEntry.IsBRK_MODIFNull() ? null : (System.DateTime?)newEntry.BRK_MODIF, newEntry.IsTEMP_FLAGNull() ? null : (bool?)newEntry.TEMP_FLAG, newEntry.IsVALID_UNTILNull() ? null : (System.DateTime?)newEntry.VALID_UNTIL);
        }
        public int UpdateRow(ShippingDataSet.BrokerRow updatedRow) {
            return this.UpdateQuery(updatedRow.IsCOMP_IDNull() ? null : updatedRow.COMP_ID, updatedRow.IsCOMP_NAMENull() ? null : updatedRow.COMP_NAME, updatedRow.IsCONT_NAMENull() ? null : updatedRow.CONT_NAME, updatedRow.IsACCTNull() ? null : updatedRow.ACCT, updatedRow.IsT_ACCTNull() ? null : updatedRow.T_ACCT, updatedRow.IsADR1Null() ? null : updatedRow.ADR1, updatedRow.IsADR2Null() ? null : updatedRow.ADR2, updatedRow.IsCITYNull() ? null : updatedRow.CITY, updatedRow.IsST_CODENull() ? null : updatedRow.ST_CODE, updatedRow.IsPOST_CODENull() ? null : updatedRow.POST_CODE, updatedRow.IsCNTY_CODENull() ? null : updatedRow.CNTY_CODE, updatedRow.IsF_PHONENull() ? null : updatedRow.F_PHONE, updatedRow.IsS_PHONENull() ? null : updatedRow.S_PHONE, updatedRow.IsFAXNull() ? null : updatedRow.FAX, updatedRow.IsPHONE_EXTNull() ? null : updatedRow.PHONE_EXT, updatedRow.IsIRS_EIN_NBRNull() ? null : updatedRow.IRS_EIN_NBR, updatedRow.IsTRADE_NBRNull() ? null : updatedRow.TRADE_NBR, updatedRow.IsBNK_ACCTNull() ? null : updatedRow.BNK_ACCT, updatedRow.IsEMAILNull() ? null : updatedRow.EMAIL, updatedRow.IsGROUPNRNull() ? null : (decimal?)updatedRow.GROUPNR, updatedRow.IsUSERIDNull() ? null : updatedRow.USERID, updatedRow.IsVISIBILITYNull() ? null : updatedRow.VISIBILITY, updatedRow.IsTEMP_FLAGNull() ? null : (bool?)updatedRow.TEMP_FLAG, updatedRow.IsVALID_UNTILNull() ? null : (System.DateTime?)updatedRow.VALID_UNTIL, updatedRow.BROKER_ID, updatedRow.IsBRK_MODIFNull() ? null : (System.DateTime?)updatedRow.BRK_MODIF);
        }
        public int UpdateRowTempAndValid(ShippingDataSet.BrokerRow updatedRow) {
            return this.UpdateTempAndValid(updatedRow.IsTEMP_FLAGNull() ? null : (bool?)updatedRow.TEMP_FLAG, updatedRow.IsVALID_UNTILNull() ? null : (System.DateTime?)updatedRow.VALID_UNTIL, updatedRow.BROKER_ID, updatedRow.IsBRK_MODIFNull() ? null : (System.DateTime?)updatedRow.BRK_MODIF);
        }
    }
}
