namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    using System;
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ADIPDShipDTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Boolean _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public ADIPDShipDTableAdapter() {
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
            tableMapping.DataSetTable = "ADIPDShipD";
            tableMapping.ColumnMappings.Add("INV_REF", "CIL_INV_REF");
            tableMapping.ColumnMappings.Add("FREIGHT_CHAR", "CIL_FREIGHT_CHAR");
            tableMapping.ColumnMappings.Add("INS_COST", "CIL_INS_COST");
            tableMapping.ColumnMappings.Add("OTHER_COST", "CIL_OTHER_COST");
            tableMapping.ColumnMappings.Add("TAX_AMT", "CIL_TAX_AMT");
            tableMapping.ColumnMappings.Add("TAXCHARCODE", "CIL_TAXCHARCODE");
            tableMapping.ColumnMappings.Add("CNTY_ULTDEST", "CIL_CNTY_ULTDEST");
            tableMapping.ColumnMappings.Add("TEXP_FLAG", "CIL_TEXP_FLAG");
            tableMapping.ColumnMappings.Add("CONSOL_FLAG", "CIL_CONSOL_FLAG");
            tableMapping.ColumnMappings.Add("PROFORMA_FLAG", "CIL_PROFORMA_FLA");
            tableMapping.ColumnMappings.Add("CI_INFO", "CIL_CI_INFO");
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
            tableMapping.ColumnMappings.Add("BKL_BNK_ACCT", "BKL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("BKL_EMAIL", "BKL_EMAIL");
            tableMapping.ColumnMappings.Add("BKL_GROUPNR", "BKL_GROUPNR");
            tableMapping.ColumnMappings.Add("BKL_VISIBILITY", "BKL_VISIBILITY");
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
            tableMapping.ColumnMappings.Add("IML_BNK_ACCT", "IML_BANK_ACCT");
            tableMapping.ColumnMappings.Add("IML_EMAIL", "IML_EMAIL");
            tableMapping.ColumnMappings.Add("IML_GROUPNR", "IML_GROUPNR");
            tableMapping.ColumnMappings.Add("IML_VISIBILITY", "IML_VISIBILITY");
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
            tableMapping.ColumnMappings.Add("RCL_BNK_ACCT", "RCL_BANK_ACCT");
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
            tableMapping.ColumnMappings.Add("SNL_BNK_ACCT", "SNL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("SNL_EMAIL", "SNL_EMAIL");
            tableMapping.ColumnMappings.Add("SNL_SEND_ID_NR", "SNL_SEND_ID_NR");
            tableMapping.ColumnMappings.Add("SNL_VISIBILITY", "SNL_VISIBILITY");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("FORM_ID", "SHL_FORM_ID");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("HAL_PHONE", "SHL_HAL_PHONE");
            tableMapping.ColumnMappings.Add("HAL_FLAG", "SHL_HAL_FLAG");
            tableMapping.ColumnMappings.Add("BSO_FLAG", "SHL_BSO_FLAG");
            tableMapping.ColumnMappings.Add("ITAR_FLAG", "SHL_ITAR_FLAG");
            tableMapping.ColumnMappings.Add("ITAR_LICENSE", "SHL_ITAR_LICENSE");
            tableMapping.ColumnMappings.Add("WEEK_FLAG", "SHL_WEEK_FLAG");
            tableMapping.ColumnMappings.Add("SAD_FLAG", "SHL_SAD_FLAG");
            tableMapping.ColumnMappings.Add("SAP_FLAG", "SHL_SAP_FLAG");
            tableMapping.ColumnMappings.Add("SUN_FLAG", "SHL_SUN_FLAG");
            tableMapping.ColumnMappings.Add("ICE_FLAG", "SHL_ICE_FLAG");
            tableMapping.ColumnMappings.Add("FTC_FLAG", "SHL_FTC_FLAG");
            tableMapping.ColumnMappings.Add("CARG_FLAG", "SHL_CARG_FLAG");
            tableMapping.ColumnMappings.Add("NFC_FLAG", "SHL_NFC_FLAG");
            tableMapping.ColumnMappings.Add("CF_FLAG", "SHL_CF_FLAG");
            tableMapping.ColumnMappings.Add("TRANS_PAY", "SHL_TRANS_PAY");
            tableMapping.ColumnMappings.Add("TRANS_ACCT", "SHL_TRANS_ACCT");
            tableMapping.ColumnMappings.Add("DT_PAY", "SHL_DT_PAY");
            tableMapping.ColumnMappings.Add("DT_ACCT", "SHL_DT_ACCT");
            tableMapping.ColumnMappings.Add("DT_CRED", "SHL_DT_CRED");
            tableMapping.ColumnMappings.Add("CARRIAGE", "SHL_CARRIAGE");
            tableMapping.ColumnMappings.Add("CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("PICK", "SHL_PICK");
            tableMapping.ColumnMappings.Add("RECIPIENTGROUP_ID", "SHL_RECIPIENTGRO");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("UNIT_MEAS", "SHL_UNIT_MEAS");
            tableMapping.ColumnMappings.Add("TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("DIM_WEIGHT", "SHL_DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("RATE_QUOTE", "SHL_RATE_QUOTE");
            tableMapping.ColumnMappings.Add("RATE_CUR", "SHL_RATE_CUR");
            tableMapping.ColumnMappings.Add("RATE_BASE", "SHL_RATE_BASE");
            tableMapping.ColumnMappings.Add("RATE_DISCOUNT", "SHL_RATEDISCOUNT");
            tableMapping.ColumnMappings.Add("RATE_SURCHARGE", "SHL_RATE_SURCH");
            tableMapping.ColumnMappings.Add("PALLET_COUNT", "SHL_PALLET_COUNT");
            tableMapping.ColumnMappings.Add("BOOKING_NBR", "SHL_BOOKING_NBR");
            tableMapping.ColumnMappings.Add("DEPT_NOTE", "SHL_DEPT_NOTE");
            tableMapping.ColumnMappings.Add("DESCRIP", "SHL_DESCRIP");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("URSA_PREF", "SHL_URSA_PREF");
            tableMapping.ColumnMappings.Add("URSA_SUFF", "SHL_URSA_SUFF");
            tableMapping.ColumnMappings.Add("DG_TYPE", "SHL_DG_TYPE");
            tableMapping.ColumnMappings.Add("LOC_NAME", "SHL_LOC_NAME");
            tableMapping.ColumnMappings.Add("TRANS_ID", "SHL_TRANS_ID");
            tableMapping.ColumnMappings.Add("CLR_FLAG", "SHL_CLR_FLAG");
            tableMapping.ColumnMappings.Add("RETURN_SEND", "SHL_RETURN_SEND");
            tableMapping.ColumnMappings.Add("SURCHARGE_LIST", "SHL_SURCH_LIST");
            tableMapping.ColumnMappings.Add("DG_NUMBER_OF_PACKS", "SHL_DG_PACKS");
            tableMapping.ColumnMappings.Add("SIGNATURE_TYPE", "SHL_SIGNATURE_TY");
            tableMapping.ColumnMappings.Add("FDX_CONNECT", "SHL_FDX_CONNECT");
            tableMapping.ColumnMappings.Add("WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_GROUPNR", "SHL_GROUPNR");
            tableMapping.ColumnMappings.Add("SHL_USERID", "SHL_USERID");
            tableMapping.ColumnMappings.Add("SHL_VISIBILITY", "SHL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SHL_CI_TYPE", "SHL_CI_TYPE");
            tableMapping.ColumnMappings.Add("ETD_STATUS", "SHL_ETD_STATUS");
            tableMapping.ColumnMappings.Add("SHL_ETD_FLAG", "SHL_ETD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_EWO_FLAG", "SHL_EWO_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PURPOSE_SHIP", "SHL_PURPOSE_SHIP");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_RATE_BONUS_DISCOUNT", "SHL_RATE_BONUS_DISCOUNT");
            tableMapping.ColumnMappings.Add("SHL_ASSO_MASTER_NBR", "SHL_ASSO_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_RMA_NBR", "SHL_RMA_NBR");
            tableMapping.ColumnMappings.Add("SHL_NON_STANDARD_PKG_FLAG", "SHL_NON_STANDARD_PKG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DIA_FLAG", "SHL_DIA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_REASON_TYPE", "SHL_RETURN_REASON_TYPE");
            tableMapping.ColumnMappings.Add("SHL_RETURN_OTHER_REASON", "SHL_RETURN_OTHER_REASON");
            tableMapping.ColumnMappings.Add("RCL_RESI_FLAG", "RCL_RESI_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DOM_REF", "SHL_DOM_REF");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("SHL_PAPLUS_FLAG", "SHL_PAPLUS_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PA_FLAG", "SHL_PA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RET_CLR_FLAG", "SHL_RET_CLR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_HOLD_FLAG", "SHL_HOLD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SPECD_FLAG", "SHL_SPECD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_FREIGHT_ON_VALUE", "SHL_FREIGHT_ON_VALUE");
            tableMapping.ColumnMappings.Add("SHL_COD_FLAG", "SHL_COD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYMENT_TYPE", "SHL_COD_PAYMENT_TYPE");
            tableMapping.ColumnMappings.Add("SHL_COD_FAVORING", "SHL_COD_FAVORING");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYABLE_AT", "SHL_COD_PAYABLE_AT");
            tableMapping.ColumnMappings.Add("SHL_COD_BANK_NAME", "SHL_COD_BANK_NAME");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID_DES", "SHL_REAL_SERV_ID_DES");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING_DES", "SHL_PACKAGING_DES");
            tableMapping.ColumnMappings.Add("LITHIUM_FLAG", "SHL_LITHIUM_FLAG");
            tableMapping.ColumnMappings.Add("ELI_PACKED_WITH_EQT_FLAG", "SHL_ELI_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("ELI_CONTAINED_IN_EQT_FLAG", "SHL_ELI_CONTAINED_IN_EQT_FLAG");
            tableMapping.ColumnMappings.Add("ELM_PACKED_WITH_EQT_FLAG", "SHL_ELM_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("ELM_CONTAINED_IN_EQT_FLAG", "SHL_ELM_CONTAINED_IN_EQT_FLAG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[2];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"
                      SELECT     DBA.BROKER.COMP_ID AS BKL_COMP_ID, DBA.BROKER.COMP_NAME AS BKL_COMP_NAME, DBA.BROKER.CONT_NAME AS BKL_CONT_NAME,
                      DBA.BROKER.ACCT AS BKL_ACCT, DBA.BROKER.ADR1 AS BKL_ADR1, DBA.BROKER.ADR2 AS BKL_ADR2, DBA.BROKER.CITY AS BKL_CITY,
                      DBA.BROKER.ST_CODE AS BKL_ST_CODE, DBA.BROKER.POST_CODE AS BKL_POST_CODE, DBA.BROKER.CNTY_CODE AS BKL_CNTY_CODE,
                      DBA.BROKER.F_PHONE AS BKL_F_PHONE, DBA.BROKER.S_PHONE AS BKL_S_PHONE, DBA.BROKER.FAX AS BKL_FAX,
                      DBA.BROKER.IRS_EIN_NBR AS BKL_IRS_EIN_NBR, DBA.BROKER.TRADE_NBR AS BKL_TRADE_NBR, DBA.BROKER.BNK_ACCT AS BKL_BNK_ACCT,
                      DBA.BROKER.EMAIL AS BKL_EMAIL, DBA.BROKER.GROUPNR AS BKL_GROUPNR, DBA.BROKER.VISIBILITY AS BKL_VISIBILITY, DBA.CI.INV_REF,
                      DBA.CI.FREIGHT_CHAR, DBA.CI.INS_COST, DBA.CI.OTHER_COST, DBA.CI.TAX_AMT, DBA.CI.TAXCHARCODE, DBA.CI.CNTY_ULTDEST,
                      DBA.CI.TEXP_FLAG, DBA.CI.CONSOL_FLAG, DBA.CI.PROFORMA_FLAG, DBA.CI.CI_INFO, DBA.IMPORT.COMP_ID AS IML_COMP_ID,
                      DBA.IMPORT.COMP_NAME AS IML_COMP_NAME, DBA.IMPORT.CONT_NAME AS IML_CONT_NAME, DBA.IMPORT.ACCT AS IML_ACCT,
                      DBA.IMPORT.T_ACCT AS IML_T_ACCT, DBA.IMPORT.ADR1 AS IML_ADR1, DBA.IMPORT.ADR2 AS IML_ADR2, DBA.IMPORT.CITY AS IML_CITY,
                      DBA.IMPORT.ST_CODE AS IML_ST_CODE, DBA.IMPORT.POST_CODE AS IML_POST_CODE, DBA.IMPORT.CNTY_CODE AS IML_CNTY_CODE,
                      DBA.IMPORT.F_PHONE AS IML_F_PHONE, DBA.IMPORT.S_PHONE AS IML_S_PHONE, DBA.IMPORT.FAX AS IML_FAX,
                      DBA.IMPORT.IRS_EIN_NBR AS IML_IRS_EIN_NBR, DBA.IMPORT.TRADE_NBR AS IML_TRADE_NBR, DBA.IMPORT.BNK_ACCT AS IML_BNK_ACCT,
                      DBA.IMPORT.EMAIL AS IML_EMAIL, DBA.IMPORT.GROUPNR AS IML_GROUPNR, DBA.IMPORT.VISIBILITY AS IML_VISIBILITY,
                      DBA.RECIP.COMP_ID AS RCL_COMP_ID, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.T_ACCT AS RCL_T_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2,
                      DBA.RECIP.ADR3 AS RCL_ADR3,
                      DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.RECIP.PHONE_EXT AS RCL_PHONE_EXT,
                      DBA.RECIP.S_PHONE AS RCL_S_PHONE, DBA.RECIP.FAX AS RCL_FAX, DBA.RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR,
                      DBA.RECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.RECIP.BNK_ACCT AS RCL_BNK_ACCT, DBA.RECIP.EMAIL AS RCL_EMAIL,
                      DBA.RECIP.GROUPNR AS RCL_GROUPNR, DBA.RECIP.VISIBILITY AS RCL_VISIBILITY, DBA.SENDER.COMP_ID AS SNL_COMP_ID,
                      DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME,
                      DBA.SENDER.DEPT_NAME AS SNL_DEPT_NAME, DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1,
                      DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID,
                      DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_PHONE, DBA.SENDER.FAX AS SNL_FAX,
                      DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      DBA.SENDER.BNK_ACCT AS SNL_BNK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDER.GROUPNR AS SNL_SEND_ID_NR,
                      DBA.SENDER.VISIBILITY AS SNL_VISIBILITY, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.SHIPMEN.MASTER_NBR,
                      DBA.SHIPMEN.FORM_ID, DBA.SHIPMEN.REAL_SERV_ID, DBA.SHIPMEN.PACKAGING, DBA.SHIPMEN.HAL_PHONE, DBA.SHIPMEN.HAL_FLAG,
                      DBA.SHIPMEN.BSO_FLAG, DBA.SHIPMEN.WEEK_FLAG, DBA.SHIPMEN.SAD_FLAG, DBA.SHIPMEN.SAP_FLAG, DBA.SHIPMEN.SUN_FLAG,
                      DBA.SHIPMEN.ICE_FLAG, (CASE WHEN DBA.SHIPMEN.LITHIUM_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_LITHIUM_FLAG, DBA.SHIPMEN.CARG_FLAG, DBA.SHIPMEN.NFC_FLAG, DBA.SHIPMEN.CF_FLAG, DBA.SHIPMEN.TRANS_PAY,
                      DBA.SHIPMEN.TRANS_ACCT, DBA.SHIPMEN.DT_PAY, DBA.SHIPMEN.DT_ACCT, DBA.SHIPMEN.DT_CRED, DBA.SHIPMEN.WEIGHT_TYP,
                      DBA.SHIPMEN.CARRIAGE, DBA.SHIPMEN.CUST_VAL, DBA.SHIPMEN.CUR, DBA.SHIPMEN.SHIP_REF, DBA.SHIPMEN.PICK,
                      DBA.SHIPMEN.RECIPIENTGROUP_ID, DBA.SHIPMEN.SHIP_DATE, DBA.SHIPMEN.SHIP_STAT, DBA.SHIPMEN.UNIT_MEAS,
                      DBA.SHIPMEN.TOT_WEIGHT, DBA.SHIPMEN.DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE, DBA.SHIPMEN.RATE_CUR, DBA.SHIPMEN.RATE_BASE,
                      DBA.SHIPMEN.RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE, DBA.SHIPMEN.PALLET_COUNT, DBA.SHIPMEN.BOOKING_NBR,
                      DBA.SHIPMEN.DEPT_NOTE, DBA.SHIPMEN.DESCRIP, DBA.SHIPMEN.TOT_PACKS, DBA.SHIPMEN.URSA_PREF, DBA.SHIPMEN.URSA_SUFF,
                      DBA.SHIPMEN.DG_TYPE, DBA.SHIPMEN.LOC_NAME, DBA.SHIPMEN.TRANS_ID, DBA.SHIPMEN.GROUPNR AS SHL_GROUPNR,
                      DBA.SHIPMEN.USERID AS SHL_USERID, DBA.SHIPMEN.VISIBILITY AS SHL_VISIBILITY, DBA.SHIPMEN.CLR_FLAG, DBA.SHIPMEN.RETURN_SEND,
                      DBA.SHIPMEN.SURCHARGE_LIST, DBA.SHIPMEN.DG_NUMBER_OF_PACKS,
                      DBA.SHIPMEN.SIGNATURE_TYPE, DBA.SHIPMEN.FDX_CONNECT, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE, DBA.SHIPMEN.ETD_STATUS,
                      DBA.SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,
                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR, DBA.SHIPMEN.RMA_NBR AS SHL_RMA_NBR,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,
                      DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS SHL_RETURN_FLAG, DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,
                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,
                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,  DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG, (CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN 1 ELSE 0 END) AS SHL_EX_TAG_FLAG,
                      DBA.SHIPMEN.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES, DBA.SHIPMEN.PACK_DES AS SHL_PACKAGING_DES
                      FROM         DBA.RECIP, DBA.SENDER, DBA.PACK, DBA.SHIPMEN LEFT OUTER JOIN
                      DBA.BROKER ON DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID  LEFT OUTER JOIN
                      DBA.IMPORT ON DBA.SHIPMEN.IMPORTER_ID = DBA.IMPORT.IMPORTER_ID  LEFT OUTER JOIN
                      DBA.CI ON DBA.SHIPMEN.SHIPMEN_ID = DBA.CI.SHIPMEN_ID
                      WHERE     DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID AND
                      DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND (DBA.SHIPMEN.SHIP_STAT <> 'PR')";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"
                      SELECT        '' AS BKL_COMP_ID, '' AS BKL_COMP_NAME, '' AS BKL_CONT_NAME, '' AS BKL_ACCT, '' AS BKL_ADR1, '' AS BKL_ADR2, '' AS BKL_CITY, '' AS BKL_ST_CODE,
                      '' AS BKL_POST_CODE, '' AS BKL_CNTY_CODE, '' AS BKL_F_PHONE, '' AS BKL_S_PHONE, '' AS BKL_FAX, '' AS BKL_IRS_EIN_NBR, '' AS BKL_TRADE_NBR,
                      '' AS BKL_BANK_ACCT, '' AS BKL_EMAIL, NULL AS BKL_GROUPNR, '' AS BKL_VISIBILITY, DBA.CI.INV_REF AS CIL_INV_REF,
                      DBA.CI.FREIGHT_CHAR AS CIL_FREIGHT_CHAR, DBA.CI.INS_COST AS CIL_INS_COST, DBA.CI.OTHER_COST AS CIL_OTHER_COST,
                      DBA.CI.TAX_AMT AS CIL_TAX_AMT, DBA.CI.TAXCHARCODE AS CIL_TAXCHARCODE, DBA.CI.CNTY_ULTDEST AS CIL_CNTY_ULTDEST,
                      DBA.CI.TEXP_FLAG AS CIL_TEXP_FLAG, DBA.CI.CONSOL_FLAG AS CIL_CONSOL_FLAG, DBA.CI.PROFORMA_FLAG AS CIL_PROFORMA_FLA,
                      DBA.CI.CI_INFO AS CIL_CI_INFO, '' AS IML_COMP_ID, '' AS IML_COMP_NAME, '' AS IML_CONT_NAME, '' AS IML_ACCT, '' AS IML_T_ACCT, '' AS IML_ADR1,
                      '' AS IML_ADR2, '' AS IML_CITY, '' AS IML_ST_CODE, '' AS IML_POST_CODE, '' AS IML_CNTY_CODE, '' AS IML_F_PHONE, '' AS IML_S_PHONE, '' AS IML_FAX,
                      '' AS IML_IRS_EIN_NBR, '' AS IML_TRADE_NBR, '' AS IML_BANK_ACCT, '' AS IML_EMAIL, NULL AS IML_GROUPNR, '' AS IML_VISIBILITY,
                      DBA.IPDRECIP.COMP_ID AS RCL_COMP_ID, DBA.IPDRECIP.COMP_NAME AS RCL_COMP_NAME, DBA.IPDRECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.IPDRECIP.ACCT AS RCL_ACCT, DBA.IPDRECIP.T_ACCT AS RCL_T_ACCT, DBA.IPDRECIP.ADR1 AS RCL_ADR1, DBA.IPDRECIP.ADR2 AS RCL_ADR2,  DBA.IPDRECIP.ADR3 AS RCL_ADR3,
                      DBA.IPDRECIP.CITY AS RCL_CITY, DBA.IPDRECIP.ST_CODE AS RCL_ST_CODE, DBA.IPDRECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.IPDRECIP.F_PHONE AS RCL_F_PHONE, DBA.IPDRECIP.PHONE_EXT AS RCL_PHONE_EXT,
                      DBA.IPDRECIP.S_PHONE AS RCL_S_PHONE, DBA.IPDRECIP.FAX AS RCL_FAX, DBA.IPDRECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR,
                      DBA.IPDRECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.IPDRECIP.BNK_ACCT AS RCL_BANK_ACCT, DBA.IPDRECIP.EMAIL AS RCL_EMAIL,
                      DBA.IPDRECIP.GROUPNR AS RCL_GROUPNR, DBA.IPDRECIP.VISIBILITY AS RCL_VISIBILITY, DBA.SENDER.COMP_ID AS SNL_COMP_ID,
                      DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.DEPT_NAME AS SNL_DEPT_NAME,
                      DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY,
                      DBA.SENDER.ST_CODE AS SNL_ST_CODE, DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE,
                      DBA.SENDER.LOC_ID AS SNL_LOC_ID, DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.S_PHONE AS SNL_S_PHONE, DBA.SENDER.FAX AS SNL_FAX,
                      DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      DBA.SENDER.BNK_ACCT AS SNL_BANK_ACCT, DBA.SENDER.EMAIL AS SNL_EMAIL, DBA.SENDER.GROUPNR AS SNL_GROUPNR,
                      DBA.SENDER.VISIBILITY AS SNL_VISIBILITY, DBA.IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.IPDMASTER.MAWB_NBR AS SHL_MASTER_NBR,
                      DBA.IPDMASTER.FORM_ID AS SHL_FORM_ID, DBA.IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.IPDMASTER.PACKAGING AS SHL_PACKAGING,
                      '' AS SHL_HAL_PHONE, 0 AS SHL_HAL_FLAG, 0 AS SHL_BSO_FLAG, 0 AS SHL_ITAR_FLAG, '' AS SHL_ITAR_LICENSE, 0 AS SHL_WEEK_FLAG, 0 AS SHL_SAD_FLAG,
                      0 AS SHL_SAP_FLAG, 0 AS SHL_SUN_FLAG, DBA.IPDMASTER.ICE_FLAG AS SHL_ICE_FLAG, '' AS SHL_LITHIUM_FLAG, 0 AS SHL_FTC_FLAG, 0 AS SHL_CARG_FLAG,
                      DBA.IPDMASTER.NFC_FLAG AS SHL_NFC_FLAG, 0 AS SHL_CF_FLAG, DBA.IPDMASTER.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.IPDMASTER.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.IPDMASTER.DT_PAY AS SHL_DT_PAY, DBA.IPDMASTER.DT_ACCT AS SHL_DT_ACCT,
                      DBA.IPDMASTER.DT_CRED AS SHL_DT_CRED, DBA.IPDMASTER.CARRIAGE AS SHL_CARRIAGE, DBA.IPDMASTER.CUST_VAL AS SHL_CUST_VAL,
                      DBA.IPDMASTER.CUR AS SHL_CUR, DBA.IPDMASTER.SHIP_REF AS SHL_SHIP_REF, DBA.IPDMASTER.PICK AS SHL_PICK, NULL AS SHL_RECIPIENTGRO,
                      DBA.IPDMASTER.SHIP_DATE AS SHL_SHIP_DATE, DBA.IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT, DBA.IPDMASTER.UNIT_MEAS AS SHL_UNIT_MEAS,
                      DBA.IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.IPDMASTER.DIM_WEIGHT AS SHL_DIM_WEIGHT, '0' AS SHL_RATE_QUOTE, '' AS SHL_RATE_CUR,
                      '0' AS SHL_RATE_BASE, '0' AS SHL_RATEDISCOUNT, '0' AS SHL_RATE_SURCH, '' AS SHL_PALLET_COUNT,
                      DBA.IPDMASTER.BOOKING_NBR AS SHL_BOOKING_NBR, DBA.IPDMASTER.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.IPDMASTER.DESCRIP AS SHL_DESCRIP,
                      '' AS SHL_CI_TYPE, DBA.IPDMASTER.CCI_FLAG AS SHL_CCI_FLAG, DBA.IPDMASTER.TOT_PACKS AS SHL_TOT_PACKS,
                      DBA.IPDMASTER.URSA_PREF AS SHL_URSA_PREF, DBA.IPDMASTER.URSA_SUFF AS SHL_URSA_SUFF, DBA.IPDMASTER.DG_TYPE AS SHL_DG_TYPE,
                      DBA.IPDMASTER.LOC_NAME AS SHL_LOC_NAME, DBA.IPDMASTER.TRANS_ID AS SHL_TRANS_ID, DBA.IPDMASTER.GROUPNR AS SHL_GROUPNR,
                      DBA.IPDMASTER.USERID AS SHL_USERID, DBA.IPDMASTER.VISIBILITY AS SHL_VISIBILITY, 0 AS SHL_CLR_FLAG, '' AS SHL_RETURN_SEND,
                      '' AS SHL_SURCH_LIST, '0' AS SHL_DG_PACKS, DBA.IPDMASTER.SIGNATURE_TYPE AS SHL_SIGNATURE_TY, 0 AS SHL_FDX_CONNECT,
                      '-99' AS SHL_ETD_STATUS, '' AS SHL_ETD_FLAG, '' AS SHL_EWO_FLAG, '' AS SHL_PSDU_FLAG, '' AS SHL_PURPOSE_SHIP, 0 AS SHL_RATE_BONUS_DISCOUNT,
                      '' AS SHL_ASSO_MASTER_NBR, '' AS SHL_RMA_NBR, 0 AS SHL_NON_STANDARD_PKG_FLAG, 0 AS SHL_DIA_FLAG, '' AS SHL_RETURN_REASON_TYPE,
                      '' AS SHL_RETURN_OTHER_REASON, 0 AS SHL_RETURN_FLAG, 0 AS RCL_RESI_FLAG, '' AS SHL_DOM_REF, 0 AS SHL_ROC_FLAG, '' AS PAL_PACK_CONTENT_2,
                      '' AS PAL_PACK_CONTENT_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.IPDMASTER.PA_FLAG AS SHL_PA_FLAG, 0 AS SHL_RET_CLR_FLAG,
                      0 AS SHL_HOLD_FLAG, 0 AS SHL_SPECD_FLAG, '' AS SHL_FREIGHT_ON_VALUE, 0 AS SHL_COD_FLAG, 0 AS SHL_COD_AMOUNT, 0 AS SHL_COD_PAYMENT_TYPE,
                      '' AS SHL_COD_FAVORING, '' AS SHL_COD_PAYABLE_AT, '' AS SHL_COD_BANK_NAME, NULL AS SHL_BILL_WEIGHT, 0 AS SHL_EX_TAG_FLAG,
                      '' AS SHL_DELIVERY_INSTRUCT_TEXT, '' AS SHL_INVOICE_NBR, '' AS SHL_PURCHASE_ORDER_NBR, '' AS SHL_ORIGIN_ID,
                      DBA.IPDMASTER.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES, DBA.IPDMASTER.PACK_DES AS SHL_PACKAGING_DES, 0 AS SHL_RETURN_TYPE,
                      getDate() AS ELL_EXPIRATION_DATE, '' AS ELL_ITEM_DESCRIP, '' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL,
                      '' AS SHL_ELI_PACKED_WITH_EQT_FLAG, '' AS SHL_ELI_CONTAINED_IN_EQT_FLAG, '' AS SHL_ELM_PACKED_WITH_EQT_FLAG,
                      '' AS SHL_ELM_CONTAINED_IN_EQT_FLAG
                      FROM            AppEngineDB.DBA.SENDER, AppEngineDB.DBA.IPDRECIP, { oj { oj AppEngineDB.DBA.IPDMASTER LEFT OUTER JOIN
                      AppEngineDB.DBA.SHIPMEN ON DBA.SHIPMEN.SHIPMEN_ID = DBA.IPDMASTER.MAWB_ID } LEFT OUTER JOIN
                      AppEngineDB.DBA.CI ON DBA.SHIPMEN.SHIPMEN_ID = DBA.CI.SHIPMEN_ID }
                      WHERE        (IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID) AND (DBA.SENDER.SENDER_ID = DBA.IPDMASTER.SENDER_ID)
                    ";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReportDataSet.ADIPDShipDDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ADIPDShipDDataTable dataTable = new ReportDataSet.ADIPDShipDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ADIPDShipDDataTable AccessWithCriteria() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ADIPDShipDDataTable dataTable = new ReportDataSet.ADIPDShipDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public ReportDataSet.ADIPDShipDDataTable GetADIPDShipDDataTable(bool statusFlag, string numOfDays
                  , String fromStr, String toStr, String criteriaStr, String sortStr, bool isHistRpt)
        {

            System.Text.StringBuilder selectCommandText = new System.Text.StringBuilder();
            selectCommandText.Append(this.CommandCollection[1].CommandText);
            selectCommandText.Append(ReportUtils.formatFilterString(true, false, statusFlag, !isHistRpt, isHistRpt, false, numOfDays, null ,
                fromStr, toStr, criteriaStr, sortStr,this.CommandCollection[1].CommandText));
            selectCommandText.Append(String.Format(" AND IPDMASTER.SHIP_STAT = '{0}' ", "V"));

            if (!string.IsNullOrEmpty(sortStr))
            {
                sortStr = ReportUtils.ConvertFieldNameToOridinal(sortStr, ReportUtils.RemoveIsNullCommas(selectCommandText.ToString()));
            }

            this.Adapter.SelectCommand = new global::System.Data.OleDb.OleDbCommand(selectCommandText.ToString(), this.Connection);
            
            ReportDataSet.ADIPDShipDDataTable dataTable = new ReportDataSet.ADIPDShipDDataTable();
            this.Adapter.Fill(dataTable);
            
            return dataTable;
        }
    }
}

#pragma warning restore 1591
