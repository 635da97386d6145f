#pragma warning disable 1591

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
    public partial class ShipVisaMainTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill = false;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public ShipVisaMainTableAdapter() {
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
            tableMapping.DataSetTable = "ShipVisaMain";
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("SENDER_ID", "SENDER_ID");
            tableMapping.ColumnMappings.Add("RECIPIENT_ID", "RECIPIENT_ID");
            tableMapping.ColumnMappings.Add("BROKER_ID", "BROKER_ID");
            tableMapping.ColumnMappings.Add("SHL_MASTER_NBR", "SHL_MASTER_NBR");
            tableMapping.ColumnMappings.Add("SHL_FORM_ID", "SHL_FORM_ID");
            tableMapping.ColumnMappings.Add("SHL_REAL_SERV_ID", "SHL_REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING", "SHL_PACKAGING");
            tableMapping.ColumnMappings.Add("SHL_HAL_PHONE", "SHL_HAL_PHONE");
            tableMapping.ColumnMappings.Add("SHL_HAL_FLAG", "SHL_HAL_FLAG");
            tableMapping.ColumnMappings.Add("SHL_ROC_FLAG", "SHL_ROC_FLAG");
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
            tableMapping.ColumnMappings.Add("SHL_DT_CRED", "SHL_DT_CRED");
            tableMapping.ColumnMappings.Add("SHL_WEIGHT_TYP", "SHL_WEIGHT_TYP");
            tableMapping.ColumnMappings.Add("SHL_CARRIAGE", "SHL_CARRIAGE");
            tableMapping.ColumnMappings.Add("SHL_CUST_VAL", "SHL_CUST_VAL");
            tableMapping.ColumnMappings.Add("SHL_CUR", "SHL_CUR");
            tableMapping.ColumnMappings.Add("SHL_SHIP_REF", "SHL_SHIP_REF");
            tableMapping.ColumnMappings.Add("SHL_SHIP_DATE", "SHL_SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHL_SHIP_STAT", "SHL_SHIP_STAT");
            tableMapping.ColumnMappings.Add("SHL_TOT_WEIGHT", "SHL_TOT_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_DIM_WEIGHT", "SHL_DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("SHL_TOT_PACKS", "SHL_TOT_PACKS");
            tableMapping.ColumnMappings.Add("SHL_URSA_PREF", "SHL_URSA_PREF");
            tableMapping.ColumnMappings.Add("SHL_URSA_SUFF", "SHL_URSA_SUFF");
            tableMapping.ColumnMappings.Add("SHL_DG_TYPE", "SHL_DG_TYPE");
            tableMapping.ColumnMappings.Add("SHL_LOC_NAME", "SHL_LOC_NAME");
            tableMapping.ColumnMappings.Add("SHL_PACKAGING_TYPE", "SHL_PACKAGING_TYPE");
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
            tableMapping.ColumnMappings.Add("RCL_COMP_NAME", "RCL_COMP_NAME");
            tableMapping.ColumnMappings.Add("RCL_CONT_NAME", "RCL_CONT_NAME");
            tableMapping.ColumnMappings.Add("RCL_ACCT", "RCL_ACCT");
            tableMapping.ColumnMappings.Add("RCL_ADR1", "RCL_ADR1");
            tableMapping.ColumnMappings.Add("RCL_ADR2", "RCL_ADR2");
            tableMapping.ColumnMappings.Add("RCL_CITY", "RCL_CITY");
            tableMapping.ColumnMappings.Add("RCL_ST_CODE", "RCL_ST_CODE");
            tableMapping.ColumnMappings.Add("RCL_POST_CODE", "RCL_POST_CODE");
            tableMapping.ColumnMappings.Add("RCL_CNTY_CODE", "RCL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("RCL_F_PHONE", "RCL_F_PHONE");
            tableMapping.ColumnMappings.Add("SHL_DESCRIP", "SHL_DESCRIP");
            tableMapping.ColumnMappings.Add("SNL_METER", "SNL_METER");
            tableMapping.ColumnMappings.Add("SHL_CI_TYPE", "SHL_CI_TYPE");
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
            tableMapping.ColumnMappings.Add("SHL_LITHIUM_FLAG", "SHL_LITHIUM_FLAG");
            tableMapping.ColumnMappings.Add("RCL_ADR3", "RCL_ADR3");
            tableMapping.ColumnMappings.Add("BRL_COMP_NAME", "BRL_COMP_NAME");
            tableMapping.ColumnMappings.Add("BRL_CITY", "BRL_CITY");
            tableMapping.ColumnMappings.Add("BRL_CNTY_CODE", "BRL_CNTY_CODE");
            tableMapping.ColumnMappings.Add("BRL_POST_CODE", "BRL_POST_CODE");
            tableMapping.ColumnMappings.Add("BRL_F_PHONE", "BRL_F_PHONE");
            tableMapping.ColumnMappings.Add("SHL_ETD_FLAG", "SHL_ETD_FLAG");
            tableMapping.ColumnMappings.Add("SHL_RETURN_FLAG", "SHL_RETURN_FLAG");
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
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[3];

            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"
                      SELECT        DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.FORM_ID AS SHL_FORM_ID, DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID,
                      DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE, DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG, DBA.SHIPMEN.ROC_FLAG AS SHL_ROC_FLAG,
                      DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG, DBA.SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, DBA.SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG,
                      DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, DBA.SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG, DBA.SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG,
                      DBA.SHIPMEN.LITHIUM_FLAG AS SHL_LITHIUM_FLAG, DBA.SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG, DBA.SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG,
                      DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY, DBA.SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.SHIPMEN.DT_PAY AS SHL_DT_PAY,
                      DBA.SHIPMEN.DT_ACCT AS SHL_DT_ACCT, DBA.SHIPMEN.DT_CRED AS SHL_DT_CRED, DBA.SHIPMEN.SENDER_ID, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP, DBA.SHIPMEN.CARRIAGE AS SHL_CARRIAGE,
                      DBA.SHIPMEN.CUST_VAL AS SHL_CUST_VAL, DBA.SHIPMEN.CUR AS SHL_CUR, DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.BROKER_ID,
                      DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT,
                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.SHIPMEN.URSA_PREF AS SHL_URSA_PREF, DBA.SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF, DBA.SHIPMEN.DG_TYPE AS SHL_DG_TYPE,
                      DBA.SHIPMEN.LOC_NAME AS SHL_LOC_NAME, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE, DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME,
                      DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SHIPMEN.ORIGIN_ID AS SNL_LOC_ID, DBA.SENDER.F_PHONE AS SNL_F_PHONE,
                      DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME, DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2,
                      DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE, DBA.RECIP.ADR3 AS RCL_ADR3, DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE,
                      DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.BROKER.COMP_NAME AS BRL_COMP_NAME, DBA.BROKER.CITY AS BRL_CITY, DBA.BROKER.CNTY_CODE AS BRL_CNTY_CODE,
                      DBA.BROKER.POST_CODE AS BRL_POST_CODE, DBA.BROKER.F_PHONE AS BRL_F_PHONE, DBA.SHIPMEN.DESCRIP AS SHL_DESCRIP, DBA.METER.METER AS SNL_METER, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG, DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE,
                      DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON, (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) AS SHL_RETURN_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,
                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG,
                      DBA.SHIPMEN.ETD_FLAG AS SHL_ETD_FLAG, DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM            AppEngineDb.DBA.SENDER, AppEngineDb.DBA.RECIP, AppEngineDb.DBA.METER, AppEngineDb.DBA.PACK, { oj AppEngineDb.DBA.SHIPMEN LEFT OUTER JOIN
                      AppEngineDb.DBA.BROKER ON DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID }
                      WHERE        (DBA.SENDER.SENDER_ID = DBA.SHIPMEN.SENDER_ID) AND (DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID) AND (DBA.SENDER.ACCT = DBA.METER.ACCT) AND
                      (DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID) AND (DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR) AND (DBA.SHIPMEN.MASTER_NBR = ?) AND (DBA.SHIPMEN.INTNL_FLAG = 1 OR DBA.SHIPMEN.DOM_AS_INTNL_FLAG = 1)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MASTER_NBR", global::System.Data.OleDb.OleDbType.Variant, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "SHL_MASTER_NBR", global::System.Data.DataRowVersion.Current, false, null));

            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"
                      SELECT        DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.FORM_ID AS SHL_FORM_ID,
                      DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE,
                      DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG,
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
                      DBA.SHIPMEN.ROC_FLAG AS SHL_ROC_FLAG, DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG,
                      DBA.SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, DBA.SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG,
                      DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, DBA.SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG,
                      DBA.SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG, DBA.SHIPMEN.LITHIUM_FLAG AS SHL_LITHIUM_FLAG, DBA.SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG,
                      DBA.SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.SHIPMEN.DT_PAY AS SHL_DT_PAY, DBA.SHIPMEN.DT_ACCT AS SHL_DT_ACCT,
                      DBA.SHIPMEN.DT_CRED AS SHL_DT_CRED, DBA.SHIPMEN.SENDER_ID AS SNL_SEND_ID_NR, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,
                      DBA.SHIPMEN.CARRIAGE AS SHL_CARRIAGE, DBA.SHIPMEN.CUST_VAL AS SHL_CUST_VAL, DBA.SHIPMEN.CUR AS SHL_CUR,
                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.BROKER_ID, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE, DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT,
                      DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT, DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.SHIPMEN.URSA_PREF AS SHL_URSA_PREF,
                      DBA.SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF, DBA.SHIPMEN.DG_TYPE AS SHL_DG_TYPE, DBA.SHIPMEN.LOC_NAME AS SHL_LOC_NAME,
                      DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE, DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME,
                      DBA.SENDER.ACCT AS SNL_ACCT, DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY,
                      DBA.SENDER.ST_CODE AS SNL_ST_CODE, DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE,
                      DBA.SHIPMEN.ORIGIN_ID AS SNL_LOC_ID, DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME,
                      DBA.RECIP.CONT_NAME AS RCL_CONT_NAME, DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2,DBA.RECIP.ADR3 AS RCL_ADR3,
                      DBA.RECIP.CITY AS RCL_CITY, DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE,
                      DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE, DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.BROKER.COMP_NAME AS BRL_COMP_NAME,
                      DBA.BROKER.CITY AS BRL_CITY, DBA.BROKER.CNTY_CODE AS BRL_CNTY_CODE, DBA.BROKER.POST_CODE AS BRL_POST_CODE,
                      DBA.BROKER.F_PHONE AS BRL_F_PHONE, DBA.SHIPMEN.DESCRIP AS SHL_DESCRIP, DBA.METER.METER AS SNL_METER,
                      DBA.SHIPMEN.ASSO_OUTBOUND_TRACKNBR AS SHL_ASSO_MASTER_NBR,
                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN DBA.SHIPMEN.ASSOC_RMA_NBR ELSE DBA.SHIPMEN.RMA_NBR END) AS SHL_RMA_NBR,
                      DBA.SHIPMEN.NON_STANDARD_PKG_FLAG AS SHL_NON_STANDARD_PKG_FLAG, DBA.SHIPMEN.DIA_FLAG AS SHL_DIA_FLAG,
                      DBA.SHIPMEN.RETURN_REASON_TYPE AS SHL_RETURN_REASON_TYPE, DBA.SHIPMEN.RETURN_OTHER_REASON AS SHL_RETURN_OTHER_REASON,
                      (CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) AS SHL_RETURN_FLAG, DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG,
                      DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2, DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1,
                      DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG, DBA.SHIPMEN.BILL_WEIGHT AS SHL_BILL_WEIGHT, DBA.SHIPMEN.CATEGORY AS SHL_RETURN_TYPE,
                      DBA.EMAIL_LABEL.EXPIRATION_DATE AS ELL_EXPIRATION_DATE, DBA.EMAIL_LABEL.ITEM_DESCRIP AS ELL_ITEM_DESCRIP,
                      DBA.EMAIL_LABEL.RETURNSHIPPER_EMAIL AS ELL_RETURNSHIPPER_EMAIL, DBA.EMAIL_LABEL.EDIT_CONTROL AS ELL_EDIT_CONTROL,
                      DBA.SHIPMEN.ETD_FLAG AS SHL_ETD_FLAG,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM            DBA.SENDER, DBA.RECIP, DBA.METER, DBA.PACK, DBA.SHIPMEN LEFT OUTER JOIN
                      DBA.BROKER ON DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID LEFT OUTER JOIN
                      DBA.EMAIL_LABEL ON DBA.SHIPMEN.SHIPMEN_ID = DBA.EMAIL_LABEL.SHIPMEN_ID
                      WHERE        DBA.SENDER.SENDER_ID = DBA.SHIPMEN.SENDER_ID AND DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID AND
                      DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID AND DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR AND
                      DBA.SENDER.ACCT = DBA.METER.ACCT AND (DBA.SHIPMEN.INTNL_FLAG = 1 OR DBA.SHIPMEN.DOM_AS_INTNL_FLAG = 1) AND (DBA.SHIPMEN.SHIP_STAT <> 'PR') AND (DBA.SHIPMEN.CATEGORY <> 2) AND 
                         (DBA.RECIP.CONT_NAME NOT LIKE 'IPD Docs%') AND (DBA.RECIP.CONT_NAME NOT LIKE 'IED Docs%') AND (DBA.RECIP.CONT_NAME NOT LIKE 'IDF Docs%')";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;

            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"
                      SELECT        DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR AS SHL_MASTER_NBR, DBA.SHIPMEN.FORM_ID AS SHL_FORM_ID,
                      DBA.SHIPMEN.REAL_SERV_ID AS SHL_REAL_SERV_ID, DBA.SHIPMEN.PACKAGING AS SHL_PACKAGING, DBA.SHIPMEN.HAL_PHONE AS SHL_HAL_PHONE,
                      DBA.SHIPMEN.HAL_FLAG AS SHL_HAL_FLAG,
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
                      DBA.SHIPMEN.ROC_FLAG AS SHL_ROC_FLAG, DBA.SHIPMEN.BSO_FLAG AS SHL_BSO_FLAG,
                      DBA.SHIPMEN.ITAR_FLAG AS SHL_ITAR_FLAG, DBA.SHIPMEN.ITAR_LICENSE AS SHL_ITAR_LICENSE, DBA.SHIPMEN.WEEK_FLAG AS SHL_WEEK_FLAG,
                      DBA.SHIPMEN.SAD_FLAG AS SHL_SAD_FLAG, DBA.SHIPMEN.SAP_FLAG AS SHL_SAP_FLAG, DBA.SHIPMEN.SUN_FLAG AS SHL_SUN_FLAG,
                      DBA.SHIPMEN.ICE_FLAG AS SHL_ICE_FLAG, DBA.SHIPMEN.LITHIUM_FLAG AS SHL_LITHIUM_FLAG, DBA.SHIPMEN.FTC_FLAG AS SHL_FTC_FLAG, DBA.SHIPMEN.CARG_FLAG AS SHL_CARG_FLAG,
                      DBA.SHIPMEN.NFC_FLAG AS SHL_NFC_FLAG, DBA.SHIPMEN.CF_FLAG AS SHL_CF_FLAG, DBA.SHIPMEN.TRANS_PAY AS SHL_TRANS_PAY,
                      DBA.SHIPMEN.TRANS_ACCT AS SHL_TRANS_ACCT, DBA.SHIPMEN.DT_PAY AS SHL_DT_PAY, DBA.SHIPMEN.DT_ACCT AS SHL_DT_ACCT,
                      DBA.SHIPMEN.DT_CRED AS SHL_DT_CRED, DBA.SHIPMEN.SENDER_ID, DBA.SHIPMEN.WEIGHT_TYP AS SHL_WEIGHT_TYP,
                      DBA.SHIPMEN.CARRIAGE AS SHL_CARRIAGE, DBA.SHIPMEN.CUST_VAL AS SHL_CUST_VAL, DBA.SHIPMEN.CUR AS SHL_CUR,
                      DBA.SHIPMEN.SHIP_REF AS SHL_SHIP_REF, DBA.SHIPMEN.RECIPIENT_ID, DBA.SHIPMEN.BROKER_ID, DBA.SHIPMEN.SHIP_DATE AS SHL_SHIP_DATE,
                      DBA.SHIPMEN.SHIP_STAT AS SHL_SHIP_STAT, DBA.SHIPMEN.TOT_WEIGHT AS SHL_TOT_WEIGHT, DBA.SHIPMEN.DIM_WEIGHT AS SHL_DIM_WEIGHT,
                      DBA.SHIPMEN.TOT_PACKS AS SHL_TOT_PACKS, DBA.SHIPMEN.URSA_PREF AS SHL_URSA_PREF, DBA.SHIPMEN.URSA_SUFF AS SHL_URSA_SUFF,
                      DBA.SHIPMEN.DG_TYPE AS SHL_DG_TYPE, DBA.SHIPMEN.LOC_NAME AS SHL_LOC_NAME, DBA.SHIPMEN.PACKAGING_TYPE AS SHL_PACKAGING_TYPE,
                      DBA.SENDER.COMP_NAME AS SNL_COMP_NAME, DBA.SENDER.CONT_NAME AS SNL_CONT_NAME, DBA.SENDER.ACCT AS SNL_ACCT,
                      DBA.SENDER.ADR1 AS SNL_ADR1, DBA.SENDER.ADR2 AS SNL_ADR2, DBA.SENDER.CITY AS SNL_CITY, DBA.SENDER.ST_CODE AS SNL_ST_CODE,
                      DBA.SENDER.POST_CODE AS SNL_POST_CODE, DBA.SENDER.CNTY_CODE AS SNL_CNTY_CODE, DBA.SHIPMEN.ORIGIN_ID AS SNL_LOC_ID,
                      DBA.SENDER.F_PHONE AS SNL_F_PHONE, DBA.RECIP.COMP_NAME AS RCL_COMP_NAME, DBA.RECIP.CONT_NAME AS RCL_CONT_NAME,
                      DBA.RECIP.ACCT AS RCL_ACCT, DBA.RECIP.ADR1 AS RCL_ADR1, DBA.RECIP.ADR2 AS RCL_ADR2, DBA.RECIP.ADR3 AS RCL_ADR3, DBA.RECIP.CITY AS RCL_CITY,
                      DBA.RECIP.ST_CODE AS RCL_ST_CODE, DBA.RECIP.POST_CODE AS RCL_POST_CODE, DBA.RECIP.CNTY_CODE AS RCL_CNTY_CODE,
                      DBA.RECIP.F_PHONE AS RCL_F_PHONE, DBA.BROKER.COMP_NAME AS BRL_COMP_NAME, DBA.BROKER.CITY AS BRL_CITY,
                      DBA.BROKER.CNTY_CODE AS BRL_CNTY_CODE, DBA.BROKER.POST_CODE AS BRL_POST_CODE, DBA.BROKER.F_PHONE AS BRL_F_PHONE,
                      DBA.SHIPMEN.DESCRIP AS SHL_DESCRIP, DBA.METER.METER AS SNL_METER, DBA.SHIPMEN.CI_TYPE AS SHL_CI_TYPE,
                      DBA.SHIPMEN.PAPLUS_FLAG AS SHL_PAPLUS_FLAG, DBA.SHIPMEN.PA_FLAG AS SHL_PA_FLAG, DBA.PACK.PACK_CONTENT_2 AS PAL_PACK_CONTENT_2,
                      DBA.PACK.PACK_CONTENT_1 AS PAL_PACK_CONTENT_1, DBA.SHIPMEN.RET_CLR_FLAG AS SHL_RET_CLR_FLAG,
                      DBA.SHIPMEN.ETD_FLAG AS SHL_ETD_FLAG,DBA.SHIPMEN.SIMP_EU_FLAG AS SHL_SIMP_EU_FLAG
                      FROM            AppEngineDB.DBA.SENDER, AppEngineDB.DBA.RECIP, AppEngineDB.DBA.METER, AppEngineDB.DBA.PACK, { oj AppEngineDB.DBA.SHIPMEN LEFT OUTER JOIN
                      AppEngineDB.DBA.BROKER ON DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID }
                      WHERE        (DBA.SENDER.SENDER_ID = DBA.SHIPMEN.SENDER_ID) AND (DBA.SHIPMEN.RECIPIENT_ID = DBA.RECIP.RECIPIENT_ID) AND
                      (DBA.SHIPMEN.SHIPMEN_ID = DBA.PACK.SHIPMEN_ID) AND (DBA.SHIPMEN.MASTER_NBR = DBA.PACK.CROSS_NBR) AND
                      (DBA.SENDER.ACCT = DBA.METER.ACCT) AND (DBA.SHIPMEN.SHIPMEN_ID = ?) AND (DBA.SHIPMEN.INTNL_FLAG = 1 OR DBA.SHIPMEN.DOM_AS_INTNL_FLAG = 1)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SHIPMEN_ID", global::System.Data.OleDb.OleDbType.Variant, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "SHIPMEN_ID", global::System.Data.DataRowVersion.Current, false, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ReportDataSet.ShipVisaMainDataTable DetailByAWB(object MASTER_NBR) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((MASTER_NBR == null)) {
                throw new global::System.ArgumentNullException("MASTER_NBR");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(MASTER_NBR));
            }
            ReportDataSet.ShipVisaMainDataTable dataTable = new ReportDataSet.ShipVisaMainDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipVisaMainDataTable AccessWithCriteria() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ReportDataSet.ShipVisaMainDataTable dataTable = new ReportDataSet.ShipVisaMainDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ReportDataSet.ShipVisaMainDataTable DetailByShipID(object SHIPMEN_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((SHIPMEN_ID == null)) {
                throw new global::System.ArgumentNullException("SHIPMEN_ID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(SHIPMEN_ID));
            }
            ReportDataSet.ShipVisaMainDataTable dataTable = new ReportDataSet.ShipVisaMainDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public ReportDataSet.ShipVisaMainDataTable GetShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ReportUtils.formatFilterString(false, true, true, true, false, true, numOfDays, todayDate, fromStr, toStr, criteriaStr, sortStr, CommandCollection[1].CommandText));
            Adapter.SelectCommand = new System.Data.OleDb.OleDbCommand((CommandCollection[1].CommandText + sb.ToString()), Connection);
            ReportDataSet.ShipVisaMainDataTable dataTable = new ReportDataSet.ShipVisaMainDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
