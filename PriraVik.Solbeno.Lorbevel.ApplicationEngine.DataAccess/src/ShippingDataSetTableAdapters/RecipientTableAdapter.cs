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
    public partial class RecipientTableAdapter : global::System.ComponentModel.Component, IDataComponent, IPriraVikResourceTableAdapter<ShippingDataSet.RecipientDataTable, ShippingDataSet.RecipientRow>, IPriraVikTableAdapter<ShippingDataSet.RecipientDataTable, ShippingDataSet.RecipientRow>, IPriraVikKeyTableAdapter<ShippingDataSet.RecipientDataTable, ShippingDataSet.RecipientRow> {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"RECIPIENT_ID, COMP_ID, COMP_NAME, CONT_NAME, ACCT, T_ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, F_PHONE, S_PHONE, FAX, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, COPIED_FROM_SENDER, GROUPNR, USERID, VISIBILITY, RECIP_MODIF, TEMP_FLAG, RESI_FLAG, VALID_UNTIL, PHONE_EXT, OLD_CITY, STATE_TAX, VERIFIED, ADR3, DIGITAL_SIGN, FILE_PATH, CI_LOGO, USE_CI_LOGO";
        private static readonly string[] SaveColumns = new string[] {
            "RECIPIENT_ID", "COMP_ID", "COMP_NAME", "CONT_NAME", "ACCT", "T_ACCT", "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "S_PHONE", "FAX", "IRS_EIN_NBR", "TRADE_NBR", "BNK_ACCT", "EMAIL", "COPIED_FROM_SENDER", "GROUPNR", "USERID", "VISIBILITY", "RECIP_MODIF", "TEMP_FLAG", "RESI_FLAG", "VALID_UNTIL", "PHONE_EXT", "OLD_CITY", "STATE_TAX", "VERIFIED", "ADR3", "DIGITAL_SIGN", "FILE_PATH", "CI_LOGO", "USE_CI_LOGO"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.Boolean, OleDbType.Boolean, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.VarChar, OleDbType.Binary, OleDbType.VarChar, OleDbType.Binary, OleDbType.Boolean};
        public RecipientTableAdapter() {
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
            tableMapping.DataSetTable = "Recipient";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.RECIP WHERE (RECIPIENT_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "RECIPIENT_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.RECIP (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.RECIP SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (RECIPIENT_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "RECIPIENT_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[10];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.RECIP WHERE RECIPIENT_ID = ?";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"INSERT INTO DBA.RECIP
       (RECIPIENT_ID, COMP_ID, COMP_NAME, CONT_NAME, ACCT, T_ACCT, ADR1, ADR2, CITY, ST_CODE, POST_CODE, CNTY_CODE, F_PHONE, S_PHONE, FAX, IRS_EIN_NBR, TRADE_NBR, BNK_ACCT, EMAIL, COPIED_FROM_SENDER, GROUPNR, USERID, VISIBILITY, RECIP_MODIF, TEMP_FLAG, RESI_FLAG, VALID_UNTIL, PHONE_EXT, OLD_CITY, STATE_TAX, VERIFIED, ADR3, DIGITAL_SIGN, FILE_PATH, CI_LOGO, USE_CI_LOGO)
VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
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
            this._commandCollection[2].Parameters.Add(new OleDbParameter("IRS_EIN_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("TRADE_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("BNK_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("EMAIL", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("COPIED_FROM_SENDER", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VISIBILITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("RECIP_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("RESI_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PHONE_EXT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("OLD_CITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("STATE_TAX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VERIFIED", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ADR3", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("DIGITAL_SIGN", OleDbType.Binary, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FILE_PATH", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("CI_LOGO", OleDbType.Binary, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("USE_CI_LOGO", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (TEMP_FLAG = 0) AND (VALID_UNTIL = ?) AND ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"UPDATE DBA.RECIP
SET    COMP_ID = ?, COMP_NAME = ?, CONT_NAME = ?, ACCT = ?, T_ACCT = ?, ADR1 = ?, ADR2 = ?, CITY = ?, ST_CODE = ?, POST_CODE = ?, CNTY_CODE = ?, F_PHONE = ?, S_PHONE = ?, FAX = ?, IRS_EIN_NBR = ?, TRADE_NBR = ?, BNK_ACCT = ?, EMAIL = ?, COPIED_FROM_SENDER = ?, GROUPNR = ?, USERID = ?, VISIBILITY = ?, TEMP_FLAG = ?, RESI_FLAG = ?, VALID_UNTIL = ?, PHONE_EXT = ?, OLD_CITY = ?, STATE_TAX = ?, VERIFIED = ?, ADR3 = ?, DIGITAL_SIGN = ?, FILE_PATH = ?, CI_LOGO = ?, USE_CI_LOGO = ?, RECIP_MODIF = CURRENT_TIMESTAMP
WHERE (RECIPIENT_ID = ?) AND (RECIP_MODIF = ?)";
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
            this._commandCollection[4].Parameters.Add(new OleDbParameter("IRS_EIN_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("TRADE_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("BNK_ACCT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("EMAIL", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("COPIED_FROM_SENDER", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("VISIBILITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("RESI_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("PHONE_EXT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("OLD_CITY", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("STATE_TAX", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("VERIFIED", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("ADR3", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("DIGITAL_SIGN", OleDbType.Binary, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FILE_PATH", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("CI_LOGO", OleDbType.Binary, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("USE_CI_LOGO", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Original_RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Original_RECIP_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"UPDATE DBA.RECIP
SET    TEMP_FLAG = ?, VALID_UNTIL = ?, RECIP_MODIF = CURRENT_TIMESTAMP
WHERE (RECIPIENT_ID = ?) AND (RECIP_MODIF = ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new OleDbParameter("TEMP_FLAG", OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Original_RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Original_RECIP_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE RECIPIENT_ID = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (RECIPIENT_ID = ?) AND (VALID_UNTIL = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE (RECIPIENT_ID = ?) AND (VALID_UNTIL = ?) AND ((VISIBILITY = 'A') OR ((VISIBILITY = 'G') AND (GROUPNR = ?)) OR ((VISIBILITY = 'U') AND (USERID = ?)))";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new OleDbParameter("VALID_UNTIL", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new OleDbParameter("GROUPNR", OleDbType.Numeric, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new OleDbParameter("USERID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.RECIP
WHERE CNTY_CODE = ?";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new OleDbParameter("CNTY_CODE", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.RecipientDataTable List(System.DateTime VALID_UNTIL) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(System.Guid RECIPIENT_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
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
        public virtual int InsertQuery(System.Guid RECIPIENT_ID, string COMP_ID, string COMP_NAME, string CONT_NAME, string ACCT, string T_ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string F_PHONE, string S_PHONE, string FAX, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<bool> COPIED_FROM_SENDER, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<System.DateTime> RECIP_MODIF, System.Nullable<bool> TEMP_FLAG, System.Nullable<bool> RESI_FLAG, System.Nullable<System.DateTime> VALID_UNTIL, string PHONE_EXT, string OLD_CITY, string STATE_TAX, System.Nullable<bool> VERIFIED, string ADR3, byte[] DIGITAL_SIGN, string FILE_PATH, byte[] CI_LOGO, System.Nullable<bool> USE_CI_LOGO) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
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
            command.Parameters[15].Value = (IRS_EIN_NBR == null) ? (object)global::System.DBNull.Value : IRS_EIN_NBR;
            command.Parameters[16].Value = (TRADE_NBR == null) ? (object)global::System.DBNull.Value : TRADE_NBR;
            command.Parameters[17].Value = (BNK_ACCT == null) ? (object)global::System.DBNull.Value : BNK_ACCT;
            command.Parameters[18].Value = (EMAIL == null) ? (object)global::System.DBNull.Value : EMAIL;
            command.Parameters[19].Value = COPIED_FROM_SENDER.HasValue ? (object)COPIED_FROM_SENDER.Value : global::System.DBNull.Value;
            command.Parameters[20].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            command.Parameters[21].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            command.Parameters[22].Value = (VISIBILITY == null) ? (object)global::System.DBNull.Value : VISIBILITY;
            command.Parameters[23].Value = RECIP_MODIF.HasValue ? (object)RECIP_MODIF.Value : global::System.DBNull.Value;
            command.Parameters[24].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[25].Value = RESI_FLAG.HasValue ? (object)RESI_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[26].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
            command.Parameters[27].Value = (PHONE_EXT == null) ? (object)global::System.DBNull.Value : PHONE_EXT;
            command.Parameters[28].Value = (OLD_CITY == null) ? (object)global::System.DBNull.Value : OLD_CITY;
            command.Parameters[29].Value = (STATE_TAX == null) ? (object)global::System.DBNull.Value : STATE_TAX;
            command.Parameters[30].Value = VERIFIED.HasValue ? (object)VERIFIED.Value : global::System.DBNull.Value;
            command.Parameters[31].Value = (ADR3 == null) ? (object)global::System.DBNull.Value : ADR3;
            command.Parameters[32].Value = (DIGITAL_SIGN == null) ? (object)global::System.DBNull.Value : DIGITAL_SIGN;
            command.Parameters[33].Value = (FILE_PATH == null) ? (object)global::System.DBNull.Value : FILE_PATH;
            command.Parameters[34].Value = (CI_LOGO == null) ? (object)global::System.DBNull.Value : CI_LOGO;
            command.Parameters[35].Value = USE_CI_LOGO.HasValue ? (object)USE_CI_LOGO.Value : global::System.DBNull.Value;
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
        public virtual ShippingDataSet.RecipientDataTable ListByVisibility(System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(VALID_UNTIL));
            this.Adapter.SelectCommand.Parameters[1].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[2].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(string COMP_ID, string COMP_NAME, string CONT_NAME, string ACCT, string T_ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string F_PHONE, string S_PHONE, string FAX, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, System.Nullable<bool> COPIED_FROM_SENDER, System.Nullable<decimal> GROUPNR, string USERID, string VISIBILITY, System.Nullable<bool> TEMP_FLAG, System.Nullable<bool> RESI_FLAG, System.Nullable<System.DateTime> VALID_UNTIL, string PHONE_EXT, string OLD_CITY, string STATE_TAX, System.Nullable<bool> VERIFIED, string ADR3, byte[] DIGITAL_SIGN, string FILE_PATH, byte[] CI_LOGO, System.Nullable<bool> USE_CI_LOGO, System.Guid Original_RECIPIENT_ID, System.Nullable<System.DateTime> Original_RECIP_MODIF) {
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
            command.Parameters[14].Value = (IRS_EIN_NBR == null) ? (object)global::System.DBNull.Value : IRS_EIN_NBR;
            command.Parameters[15].Value = (TRADE_NBR == null) ? (object)global::System.DBNull.Value : TRADE_NBR;
            command.Parameters[16].Value = (BNK_ACCT == null) ? (object)global::System.DBNull.Value : BNK_ACCT;
            command.Parameters[17].Value = (EMAIL == null) ? (object)global::System.DBNull.Value : EMAIL;
            command.Parameters[18].Value = COPIED_FROM_SENDER.HasValue ? (object)COPIED_FROM_SENDER.Value : global::System.DBNull.Value;
            command.Parameters[19].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            command.Parameters[20].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            command.Parameters[21].Value = (VISIBILITY == null) ? (object)global::System.DBNull.Value : VISIBILITY;
            command.Parameters[22].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[23].Value = RESI_FLAG.HasValue ? (object)RESI_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[24].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
            command.Parameters[25].Value = (PHONE_EXT == null) ? (object)global::System.DBNull.Value : PHONE_EXT;
            command.Parameters[26].Value = (OLD_CITY == null) ? (object)global::System.DBNull.Value : OLD_CITY;
            command.Parameters[27].Value = (STATE_TAX == null) ? (object)global::System.DBNull.Value : STATE_TAX;
            command.Parameters[28].Value = VERIFIED.HasValue ? (object)VERIFIED.Value : global::System.DBNull.Value;
            command.Parameters[29].Value = (ADR3 == null) ? (object)global::System.DBNull.Value : ADR3;
            command.Parameters[30].Value = (DIGITAL_SIGN == null) ? (object)global::System.DBNull.Value : DIGITAL_SIGN;
            command.Parameters[31].Value = (FILE_PATH == null) ? (object)global::System.DBNull.Value : FILE_PATH;
            command.Parameters[32].Value = (CI_LOGO == null) ? (object)global::System.DBNull.Value : CI_LOGO;
            command.Parameters[33].Value = USE_CI_LOGO.HasValue ? (object)USE_CI_LOGO.Value : global::System.DBNull.Value;
            command.Parameters[34].Value = ((System.Guid)(Original_RECIPIENT_ID));
            command.Parameters[35].Value = Original_RECIP_MODIF.HasValue ? (object)Original_RECIP_MODIF.Value : global::System.DBNull.Value;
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
        public virtual int UpdateTempAndValid(System.Nullable<bool> TEMP_FLAG, System.Nullable<System.DateTime> VALID_UNTIL, System.Guid Original_RECIPIENT_ID, System.Nullable<System.DateTime> Original_RECIP_MODIF) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = TEMP_FLAG.HasValue ? (object)TEMP_FLAG.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = VALID_UNTIL.HasValue ? (object)VALID_UNTIL.Value : global::System.DBNull.Value;
            command.Parameters[2].Value = ((System.Guid)(Original_RECIPIENT_ID));
            command.Parameters[3].Value = Original_RECIP_MODIF.HasValue ? (object)Original_RECIP_MODIF.Value : global::System.DBNull.Value;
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
        public virtual ShippingDataSet.RecipientDataTable Detail(System.Guid RECIPIENT_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.RecipientDataTable DetailByValidUntil(System.Guid RECIPIENT_ID, System.DateTime VALID_UNTIL) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.RecipientDataTable DetailByValidUntilAndVisibility(System.Guid RECIPIENT_ID, System.DateTime VALID_UNTIL, System.Nullable<decimal> GROUPNR, string USERID) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
            this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(VALID_UNTIL));
            this.Adapter.SelectCommand.Parameters[2].Value = GROUPNR.HasValue ? (object)GROUPNR.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[3].Value = (USERID == null) ? (object)global::System.DBNull.Value : USERID;
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.RecipientDataTable ListPermAndTempByCountry(string CNTY_CODE) {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            this.Adapter.SelectCommand.Parameters[0].Value = (CNTY_CODE == null) ? (object)global::System.DBNull.Value : CNTY_CODE;
            ShippingDataSet.RecipientDataTable dataTable = new ShippingDataSet.RecipientDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        public virtual int Update(ShippingDataSet.RecipientDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Recipient");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        public int Insert(ShippingDataSet.RecipientRow newEntry) {
            newEntry.RECIP_MODIF = DateTime.Now;
            if (newEntry.VALID_UNTIL.CompareTo(DateTime.Now.AddDays(2)) > 0) {
                newEntry.VALID_UNTIL = Constants.SybaseMaxDate;
            }
            else {
                newEntry.VALID_UNTIL = newEntry.RECIP_MODIF;
            }
            return this.InsertQuery(newEntry.RECIPIENT_ID, newEntry.IsCOMP_IDNull() ? null : newEntry.COMP_ID, newEntry.IsCOMP_NAMENull() ? null : newEntry.COMP_NAME, newEntry.IsCONT_NAMENull() ? null : newEntry.CONT_NAME, newEntry.IsACCTNull() ? null : newEntry.ACCT, newEntry.IsT_ACCTNull() ? null : newEntry.T_ACCT, newEntry.IsADR1Null() ? null : newEntry.ADR1, newEntry.IsADR2Null() ? null : newEntry.ADR2, newEntry.IsCITYNull() ? null : newEntry.CITY, newEntry.IsST_CODENull() ? null : newEntry.ST_CODE, newEntry.IsPOST_CODENull() ? null : newEntry.POST_CODE, newEntry.IsCNTY_CODENull() ? null : newEntry.CNTY_CODE, newEntry.IsF_PHONENull() ? null : newEntry.F_PHONE, newEntry.IsS_PHONENull() ? null : newEntry.S_PHONE, newEntry.IsFAXNull() ? null : newEntry.FAX, newEntry.IsIRS_EIN_NBRNull() ? null : newEntry.IRS_EIN_NBR, newEntry.IsTRADE_NBRNull() ? null : newEntry.TRADE_NBR, newEntry.IsBNK_ACCTNull() ? null : newEntry.BNK_ACCT, newEntry.IsEMAILNull() ? null : newEntry.EMAIL, newEntry.IsCOPIED_FROM_SENDERNull() ? null : (bool?)newEntry.COPIED_FROM_SENDER, newEntry.IsGROUPNRNull() ? null : (decimal?)newEntry.GROUPNR, newEntry.IsUSERIDNull() ? null : newEntry.USERID, newEntry.IsVISIBILITYNull() ? null : newEntry.VISIBILITY, newEntry.IsRECIP_MODIFNull() ? null : (System.DateTime?)newEntry.RECIP_MODIF, newEntry.IsTEMP_FLAGNull() ? null : (bool?)newEntry.TEMP_FLAG, newEntry.IsRESI_FLAGNull() ? null : (bool?)newEntry.RESI_FLAG, newEntry.IsVALID_UNTILNull() ? null : (System.DateTime?)newEntry.VALID_UNTIL, newEntry.IsPHONE_EXTNull() ? null : newEntry.PHONE_EXT, newEntry.IsOLD_CITYNull() ? null : newEntry.OLD_CITY, newEntry.IsSTATE_TAXNull() ? null : newEntry.STATE_TAX, newEntry.IsVERIFIEDNull() ? null : (bool?)newEntry.VERIFIED, newEntry.IsADR3Null() ? null : newEntry.ADR3, newEntry.IsDIGITAL_SIGNNull() ? null : newEntry.DIGITAL_SIGN, newEntry.IsFILE_PATHNull() ? null : newEntry.FILE_PATH, newEntry.IsCI_LOGONull() ? null : newEntry.CI_LOGO, newEntry.IsUSE_CI_LOGONull() ? null : (bool?)newEntry.USE_CI_LOGO);
        }
        public int UpdateRow(ShippingDataSet.RecipientRow updatedRow) {
            return this.UpdateQuery(updatedRow.IsCOMP_IDNull() ? null : updatedRow.COMP_ID, updatedRow.IsCOMP_NAMENull() ? null : updatedRow.COMP_NAME, updatedRow.IsCONT_NAMENull() ? null : updatedRow.CONT_NAME, updatedRow.IsACCTNull() ? null : updatedRow.ACCT, updatedRow.IsT_ACCTNull() ? null : updatedRow.T_ACCT, updatedRow.IsADR1Null() ? null : updatedRow.ADR1, updatedRow.IsADR2Null() ? null : updatedRow.ADR2, updatedRow.IsCITYNull() ? null : updatedRow.CITY, updatedRow.IsST_CODENull() ? null : updatedRow.ST_CODE, updatedRow.IsPOST_CODENull() ? null : updatedRow.POST_CODE, updatedRow.IsCNTY_CODENull() ? null : updatedRow.CNTY_CODE, updatedRow.IsF_PHONENull() ? null : updatedRow.F_PHONE, updatedRow.IsS_PHONENull() ? null : updatedRow.S_PHONE, updatedRow.IsFAXNull() ? null : updatedRow.FAX, updatedRow.IsIRS_EIN_NBRNull() ? null : updatedRow.IRS_EIN_NBR, updatedRow.IsTRADE_NBRNull() ? null : updatedRow.TRADE_NBR, updatedRow.IsBNK_ACCTNull() ? null : updatedRow.BNK_ACCT, updatedRow.IsEMAILNull() ? null : updatedRow.EMAIL, updatedRow.IsCOPIED_FROM_SENDERNull() ? null : (bool?)updatedRow.COPIED_FROM_SENDER, updatedRow.IsGROUPNRNull() ? null : (decimal?)updatedRow.GROUPNR, updatedRow.IsUSERIDNull() ? null : updatedRow.USERID, updatedRow.IsVISIBILITYNull() ? null : updatedRow.VISIBILITY, updatedRow.IsTEMP_FLAGNull() ? null : (bool?)updatedRow.TEMP_FLAG, updatedRow.IsRESI_FLAGNull() ? null : (bool?)updatedRow.RESI_FLAG, updatedRow.IsVALID_UNTILNull() ? null : (System.DateTime?)updatedRow.VALID_UNTIL, updatedRow.IsPHONE_EXTNull() ? null : updatedRow.PHONE_EXT, updatedRow.IsOLD_CITYNull() ? null : updatedRow.OLD_CITY, updatedRow.IsSTATE_TAXNull() ? null : updatedRow.STATE_TAX, updatedRow.IsVERIFIEDNull() ? null : (bool?)updatedRow.VERIFIED, updatedRow.IsADR3Null() ? null : updatedRow.ADR3, updatedRow.IsDIGITAL_SIGNNull() ? null : updatedRow.DIGITAL_SIGN, updatedRow.IsFILE_PATHNull() ? null : updatedRow.FILE_PATH, updatedRow.IsCI_LOGONull() ? null : updatedRow.CI_LOGO, updatedRow.IsUSE_CI_LOGONull() ? null : (bool?)updatedRow.USE_CI_LOGO, updatedRow.RECIPIENT_ID, updatedRow.IsRECIP_MODIFNull() ? null : (System.DateTime?)updatedRow.RECIP_MODIF);
        }
        public int UpdateRowTempAndValid(ShippingDataSet.RecipientRow updatedRow) {
            return this.UpdateTempAndValid(updatedRow.IsTEMP_FLAGNull() ? null : (bool?)updatedRow.TEMP_FLAG, updatedRow.IsVALID_UNTILNull() ? null : (System.DateTime?)updatedRow.VALID_UNTIL, updatedRow.RECIPIENT_ID, updatedRow.IsRECIP_MODIFNull() ? null : (System.DateTime?)updatedRow.RECIP_MODIF);
        }
    }
}
