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
    public partial class ShipmentTableAdapter : global::System.ComponentModel.Component, IDataComponent {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        private global::System.Data.OleDb.OleDbConnection _connection;
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private const string SelectColumns = @"SHIPMEN_ID, MASTER_NBR, SENDER_ID, RECIPIENT_ID, BROKER_ID, IMPORTER_ID, ALT_RETURN_ID, RECIPIENTGROUP_ID, IPD_MAWB_ID, IPD_MAWB_NBR, RETURN_SHIPMEN_ID, PICK, CARRIAGE, CUST_VAL, CUR, SHIP_DATE, SHIP_REF, DEPT_NOTE, DESCRIP, TRANS_PAY, TRANS_ACCT, DT_PAY, DT_ACCT, REAL_SERV_ID, REAL_SERV_ID_ABB, REAL_SERV_ID_DES, BOOKING_NBR, TOT_PACKS, TOT_WEIGHT, WEIGHT_TYP, HEIGHT, WIDTH, LENGTH, DIM_WEIGHT, BILL_WEIGHT, URSA_PREF, URSA_SUFF, FORM_ID, MPS_FormID, PACKAGING, PACKAGING_TYPE, PACK_DES, PACK_LIST, DT_CRED, SHIP_STAT, UNIT_MEAS, DG_TYPE, LOC_NAME, TRANS_ID, GROUPNR, USERID, VISIBILITY, DEL_DATE, ASTRA, ASTRA_ELEMENTS, OPENSHIPINDEX, EXPECTED_PACKS, SIGNATURE_TYPE, LAST_MODIF, CATEGORY, ETD_FLAG, ETD_STATUS, ETD_SHIP_ERROR, ORIGIN_ID, DEST_LOC_ID, TC_LANG, PURPOSE_SHIP, RMA_NBR, ASSOC_RMA_NBR, ASSO_OUTBOUND_TRACKNBR, RETURN_OTHER_REASON, RETURN_REASON_TYPE, RETURN_SEND, CI_TYPE, INVOICE_NBR, PURCHASE_ORDER_NBR, ITAR_LICENSE, PCV_AD_ACCT, PCV_AD_PAY, PCV_NBR, PALLET_COUNT, DELIVERY_INSTRUCT_TEXT, FDX_CONNECT, PAYOR_RECIP_ACCT, B13A_INFO, COD_AMOUNT, COD_BANK_NAME, COD_FAVORING, COD_PAYABLE_AT, COD_PAYMENT_TYPE, FREIGHT_ON_VALUE, DOM_REF, RATE_BASE, RATE_BONUS_DISCOUNT, RATE_CUR, RATE_DISCOUNT, RATE_EARNED_DISCOUNT, RATE_QUOTE, RATE_SURCHARGE, SURCHARGE_LIST, DG_NUMBER_OF_PACKS, PERISHABLES, HAL_ADR1, HAL_ADR2, HAL_CITY, HAL_CO, HAL_CONTACT_NAME, HAL_CONTACT_PHONE, HAL_COUNTRY, HAL_LOC_NAME, HAL_LOC_TYPE, HAL_PHONE, HAL_POSTAL, HAL_STATE_PROV_EMIRATE, AD_FLAG, BSO_FLAG, CARG_FLAG, CF_FLAG, CI_FLAG, CLR_FLAG, COD_FLAG, DIA_FLAG, DOC_FLAG, DOM_AS_INTNL_FLAG, ELI_CONTAINED_IN_EQT_FLAG, ELI_PACKED_WITH_EQT_FLAG, ELM_CONTAINED_IN_EQT_FLAG, ELM_PACKED_WITH_EQT_FLAG, FREIGHT_FLAG, FTC_FLAG, HAL_FLAG, ICE_FLAG, INTNL_FLAG, ITAR_FLAG, LITHIUM_FLAG, NFC_FLAG, NON_STANDARD_PKG_FLAG, PAPLUS_FLAG, PA_FLAG, PCV_FLAG, PSDU_FLAG, RET_CLR_FLAG, ROC_FLAG, SAD_FLAG, SAP_FLAG, SIMP_EU_FLAG, SPOC_FLAG, SUN_FLAG, TPC_FLAG, WEEK_FLAG, BARCODE_2D_FLAG, RECIP_ADR_VALID_FLAG, RETURN_LABEL_FLAG, DISTRIBUTION_FLAG, HISTORY_FLAG, HIDE_SENDER_INFO_UK_DOMESTIC";
        private static readonly string[] SaveColumns = new string[] {
            "SHIPMEN_ID", "MASTER_NBR", "SENDER_ID", "RECIPIENT_ID", "BROKER_ID", "IMPORTER_ID", "ALT_RETURN_ID", "RECIPIENTGROUP_ID", "IPD_MAWB_ID", "IPD_MAWB_NBR", "RETURN_SHIPMEN_ID", "PICK", "CARRIAGE", "CUST_VAL", "CUR", "SHIP_DATE", "SHIP_REF", "DEPT_NOTE", "DESCRIP", "TRANS_PAY", "TRANS_ACCT", "DT_PAY", "DT_ACCT", "REAL_SERV_ID", "REAL_SERV_ID_ABB", "REAL_SERV_ID_DES", "BOOKING_NBR", "TOT_PACKS", "TOT_WEIGHT", "WEIGHT_TYP", "HEIGHT", "WIDTH", "LENGTH", "DIM_WEIGHT", "BILL_WEIGHT", "URSA_PREF", "URSA_SUFF", "FORM_ID", "MPS_FormID", "PACKAGING", "PACKAGING_TYPE", "PACK_DES", "PACK_LIST", "DT_CRED", "SHIP_STAT", "UNIT_MEAS", "DG_TYPE", "LOC_NAME", "TRANS_ID", "GROUPNR", "USERID", "VISIBILITY", "DEL_DATE", "ASTRA", "ASTRA_ELEMENTS", "OPENSHIPINDEX", "EXPECTED_PACKS", "SIGNATURE_TYPE", "LAST_MODIF", "CATEGORY", "ETD_FLAG", "ETD_STATUS", "ETD_SHIP_ERROR", "ORIGIN_ID", "DEST_LOC_ID", "TC_LANG", "PURPOSE_SHIP", "RMA_NBR", "ASSOC_RMA_NBR", "ASSO_OUTBOUND_TRACKNBR", "RETURN_OTHER_REASON", "RETURN_REASON_TYPE", "RETURN_SEND", "CI_TYPE", "INVOICE_NBR", "PURCHASE_ORDER_NBR", "ITAR_LICENSE", "PCV_AD_ACCT", "PCV_AD_PAY", "PCV_NBR", "PALLET_COUNT", "DELIVERY_INSTRUCT_TEXT", "FDX_CONNECT", "PAYOR_RECIP_ACCT", "B13A_INFO", "COD_AMOUNT", "COD_BANK_NAME", "COD_FAVORING", "COD_PAYABLE_AT", "COD_PAYMENT_TYPE", "FREIGHT_ON_VALUE", "DOM_REF", "RATE_BASE", "RATE_BONUS_DISCOUNT", "RATE_CUR", "RATE_DISCOUNT", "RATE_EARNED_DISCOUNT", "RATE_QUOTE", "RATE_SURCHARGE", "SURCHARGE_LIST", "DG_NUMBER_OF_PACKS", "PERISHABLES", "HAL_ADR1", "HAL_ADR2", "HAL_CITY", "HAL_CO", "HAL_CONTACT_NAME", "HAL_CONTACT_PHONE", "HAL_COUNTRY", "HAL_LOC_NAME", "HAL_LOC_TYPE", "HAL_PHONE", "HAL_POSTAL", "HAL_STATE_PROV_EMIRATE", "AD_FLAG", "BSO_FLAG", "CARG_FLAG", "CF_FLAG", "CI_FLAG", "CLR_FLAG", "COD_FLAG", "DIA_FLAG", "DOC_FLAG", "DOM_AS_INTNL_FLAG", "ELI_CONTAINED_IN_EQT_FLAG", "ELI_PACKED_WITH_EQT_FLAG", "ELM_CONTAINED_IN_EQT_FLAG", "ELM_PACKED_WITH_EQT_FLAG", "FREIGHT_FLAG", "FTC_FLAG", "HAL_FLAG", "ICE_FLAG", "INTNL_FLAG", "ITAR_FLAG", "LITHIUM_FLAG", "NFC_FLAG", "NON_STANDARD_PKG_FLAG", "PAPLUS_FLAG", "PA_FLAG", "PCV_FLAG", "PSDU_FLAG", "RET_CLR_FLAG", "ROC_FLAG", "SAD_FLAG", "SAP_FLAG", "SIMP_EU_FLAG", "SPOC_FLAG", "SUN_FLAG", "TPC_FLAG", "WEEK_FLAG", "BARCODE_2D_FLAG", "RECIP_ADR_VALID_FLAG", "RETURN_LABEL_FLAG", "DISTRIBUTION_FLAG", "HISTORY_FLAG", "HIDE_SENDER_INFO_UK_DOMESTIC"};
        private static readonly OleDbType[] SaveTypes = new OleDbType[] {
            OleDbType.Guid, OleDbType.VarChar, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.Guid, OleDbType.VarChar, OleDbType.Guid, OleDbType.Guid, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.DBTimeStamp, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.DBTimeStamp, OleDbType.Integer, OleDbType.SmallInt, OleDbType.SmallInt, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Integer, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.Numeric, OleDbType.Numeric, OleDbType.Numeric, OleDbType.Numeric, OleDbType.VarChar, OleDbType.Numeric, OleDbType.Boolean, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.VarChar, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean, OleDbType.Boolean};
        public ShipmentTableAdapter() {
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
            tableMapping.DataSetTable = "Shipment";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new OleDbCommand(@"DELETE FROM DBA.SHIPMEN WHERE (SHIPMEN_ID = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "SHIPMEN_ID", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO DBA.SHIPMEN (" + string.Join(", ", SaveColumns) + ") VALUES (" + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", SaveColumns.Length)) + ")", this.Connection);
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE DBA.SHIPMEN SET " + string.Join(" = ?, ", SaveColumns) + " = ? WHERE (SHIPMEN_ID = ?)", this.Connection);
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
            }
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "SHIPMEN_ID", DataRowVersion.Original, false, null));
        }
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[36];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
ORDER BY SHIP_DATE DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"DELETE FROM DBA.SHIPMEN
WHERE (HISTORY_FLAG = 1) AND (SHIP_DATE < CURRENT_DATE - CAST(? AS INTEGER))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new OleDbParameter("DAYS", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE BROKER_ID = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new OleDbParameter("BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (BROKER_ID = ?) AND (ISNULL(SHIP_STAT, '') <> ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new OleDbParameter("BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE IMPORTER_ID = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new OleDbParameter("IMPORTER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (IMPORTER_ID = ?) AND (ISNULL(SHIP_STAT, '') <> ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new OleDbParameter("IMPORTER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE IPD_MAWB_ID = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new OleDbParameter("IPD_MAWB_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE ? IN (RECIPIENT_ID, ALT_RETURN_ID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE RECIPIENTGROUP_ID = ?";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new OleDbParameter("RECIPIENTGROUP_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE ((RECIPIENT_ID = ?) OR (ALT_RETURN_ID = ?)) AND (ISNULL(SHIP_STAT, '') <> ?)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new OleDbParameter("ALT_RETURN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[9].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE SENDER_ID = ?";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[11] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (SENDER_ID = ?) AND (ISNULL(SHIP_STAT, '') <> ?)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[11].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[12] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE TRANS_ID = ?";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new OleDbParameter("TRANS_ID", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[13] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = @"DELETE FROM DBA.SHIPMEN
WHERE (IPD_MAWB_NBR = ?)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new OleDbParameter("IPD_MAWB_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[14] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = @"DELETE FROM DBA.SHIPMEN WHERE SHIPMEN_ID = ?";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[15] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = @"UPDATE DBA.SHIPMEN
SET    PICK = NULL
WHERE (PICK = ?)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new OleDbParameter("PICK", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[16] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE SHIPMEN_ID = ?";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new OleDbParameter("SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[17] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE MASTER_NBR = ?";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[18] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = @"UPDATE DBA.SHIPMEN
SET    HISTORY_FLAG = TRUE
WHERE (HISTORY_FLAG = 0) AND (SHIP_STAT = 'C') AND (CAST(SHIP_DATE AS DATE) < CURRENT_DATE)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE IPD_MAWB_NBR = ?";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new OleDbParameter("IPD_MAWB_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[20] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (SHIP_STAT = ?) AND (HISTORY_FLAG = 0) AND (IPD_MAWB_ID IS NULL) AND (CATEGORY <> 3)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[21] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (SHIP_STAT = ?) AND (HISTORY_FLAG = 0) AND (IPD_MAWB_ID IS NULL) AND (CATEGORY <> 3) AND (CAST(SHIP_DATE AS DATE) <= CURRENT_DATE)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[22] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = @"SELECT CAST(COUNT(*) AS INTEGER) FROM DBA.SHIPMEN WHERE (MASTER_NBR = ?) AND (PSDU_FLAG = 1)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[23] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE PICK = ?";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new OleDbParameter("PICK", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[24] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE SHIP_STAT = ?
ORDER BY SHIP_DATE";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new OleDbParameter("SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[25] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = @"SELECT " + SelectColumns + @"
FROM DBA.SHIPMEN
WHERE (RECIPIENT_ID = ?) AND (SHIP_STAT = 'O')";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[26] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = @"UPDATE DBA.SHIPMEN
SET    HISTORY_FLAG = TRUE
WHERE (SHIP_STAT = 'C') AND (HISTORY_FLAG = 0) AND (CATEGORY <> 3) AND (DATEDIFF(dd, SHIP_DATE, GETDATE()) >= 0)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = @"UPDATE DBA.SHIPMEN
SET    SHIP_STAT = 'D', LAST_MODIF = CURRENT_TIMESTAMP
WHERE (MASTER_NBR = ?) AND (CATEGORY = 3)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new OleDbParameter("MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[28] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = @"UPDATE DBA.SHIPMEN
SET    SHIP_STAT = 'C'
WHERE (MASTER_NBR = ?)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new OleDbParameter("Original_MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[29] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = @"UPDATE DBA.SHIPMEN
SET    ETD_STATUS = ?
WHERE (MASTER_NBR = ?)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new OleDbParameter("ETD_STATUS", OleDbType.SmallInt, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[29].Parameters.Add(new OleDbParameter("Original_MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[30] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = @"UPDATE DBA.SHIPMEN
SET    ETD_STATUS = ?, ETD_SHIP_ERROR = ?
WHERE (MASTER_NBR = ?)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new OleDbParameter("ETD_STATUS", OleDbType.SmallInt, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[30].Parameters.Add(new OleDbParameter("ETD_SHIP_ERROR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[30].Parameters.Add(new OleDbParameter("Original_MASTER_NBR", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[31] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = @"UPDATE DBA.SHIPMEN
SET    BROKER_ID = ?
WHERE (BROKER_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new OleDbParameter("BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[31].Parameters.Add(new OleDbParameter("Original_BROKER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[31].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[32] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = @"UPDATE DBA.SHIPMEN
SET    IMPORTER_ID = ?
WHERE (IMPORTER_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new OleDbParameter("IMPORTER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[32].Parameters.Add(new OleDbParameter("Original_IMPORTER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[32].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[33] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[33].Connection = this.Connection;
            this._commandCollection[33].CommandText = @"UPDATE DBA.SHIPMEN
SET    RECIPIENT_ID = ?
WHERE (RECIPIENT_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new OleDbParameter("RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[33].Parameters.Add(new OleDbParameter("Original_RECIPIENT_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[33].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[34] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[34].Connection = this.Connection;
            this._commandCollection[34].CommandText = @"UPDATE DBA.SHIPMEN
SET    SENDER_ID = ?
WHERE (SENDER_ID = ?) AND (SHIP_STAT = ?)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34].Parameters.Add(new OleDbParameter("SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new OleDbParameter("Original_SENDER_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new OleDbParameter("Original_SHIP_STAT", OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null));
            this._commandCollection[35] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[35].Connection = this.Connection;
            this._commandCollection[35].CommandText = "UPDATE DBA.SHIPMEN SET " + string.Join(" = ?, ", global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Where(SaveColumns, c => c != "LAST_MODIF"))) + @" = ?, LAST_MODIF = CURRENT_TIMESTAMP
WHERE (SHIPMEN_ID = ?) AND ((? = 1 AND LAST_MODIF IS NULL) OR (LAST_MODIF = ?))
RETURNING LAST_MODIF";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            for (int i = 0; (i < SaveColumns.Length); i = (i + 1)) {
                if ((SaveColumns[i] != "LAST_MODIF")) {
                    this._commandCollection[35].Parameters.Add(new OleDbParameter(SaveColumns[i], SaveTypes[i], 0, ParameterDirection.Input, 0, 0, SaveColumns[i], DataRowVersion.Current, false, null));
                }
            }
            this._commandCollection[35].Parameters.Add(new OleDbParameter("Original_SHIPMEN_ID", OleDbType.Guid, 0, ParameterDirection.Input, 0, 0, "SHIPMEN_ID", DataRowVersion.Original, false, null));
            this._commandCollection[35].Parameters.Add(new OleDbParameter("IsNull_LAST_MODIF", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "LAST_MODIF", DataRowVersion.Original, true, null));
            this._commandCollection[35].Parameters.Add(new OleDbParameter("Original_LAST_MODIF", OleDbType.DBTimeStamp, 0, ParameterDirection.Input, 0, 0, "LAST_MODIF", DataRowVersion.Original, false, null));
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ShippingDataSet.ShipmentDataTable ListAll() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int CleanHistory(int DAYS) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByBroker(System.Guid BROKER_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((System.Guid)(BROKER_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByBrokerIDNOTStatus(System.Guid BROKER_ID, string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((System.Guid)(BROKER_ID));
            command.Parameters[1].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByImporter(System.Guid IMPORTER_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((System.Guid)(IMPORTER_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByImporterIDNOTStatus(System.Guid IMPORTER_ID, string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((System.Guid)(IMPORTER_ID));
            command.Parameters[1].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByMAWBID(System.Guid IPD_MAWB_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((System.Guid)(IPD_MAWB_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByRecipient(System.Guid RECIPIENT_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByRecipientGroup(System.Guid RECIPIENTGROUP_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((System.Guid)(RECIPIENTGROUP_ID));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByRecipientIDNOTStatus(System.Guid RECIPIENT_ID, System.Guid ALT_RETURN_ID, string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[9];
            command.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
            command.Parameters[1].Value = ((System.Guid)(ALT_RETURN_ID));
            command.Parameters[2].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual int CountBySender(System.Guid SENDER_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[10];
            command.Parameters[0].Value = ((System.Guid)(SENDER_ID));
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
                return 0;
            }
            else {
                return ((int)(returnValue));
            }
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountBySenderIDNOTStatus(System.Guid SENDER_ID, string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[11];
            command.Parameters[0].Value = ((System.Guid)(SENDER_ID));
            command.Parameters[1].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> CountByTransID(string TRANS_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[12];
            command.Parameters[0].Value = (TRANS_ID == null) ? (object)global::System.DBNull.Value : TRANS_ID;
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
        public virtual int DeleteOVL(string IPD_MAWB_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[13];
            if ((IPD_MAWB_NBR == null)) {
                throw new global::System.ArgumentNullException("IPD_MAWB_NBR");
            }
            command.Parameters[0].Value = ((string)(IPD_MAWB_NBR));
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
        public virtual int DeleteQuery(System.Guid SHIPMEN_ID) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[14];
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int DetachFromPickup(System.Guid PICK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[15];
            command.Parameters[0].Value = ((System.Guid)(PICK));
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
        public virtual ShippingDataSet.ShipmentDataTable Detail(System.Guid SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[16];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SHIPMEN_ID));
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.ShipmentDataTable DetailByMasterNbr(string MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[17];
            this.Adapter.SelectCommand.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int FlagOlderShipmentsAsHistory() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[18];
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
        public virtual ShippingDataSet.ShipmentDataTable GetShipmentByIPD_MAWB_NBR(string IPD_MAWB_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[19];
            this.Adapter.SelectCommand.Parameters[0].Value = (IPD_MAWB_NBR == null) ? (object)global::System.DBNull.Value : IPD_MAWB_NBR;
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> IPonlyCountByStatus(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[20];
            command.Parameters[0].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> IPonlyCountByStatusSameDay(string SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[21];
            command.Parameters[0].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual System.Nullable<int> IsShipmentPsduByMaster(string MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[22];
            command.Parameters[0].Value = (MASTER_NBR == null) ? (object)global::System.DBNull.Value : MASTER_NBR;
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.ShipmentDataTable ListPickupShipments(System.Guid PICK) {
            this.Adapter.SelectCommand = this.CommandCollection[23];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(PICK));
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.ShipmentDataTable ListByStatus(string SHIP_STAT) {
            this.Adapter.SelectCommand = this.CommandCollection[24];
            this.Adapter.SelectCommand.Parameters[0].Value = (SHIP_STAT == null) ? (object)global::System.DBNull.Value : SHIP_STAT;
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ShippingDataSet.ShipmentDataTable ListOpenByRecipient(System.Guid RECIPIENT_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[25];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(RECIPIENT_ID));
            ShippingDataSet.ShipmentDataTable dataTable = new ShippingDataSet.ShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual System.Nullable<int> MoveClosedShipmentsToHistory() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[26];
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
            return new System.Nullable<int>(returnValue);
        }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int SetExpressTagDeleted(string MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[27];
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            command.Parameters[0].Value = ((string)(MASTER_NBR));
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
        public virtual int SetUploadedStatus(string Original_MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[28];
            if ((Original_MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("Original_MASTER_NBR");
            }
            command.Parameters[0].Value = ((string)(Original_MASTER_NBR));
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
        public virtual int SetUploadETDStatus(short ETD_STATUS, string Original_MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[29];
            command.Parameters[0].Value = ((short)(ETD_STATUS));
            if ((Original_MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("Original_MASTER_NBR");
            }
            command.Parameters[1].Value = ((string)(Original_MASTER_NBR));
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
        public virtual int SetUploadETDStatusAndError(short ETD_STATUS, string ETD_SHIP_ERROR, string Original_MASTER_NBR) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[30];
            command.Parameters[0].Value = ((short)(ETD_STATUS));
            command.Parameters[1].Value = (ETD_SHIP_ERROR == null) ? (object)global::System.DBNull.Value : ETD_SHIP_ERROR;
            if ((Original_MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("Original_MASTER_NBR");
            }
            command.Parameters[2].Value = ((string)(Original_MASTER_NBR));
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
        public virtual int UpdateBrokerID(System.Nullable<System.Guid> BROKER_ID, System.Nullable<System.Guid> Original_BROKER_ID, string Original_SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[31];
            command.Parameters[0].Value = BROKER_ID.HasValue ? (object)BROKER_ID.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = Original_BROKER_ID.HasValue ? (object)Original_BROKER_ID.Value : global::System.DBNull.Value;
            if ((Original_SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("Original_SHIP_STAT");
            }
            command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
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
        public virtual int UpdateImporterID(System.Nullable<System.Guid> IMPORTER_ID, System.Nullable<System.Guid> Original_IMPORTER_ID, string Original_SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[32];
            command.Parameters[0].Value = IMPORTER_ID.HasValue ? (object)IMPORTER_ID.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = Original_IMPORTER_ID.HasValue ? (object)Original_IMPORTER_ID.Value : global::System.DBNull.Value;
            if ((Original_SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("Original_SHIP_STAT");
            }
            command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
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
        public virtual int UpdateRecipientID(System.Nullable<System.Guid> RECIPIENT_ID, System.Nullable<System.Guid> Original_RECIPIENT_ID, string Original_SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[33];
            command.Parameters[0].Value = RECIPIENT_ID.HasValue ? (object)RECIPIENT_ID.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = Original_RECIPIENT_ID.HasValue ? (object)Original_RECIPIENT_ID.Value : global::System.DBNull.Value;
            if ((Original_SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("Original_SHIP_STAT");
            }
            command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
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
        public virtual int UpdateSenderID(System.Nullable<System.Guid> SENDER_ID, System.Nullable<System.Guid> Original_SENDER_ID, string Original_SHIP_STAT) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[34];
            command.Parameters[0].Value = SENDER_ID.HasValue ? (object)SENDER_ID.Value : global::System.DBNull.Value;
            command.Parameters[1].Value = Original_SENDER_ID.HasValue ? (object)Original_SENDER_ID.Value : global::System.DBNull.Value;
            if ((Original_SHIP_STAT == null)) {
                throw new global::System.ArgumentNullException("Original_SHIP_STAT");
            }
            command.Parameters[2].Value = ((string)(Original_SHIP_STAT));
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
        public virtual int Update(ShippingDataSet.ShipmentDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(ShippingDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Shipment");
        }
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        public int UpdateShipment(ShippingDataSet.ShipmentDataTable dataTable) {
            return this.Update(dataTable);
        }
        public int UpdateShipmentRow(ShippingDataSet.ShipmentRow row) {
            if ((row.RowState != global::System.Data.DataRowState.Modified)) {
                return this.Update(row);
            }
            // Optimistic concurrency: the row is written only while the stored LAST_MODIF still
            // equals the one read; otherwise nothing matches and 0 is returned.
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[35];
            foreach (OleDbParameter parameter in command.Parameters) {
                object value = row[parameter.SourceColumn, parameter.SourceVersion];
                if (parameter.SourceColumnNullMapping) {
                    value = ((value == global::System.DBNull.Value) ? 1 : 0);
                }
                parameter.Value = value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object lastModif;
            try {
                lastModif = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((lastModif == null) || (lastModif == global::System.DBNull.Value))) {
                return 0;
            }
            row.LAST_MODIF = ((global::System.DateTime)(lastModif));
            row.AcceptChanges();
            return 1;
        }
        public int UpdateDataSet(ShippingDataSet dataSet) {
            return this.Update(dataSet);
        }
        public int CountFixedReferences(ShippingDataSet.BrokerRow row, string ship_stat) {
            return this.CountByBrokerIDNOTStatus(row.BROKER_ID, ship_stat).GetValueOrDefault();
        }
        public int CountFixedReferences(ShippingDataSet.ImporterRow row, string ship_stat) {
            return this.CountByImporterIDNOTStatus(row.IMPORTER_ID, ship_stat).GetValueOrDefault();
        }
        public int CountFixedReferences(ShippingDataSet.RecipientRow row, string ship_stat) {
            return this.CountByRecipientIDNOTStatus(row.RECIPIENT_ID, row.RECIPIENT_ID, ship_stat).GetValueOrDefault();
        }
        public int CountFixedReferences(ShippingDataSet.SenderRow row, string ship_stat) {
            return this.CountBySenderIDNOTStatus(row.SENDER_ID, ship_stat).GetValueOrDefault();
        }
    }
}
