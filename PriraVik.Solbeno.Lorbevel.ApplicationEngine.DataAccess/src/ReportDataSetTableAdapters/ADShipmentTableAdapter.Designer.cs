using System.Data.OleDb;
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {
    /// <summary>
    /// Represents the connection and commands used to retrieve and save data.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ADShipmentTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public ADShipmentTableAdapter() {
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
            tableMapping.DataSetTable = "ADShipment";
            tableMapping.ColumnMappings.Add("RCL_GROUPNR", "RCL_GROUPNR");
            tableMapping.ColumnMappings.Add("RCL_VISIBILITY", "RCL_VISIBILITY");
            tableMapping.ColumnMappings.Add("SHL_GROUPNR", "SHL_GROUPNR");
            tableMapping.ColumnMappings.Add("SHL_USERID", "SHL_USERID");
            tableMapping.ColumnMappings.Add("SHL_VISIBILITY", "SHL_VISIBILITY");
            tableMapping.ColumnMappings.Add("RCL_COMP_ID", "RCL_COMP_ID");
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("RCL_ACCT", "RCL_ACCT");
            tableMapping.ColumnMappings.Add("RCL_T_ACCT", "RCL_T_ACCT");
            tableMapping.ColumnMappings.Add("RCL_ADR1", "RCL_ADR1");
            tableMapping.ColumnMappings.Add("RCL_ADR2", "RCL_ADR2");
            tableMapping.ColumnMappings.Add("RCL_ADR", "RCL_ADR3");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_ST_CODE", "RCL_ST_CODE");
            tableMapping.ColumnMappings.Add("RCL_POST_CODE", "RCL_POST_CODE");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_F_PHONE", "RCL_F_PHONE");
            tableMapping.ColumnMappings.Add("RCL_PHONE_EXT", "RCL_PHONE_EXT");
            tableMapping.ColumnMappings.Add("RCL_S_PHONE", "RCL_S_PHONE");
            tableMapping.ColumnMappings.Add("RCL_FAX", "RCL_FAX");
            tableMapping.ColumnMappings.Add("RCl_IRS_EIN_NBR", "RCL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("RCL_TRADE_NBR", "RCL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("RCL_BNK_ACCT", "RCL_BANK_ACCT");
            tableMapping.ColumnMappings.Add("RCL_EMAIL", "RCL_EMAIL");
            tableMapping.ColumnMappings.Add("SHL_CI_TYPE", "SHL_CI_TYPE");
            tableMapping.ColumnMappings.Add("RCL_RESI_FLAG", "RCL_RESI_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DOM_REF", "SHL_DOM_REF");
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
            tableMapping.ColumnMappings.Add("SHL_FTC_FLAG", "SHL_FTC_FLAG");
            tableMapping.ColumnMappings.Add("SHL_CARG_FLAG", "SHL_CARG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_NFC_FLAG", "SHL_NFC_FLAG");
            tableMapping.ColumnMappings.Add("SHL_CF_FLAG", "SHL_CF_FLAG");
            tableMapping.ColumnMappings.Add("SHL_TRANS_PAY", "SHL_TRANS_PAY");
            tableMapping.ColumnMappings.Add("SHL_TRANS_ACCT", "SHL_TRANS_ACCT");
            tableMapping.ColumnMappings.Add("SHL_DT_PAY", "SHL_DT_PAY");
            tableMapping.ColumnMappings.Add("SHL_DT_ACCT", "SHL_DT_ACCT");
            tableMapping.ColumnMappings.Add("SHL_CRED", "SHL_DT_CRED");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_CARRIAGE", "SHL_CARRIAGE");
            tableMapping.ColumnMappings.Add("SHL_CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("SHL_CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_PICK", "SHL_PICK");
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
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_URSA_PREF", "SHL_URSA_PREF");
            tableMapping.ColumnMappings.Add("SHL_URSA_SUFF", "SHL_URSA_SUFF");
            tableMapping.ColumnMappings.Add("SHL_DG_TYPE", "SHL_DG_TYPE");
            tableMapping.ColumnMappings.Add("SHL_LOC_NAME", "SHL_LOC_NAME");
            tableMapping.ColumnMappings.Add("SHL_TRANS_ID", "SHL_TRANS_ID");
            tableMapping.ColumnMappings.Add("SHL_RETURN_SEND", "SHL_RETURN_SEND");
            tableMapping.ColumnMappings.Add("SHL_SURCH_LIST", "SHL_SURCH_LIST");
            tableMapping.ColumnMappings.Add("SHL_DG_PACKS", "SHL_DG_PACKS");
            tableMapping.ColumnMappings.Add("SHL_INTNL_FLAG", "SHL_INTNL_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ETD_STATUS", "SHL_ETD_STATUS");
            tableMapping.ColumnMappings.Add("SHL_ETD_FLAG", "SHL_ETD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_EWO_FLAG", "SHL_EWO_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PURPOSE_SHIP", "SHL_PURPOSE_SHIP");
            tableMapping.ColumnMappings.Add("SNL_COMP_NAME", "SNL_COMP_NAME");
            tableMapping.ColumnMappings.Add("SNL_CONT_NAME", "SNL_CONT_NAME");
            tableMapping.ColumnMappings.Add("SNL_ACCT", "SNL_ACCT");
            tableMapping.ColumnMappings.Add("SNL_ADR1", "SNL_ADR1");
            tableMapping.ColumnMappings.Add("SNL_ADR2", "SNL_ADR2");
            tableMapping.ColumnMappings.Add("SNL_CITY", "SNL_CITY");
            tableMapping.ColumnMappings.Add("SNL_ST_CODE", "SNL_ST_CODE");
            tableMapping.ColumnMappings.Add("SNL_POST_CODE", "SNL_POST_CODE");
            tableMapping.ColumnMappings.Add("SNL_CNTY_CODE", "SNL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("SNL_LOC_ID", "SNL_LOC_ID");
            tableMapping.ColumnMappings.Add("SNL_F_PHONE", "SNL_F_PHONE");
            tableMapping.ColumnMappings.Add("SNL_COMP_ID", "SNL_COMP_ID");
            tableMapping.ColumnMappings.Add("SNL_EMAIL", "SNL_EMAIL");
            tableMapping.ColumnMappings.Add("SNL_SIGN", "SNL_SIGN");
            tableMapping.ColumnMappings.Add("SNL_IRS_EIN_NBR", "SNL_IRS_EIN_NBR");
            tableMapping.ColumnMappings.Add("SNL_TRADE_NBR", "SNL_TRADE_NBR");
            tableMapping.ColumnMappings.Add("SNL_DEPT_NAME", "SNL_DEPT_NAME");
            tableMapping.ColumnMappings.Add("SHL_RATE_BONUS_DISCOUNT", "SHL_RATE_BONUS_DISCOUNT");
            tableMapping.ColumnMappings.Add("PCL_SEQ_NBR", "PCL_SEQ_NBR");
            tableMapping.ColumnMappings.Add("SHL_ASSO_MASTER_NBR", "SHL_ASSO_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_RMA_NBR", "SHL_RMA_NBR");
            tableMapping.ColumnMappings.Add("SHL_NON_STANDARD_PKG_FLAG", "SHL_NON_STANDARD_PKG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_DIA_FLAG", "SHL_DIA_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_REASON_TYPE", "SHL_RETURN_REASON_TYPE");
            tableMapping.ColumnMappings.Add("SHL_RETURN_OTHER_REASON", "SHL_RETURN_OTHER_REASON");
            tableMapping.ColumnMappings.Add("SHL_PAPLUS_FLAG", "SHL_PAPLUS_FLAG");
            tableMapping.ColumnMappings.Add("SHL_PA_FLAG", "SHL_PA_FLAG");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_2", "PAL_PACK_CONTENT_2");
            tableMapping.ColumnMappings.Add("PAL_PACK_CONTENT_1", "PAL_PACK_CONTENT_1");
            tableMapping.ColumnMappings.Add("SHL_RET_CLR_FLAG", "SHL_RET_CLR_FLAG");
            tableMapping.ColumnMappings.Add("SHL_HOLD_FLAG", "SHL_HOLD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SPECD_FLAG", "SHL_SPECD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_COD_FLAG", "SHL_COD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_FREIGHT_ON_VALUE", "SHL_FREIGHT_ON_VALUE");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYMENT_TYPE", "SHL_COD_PAYMENT_TYPE");
            tableMapping.ColumnMappings.Add("SHL_COD_FAVORING", "SHL_COD_FAVORING");
            tableMapping.ColumnMappings.Add("SHL_COD_PAYABLE_AT", "SHL_COD_PAYABLE_AT");
            tableMapping.ColumnMappings.Add("SHL_COD_BANK_NAME", "SHL_COD_BANK_NAME");
            tableMapping.ColumnMappings.Add("SHL_EX_TAG_FLAG", "SHL_EX_TAG_FLAG");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID_DES", "SHL_REAL_SERV_ID_DES");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING_DES", "SHL_PACKAGING_DES");
            tableMapping.ColumnMappings.Add("SHL_LITHIUM_FLAG", "SHL_LITHIUM_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELI_PACKED_WITH_EQT_FLAG", "SHL_ELI_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELI_CONTAINED_IN_EQT_FLAG", "SHL_ELI_CONTAINED_IN_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELM_PACKED_WITH_EQT_FLAG", "SHL_ELM_PACKED_WITH_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ELM_CONTAINED_IN_EQT_FLAG", "SHL_ELM_CONTAINED_IN_EQT_FLAG");
            tableMapping.ColumnMappings.Add("SHL_SIMP_EU_FLAG", "SHL_SIMP_EU_FLAG");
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
            this._commandCollection[0].CommandText = @"
                      SELECT     DBA.RECIP.COMP_ID AS RCL_COMP_ID, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.T_ACCT AS RCL_T_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2, DBA.RECIP.ADR3 AS RCL_ADR3,
                      DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.RECIP.PHONE_EXT AS RCL_PHONE_EXT,
                      DBA.RECIP.S_PHONE AS RCL_S_PHONE, DBA.RECIP.FAX AS RCL_FAX, DBA.RECIP.IRS_EIN_NBR AS RCl_IRS_EIN_NBR,
                      DBA.RECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.RECIP.BNK_ACCT AS RCL_BNK_ACCT, DBA.RECIP.EMAIL AS RCL_EMAIL,
                      DBA.RECIP.GROUPNR AS RCL_GROUPNR, DBA.RECIP.VISIBILITY AS RCL_VISIBILITY, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR,
                      DBA.SHIPMEN.FORM_ID AS SHL_FORM_ID, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING,
                      DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE, DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG,
                      DBA.SHIPMEN.HAL_CONTACT_NAME AS SHL_EPIC4_HAL_CONTACT_NAME,
                      DBA.SHIPMEN.HAL_CONTACT_PHONE AS SHL_EPIC4_HAL_CONTACT_PHONE,
                      DBA.SHIPMEN.HAL_LOC_NAME AS SHL_EPIC4_HAL_LOC_NAME,
                      DBA.SHIPMEN.HAL_LOC_TYPE AS SHL_EPIC4_HAL_LOC_TYPE,
                      DBA.SHIPMEN.HAL_ADR1 AS SHL_EPIC4_HAL_ADR1,
                      DBA.SHIPMEN.HAL_ADR2 AS SHL_EPIC4_HAL_ADR2,
                      DBA.SHIPMEN.HAL_CITY AS SHL_EPIC4_HAL_CITY,
                      DBA.SHIPMEN.HAL_POSTAL AS SHL_EPIC4_HAL_POSTAL,
                      DBA.SHIPMEN.HAL_STATE_PROV_EMIRATE AS SHL_EPIC4_HAL_STATE_PROV_EMIRATE,
                      DBA.SHIPMEN.HAL_COUNTRY AS SHL_EPIC4_HAL_COUTRY,
                      DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG,
                      DBA.SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE,
                      DBA.SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG, DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG,
                      DBA.SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG, DBA.SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG, DBA.SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG,
                      DBA.SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.SHIPMEN.DT_PAY AS SHL_DT_PAY, DBA.SHIPMEN.DT_ACCT AS SHL_DT_ACCT,
                      DBA.SHIPMEN.DT_CRED AS SHL_CRED, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.SHIPMEN.CARRIAGE AS SHL_CARRIAGE,
                      DBA.SHIPMEN.CUST_VAL AS SHL_CUST_VAL, DBA.SHIPMEN.CUR AS SHL_CUR, DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF,
                      DBA.SHIPMEN.PICK AS SHL_PICK, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT,
                      DBA.SHIPMEN.UNIT_MEAS AS SHL_UNIT_MEAS, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,
                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,
                      DBA.SHIPMEN.RATE_CUR AS SHL_RATE_CUR, DBA.SHIPMEN.RATE_BASE AS SHL_RATE_BASE,
                      DBA.SHIPMEN.RATE_DISCOUNT AS SHL_RATEDISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCH,
                      DBA.SHIPMEN.PALLET_COUNT AS SHL_PALLET_COUNT, DBA.SHIPMEN.BOOKING_NBR AS SHL_BOOKING_NBR,
                      DBA.SHIPMEN.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.SHIPMEN.DESCRIP AS SHL_DESCRIP, DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS,
                      DBA.SHIPMEN.URSA_PREF AS SHL_URSA_PREF, DBA.SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF, DBA.SHIPMEN.DG_TYPE AS SHL_DG_TYPE,
                      DBA.SHIPMEN.LOC_NAME AS SHL_LOC_NAME, DBA.SHIPMEN.TRANS_ID AS SHL_TRANS_ID, DBA.SHIPMEN.GROUPNR AS SHL_GROUPNR,
                      DBA.SHIPMEN.USERID AS SHL_USERID, DBA.SHIPMEN.VISIBILITY AS SHL_VISIBILITY, DBA.SHIPMEN.RETURN_SEND AS SHL_RETURN_SEND,
                      DBA.SHIPMEN.SURCHARGE_LIST AS SHL_SURCH_LIST,
                      DBA.SHIPMEN.DG_NUMBER_OF_PACKS AS SHL_DG_PACKS, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      DBA.RECIP.RESI_FLAG AS RCL_RESI_FLAG, DBA.SHIPMEN.DOM_REF AS SHL_DOM_REF,
                      DBA.SHIPMEN.INTNL_FLAG AS SHL_INTNL_FLAG, DBA.SHIPMEN.ETD_STATUS AS SHL_ETD_STATUS,
                      (CASE WHEN DBA.SHIPMEN.ETD_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_ETD_FLAG,
                      (CASE WHEN DBA.SHIPMEN.ETD_FLAG = 2 THEN 'Y' ELSE 'N' END) AS SHL_EWO_FLAG,
                      DBA.SHIPMEN.PURPOSE_SHIP AS SHL_PURPOSE_SHIP,
                      DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.ACCT AS SNL_ACCT,
                      DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SENDER.LOC_ID AS SNL_LOC_ID,
                      DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.SENDER.COMP_ID AS SNL_COMP_ID, DBA.SENDER.EMAIL AS SNL_EMAIL,
                      DBA.SENDER.SIGN AS SNL_SIGN, DBA.SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, DBA.SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      DBA.SENDER.DEPT_NAME AS SNL_DEPT_NAME, SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT,
                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR,
                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,
                      DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END)
                      AS SHL_RETURN_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG,
                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,
                      DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG, (CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN 1 ELSE 0 END) AS SHL_EX_TAG_FLAG,
                      DBA.SHIPMEN.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES, DBA.SHIPMEN.PACK_DES AS SHL_PACKAGING_DES,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM         DBA.RECIP, DBA.SHIPMEN, DBA.SENDER, DBA.PACK
                      WHERE     DBA.RECIP.RECIPIENT_ID = DBA.SHIPMEN.RECIPIENT_ID AND DBA.SHIPMEN.SENDER_ID = DBA.SENDER.SENDER_ID AND
                      DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"
                      SELECT        DBA.IPDRECIP.COMP_ID AS RCL_COMP_ID, DBA.IPDRECIP.COMP_NAME AS RCL_COMP_NAME, DBA.IPDRECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.IPDRECIP.ACCT AS RCL_ACCT, DBA.IPDRECIP.T_ACCT AS RCL_T_ACCT, DBA.IPDRECIP.ADR1 AS RCL_ADR1, DBA.IPDRECIP.ADR2 AS RCL_ADR2,DBA.IPDRECIP.ADR3 AS RCL_ADR3,
                      DBA.IPDRECIP.CITY AS RCL_CITY, DBA.IPDRECIP.ST_CODE AS RCL_ST_CODE, DBA.IPDRECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.IPDRECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.IPDRECIP.F_PHONE AS RCL_F_PHONE, DBA.IPDRECIP.PHONE_EXT AS RCL_PHONE_EXT,
                      DBA.IPDRECIP.S_PHONE AS RCL_S_PHONE, DBA.IPDRECIP.FAX AS RCL_FAX, DBA.IPDRECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR,
                      DBA.IPDRECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.IPDRECIP.BNK_ACCT AS RCL_BANK_ACCT, DBA.IPDRECIP.EMAIL AS RCL_EMAIL,
                      DBA.IPDRECIP.GROUPNR AS RCL_GROUPNR, DBA.IPDRECIP.VISIBILITY AS RCL_VISIBILITY, DBA.IPDMASTER.MAWB_NBR AS SHL_MASTER_NBR,
                      DBA.IPDMASTER.FORM_ID AS SHL_FORM_ID, DBA.IPDMASTER.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.IPDMASTER.PACKAGING AS SHL_PACKAGING,
                      '' AS SHL_HAL_PHONE, 0 AS SHL_HAL_FLAG,
                      '' AS SHL_EPIC4_HAL_CONTACT_NAME,
                      '' AS SHL_EPIC4_HAL_CONTACT_PHONE,
                      '' AS SHL_EPIC4_HAL_LOC_NAME,
                      '' AS SHL_EPIC4_HAL_LOC_TYPE,
                      '' AS SHL_EPIC4_HAL_ADR1,
                      '' AS SHL_EPIC4_HAL_ADR2,
                      '' AS SHL_EPIC4_HAL_CITY,
                      '' AS SHL_EPIC4_HAL_POSTAL,
                      '' AS SHL_EPIC4_HAL_STATE_PROV_EMIRATE,
                      '' AS SHL_EPIC4_HAL_COUTRY,
                      0 AS SHL_BSO_FLAG, 0 AS SHL_ITAR_FLAG, '' AS SHL_ITAR_LICENSE, 0 AS SHL_WEEK_FLAG, 0 AS SHL_SAD_FLAG,
                      0 AS SHL_SAP_FLAG, 0 AS SHL_SUN_FLAG, DBA.IPDMASTER.ICE_FLAG AS SHL_ICE_FLAG, '' AS SHL_LITHIUM_FLAG, 0 AS SHL_FTC_FLAG, 0 AS SHL_CARG_FLAG,
                      DBA.IPDMASTER.NFC_FLAG AS SHL_NFC_FLAG, 0 AS SHL_CF_FLAG, DBA.IPDMASTER.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.IPDMASTER.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.IPDMASTER.DT_PAY AS SHL_DT_PAY, DBA.IPDMASTER.DT_ACCT AS SHL_DT_ACCT,
                      DBA.IPDMASTER.DT_CRED AS SHL_DT_CRED, DBA.IPDMASTER.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.IPDMASTER.CARRIAGE AS SHL_CARRIAGE,
                      DBA.IPDMASTER.CUST_VAL AS SHL_CUST_VAL, DBA.IPDMASTER.CUR AS SHL_CUR, DBA.IPDMASTER.SHIP_REF AS SHL_SHIP_REF,
                      DBA.IPDMASTER.PICK AS SHL_PICK, DBA.IPDMASTER.SHIP_DATE AS SHL_SHIP_DATE, DBA.IPDMASTER.SHIP_STAT AS SHL_SHIP_STAT,
                      DBA.IPDMASTER.UNIT_MEAS AS SHL_UNIT_MEAS, DBA.IPDMASTER.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.IPDMASTER.DIM_WEIGHT AS SHL_DIM_WEIGHT,
                      '0' AS SHL_RATE_QUOTE, '' AS SHL_RATE_CUR, '0' AS SHL_RATE_BASE, '0' AS SHL_RATEDISCOUNT, '0' AS SHL_RATE_SURCH, '' AS SHL_PALLET_COUNT,
                      DBA.IPDMASTER.BOOKING_NBR AS SHL_BOOKING_NBR, DBA.IPDMASTER.DEPT_NOTE AS SHL_DEPT_NOTE, DBA.IPDMASTER.DESCRIP AS SHL_DESCRIP,
                      '' AS SHL_CI_TYPE, DBA.IPDMASTER.CCI_FLAG AS SHL_CCI_FLAG, DBA.IPDMASTER.TOT_PACKS AS SHL_TOT_PACKS,
                      DBA.IPDMASTER.URSA_PREF AS SHL_URSA_PREF, DBA.IPDMASTER.URSA_SUFF AS SHL_URSA_SUFF, DBA.IPDMASTER.DG_TYPE AS SHL_DG_TYPE,
                      DBA.IPDMASTER.LOC_NAME AS SHL_LOC_NAME, DBA.IPDMASTER.TRANS_ID AS SHL_TRANS_ID, DBA.IPDMASTER.GROUPNR AS SHL_GROUPNR,
                      DBA.IPDMASTER.USERID AS SHL_USERID, DBA.IPDMASTER.VISIBILITY AS SHL_VISIBILITY, '' AS SHL_RETURN_SEND, '' AS SHL_SURCH_LIST,
                      '0' AS SHL_DG_PACKS, '' AS SHL_ETD_STATUS, '' AS SHL_ETD_FLAG, '' AS SHL_EWO_FLAG,
                      '' AS SHL_PSDU_FLAG, '' AS SHL_PURPOSE_SHIP,
                      1 AS SHL_INTNL_FLAG, '' AS SHL_DOM_REF, 0 AS RCL_RESI_FLAG,
                      SENDER.COMP_NAME AS SNL_COMP_NAME, SENDER.CONT_NAME AS SNL_CONT_NAME, SENDER.ACCT AS SNL_ACCT, SENDER.ADR1 AS SNL_ADR1,
                      SENDER.ADR2 AS SNL_ADR2, SENDER.CITY AS SNL_CITY, SENDER.ST_CODE AS SNL_ST_CODE, SENDER.POST_CODE AS SNL_POST_CODE,
                      SENDER.CNTY_CODE AS SNL_CNTY_CODE, SENDER.LOC_ID AS SNL_LOC_ID, SENDER.F_PHONE AS SNL_F_PHONE, SENDER.COMP_ID AS SNL_COMP_ID,
                      SENDER.EMAIL AS SNL_EMAIL, SENDER.SIGN AS SNL_SIGN, SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      SENDER.DEPT_NAME AS SNL_DEPT_NAME, 0 AS SHL_RATE_BONUS_DISCOUNT, 0 AS PCL_SEQ_NBR, '' AS SHL_RETURN_REASON_TYPE,
                      '' AS SHL_RETURN_OTHER_REASON, 0 AS SHL_DIA_FLAG, '' AS SHL_ASSO_MASTER_NBR, '' AS SHL_RMA_NBR, 0 AS SHL_RETURN_FLAG,
                      0 AS SHL_NON_STANDARD_PKG_FLAG, '' AS PAL_PACK_CONTENT_2, '' AS PAL_PACK_CONTENT_1, DBA.IPDMASTER.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,
                      DBA.IPDMASTER.PA_FLAG AS SHL_PA_FLAG, 0 AS SHL_RET_CLR_FLAG, 0 AS SHL_HOLD_FLAG, 0 AS SHL_SPECD_FLAG, '' AS SHL_FREIGHT_ON_VALUE,
                      0 AS SHL_COD_FLAG,0 AS SHL_COD_AMOUNT, 0 AS SHL_COD_PAYMENT_TYPE, '' AS SHL_COD_FAVORING, '' AS SHL_COD_PAYABLE_AT, '' AS SHL_COD_BANK_NAME, NULL
                      AS SHL_BILL_WEIGHT, 0 AS SHL_EX_TAG_FLAG, '' AS SHL_DELIVERY_INSTRUCT_TEXT, '' AS SHL_INVOICE_NBR, '' AS SHL_PURCHASE_ORDER_NBR,
                      '' AS SHL_ORIGIN_ID, DBA.IPDMASTER.REAL_SERV_ID_DES AS SHL_REAL_SERV_ID_DES, DBA.IPDMASTER.PACK_DES AS SHL_PACKAGING_DES,
                      0 AS SHL_RETURN_TYPE, getDate() AS ELL_EXPIRATION_DATE, '' AS ELL_ITEM_DESCRIP, '' AS ELL_RETURNSHIPPER_EMAIL, 0 AS ELL_EDIT_CONTROL,
                      '' AS SHL_ELI_PACKED_WITH_EQT_FLAG, '' AS SHL_ELI_CONTAINED_IN_EQT_FLAG, '' AS SHL_ELM_PACKED_WITH_EQT_FLAG,
                      '' AS SHL_ELM_CONTAINED_IN_EQT_FLAG, '' AS SHL_SIMP_EU_FLAG
                      FROM            DBA.SENDER, DBA.IPDRECIP, DBA.IPDMASTER LEFT OUTER JOIN
                      SHIPMEN ON SHIPMEN.SHIPMEN_ID = DBA.IPDMASTER.MAWB_ID
                      WHERE        DBA.SENDER.SENDER_ID = DBA.IPDMASTER.SENDER_ID AND (IPDRECIP.RECIPIENT_ID = IPDMASTER.IOR_ID)
                      UNION ALL
                      SELECT        DBA.RECIP.COMP_ID AS RCL_COMP_ID, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.T_ACCT AS RCL_T_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2,DBA.RECIP.ADR3 AS RCL_ADR3,
                      DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.RECIP.PHONE_EXT AS RCL_PHONE_EXT,
                      DBA.RECIP.S_PHONE AS RCL_S_PHONE, DBA.RECIP.FAX AS RCL_FAX, DBA.RECIP.IRS_EIN_NBR AS RCL_IRS_EIN_NBR,
                      DBA.RECIP.TRADE_NBR AS RCL_TRADE_NBR, DBA.RECIP.BNK_ACCT AS RCL_BANK_ACCT, DBA.RECIP.EMAIL AS RCL_EMAIL,
                      DBA.RECIP.GROUPNR AS RCL_GROUPNR, DBA.RECIP.VISIBILITY AS RCL_VISIBILITY, SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR,
                      SHIPMEN.FORM_ID AS SHL_FORM_ID, SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, SHIPMEN.PACKAGING AS SHL_PACKAGING,
                      SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE, SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG,
                      DBA.SHIPMEN.HAL_CONTACT_NAME AS SHL_EPIC4_HAL_CONTACT_NAME,
                      DBA.SHIPMEN.HAL_CONTACT_PHONE AS SHL_EPIC4_HAL_CONTACT_PHONE,
                      DBA.SHIPMEN.HAL_LOC_NAME AS SHL_EPIC4_HAL_LOC_NAME,
                      DBA.SHIPMEN.HAL_LOC_TYPE AS SHL_EPIC4_HAL_LOC_TYPE,
                      DBA.SHIPMEN.HAL_ADR1 AS SHL_EPIC4_HAL_ADR1,
                      DBA.SHIPMEN.HAL_ADR2 AS SHL_EPIC4_HAL_ADR2,
                      DBA.SHIPMEN.HAL_CITY AS SHL_EPIC4_HAL_CITY,
                      DBA.SHIPMEN.HAL_POSTAL AS SHL_EPIC4_HAL_POSTAL,
                      DBA.SHIPMEN.HAL_STATE_PROV_EMIRATE AS SHL_EPIC4_HAL_STATE_PROV_EMIRATE,
                      DBA.SHIPMEN.HAL_COUNTRY AS SHL_EPIC4_HAL_COUTRY,
                      SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG,
                      SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG,
                      SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG,
                      SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG, (CASE WHEN DBA.SHIPMEN.LITHIUM_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_LITHIUM_FLAG,
                      SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG, SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG,
                      SHIPMEN.CF_FLAG AS SHL_CF_FLAG, SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY, SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT,
                      SHIPMEN.DT_PAY AS SHL_DT_PAY, SHIPMEN.DT_ACCT AS SHL_DT_ACCT, SHIPMEN.DT_CRED AS SHL_DT_CRED, SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,
                      SHIPMEN.CARRIAGE AS SHL_CARRIAGE, SHIPMEN.CUST_VAL AS SHL_CUST_VAL, SHIPMEN.CUR AS SHL_CUR, SHIPMEN.SHIP_REF AS SHL_SHIP_REF,
                      SHIPMEN.PICK AS SHL_PICK, SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, SHIPMEN.UNIT_MEAS AS SHL_UNIT_MEAS,
                      SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, SHIPMEN.RATE_QUOTE AS SHL_RATE_QUOTE,
                      SHIPMEN.RATE_CUR AS SHL_RATE_CUR, SHIPMEN.RATE_BASE AS SHL_RATE_BASE, SHIPMEN.RATE_DISCOUNT AS SHL_RATEDISCOUNT,
                      SHIPMEN.RATE_SURCHARGE AS SHL_RATE_SURCH, SHIPMEN.PALLET_COUNT AS SHL_PALLET_COUNT, SHIPMEN.BOOKING_NBR AS SHL_BOOKING_NBR,
                      SHIPMEN.DEPT_NOTE AS SHL_DEPT_NOTE, (CASE WHEN DBA.SHIPMEN.SIMP_EU_FLAG = 1 THEN DBA.SHIPMEN.DESCRIP ELSE (isnull(PACKCOM.DESCRIP, SHIPMEN.DESCRIP)) END) AS SHL_DESCRIP, SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      0 AS SHL_CCI_FLAG, SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, SHIPMEN.URSA_PREF AS SHL_URSA_PREF, SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF,
                      SHIPMEN.DG_TYPE AS SHL_DG_TYPE, SHIPMEN.LOC_NAME AS SHL_LOC_NAME, SHIPMEN.TRANS_ID AS SHL_TRANS_ID,
                      SHIPMEN.GROUPNR AS SHL_GROUPNR, SHIPMEN.USERID AS SHL_USERID, SHIPMEN.VISIBILITY AS SHL_VISIBILITY,
                      SHIPMEN.RETURN_SEND AS SHL_RETURN_SEND, SHIPMEN.SURCHARGE_LIST AS SHL_SURCH_LIST,
                      SHIPMEN.DG_NUMBER_OF_PACKS AS SHL_DG_PACKS, SHIPMEN.ETD_STATUS AS SHL_ETD_STATUS,
                      (CASE WHEN DBA.SHIPMEN.ETD_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_ETD_FLAG,
                      (CASE WHEN DBA.SHIPMEN.ETD_FLAG = 2 THEN 'Y' ELSE 'N' END) AS SHL_EWO_FLAG,
                      (CASE WHEN DBA.SHIPMEN.PSDU_FLAG = 1 THEN 'Y' ELSE 'N' END) AS SHL_PSDU_FLAG,
                      DBA.SHIPMEN.PURPOSE_SHIP AS SHL_PURPOSE_SHIP,
                      SHIPMEN.INTNL_FLAG AS SHL_INTNL_FLAG,
                      SHIPMEN.DOM_REF AS SHL_DOM_REF, RECIP.RESI_FLAG AS RCL_RESI_FLAG, SENDER.COMP_NAME AS SNL_COMP_NAME,
                      SENDER.CONT_NAME AS SNL_CONT_NAME, SENDER.ACCT AS SNL_ACCT, SENDER.ADR1 AS SNL_ADR1, SENDER.ADR2 AS SNL_ADR2,
                      SENDER.CITY AS SNL_CITY, SENDER.ST_CODE AS SNL_ST_CODE, SENDER.POST_CODE AS SNL_POST_CODE, SENDER.CNTY_CODE AS SNL_CNTY_CODE,
                      SENDER.LOC_ID AS SNL_LOC_ID, SENDER.F_PHONE AS SNL_F_PHONE, SENDER.COMP_ID AS SNL_COMP_ID, SENDER.EMAIL AS SNL_EMAIL,
                      SENDER.SIGN AS SNL_SIGN, SENDER.IRS_EIN_NBR AS SNL_IRS_EIN_NBR, SENDER.TRADE_NBR AS SNL_TRADE_NBR,
                      SENDER.DEPT_NAME AS SNL_DEPT_NAME, SHIPMEN.RATE_BONUS_DISCOUNT AS SHL_RATE_BONUS_DISCOUNT, isnull(DBA.PACKCOM.SEQ_NBR, 0)
                      AS PCL_SEQ_NBR, SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,
                      SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR,
                      (CASE WHEN SHIPMEN.CATEGORY = 2 THEN SHIPMEN.ASSOC_RMA_NBR ELSE SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,
                      (CASE WHEN SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) AS SHL_RETURN_FLAG, SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG,
                      DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,
                      SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, SHIPMEN.PA_FLAG AS SHL_PA_FLAG, SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG,
                      SHIPMEN.HOLD_FLAG AS SHL_HOLD_FLAG, SHIPMEN.SPECD_FLAG AS SHL_SPECD_FLAG, SHIPMEN.FREIGHT_ON_VALUE AS SHL_FREIGHT_ON_VALUE,
                      SHIPMEN.COD_FLAG AS SHL_COD_FLAG, SHIPMEN.COD_AMOUNT AS SHL_COD_AMOUNT,SHIPMEN.COD_PAYMENT_TYPE AS SHL_COD_PAYMENT_TYPE, SHIPMEN.COD_FAVORING AS SHL_COD_FAVORING,
                      SHIPMEN.COD_PAYABLE_AT AS SHL_COD_PAYABLE_AT, SHIPMEN.COD_BANK_NAME AS SHL_COD_BANK_NAME,
                      SHIPMEN.BILL_WEIGHT AS SHL_BILL_WEIGHT, (CASE WHEN SHIPMEN.CATEGORY = 3 THEN 1 ELSE 0 END) AS SHL_EX_TAG_FLAG,
                      SHIPMEN.DELIVERY_INSTRUCT_TEXT AS SHL_DELIVERY_INSTRUCT_TEXT, SHIPMEN.INVOICE_NBR AS SHL_INVOICE_NBR,
                      SHIPMEN.PURCHASE_ORDER_NBR AS SHL_PURCHASE_ORDER_NBR, SHIPMEN.ORIGIN_ID AS SHL_ORIGIN_ID, STRING(SHIPMEN.REAL_SERV_ID, '_',
                      SHIPMEN.INTNL_FLAG) AS SHL_REAL_SERV_ID_DES, SHIPMEN.PACK_DES AS SHL_PACKAGING_DES, SHIPMEN.CATEGORY AS SHL_RETURN_TYPE,
                      DBA.EMAIL_LABEL.EXPIRATION_DATE AS ELL_EXPIRATION_DATE, DBA.EMAIL_LABEL.ITEM_DESCRIP AS ELL_ITEM_DESCRIP,
                      DBA.EMAIL_LABEL.RETURNSHIPPER_EMAIL AS ELL_RETURNSHIPPER_EMAIL, DBA.EMAIL_LABEL.EDIT_CONTROL AS ELL_EDIT_CONTROL,
                      (CASE WHEN DBA.SHIPMEN.ELI_PACKED_WITH_EQT_FLAG = 1 THEN 'Y' ELSE 'N' END)
                      AS SHL_ELI_PACKED_WITH_EQT_FLAG, (CASE WHEN DBA.SHIPMEN.ELI_CONTAINED_IN_EQT_FLAG = 1 THEN 'Y' ELSE 'N' END)
                      AS SHL_ELI_CONTAINED_IN_EQT_FLAG, (CASE WHEN DBA.SHIPMEN.ELM_PACKED_WITH_EQT_FLAG = 1 THEN 'Y' ELSE 'N' END)
                      AS SHL_ELM_PACKED_WITH_EQT_FLAG, (CASE WHEN DBA.SHIPMEN.ELM_CONTAINED_IN_EQT_FLAG = 1 THEN 'Y' ELSE 'N' END)
                      AS SHL_ELM_CONTAINED_IN_EQT_FLAG, DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM            DBA.RECIP, DBA.SENDER, DBA.PACK, SHIPMEN LEFT OUTER JOIN
                      DBA.PACKCOM ON DBA.PACKCOM.SHIPMEN_ID = SHIPMEN.SHIPMEN_ID  LEFT OUTER JOIN
                      DBA.EMAIL_LABEL ON SHIPMEN.SHIPMEN_ID = DBA.EMAIL_LABEL.SHIPMEN_ID
                      WHERE        DBA.RECIP.RECIPIENT_ID = SHIPMEN.RECIPIENT_ID AND SHIPMEN.SENDER_ID = SENDER.SENDER_ID AND
                      SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND (SHIPMEN.SHIP_STAT <> 'PR')";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:ReviewSqlQueriesForSecurityVulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReportDataSet.ADShipmentDataTable List() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ReportDataSet.ADShipmentDataTable dataTable = new ReportDataSet.ADShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2100:ReviewSqlQueriesForSecurityVulnerabilities")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ADShipmentDataTable AccessWithCriteria() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ADShipmentDataTable dataTable = new ReportDataSet.ADShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public ReportDataSet.ADShipmentDataTable GetADShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt) {
            StringBuilder strCmd = new StringBuilder(this.CommandCollection[1].CommandText);
            bool relativeDate = !isHistRpt && !isRateReport;
            strCmd.Replace("UNION ALL", ReportUtils.formatFilterString(true, true, statusFlag, relativeDate, isHistRpt, isRateReport, numOfDays, null, fromStr, toStr, criteriaStr, sortStr,this.CommandCollection[1].CommandText) + "\n UNION ALL");
            strCmd.Append(ReportUtils.formatFilterString(false, (isRateReport || !isHistRpt), statusFlag, relativeDate, isHistRpt, true, numOfDays, null, fromStr, toStr, criteriaStr, sortStr,this.CommandCollection[1].CommandText));
            this.Adapter.SelectCommand = new OleDbCommand(strCmd.ToString(), this.Connection);
            ReportDataSet.ADShipmentDataTable dataTable = new ReportDataSet.ADShipmentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
