namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ADIPDShipCDTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public ADIPDShipCDTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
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
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ADIPDShipCD";
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_FORM_ID", "SHL_FORM_ID");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("SHL_HAL_PHONE", "SHL_HAL_PHONE");
            tableMapping.ColumnMappings.Add("SHL_HAL_FLAG", "SHL_HAL_FLAG");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CONTACT_NAME", "SHL_EPIC4_HAL_CONTACT_NAME");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CONTACT_PHONE", "SHL_EPIC4_HAL_CONTACT_PHONE");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_LOC_NAME", "SHL_EPIC4_HAL_LOC_NAME");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_LOC_TYPE", "SHL_EPIC4_HAL_LOC_TYPE");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_ADR1", "SHL_EPIC4_HAL_ADR1");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_ADR2", "SHL_EPIC4_HAL_ADR2");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_CITY", "SHL_EPIC4_HAL_CITY");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_POSTAL", "SHL_EPIC4_HAL_POSTAL");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_STATE_PROV_EMIRATE", "SHL_EPIC4_HAL_STATE_PROV_EMIRATE");
            tableMapping.ColumnMappings.Add("SHL_EPIC4_HAL_COUTRY", "SHL_EPIC4_HAL_COUTRY");
            tableMapping.ColumnMappings.Add("SHL_BSO_FLAG", "SHL_BSO_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ITAR_FLAG", "SHL_ITAR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ITAR_LICENSE", "SHL_ITAR_LICENSE");
            tableMapping.ColumnMappings.Add("SHL_WEEK_FLAG", "SHL_WEEK_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SAD_FLAG", "SHL_SAD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SAP_FLAG", "SHL_SAP_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SUN_FLAG", "SHL_SUN_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ICE_FLAG", "SHL_ICE_FLAG");
            tableMapping.ColumnMappings.Add("SHL_LITHIUM_FLAG", "SHL_LITHIUM_FLAG");
            tableMapping.ColumnMappings.Add("SHL_CARG_FLAG", "SHL_CARG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_NFC_FLAG", "SHL_NFC_FLAG");
            tableMapping.ColumnMappings.Add("SHL_CF_FLAG", "SHL_CF_FLAG");
            tableMapping.ColumnMappings.Add("SHL_TRANS_PAY", "SHL_TRANS_PAY");
            tableMapping.ColumnMappings.Add("SHL_TRANS_ACCT", "SHL_TRANS_ACCT");
            tableMapping.ColumnMappings.Add("SHL_DT_PAY", "SHL_DT_PAY");
            tableMapping.ColumnMappings.Add("SHL_DT_ACCT", "SHL_DT_ACCT");
            tableMapping.ColumnMappings.Add("SHL_DT_CRED", "SHL_DT_CRED");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_CARRIAGE", "SHL_CARRIAGE");
            tableMapping.ColumnMappings.Add("SHL_CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("SHL_CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_PICK", "SHL_PICK");
            tableMapping.ColumnMappings.Add("SHL_RECIPIENTGRO", "SHL_RECIPIENTGRO");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_UNIT_MEAS", "SHL_UNIT_MEAS");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_DIM_WEIGHT", "SHL_DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_RATE_QUOTE", "SHL_RATE_QUOTE");
            tableMapping.ColumnMappings.Add("SHL_RATE_CUR", "SHL_RATE_CUR");
            tableMapping.ColumnMappings.Add("SHL_RATE_BASE", "SHL_RATE_BASE");
            tableMapping.ColumnMappings.Add("SHL_RATEDISCOUNT", "SHL_RATEDISCOUNT");
            tableMapping.ColumnMappings.Add("SHL_RATE_SURCH", "SHL_RATE_SURCH");
            tableMapping.ColumnMappings.Add("SHL_PALLET_COUNT", "SHL_PALLET_COUNT");
            tableMapping.ColumnMappings.Add("SHL_BOOKING_NBR", "SHL_BOOKING_NBR");
            tableMapping.ColumnMappings.Add("SHL_DEPT_NOTE", "SHL_DEPT_NOTE");
            tableMapping.ColumnMappings.Add("SHL_DESCRIP", "SHL_DESCRIP");
            tableMapping.ColumnMappings.Add("SHL_CI_TYPE", "SHL_CI_TYPE");
            tableMapping.ColumnMappings.Add("SHL_CCI_FLAG", "SHL_CCI_FLAG");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_URSA_PREF", "SHL_URSA_PREF");
            tableMapping.ColumnMappings.Add("SHL_URSA_SUFF", "SHL_URSA_SUFF");
            tableMapping.ColumnMappings.Add("SHL_DG_TYPE", "SHL_DG_TYPE");
            tableMapping.ColumnMappings.Add("SHL_LOC_NAME", "SHL_LOC_NAME");
            tableMapping.ColumnMappings.Add("SHL_TRANS_ID", "SHL_TRANS_ID");
            tableMapping.ColumnMappings.Add("SHL_GROUPNR", "SHL_GROUPNR");
            tableMapping.ColumnMappings.Add("SHL_USERID", "SHL_USERID");
            tableMapping.ColumnMappings.Add("SHL_VISIBILITY", "SHL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SHL_CLR_FLAG", "SHL_CLR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_SEND", "SHL_RETURN_SEND");
            tableMapping.ColumnMappings.Add("SHL_SURCH_LIST", "SHL_SURCH_LIST");
            tableMapping.ColumnMappings.Add("SHL_DG_PACKS", "SHL_DG_PACKS");
            tableMapping.ColumnMappings.Add("SHL_SIGNATURE_TY", "SHL_SIGNATURE_TY");
            tableMapping.ColumnMappings.Add("SHL_FDX_CONNECT", "SHL_FDX_CONNECT");
            tableMapping.ColumnMappings.Add("RCL_COMP_ID", "RCL_COMP_ID");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("RCL_ACCT", "RCL_ACCT");
            tableMapping.ColumnMappings.Add("RCL_T_ACCT", "RCL_T_ACCT");
            tableMapping.ColumnMappings.Add("RCL_ADR1", "RCL_ADR1");
            tableMapping.ColumnMappings.Add("RCL_ADR2", "RCL_ADR2");
            tableMapping.ColumnMappings.Add("RCL_ADR3", "RCL_ADR3");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_ST_CODE", "RCL_ST_CODE");
            tableMapping.ColumnMappings.Add("RCL_POST_CODE", "RCL_POST_CODE");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_F_PHONE", "RCL_F_PHONE");
            tableMapping.ColumnMappings.Add("RCL_PHONE_EXT", "RCL_PHONE_EXT");
            tableMapping.ColumnMappings.Add("RCL_S_PHONE", "RCL_S_PHONE");
            tableMapping.ColumnMappings.Add("RCL_FAX", "RCL_FAX");
            tableMapping.ColumnMappings.Add("RCL_IRS_EIN_NBR", "RCL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("RCL_TRADE_NBR", "RCL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("RCL_BANK_ACCT", "RCL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("RCL_EMAIL", "RCL_EMAIL");
            tableMapping.ColumnMappings.Add("RCL_GROUPNR", "RCL_GROUPNR");
            tableMapping.ColumnMappings.Add("RCL_VISIBILITY", "RCL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SNL_COMP_ID", "SNL_COMP_ID");
            tableMapping.ColumnMappings.Add("SNL_COMP_NAME", "SNL_COMP_NAME");
            tableMapping.ColumnMappings.Add("SNL_CONT_NAME", "SNL_CONT_NAME");
            tableMapping.ColumnMappings.Add("SNL_DEPT_NAME", "SNL_DEPT_NAME");
            tableMapping.ColumnMappings.Add("SNL_ACCT", "SNL_ACCT");
            tableMapping.ColumnMappings.Add("SNL_ADR1", "SNL_ADR1");
            tableMapping.ColumnMappings.Add("SNL_ADR2", "SNL_ADR2");
            tableMapping.ColumnMappings.Add("SNL_CITY", "SNL_CITY");
            tableMapping.ColumnMappings.Add("SNL_ST_CODE", "SNL_ST_CODE");
            tableMapping.ColumnMappings.Add("SNL_POST_CODE", "SNL_POST_CODE");
            tableMapping.ColumnMappings.Add("SNL_CNTY_CODE", "SNL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SNL_LOC_ID", "SNL_LOC_ID");
            tableMapping.ColumnMappings.Add("SNL_F_PHONE", "SNL_F_PHONE");
            tableMapping.ColumnMappings.Add("SNL_S_PHONE", "SNL_S_PHONE");
            tableMapping.ColumnMappings.Add("SNL_FAX", "SNL_FAX");
            tableMapping.ColumnMappings.Add("SNL_SIGN", "SNL_SIGN");
            tableMapping.ColumnMappings.Add("SNL_IRS_EIN_NBR", "SNL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("SNL_TRADE_NBR", "SNL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("SNL_BANK_ACCT", "SNL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("SNL_EMAIL", "SNL_EMAIL");
            tableMapping.ColumnMappings.Add("SNL_GROUPNR", "SNL_GROUPNR");
            tableMapping.ColumnMappings.Add("SNL_VISIBILITY", "SNL_VISIBILITY");
            tableMapping.ColumnMappings.Add("IML_COMP_ID", "IML_COMP_ID");
            tableMapping.ColumnMappings.Add("IML_COMP_NAME", "IML_COMP_NAME");
            tableMapping.ColumnMappings.Add("IML_CONT_NAME", "IML_CONT_NAME");
            tableMapping.ColumnMappings.Add("IML_ACCT", "IML_ACCT");
            tableMapping.ColumnMappings.Add("IML_T_ACCT", "IML_T_ACCT");
            tableMapping.ColumnMappings.Add("IML_ADR1", "IML_ADR1");
            tableMapping.ColumnMappings.Add("IML_ADR2", "IML_ADR2");
            tableMapping.ColumnMappings.Add("IML_CITY", "IML_CITY");
            tableMapping.ColumnMappings.Add("IML_ST_CODE", "IML_ST_CODE");
            tableMapping.ColumnMappings.Add("IML_POST_CODE", "IML_POST_CODE");
            tableMapping.ColumnMappings.Add("IML_CNTY_CODE", "IML_CNTY_CODE");
            tableMapping.ColumnMappings.Add("IML_F_PHONE", "IML_F_PHONE");
            tableMapping.ColumnMappings.Add("IML_S_PHONE", "IML_S_PHONE");
            tableMapping.ColumnMappings.Add("IML_FAX", "IML_FAX");
            tableMapping.ColumnMappings.Add("IML_IRS_EIN_NBR", "IML_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("IML_TRADE_NBR", "IML_TRADE_NBR");
            tableMapping.ColumnMappings.Add("IML_BANK_ACCT", "IML_BANK_ACCT");
            tableMapping.ColumnMappings.Add("IML_EMAIL", "IML_EMAIL");
            tableMapping.ColumnMappings.Add("IML_GROUPNR", "IML_GROUPNR");
            tableMapping.ColumnMappings.Add("IML_VISIBILITY", "IML_VISIBILITY");
            tableMapping.ColumnMappings.Add("PCL_PACKCOM_ID", "PCL_PACKCOM_ID");
            tableMapping.ColumnMappings.Add("PCL_CROSS_NBR", "PCL_CROSS_NBR");
            tableMapping.ColumnMappings.Add("PCL_COMMODITYCOD", "PCL_COMMODITYCOD");
            tableMapping.ColumnMappings.Add("PCL_SEQ_NBR", "PCL_SEQ_NBR");
            tableMapping.ColumnMappings.Add("PCL_COST_CODE", "PCL_COST_CODE");
            tableMapping.ColumnMappings.Add("PCL_MARK_NBR", "PCL_MARK_NBR");
            tableMapping.ColumnMappings.Add("PCL_UNIT_QTY", "PCL_UNIT_QTY");
            tableMapping.ColumnMappings.Add("PCL_TOT_WEIGHT", "PCL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("PCL_SERIAL_NBR", "PCL_SERIAL_NBR");
            tableMapping.ColumnMappings.Add("PCL_TOT_VAL", "PCL_TOT_VAL");
            tableMapping.ColumnMappings.Add("PCL_HS_CODE", "PCL_HS_CODE");
            tableMapping.ColumnMappings.Add("PCL_DESCRIP", "PCL_DESCRIP");
            tableMapping.ColumnMappings.Add("PCL_SHORT_DESC", "PCL_SHORT_DESC");
            tableMapping.ColumnMappings.Add("PCL_CAT_NBR", "PCL_CAT_NBR");
            tableMapping.ColumnMappings.Add("PCL_UNIT_MEAS", "PCL_UNIT_MEAS");
            tableMapping.ColumnMappings.Add("PCL_EXPLIC_NBR", "PCL_EXPLIC_NBR");
            tableMapping.ColumnMappings.Add("PCL_EXPLIC_DAT", "PCL_EXPLIC_DAT");
            tableMapping.ColumnMappings.Add("PCL_CNTY_MAN", "PCL_CNTY_MAN");
            tableMapping.ColumnMappings.Add("PCL_WEIGHT", "PCL_WEIGHT");
            tableMapping.ColumnMappings.Add("PCL_UNIT_VALUE", "PCL_UNIT_VALUE");
            tableMapping.ColumnMappings.Add("PCL_EXPCARCTLNBR", "PCL_EXPCARCTLNBR");
            tableMapping.ColumnMappings.Add("PCL_ORG_GOODS", "PCL_ORG_GOODS");
            tableMapping.ColumnMappings.Add("PCL_IMPLIC_NBR", "PCL_IMPLIC_NBR");
            tableMapping.ColumnMappings.Add("PCL_IMPLIC_DAT", "PCL_IMPLIC_DAT");
            tableMapping.ColumnMappings.Add("PCL_COMMOD_PURPOSE", "PCL_COMMOD_PURPOSE");
            tableMapping.ColumnMappings.Add("CIL_INV_REF", "CIL_INV_REF");
            tableMapping.ColumnMappings.Add("CIL_FREIGHT_CHAR", "CIL_FREIGHT_CHAR");
            tableMapping.ColumnMappings.Add("CIL_INS_COST", "CIL_INS_COST");
            tableMapping.ColumnMappings.Add("CIL_OTHER_COST", "CIL_OTHER_COST");
            tableMapping.ColumnMappings.Add("CIL_TAX_AMT", "CIL_TAX_AMT");
            tableMapping.ColumnMappings.Add("CIL_TAXCHARCODE", "CIL_TAXCHARCODE");
            tableMapping.ColumnMappings.Add("CIL_CNTY_ULTDEST", "CIL_CNTY_ULTDEST");
            tableMapping.ColumnMappings.Add("CIL_TEXP_FLAG", "CIL_TEXP_FLAG");
            tableMapping.ColumnMappings.Add("CIL_CONSOL_FLAG", "CIL_CONSOL_FLAG");
            tableMapping.ColumnMappings.Add("CIL_PROFORMA_FLA", "CIL_PROFORMA_FLA");
            tableMapping.ColumnMappings.Add("CIL_CI_INFO", "CIL_CI_INFO");
            tableMapping.ColumnMappings.Add("BKL_COMP_ID", "BKL_COMP_ID");
            tableMapping.ColumnMappings.Add("BKL_COMP_NAME", "BKL_COMP_NAME");
            tableMapping.ColumnMappings.Add("BKL_CONT_NAME", "BKL_CONT_NAME");
            tableMapping.ColumnMappings.Add("BKL_ACCT", "BKL_ACCT");
            tableMapping.ColumnMappings.Add("BKL_ADR1", "BKL_ADR1");
            tableMapping.ColumnMappings.Add("BKL_ADR2", "BKL_ADR2");
            tableMapping.ColumnMappings.Add("BKL_CITY", "BKL_CITY");
            tableMapping.ColumnMappings.Add("BKL_ST_CODE", "BKL_ST_CODE");
            tableMapping.ColumnMappings.Add("BKL_POST_CODE", "BKL_POST_CODE");
            tableMapping.ColumnMappings.Add("BKL_CNTY_CODE", "BKL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("BKL_F_PHONE", "BKL_F_PHONE");
            tableMapping.ColumnMappings.Add("BKL_S_PHONE", "BKL_S_PHONE");
            tableMapping.ColumnMappings.Add("BKL_FAX", "BKL_FAX");
            tableMapping.ColumnMappings.Add("BKL_IRS_EIN_NBR", "BKL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("BKL_TRADE_NBR", "BKL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("BKL_BANK_ACCT", "BKL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("BKL_EMAIL", "BKL_EMAIL");
            tableMapping.ColumnMappings.Add("BKL_GROUPNR", "BKL_GROUPNR");
            tableMapping.ColumnMappings.Add("BKL_VISIBILITY", "BKL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SHL_RATE_BONUS_DISCOUNT", "SHL_RATE_BONUS_DISCOUNT");
            tableMapping.ColumnMappings.Add("SHL_ASSO_MASTER_NBR", "SHL_ASSO_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_RMA_NBR", "SHL_RMA_NBR");
            tableMapping.ColumnMappings.Add("SHL_NON_STANDARD_PKG_FLAG", "SHL_NON_STANDARD_PKG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DIA_FLAG", "SHL_DIA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_REASON_TYPE", "SHL_RETURN_REASON_TYPE");
            tableMapping.ColumnMappings.Add("SHL_RETURN_OTHER_REASON", "SHL_RETURN_OTHER_REASON");
            tableMapping.ColumnMappings.Add("CIL_CHAR_FLAG", "CIL_CHAR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ROC_FLAG", "SHL_ROC_FLAG");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("SHL_PAPLUS_FLAG", "SHL_PAPLUS_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PA_FLAG", "SHL_PA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RET_CLR_FLAG", "SHL_RET_CLR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_FREIGHT_ON_VALUE", "SHL_FREIGHT_ON_VALUE");
            tableMapping.ColumnMappings.Add("SHL_COD_AMOUNT", "SHL_COD_AMOUNT");
            tableMapping.ColumnMappings.Add("SHL_COD_FAVORING", "SHL_COD_FAVORING");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYABLE_AT", "SHL_COD_PAYABLE_AT");
            tableMapping.ColumnMappings.Add("SHL_COD_BANK_NAME", "SHL_COD_BANK_NAME");
            tableMapping.ColumnMappings.Add("SHL_DELIVERY_INSTRUCT_TEXT", "SHL_DELIVERY_INSTRUCT_TEXT");
            tableMapping.ColumnMappings.Add("SHL_INVOICE_NBR", "SHL_INVOICE_NBR");
            tableMapping.ColumnMappings.Add("SHL_PURCHASE_ORDER_NBR", "SHL_PURCHASE_ORDER_NBR");
            tableMapping.ColumnMappings.Add("SHL_ORIGIN_ID", "SHL_ORIGIN_ID");
            tableMapping.ColumnMappings.Add("PCL_DG_COMMOD_CODE", "PCL_DG_COMMOD_CODE");
            tableMapping.ColumnMappings.Add("PCL_DG_PROPER_SHIP_NAME", "PCL_DG_PROPER_SHIP_NAME");
            tableMapping.ColumnMappings.Add("PCL_DG_UN_NUMBER", "PCL_DG_UN_NUMBER");
            tableMapping.ColumnMappings.Add("PCL_DG_HAZARD_CLASS", "PCL_DG_HAZARD_CLASS");
            tableMapping.ColumnMappings.Add("PCL_DG_QUANTITY", "PCL_DG_QUANTITY");
            tableMapping.ColumnMappings.Add("PCL_DG_VISIBILITY", "PCL_DG_VISIBILITY");
            tableMapping.ColumnMappings.Add("PCL_DG_PACK_TYPE", "PCL_DG_PACK_TYPE");
            tableMapping.ColumnMappings.Add("PCL_DG_INNER_RECEP_SIZE", "PCL_DG_INNER_RECEP_SIZE");
            tableMapping.ColumnMappings.Add("PCL_DG_INNER_RECEP_UNIT_MEAS", "PCL_DG_INNER_RECEP_UNIT_MEAS");
            tableMapping.ColumnMappings.Add("PCL_DG_PACK_GROUP", "PCL_DG_PACK_GROUP");
            tableMapping.ColumnMappings.Add("PCL_DG_NO_OF_PACK", "PCL_DG_NO_OF_PACK");
            tableMapping.ColumnMappings.Add("PCL_DG_NET_QUAN_PER_PACK", "PCL_DG_NET_QUAN_PER_PACK");
            tableMapping.ColumnMappings.Add("PCL_DG_TECH_NAME", "PCL_DG_TECH_NAME");
            tableMapping.ColumnMappings.Add("PCL_DG_GROSS_WEIGHT", "PCL_DG_GROSS_WEIGHT");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID_DES", "REAL_SERV_ID_DES");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING_DES", "SHL_PACKAGING_DES");
            tableMapping.ColumnMappings.Add("ELL_EXPIRATION_DATE", "ELL_EXPIRATION_DATE");
            tableMapping.ColumnMappings.Add("ELL_ITEM_DESCRIP", "ELL_ITEM_DESCRIP");
            tableMapping.ColumnMappings.Add("ELL_RETURNSHIPPER_EMAIL", "ELL_RETURNSHIPPER_EMAIL");
            tableMapping.ColumnMappings.Add("SHL_ELI_PACKED_WITH_EQT_FLAG", "SHL_ELI_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELI_CONTAINED_IN_EQT_FLAG", "SHL_ELI_CONTAINED_IN_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELM_PACKED_WITH_EQT_FLAG", "SHL_ELM_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELM_CONTAINED_IN_EQT_FLAG", "SHL_ELM_CONTAINED_IN_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PSDU_FLAG", "SHL_PSDU_FLAG");
            tableMapping.ColumnMappings.Add("PCL_CNTY_CODE", "PCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SHL_FTC_FLAG", "SHL_FTC_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_FLAG", "SHL_RETURN_FLAG");
            tableMapping.ColumnMappings.Add("SHL_HOLD_FLAG", "SHL_HOLD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SPECD_FLAG", "SHL_SPECD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_COD_FLAG", "SHL_COD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYMENT_TYPE", "SHL_COD_PAYMENT_TYPE");
            tableMapping.ColumnMappings.Add("SHL_BILL_WEIGHT", "SHL_BILL_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_EX_TAG_FLAG", "SHL_EX_TAG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_TYPE", "SHL_RETURN_TYPE");
            tableMapping.ColumnMappings.Add("ELL_EDIT_CONTROL", "ELL_EDIT_CONTROL");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        DBA.SHIPMEN.IPD_MAWB_NBR AS SHL_MASTER_NBR, DBA.IPDMASTER.FORM_ID AS SHL_FORM" +
                "_ID, DBA.IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.IPDMASTER.PACKAGING AS" +
                " SHL_PACKAGING, \r\n                         DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHON" +
                "E, DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG, DBA.SHIPMEN.HAL_CONTACT_NAME AS SHL_EPIC4" +
                "_HAL_CONTACT_NAME, \r\n                         DBA.SHIPMEN.HAL_CONTACT_PHONE AS " +
                "SHL_EPIC4_HAL_CONTACT_PHONE, DBA.SHIPMEN.HAL_LOC_NAME AS SHL_EPIC4_HAL_LOC_NAME, " +
                "DBA.SHIPMEN.HAL_LOC_TYPE AS SHL_EPIC4_HAL_LOC_TYPE, \r\n                         DBA" +
                ".SHIPMEN.HAL_ADR1 AS SHL_EPIC4_HAL_ADR1, DBA.SHIPMEN.HAL_ADR2 AS SHL_EPIC4_HAL_AD" +
                "R2, DBA.SHIPMEN.HAL_CITY AS SHL_EPIC4_HAL_CITY, DBA.SHIPMEN.HAL_POSTAL AS SHL_EPI" +
                "C4_HAL_POSTAL, \r\n                         DBA.SHIPMEN.HAL_STATE_PROV_EMIRATE AS" +
                " SHL_EPIC4_HAL_STATE_PROV_EMIRATE, DBA.SHIPMEN.HAL_COUNTRY AS SHL_EPIC4_HAL_COUTR" +
                "Y, DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG, \r\n                         DBA.SHIPMEN.ITA" +
                "R_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, DBA.SHIPME" +
                "N.WEEK_FLAG AS SHL_WEEK_FLAG, DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, \r\n             " +
                "            DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, DBA.SHIPMEN.SUN_FLAG AS SHL_SU" +
                "N_FLAG, DBA.IPDMASTER.ICE_FLAG AS SHL_ICE_FLAG, \'\' AS SHL_LITHIUM_FLAG, 0 AS SHL_" +
                "FTC_FLAG, \r\n                         DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG, DBA.I" +
                "PDMASTER.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.IPDMAS" +
                "TER.TRANS_PAY AS SHL_TRANS_PAY, \r\n                         DBA.IPDMASTER.TRANS_" +
                "ACCT AS SHL_TRANS_ACCT, DBA.IPDMASTER.DT_PAY AS SHL_DT_PAY, DBA.IPDMASTER.DT_ACCT" +
                " AS SHL_DT_ACCT, DBA.IPDMASTER.DT_CRED AS SHL_DT_CRED, \r\n                         DBA" +
                ".IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.IPDMASTER.CARRIAGE AS SHL_CARRIAGE, D" +
                "BA.IPDMASTER.CUST_VAL AS SHL_CUST_VAL, DBA.IPDMASTER.CUR AS SHL_CUR, \r\n            " +
                "             DBA.IPDMASTER.SHIP_REF AS SHL_SHIP_REF, DBA.IPDMASTER.PICK AS SHL_PICK" +
                ", DBA.SHIPMEN.RECIPIENTGROUP_ID AS SHL_RECIPIENTGRO, DBA.IPDMASTER.SHIP_DATE AS SH" +
                "L_SHIP_DATE, \r\n                         DBA.IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT, D" +
                "BA.IPDMASTER.UNIT_MEAS AS SHL_UNIT_MEAS, DBA.IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGH" +
                "T, DBA.IPDMASTER.DIM_WEIGHT AS SHL_DIM_WEIGHT, \r\n                         DBA.SHIPME" +
                "N.RATE_QUOTE AS SHL_RATE_QUOTE, DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN." +
                "RATE_BASE AS SHL_RATE_BASE, DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATEDISCOUNT, \r\n     " +
                "                    DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCH, DBA.SHIPMEN.PALL" +
                "ET_COUNT AS SHL_PALLET_COUNT, DBA.IPDMASTER.BOOKING_NBR AS SHL_BOOKING_NBR, \r\n     " +
                "                    DBA.IPDMASTER.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.IPDMASTER.DESCRIP" +
                " AS SHL_DESCRIP, \'\' AS SHL_CI_TYPE, DBA.IPDMASTER.CCI_FLAG AS SHL_CCI_FLAG, DBA.IP" +
                "DMASTER.TOT_PACKS AS SHL_TOT_PACKS, \r\n                         DBA.IPDMASTER.URSA" +
                "_PREF AS SHL_URSA_PREF, DBA.IPDMASTER.URSA_SUFF AS SHL_URSA_SUFF, DBA.IPDMASTER.DG" +
                "_TYPE AS SHL_DG_TYPE, DBA.IPDMASTER.LOC_NAME AS SHL_LOC_NAME, \r\n                    " +
                "     DBA.IPDMASTER.TRANS_ID AS SHL_TRANS_ID, DBA.IPDMASTER.GROUPNR AS SHL_GROUPNR, D" +
                "BA.IPDMASTER.USERID AS SHL_USERID, DBA.IPDMASTER.VISIBILITY AS SHL_VISIBILITY, \r\n" +
                "                         DBA.SHIPMEN.CLR_FLAG AS SHL_CLR_FLAG, DBA.SHIPMEN.RETURN_S" +
                "END AS SHL_RETURN_SEND, DBA.SHIPMEN.SURCHARGE_LIST AS SHL_SURCH_LIST, DBA.SHIPMEN." +
                "DG_NUMBER_OF_PACKS AS SHL_DG_PACKS, \r\n                         DBA.IPDMASTER.SIGNAT" +
                "URE_TYPE AS SHL_SIGNATURE_TY, DBA.SHIPMEN.FDX_CONNECT AS SHL_FDX_CONNECT, DBA.IPDRE" +
                "CIP.COMP_ID AS RCL_COMP_ID, DBA.IPDRECIP.COMP_NAME AS RCL_COMP_NAME, \r\n            " +
                "             DBA.IPDRECIP.CONT_NAME AS RCL_CONT_NAME, DBA.IPDRECIP.ACCT AS RCL_ACCT" +
                ", DBA.IPDRECIP.T_ACCT AS RCL_T_ACCT, DBA.IPDRECIP.ADR1 AS RCL_ADR1, DBA.IPDRECIP.A" +
                "DR2 AS RCL_ADR2, \r\n                         DBA.IPDRECIP.ADR3 AS RCL_ADR3, DBA.IPDRE" +
                "CIP.CITY AS RCL_CITY, DBA.IPDRECIP.ST_CODE AS RCL_ST_CODE, DBA.IPDRECIP.POST_CODE " +
                "AS RCL_POST_CODE, DBA.IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, \r\n                       " +
                "  DBA.IPDRECIP.F_PHONE AS RCL_F_PHONE, DBA.IPDRECIP.PHONE_EXT AS RCL_PHONE_EXT, DBA" +
                ".IPDRECIP.S_PHONE AS RCL_S_PHONE, DBA.IPDRECIP.FAX AS RCL_FAX, \r\n                    " +
                "     DBA.IPDRECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, DBA.IPDRECIP.TRADE_NBR AS RCL_TRAD" +
                "E_NBR, DBA.IPDRECIP.BNK_ACCT AS RCL_BANK_ACCT, DBA.IPDRECIP.EMAIL AS RCL_EMAIL, \r\n" +
                "                         DBA.IPDRECIP.GROUPNR AS RCL_GROUPNR, DBA.IPDRECIP.VISIBILI" +
                "TY AS RCL_VISIBILITY, DBA.SENDER.COMP_ID AS SNL_COMP_ID, DBA.SENDER.COMP_NAME AS S" +
                "NL_COMP_NAME, \r\n                         DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA" +
                ".SENDER.DEPT_NAME AS SNL_DEPT_NAME, DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 A" +
                "S SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, \r\n                         DBA.SENDER.CITY " +
                "AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE, DBA.SENDER.POST_CODE AS SNL_POST_CO" +
                "DE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID, \r\n    " +
                "                     DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_" +
                "PHONE, DBA.SENDER.FAX AS SNL_FAX, DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_" +
                "NBR AS SNL_IRS_EIN_NBR, \r\n                         DBA.SENDER.TRADE_NBR AS SNL_TRADE_" +
                "NBR, DBA.SENDER.BNK_ACCT AS SNL_BANK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDE" +
                "R.GROUPNR AS SNL_GROUPNR, \r\n                         DBA.SENDER.VISIBILITY AS SNL_VISIB" +
                "ILITY, \'\' AS IML_COMP_ID, \'\' AS IML_COMP_NAME, \'\' AS IML_CONT_NAME, \'\' AS IML_ACC" +
                "T, \'\' AS IML_T_ACCT, \'\' AS IML_ADR1, \'\' AS IML_ADR2, \'\' AS IML_CITY, \'\' AS IML_ST" +
                "_CODE, \r\n                         \'\' AS IML_POST_CODE, \'\' AS IML_CNTY_CODE, \'\' AS IML" +
                "_F_PHONE, \'\' AS IML_S_PHONE, \'\' AS IML_FAX, \'\' AS IML_IRS_EIN_NBR, \'\' AS IML_TRADE" +
                "_NBR, \'\' AS IML_BANK_ACCT, \'\' AS IML_EMAIL, NULL AS IML_GROUPNR, \r\n               " +
                "          \'\' AS IML_VISIBILITY, DBA.PACKCOM.PACKCOM_ID AS PCL_PACKCOM_ID, DBA.PACKCO" +
                "M.CROSS_NBR AS PCL_CROSS_NBR, DBA.PACKCOM.COMMODITYCODE_ORIGINAL AS PCL_COMMODITYC" +
                "OD, \r\n                         DBA.PACKCOM.SEQ_NBR AS PCL_SEQ_NBR, DBA.PACKCOM.COST_C" +
                "ODE AS PCL_COST_CODE, DBA.PACKCOM.MARK_NBR AS PCL_MARK_NBR, DBA.PACKCOM.UNIT_QTY A" +
                "S PCL_UNIT_QTY, \r\n                         DBA.PACKCOM.TOT_WEIGHT AS PCL_TOT_WEIGHT, D" +
                "BA.PACKCOM.SERIAL_NBR AS PCL_SERIAL_NBR, DBA.PACKCOM.TOT_VAL AS PCL_TOT_VAL, DBA.PA" +
                "CKCOM.HS_CODE AS PCL_HS_CODE, \r\n                         DBA.PACKCOM.DESCRIP AS PCL_" +
                "DESCRIP, DBA.PACKCOM.SHORT_DESC AS PCL_SHORT_DESC, DBA.PACKCOM.CAT_NBR AS PCL_CAT_NB" +
                "R, DBA.PACKCOM.UNIT_MEAS AS PCL_UNIT_MEAS, \r\n                         DBA.PACKCOM.EXP" +
                "LIC_NBR AS PCL_EXPLIC_NBR, DBA.PACKCOM.EXPLIC_DAT AS PCL_EXPLIC_DAT, DBA.PACKCOM.CN" +
                "TY_MAN AS PCL_CNTY_MAN, DBA.PACKCOM.WEIGHT AS PCL_WEIGHT, \r\n                         DB" +
                "A.PACKCOM.UNIT_VALUE AS PCL_UNIT_VALUE, DBA.PACKCOM.EXPCARCTLNBR AS PCL_EXPCARCTLNB" +
                "R, DBA.PACKCOM.ORG_GOODS AS PCL_ORG_GOODS, DBA.PACKCOM.IMPLIC_NBR AS PCL_IMPLIC_NBR" +
                ", \r\n                         DBA.PACKCOM.IMPLIC_DAT AS PCL_IMPLIC_DAT, DBA.PACKCOM.CO" +
                "MMOD_PURPOSE AS PCL_COMMOD_PURPOSE, DBA.PACKCOM.DEST_CNTY AS PCL_CNTY_CODE, DBA.CI." +
                "INV_REF AS CIL_INV_REF, \r\n                         DBA.CI.FREIGHT_CHAR AS CIL_FREIG" +
                "HT_CHAR, DBA.CI.INS_COST AS CIL_INS_COST, DBA.CI.OTHER_COST AS CIL_OTHER_COST, DBA." +
                "CI.TAX_AMT AS CIL_TAX_AMT, DBA.CI.TAXCHARCODE AS CIL_TAXCHARCODE, \r\n                 " +
                "        DBA.CI.CNTY_ULTDEST AS CIL_CNTY_ULTDEST, ISNULL(DBA.CI.TEXP_FLAG, 0) AS CIL_TEX" +
                "P_FLAG, ISNULL(DBA.CI.CONSOL_FLAG, 0) AS CIL_CONSOL_FLAG, ISNULL(DBA.CI.PROFORMA_FL" +
                "AG, 0) AS CIL_PROFORMA_FLA, \r\n                         DBA.CI.CI_INFO AS CIL_CI_INFO" +
                ", \'\' AS BKL_COMP_ID, \'\' AS BKL_COMP_NAME, \'\' AS BKL_CONT_NAME, \'\' AS BKL_ACCT, \'\' AS" +
                " BKL_ADR1, \'\' AS BKL_ADR2, \'\' AS BKL_CITY, \'\' AS BKL_ST_CODE, \'\' AS BKL_POST_CODE, \r" +
                "\n                         \'\' AS BKL_CNTY_CODE, \'\' AS BKL_F_PHONE, \'\' AS BKL_S_PHON" +
                "E, \'\' AS BKL_FAX, \'\' AS BKL_IRS_EIN_NBR, \'\' AS BKL_TRADE_NBR, \'\' AS BKL_BANK_ACCT," +
                " \'\' AS BKL_EMAIL, NULL AS BKL_GROUPNR, \'\' AS BKL_VISIBILITY, \r\n                    " +
                "     0 AS SHL_RATE_BONUS_DISCOUNT, \'\' AS SHL_ASSO_MASTER_NBR, \'\' AS SHL_RMA_NBR, 0" +
                " AS SHL_NON_STANDARD_PKG_FLAG, 0 AS SHL_DIA_FLAG, \'\' AS SHL_RETURN_REASON_TYPE, \r\n" +
                "                         \'\' AS SHL_RETURN_OTHER_REASON, 0 AS SHL_RETURN_FLAG, DBA." +
                "CI.CHAR_FLAG AS CIL_CHAR_FLAG, 0 AS SHL_ROC_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PA" +
                "CK_CONTENT_2, \r\n                         DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT" +
                "_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.IPDMASTER.PA_FLAG AS SHL_PA_F" +
                "LAG, 0 AS SHL_RET_CLR_FLAG, 0 AS SHL_HOLD_FLAG, \r\n                         0 AS SHL_" +
                "SPECD_FLAG, \'\' AS SHL_FREIGHT_ON_VALUE, 0 AS SHL_COD_FLAG, 0 AS SHL_COD_AMOUNT, 0" +
                " AS SHL_COD_PAYMENT_TYPE, \'\' AS SHL_COD_FAVORING, \'\' AS SHL_COD_PAYABLE_AT, \r\n   " +
                "                      \'\' AS SHL_COD_BANK_NAME, NULL AS SHL_BILL_WEIGHT, 0 AS SHL_EX_" +
                "TAG_FLAG, \'\' AS SHL_DELIVERY_INSTRUCT_TEXT, \'\' AS SHL_INVOICE_NBR, \'\' AS SHL_PURCHAS" +
                "E_ORDER_NBR, \'\' AS SHL_ORIGIN_ID, \r\n                         \'\' AS PCL_DG_COMMOD_" +
                "CODE, \'\' AS PCL_DG_PROPER_SHIP_NAME, \'\' AS PCL_DG_UN_NUMBER, \'\' AS PCL_DG_HAZAR" +
                "D_CLASS, 0 AS PCL_DG_QUANTITY, \'\' AS PCL_DG_VISIBILITY, \'\' AS PCL_DG_PACK_TYPE, \r\n    " +
                "                     0 AS PCL_DG_INNER_RECEP_SIZE, \'\' AS PCL_DG_INNER_RECEP_UNIT_MEA" +
                "S, \'\' AS PCL_DG_PACK_GROUP, 0 AS PCL_DG_NO_OF_PACK, 0 AS PCL_DG_NET_QUAN_PER_PACK, " +
                "\'\' AS PCL_DG_TECH_NAME, \r\n                         0 AS PCL_DG_GROSS_WEIGHT, DBA.IPDMAS" +
                "TER.REAL_SERV_ID_DES, DBA.IPDMASTER.PACK_DES AS SHL_PACKAGING_DES, 0 AS SHL_RETURN_" +
                "TYPE, getDate() AS ELL_EXPIRATION_DATE, \'\' AS ELL_ITEM_DESCRIP, \r\n                 " +
                "        \'\' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL, \'\' AS SHL_ELI_PACKED_WI" +
                "TH_EQT_FLAG, \'\' AS SHL_ELI_CONTAINED_IN_EQT_FLAG, \'\' AS SHL_ELM_PACKED_WITH_EQT_FLAG" +
                ", \r\n                         \'\' AS SHL_ELM_CONTAINED_IN_EQT_FLAG, \'\' AS SHL_PSDU_FLAG\r" +
                "\nFROM            AppEngineDb.dba.SENDER, AppEngineDb.dba.IPDRECIP, AppEngineDb." +
                "dba.PACK,AppEngineDb.dba.IPDMASTER LEFT OUTER JOIN\r\n                         AppEngine" +
                "Db.dba.SHIPMEN ON DBA.SHIPMEN.IPD_MAWB_ID = DBA.IPDMASTER.MAWB_ID  LEFT OUTER JOIN" +
                "\r\n                         AppEngineDb.dba.PACKCOM ON DBA.PACKCOM.SHIPMEN_ID = DBA.SHIPMEN" +
                ".SHIPMEN_ID  LEFT OUTER JOIN\r\n                         AppEngineDb.dba.CI ON DBA.IP" +
                "DMASTER.MAWB_ID = DBA.CI.SHIPMEN_ID \r\nWHERE        (DBA.IPDMASTER.SENDER_ID = DBA.S" +
                "ENDER.SENDER_ID) AND (DBA.SHIPMEN.IPD_MAWB_ID = DBA.IPDMASTER.MAWB_ID) AND (DBA.SHI" +
                "PMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID) AND \r\n                         (DBA.IPDMAS" +
                "TER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID) AND (DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIP" +
                "MEN_ID) AND (DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT        DBA.SHIPMEN.IPD_MAWB_NBR AS SHL_MASTER_NBR, DBA.IPDMASTER.FORM_ID AS SHL_FORM" +
                "_ID, DBA.IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.IPDMASTER.PACKAGING AS" +
                " SHL_PACKAGING, \r\n                         DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHON" +
                "E, DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG, DBA.SHIPMEN.HAL_CONTACT_NAME AS SHL_EPIC4" +
                "_HAL_CONTACT_NAME, \r\n                         DBA.SHIPMEN.HAL_CONTACT_PHONE AS " +
                "SHL_EPIC4_HAL_CONTACT_PHONE, DBA.SHIPMEN.HAL_LOC_NAME AS SHL_EPIC4_HAL_LOC_NAME, " +
                "DBA.SHIPMEN.HAL_LOC_TYPE AS SHL_EPIC4_HAL_LOC_TYPE, \r\n                         DBA" +
                ".SHIPMEN.HAL_ADR1 AS SHL_EPIC4_HAL_ADR1, DBA.SHIPMEN.HAL_ADR2 AS SHL_EPIC4_HAL_AD" +
                "R2, DBA.SHIPMEN.HAL_CITY AS SHL_EPIC4_HAL_CITY, DBA.SHIPMEN.HAL_POSTAL AS SHL_EPI" +
                "C4_HAL_POSTAL, \r\n                         DBA.SHIPMEN.HAL_STATE_PROV_EMIRATE AS" +
                " SHL_EPIC4_HAL_STATE_PROV_EMIRATE, DBA.SHIPMEN.HAL_COUNTRY AS SHL_EPIC4_HAL_COUTR" +
                "Y, DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG, \r\n                         DBA.SHIPMEN.ITA" +
                "R_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, DBA.SHIPME" +
                "N.WEEK_FLAG AS SHL_WEEK_FLAG, DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, \r\n             " +
                "            DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, DBA.SHIPMEN.SUN_FLAG AS SHL_SU" +
                "N_FLAG, DBA.IPDMASTER.ICE_FLAG AS SHL_ICE_FLAG, \'\' AS SHL_LITHIUM_FLAG, 0 AS SHL_" +
                "FTC_FLAG, \r\n                         DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG, DBA.I" +
                "PDMASTER.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.IPDMAS" +
                "TER.TRANS_PAY AS SHL_TRANS_PAY, \r\n                         DBA.IPDMASTER.TRANS_" +
                "ACCT AS SHL_TRANS_ACCT, DBA.IPDMASTER.DT_PAY AS SHL_DT_PAY, DBA.IPDMASTER.DT_ACCT" +
                " AS SHL_DT_ACCT, DBA.IPDMASTER.DT_CRED AS SHL_DT_CRED, \r\n                         DBA" +
                ".IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.IPDMASTER.CARRIAGE AS SHL_CARRIAGE, D" +
                "BA.IPDMASTER.CUST_VAL AS SHL_CUST_VAL, DBA.IPDMASTER.CUR AS SHL_CUR, \r\n            " +
                "             DBA.IPDMASTER.SHIP_REF AS SHL_SHIP_REF, DBA.IPDMASTER.PICK AS SHL_PICK" +
                ", DBA.SHIPMEN.RECIPIENTGROUP_ID AS SHL_RECIPIENTGRO, DBA.IPDMASTER.SHIP_DATE AS SH" +
                "L_SHIP_DATE, \r\n                         DBA.IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT, D" +
                "BA.IPDMASTER.UNIT_MEAS AS SHL_UNIT_MEAS, DBA.IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGH" +
                "T, DBA.IPDMASTER.DIM_WEIGHT AS SHL_DIM_WEIGHT, \r\n                         DBA.SHIPME" +
                "N.RATE_QUOTE AS SHL_RATE_QUOTE, DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN." +
                "RATE_BASE AS SHL_RATE_BASE, DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATEDISCOUNT, \r\n     " +
                "                    DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCH, DBA.SHIPMEN.PALL" +
                "ET_COUNT AS SHL_PALLET_COUNT, DBA.IPDMASTER.BOOKING_NBR AS SHL_BOOKING_NBR, \r\n     " +
                "                    DBA.IPDMASTER.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.IPDMASTER.DESCRIP" +
                " AS SHL_DESCRIP, \'\' AS SHL_CI_TYPE, DBA.IPDMASTER.CCI_FLAG AS SHL_CCI_FLAG, DBA.IP" +
                "DMASTER.TOT_PACKS AS SHL_TOT_PACKS, \r\n                         DBA.IPDMASTER.URSA" +
                "_PREF AS SHL_URSA_PREF, DBA.IPDMASTER.URSA_SUFF AS SHL_URSA_SUFF, DBA.IPDMASTER.DG" +
                "_TYPE AS SHL_DG_TYPE, DBA.IPDMASTER.LOC_NAME AS SHL_LOC_NAME, \r\n                    " +
                "     DBA.IPDMASTER.TRANS_ID AS SHL_TRANS_ID, DBA.IPDMASTER.GROUPNR AS SHL_GROUPNR, D" +
                "BA.IPDMASTER.USERID AS SHL_USERID, DBA.IPDMASTER.VISIBILITY AS SHL_VISIBILITY, \r\n" +
                "                         DBA.SHIPMEN.CLR_FLAG AS SHL_CLR_FLAG, DBA.SHIPMEN.RETURN_S" +
                "END AS SHL_RETURN_SEND, DBA.SHIPMEN.SURCHARGE_LIST AS SHL_SURCH_LIST, DBA.SHIPMEN." +
                "DG_NUMBER_OF_PACKS AS SHL_DG_PACKS, \r\n                         DBA.IPDMASTER.SIGNAT" +
                "URE_TYPE AS SHL_SIGNATURE_TY, DBA.SHIPMEN.FDX_CONNECT AS SHL_FDX_CONNECT, DBA.IPDRE" +
                "CIP.COMP_ID AS RCL_COMP_ID, DBA.IPDRECIP.COMP_NAME AS RCL_COMP_NAME, \r\n            " +
                "             DBA.IPDRECIP.CONT_NAME AS RCL_CONT_NAME, DBA.IPDRECIP.ACCT AS RCL_ACCT" +
                ", DBA.IPDRECIP.T_ACCT AS RCL_T_ACCT, DBA.IPDRECIP.ADR1 AS RCL_ADR1, DBA.IPDRECIP.A" +
                "DR2 AS RCL_ADR2, \r\n                         DBA.IPDRECIP.ADR3 AS RCL_ADR3, DBA.IPDRE" +
                "CIP.CITY AS RCL_CITY, DBA.IPDRECIP.ST_CODE AS RCL_ST_CODE, DBA.IPDRECIP.POST_CODE " +
                "AS RCL_POST_CODE, DBA.IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, \r\n                       " +
                "  DBA.IPDRECIP.F_PHONE AS RCL_F_PHONE, DBA.IPDRECIP.PHONE_EXT AS RCL_PHONE_EXT, DBA" +
                ".IPDRECIP.S_PHONE AS RCL_S_PHONE, DBA.IPDRECIP.FAX AS RCL_FAX, \r\n                    " +
                "     DBA.IPDRECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR, DBA.IPDRECIP.TRADE_NBR AS RCL_TRAD" +
                "E_NBR, DBA.IPDRECIP.BNK_ACCT AS RCL_BANK_ACCT, DBA.IPDRECIP.EMAIL AS RCL_EMAIL, \r\n" +
                "                         DBA.IPDRECIP.GROUPNR AS RCL_GROUPNR, DBA.IPDRECIP.VISIBILI" +
                "TY AS RCL_VISIBILITY, DBA.SENDER.COMP_ID AS SNL_COMP_ID, DBA.SENDER.COMP_NAME AS S" +
                "NL_COMP_NAME, \r\n                         DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA" +
                ".SENDER.DEPT_NAME AS SNL_DEPT_NAME, DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 A" +
                "S SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, \r\n                         DBA.SENDER.CITY " +
                "AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE, DBA.SENDER.POST_CODE AS SNL_POST_CO" +
                "DE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID, \r\n    " +
                "                     DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_" +
                "PHONE, DBA.SENDER.FAX AS SNL_FAX, DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_" +
                "NBR AS SNL_IRS_EIN_NBR, \r\n                         DBA.SENDER.TRADE_NBR AS SNL_TRADE_" +
                "NBR, DBA.SENDER.BNK_ACCT AS SNL_BANK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDE" +
                "R.GROUPNR AS SNL_GROUPNR, \r\n                         DBA.SENDER.VISIBILITY AS SNL_VISIB" +
                "ILITY, \'\' AS IML_COMP_ID, \'\' AS IML_COMP_NAME, \'\' AS IML_CONT_NAME, \'\' AS IML_ACC" +
                "T, \'\' AS IML_T_ACCT, \'\' AS IML_ADR1, \'\' AS IML_ADR2, \'\' AS IML_CITY, \'\' AS IML_ST" +
                "_CODE, \r\n                         \'\' AS IML_POST_CODE, \'\' AS IML_CNTY_CODE, \'\' AS IML" +
                "_F_PHONE, \'\' AS IML_S_PHONE, \'\' AS IML_FAX, \'\' AS IML_IRS_EIN_NBR, \'\' AS IML_TRADE" +
                "_NBR, \'\' AS IML_BANK_ACCT, \'\' AS IML_EMAIL, NULL AS IML_GROUPNR, \r\n               " +
                "          \'\' AS IML_VISIBILITY, DBA.PACKCOM.PACKCOM_ID AS PCL_PACKCOM_ID, DBA.PACKCO" +
                "M.CROSS_NBR AS PCL_CROSS_NBR, DBA.PACKCOM.COMMODITYCODE_ORIGINAL AS PCL_COMMODITYC" +
                "OD, \r\n                         DBA.PACKCOM.SEQ_NBR AS PCL_SEQ_NBR, DBA.PACKCOM.COST_C" +
                "ODE AS PCL_COST_CODE, DBA.PACKCOM.MARK_NBR AS PCL_MARK_NBR, DBA.PACKCOM.UNIT_QTY A" +
                "S PCL_UNIT_QTY, \r\n                         DBA.PACKCOM.TOT_WEIGHT AS PCL_TOT_WEIGHT, D" +
                "BA.PACKCOM.SERIAL_NBR AS PCL_SERIAL_NBR, DBA.PACKCOM.TOT_VAL AS PCL_TOT_VAL, DBA.PA" +
                "CKCOM.HS_CODE AS PCL_HS_CODE, \r\n                         DBA.PACKCOM.DESCRIP AS PCL_" +
                "DESCRIP, DBA.PACKCOM.SHORT_DESC AS PCL_SHORT_DESC, DBA.PACKCOM.CAT_NBR AS PCL_CAT_NB" +
                "R, DBA.PACKCOM.UNIT_MEAS AS PCL_UNIT_MEAS, \r\n                         DBA.PACKCOM.EXP" +
                "LIC_NBR AS PCL_EXPLIC_NBR, DBA.PACKCOM.EXPLIC_DAT AS PCL_EXPLIC_DAT, DBA.PACKCOM.CN" +
                "TY_MAN AS PCL_CNTY_MAN, DBA.PACKCOM.WEIGHT AS PCL_WEIGHT, \r\n                         DB" +
                "A.PACKCOM.UNIT_VALUE AS PCL_UNIT_VALUE, DBA.PACKCOM.EXPCARCTLNBR AS PCL_EXPCARCTLNB" +
                "R, DBA.PACKCOM.ORG_GOODS AS PCL_ORG_GOODS, DBA.PACKCOM.IMPLIC_NBR AS PCL_IMPLIC_NBR" +
                ", \r\n                         DBA.PACKCOM.IMPLIC_DAT AS PCL_IMPLIC_DAT, DBA.PACKCOM.CO" +
                "MMOD_PURPOSE AS PCL_COMMOD_PURPOSE, DBA.PACKCOM.DEST_CNTY AS PCL_CNTY_CODE, DBA.CI." +
                "INV_REF AS CIL_INV_REF, \r\n                         DBA.CI.FREIGHT_CHAR AS CIL_FREIG" +
                "HT_CHAR, DBA.CI.INS_COST AS CIL_INS_COST, DBA.CI.OTHER_COST AS CIL_OTHER_COST, DBA." +
                "CI.TAX_AMT AS CIL_TAX_AMT, DBA.CI.TAXCHARCODE AS CIL_TAXCHARCODE, \r\n                 " +
                "        DBA.CI.CNTY_ULTDEST AS CIL_CNTY_ULTDEST, ISNULL(DBA.CI.TEXP_FLAG, 0) AS CIL_TEX" +
                "P_FLAG, ISNULL(DBA.CI.CONSOL_FLAG, 0) AS CIL_CONSOL_FLAG, ISNULL(DBA.CI.PROFORMA_FL" +
                "AG, 0) AS CIL_PROFORMA_FLA, \r\n                         DBA.CI.CI_INFO AS CIL_CI_INFO" +
                ", \'\' AS BKL_COMP_ID, \'\' AS BKL_COMP_NAME, \'\' AS BKL_CONT_NAME, \'\' AS BKL_ACCT, \'\' AS" +
                " BKL_ADR1, \'\' AS BKL_ADR2, \'\' AS BKL_CITY, \'\' AS BKL_ST_CODE, \'\' AS BKL_POST_CODE, \r" +
                "\n                         \'\' AS BKL_CNTY_CODE, \'\' AS BKL_F_PHONE, \'\' AS BKL_S_PHON" +
                "E, \'\' AS BKL_FAX, \'\' AS BKL_IRS_EIN_NBR, \'\' AS BKL_TRADE_NBR, \'\' AS BKL_BANK_ACCT," +
                " \'\' AS BKL_EMAIL, NULL AS BKL_GROUPNR, \'\' AS BKL_VISIBILITY, \r\n                    " +
                "     0 AS SHL_RATE_BONUS_DISCOUNT, \'\' AS SHL_ASSO_MASTER_NBR, \'\' AS SHL_RMA_NBR, 0" +
                " AS SHL_NON_STANDARD_PKG_FLAG, 0 AS SHL_DIA_FLAG, \'\' AS SHL_RETURN_REASON_TYPE, \r\n" +
                "                         \'\' AS SHL_RETURN_OTHER_REASON, 0 AS SHL_RETURN_FLAG, DBA." +
                "CI.CHAR_FLAG AS CIL_CHAR_FLAG, 0 AS SHL_ROC_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PA" +
                "CK_CONTENT_2, \r\n                         DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT" +
                "_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.IPDMASTER.PA_FLAG AS SHL_PA_F" +
                "LAG, 0 AS SHL_RET_CLR_FLAG, 0 AS SHL_HOLD_FLAG, \r\n                         0 AS SHL_" +
                "SPECD_FLAG, \'\' AS SHL_FREIGHT_ON_VALUE, 0 AS SHL_COD_FLAG, 0 AS SHL_COD_AMOUNT, 0" +
                " AS SHL_COD_PAYMENT_TYPE, \'\' AS SHL_COD_FAVORING, \'\' AS SHL_COD_PAYABLE_AT, \r\n   " +
                "                      \'\' AS SHL_COD_BANK_NAME, NULL AS SHL_BILL_WEIGHT, 0 AS SHL_EX_" +
                "TAG_FLAG, \'\' AS SHL_DELIVERY_INSTRUCT_TEXT, \'\' AS SHL_INVOICE_NBR, \'\' AS SHL_PURCHAS" +
                "E_ORDER_NBR, \'\' AS SHL_ORIGIN_ID, \r\n                         \'\' AS PCL_DG_COMMOD_" +
                "CODE, \'\' AS PCL_DG_PROPER_SHIP_NAME, \'\' AS PCL_DG_UN_NUMBER, \'\' AS PCL_DG_HAZAR" +
                "D_CLASS, 0 AS PCL_DG_QUANTITY, \'\' AS PCL_DG_VISIBILITY, \'\' AS PCL_DG_PACK_TYPE, \r\n    " +
                "                     0 AS PCL_DG_INNER_RECEP_SIZE, \'\' AS PCL_DG_INNER_RECEP_UNIT_MEA" +
                "S, \'\' AS PCL_DG_PACK_GROUP, 0 AS PCL_DG_NO_OF_PACK, 0 AS PCL_DG_NET_QUAN_PER_PACK, " +
                "\'\' AS PCL_DG_TECH_NAME, \r\n                         0 AS PCL_DG_GROSS_WEIGHT, DBA.IPDMAS" +
                "TER.REAL_SERV_ID_DES, DBA.IPDMASTER.PACK_DES AS SHL_PACKAGING_DES, 0 AS SHL_RETURN_" +
                "TYPE, getDate() AS ELL_EXPIRATION_DATE, \'\' AS ELL_ITEM_DESCRIP, \r\n                 " +
                "        \'\' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL, \'\' AS SHL_ELI_PACKED_WI" +
                "TH_EQT_FLAG, \'\' AS SHL_ELI_CONTAINED_IN_EQT_FLAG, \'\' AS SHL_ELM_PACKED_WITH_EQT_FLAG" +
                ", \r\n                         \'\' AS SHL_ELM_CONTAINED_IN_EQT_FLAG, \'\' AS SHL_PSDU_FLAG\r" +
                "\nFROM            AppEngineDb.dba.SENDER, AppEngineDb.dba.IPDRECIP, AppEngineDb." +
                "dba.PACK, AppEngineDb.dba.IPDMASTER LEFT OUTER JOIN\r\n                         AppEngine" +
                "Db.dba.SHIPMEN ON DBA.SHIPMEN.IPD_MAWB_ID = DBA.IPDMASTER.MAWB_ID  LEFT OUTER JO" +
                "IN\r\n                         AppEngineDb.dba.PACKCOM ON DBA.PACKCOM.SHIPMEN_ID = DBA." +
                "SHIPMEN.SHIPMEN_ID  LEFT OUTER JOIN\r\n                         AppEngineDb.dba.CI ON D" +
                "BA.IPDMASTER.MAWB_ID = DBA.CI.SHIPMEN_ID \r\nWHERE        (DBA.IPDMASTER.SENDER_ID =" +
                " DBA.SENDER.SENDER_ID) AND (DBA.SHIPMEN.IPD_MAWB_ID = DBA.IPDMASTER.MAWB_ID) AND (" +
                "DBA.SHIPMEN.SHIPMEN_ID = DBA.PACKCOM.SHIPMEN_ID) AND \r\n                         (DB" +
                "A.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID) AND (DBA.SHIPMEN.SHIPMEN_ID = DBA.P" +
                "ACK.SHIPMEN_ID) AND (DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReportDataSet.ADIPDShipCDDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ADIPDShipCDDataTable dataTable = new ReportDataSet.ADIPDShipCDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ADIPDShipCDDataTable AccessWithCriteria() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ADIPDShipCDDataTable dataTable = new ReportDataSet.ADIPDShipCDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public ReportDataSet.ADIPDShipCDDataTable GetADIPDShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            System.Text.StringBuilder selectCommandText = new System.Text.StringBuilder();
            selectCommandText.Append(CommandCollection[1].CommandText);

            selectCommandText.Append(ReportUtils.formatFilterString(true, false, statusFlag, !isHistRpt, isHistRpt, false, numOfDays, null, fromStr, toStr, 
                criteriaStr, sortStr, CommandCollection[1].CommandText));

            if (!string.IsNullOrEmpty(sortStr))
            {
                sortStr = ReportUtils.ConvertFieldNameToOridinal(sortStr, ReportUtils.RemoveIsNullCommas(selectCommandText.ToString()));
            }

            selectCommandText.Append(string.Format(" AND IPDMASTER.SHIP_STAT = '{0}' AND ( SHIPMEN.SHIP_STAT IN ('{1}','{2}') )", "V", "P", "O"));
            
            Adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(selectCommandText.ToString(), Connection);
            ReportDataSet.ADIPDShipCDDataTable dataTable = new ReportDataSet.ADIPDShipCDDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
