namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.IPDReportsDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class IPDVisaManifestTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public IPDVisaManifestTableAdapter() {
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
            tableMapping.DataSetTable = "IPDVisaManifestDataTable";
            tableMapping.ColumnMappings.Add("MAWB_ID", "MAWB_ID");
            tableMapping.ColumnMappings.Add("MAWB_NBR", "MAWB_NBR");
            tableMapping.ColumnMappings.Add("CARRIAGE", "CARRIAGE");
            tableMapping.ColumnMappings.Add("CUST_VAL", "CUST_VAL");
            tableMapping.ColumnMappings.Add("CUR", "CUR");
            tableMapping.ColumnMappings.Add("SHIP_DATE", "SHIP_DATE");
            tableMapping.ColumnMappings.Add("SHIP_REF", "SHIP_REF");
            tableMapping.ColumnMappings.Add("REAL_SERV_ID", "REAL_SERV_ID");
            tableMapping.ColumnMappings.Add("BOOKING_NBR", "BOOKING_NBR");
            tableMapping.ColumnMappings.Add("CCI_FLAG", "CCI_FLAG");
            tableMapping.ColumnMappings.Add("TOT_PACKS", "TOT_PACKS");
            tableMapping.ColumnMappings.Add("DIM_WEIGHT", "DIM_WEIGHT");
            tableMapping.ColumnMappings.Add("URSA_PREF", "URSA_PREF");
            tableMapping.ColumnMappings.Add("URSA_SUFF", "URSA_SUFF");
            tableMapping.ColumnMappings.Add("FORM_ID", "FORM_ID");
            tableMapping.ColumnMappings.Add("LOC_NAME", "LOC_NAME");
            tableMapping.ColumnMappings.Add("SHIPMEN_ID", "SHIPMEN_ID");
            tableMapping.ColumnMappings.Add("MASTER_NBR", "MASTER_NBR");
            tableMapping.ColumnMappings.Add("HAL_PHONE", "HAL_PHONE");
            tableMapping.ColumnMappings.Add("HAL_FLAG", "HAL_FLAG");
            tableMapping.ColumnMappings.Add("RATE_QUOTE", "RATE_QUOTE");
            tableMapping.ColumnMappings.Add("RATE_CUR", "RATE_CUR");
            tableMapping.ColumnMappings.Add("RATE_BASE", "RATE_BASE");
            tableMapping.ColumnMappings.Add("RATE_DISCOUNT", "RATE_DISCOUNT");
            tableMapping.ColumnMappings.Add("RATE_SURCHARGE", "RATE_SURCHARGE");
            tableMapping.ColumnMappings.Add("DOC_FLAG", "DOC_FLAG");
            tableMapping.ColumnMappings.Add("CI_FLAG", "CI_FLAG");
            tableMapping.ColumnMappings.Add("PACK_LIST", "PACK_LIST");
            tableMapping.ColumnMappings.Add("SURCHARGE_LIST", "SURCHARGE_LIST");
            tableMapping.ColumnMappings.Add("IPD_MAWB_ID", "IPD_MAWB_ID");
            tableMapping.ColumnMappings.Add("IPD_MAWB_NBR", "IPD_MAWB_NBR");
            tableMapping.ColumnMappings.Add("DEST_LOC_ID", "DEST_LOC_ID");
            tableMapping.ColumnMappings.Add("DEPT_NAME", "DEPT_NAME");
            tableMapping.ColumnMappings.Add("LOC_ID", "LOC_ID");
            tableMapping.ColumnMappings.Add("ShipmenFormID", "ShipmenFormID");
            tableMapping.ColumnMappings.Add("ShipmenRealServID", "ShipmenRealServID");
            tableMapping.ColumnMappings.Add("ShipmenPackaging", "ShipmenPackaging");
            tableMapping.ColumnMappings.Add("ShipmenCarriage", "ShipmenCarriage");
            tableMapping.ColumnMappings.Add("ShipmenCustVal", "ShipmenCustVal");
            tableMapping.ColumnMappings.Add("ShipmenCur", "ShipmenCur");
            tableMapping.ColumnMappings.Add("ShipmenShipRef", "ShipmenShipRef");
            tableMapping.ColumnMappings.Add("ShipmenShipDate", "ShipmenShipDate");
            tableMapping.ColumnMappings.Add("ShipmenShipStat", "ShipmenShipStat");
            tableMapping.ColumnMappings.Add("ShipmenTotWeight", "ShipmenTotWeight");
            tableMapping.ColumnMappings.Add("ShipmenWeight", "ShipmenWeight");
            tableMapping.ColumnMappings.Add("ShipmenBookingNbr", "ShipmenBookingNbr");
            tableMapping.ColumnMappings.Add("ShipmenDeptNote", "ShipmenDeptNote");
            tableMapping.ColumnMappings.Add("ShipmenDescrip", "ShipmenDescrip");
            tableMapping.ColumnMappings.Add("ShipmenSpocFlag", "ShipmenSpocFlag");
            tableMapping.ColumnMappings.Add("ShipmenTotPacks", "ShipmenTotPacks");
            tableMapping.ColumnMappings.Add("ShipmenUrsaPref", "ShipmenUrsaPref");
            tableMapping.ColumnMappings.Add("ShipmenUrsaSuff", "ShipmenUrsaSuff");
            tableMapping.ColumnMappings.Add("ShipmenDgType", "ShipmenDgType");
            tableMapping.ColumnMappings.Add("ShipmenLocName", "ShipmenLocName");
            tableMapping.ColumnMappings.Add("ShipmenTransID", "ShipmenTransID");
            tableMapping.ColumnMappings.Add("ShipmenOpenShipIndex", "ShipmenOpenShipIndex");
            tableMapping.ColumnMappings.Add("SenderSenderID", "SenderSenderID");
            tableMapping.ColumnMappings.Add("SenderCompID", "SenderCompID");
            tableMapping.ColumnMappings.Add("SenderCompName", "SenderCompName");
            tableMapping.ColumnMappings.Add("SenderContName", "SenderContName");
            tableMapping.ColumnMappings.Add("SenderAcct", "SenderAcct");
            tableMapping.ColumnMappings.Add("SenderAdr1", "SenderAdr1");
            tableMapping.ColumnMappings.Add("SenderAdr2", "SenderAdr2");
            tableMapping.ColumnMappings.Add("SenderCity", "SenderCity");
            tableMapping.ColumnMappings.Add("SenderSTCode", "SenderSTCode");
            tableMapping.ColumnMappings.Add("SenderPostCode", "SenderPostCode");
            tableMapping.ColumnMappings.Add("SenderCntyCode", "SenderCntyCode");
            tableMapping.ColumnMappings.Add("BrokerBrokerID", "BrokerBrokerID");
            tableMapping.ColumnMappings.Add("BrokerCompID", "BrokerCompID");
            tableMapping.ColumnMappings.Add("BrokerCompName", "BrokerCompName");
            tableMapping.ColumnMappings.Add("BrokerContName", "BrokerContName");
            tableMapping.ColumnMappings.Add("BrokerAcct", "BrokerAcct");
            tableMapping.ColumnMappings.Add("ImporterImporterID", "ImporterImporterID");
            tableMapping.ColumnMappings.Add("IpdRecipCompID", "IpdRecipCompID");
            tableMapping.ColumnMappings.Add("IpdRecipCity", "IpdRecipCity");
            tableMapping.ColumnMappings.Add("IpdRecipSTCode", "IpdRecipSTCode");
            tableMapping.ColumnMappings.Add("ShipmenWeightTyp", "ShipmenWeightTyp");
            tableMapping.ColumnMappings.Add("IpdRecipCntyCode", "IpdRecipCntyCode");
            tableMapping.ColumnMappings.Add("ShipmenDTPay", "ShipmenDTPay");
            tableMapping.ColumnMappings.Add("ShipmenTransPay", "ShipmenTransPay");
            tableMapping.ColumnMappings.Add("IpdRecipRecipientID", "IpdRecipRecipientID");
            tableMapping.ColumnMappings.Add("IPDRecipCompName", "IPDRecipCompName");
            tableMapping.ColumnMappings.Add("IPDRecipContName", "IPDRecipContName");
            tableMapping.ColumnMappings.Add("IPDRecipPostCode", "IPDRecipPostCode");
            tableMapping.ColumnMappings.Add("IpdRecipAdd1", "IpdRecipAdd1");
            tableMapping.ColumnMappings.Add("IpdRecipAdd2", "IpdRecipAdd2");
            tableMapping.ColumnMappings.Add("IpdRecipAcct", "IpdRecipAcct");
            tableMapping.ColumnMappings.Add("IpdRecipTAcct", "IpdRecipTAcct");
            tableMapping.ColumnMappings.Add("BrokerFPhone", "BrokerFPhone");
            tableMapping.ColumnMappings.Add("BrokerSPhone", "BrokerSPhone");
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
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT     DBA.IPDMASTER.MAWB_ID, DBA.IPDMASTER.MAWB_NBR, DBA.IPDMASTER.CARRIAGE, DBA.IPDMASTER.CUST_VAL, DBA.IPDMASTER.CUR, DBA.IPDMASTER.SHIP_DATE, DBA.IPDMASTER.SHIP_REF, DBA.IPDMASTER.REAL_SERV_ID, DBA.IPDMASTER.BOOKING_NBR, 
                      DBA.IPDMASTER.CCI_FLAG, DBA.IPDMASTER.TOT_PACKS, DBA.IPDMASTER.DIM_WEIGHT, DBA.IPDMASTER.URSA_PREF, DBA.IPDMASTER.URSA_SUFF, DBA.IPDMASTER.FORM_ID, DBA.IPDMASTER.LOC_NAME, DBA.IPDRECIP.RECIPIENT_ID AS IpdRecipRecipientID, 
                      DBA.IPDRECIP.COMP_NAME AS IPDRecipCompName, DBA.IPDRECIP.CONT_NAME AS IPDRecipContName, DBA.IPDRECIP.POST_CODE AS IPDRecipPostCode, DBA.IPDRECIP.CNTY_CODE AS IpdRecipCntyCode, DBA.SHIPMEN.SHIPMEN_ID, DBA.SHIPMEN.MASTER_NBR, 
                      DBA.SHIPMEN.FORM_ID AS ShipmenFormID, DBA.SHIPMEN.REAL_SERV_ID AS ShipmenRealServID, DBA.SHIPMEN.PACKAGING AS ShipmenPackaging, DBA.SHIPMEN.HAL_PHONE, DBA.SHIPMEN.HAL_FLAG, DBA.SHIPMEN.CARRIAGE AS ShipmenCarriage, 
                      DBA.SHIPMEN.CUST_VAL AS ShipmenCustVal, DBA.SHIPMEN.CUR AS ShipmenCur, DBA.SHIPMEN.SHIP_REF AS ShipmenShipRef, DBA.SHIPMEN.SHIP_DATE AS ShipmenShipDate, DBA.SHIPMEN.SHIP_STAT AS ShipmenShipStat, 
                      DBA.SHIPMEN.TOT_WEIGHT AS ShipmenTotWeight, DBA.SHIPMEN.DIM_WEIGHT AS ShipmenWeight, DBA.SHIPMEN.RATE_QUOTE, DBA.SHIPMEN.RATE_CUR, DBA.SHIPMEN.RATE_BASE, DBA.SHIPMEN.RATE_DISCOUNT, DBA.SHIPMEN.RATE_SURCHARGE, 
                      DBA.SHIPMEN.BOOKING_NBR AS ShipmenBookingNbr, DBA.SHIPMEN.DEPT_NOTE AS ShipmenDeptNote, DBA.SHIPMEN.DESCRIP AS ShipmenDescrip, DBA.SHIPMEN.DOC_FLAG, DBA.SHIPMEN.CI_FLAG, DBA.SHIPMEN.SPOC_FLAG AS ShipmenSpocFlag, 
                      DBA.SHIPMEN.TOT_PACKS AS ShipmenTotPacks, DBA.SHIPMEN.URSA_PREF AS ShipmenUrsaPref, DBA.SHIPMEN.URSA_SUFF AS ShipmenUrsaSuff, DBA.SHIPMEN.DG_TYPE AS ShipmenDgType, DBA.SHIPMEN.PACK_LIST, DBA.SHIPMEN.LOC_NAME AS ShipmenLocName, 
                      DBA.SHIPMEN.TRANS_ID AS ShipmenTransID, DBA.SHIPMEN.OPENSHIPINDEX AS ShipmenOpenShipIndex, DBA.SHIPMEN.SURCHARGE_LIST, DBA.SHIPMEN.IPD_MAWB_ID, DBA.SHIPMEN.IPD_MAWB_NBR, 
                      DBA.SHIPMEN.DEST_LOC_ID, DBA.SENDER.SENDER_ID AS SenderSenderID, DBA.SENDER.COMP_ID AS SenderCompID, DBA.SENDER.COMP_NAME AS SenderCompName, DBA.SENDER.CONT_NAME AS SenderContName, DBA.SENDER.DEPT_NAME, 
                      DBA.SENDER.ACCT AS SenderAcct, DBA.SENDER.ADR1 AS SenderAdr1, DBA.SENDER.ADR2 AS SenderAdr2, DBA.SENDER.CITY AS SenderCity, DBA.SENDER.ST_CODE AS SenderSTCode, DBA.SENDER.POST_CODE AS SenderPostCode, 
                      DBA.SENDER.CNTY_CODE AS SenderCntyCode, DBA.SHIPMEN.ORIGIN_ID AS LOC_ID, DBA.BROKER.BROKER_ID AS BrokerBrokerID, DBA.BROKER.COMP_ID AS BrokerCompID, DBA.BROKER.COMP_NAME AS BrokerCompName, 
                      DBA.BROKER.CONT_NAME AS BrokerContName, DBA.BROKER.ACCT AS BrokerAcct, DBA.IMPORT.IMPORTER_ID AS ImporterImporterID, DBA.IPDRECIP.COMP_ID AS IpdRecipCompID, DBA.IPDRECIP.CITY AS IpdRecipCity, DBA.IPDRECIP.ST_CODE AS IpdRecipSTCode, 
                      DBA.SHIPMEN.WEIGHT_TYP AS ShipmenWeightTyp, DBA.SHIPMEN.DT_PAY AS ShipmenDTPay, DBA.SHIPMEN.TRANS_PAY AS ShipmenTransPay, DBA.IPDRECIP.ADR1 AS IpdRecipAdd1, DBA.IPDRECIP.ADR2 AS IpdRecipAdd2, DBA.IPDRECIP.ACCT AS IpdRecipAcct, 
                      DBA.IPDRECIP.T_ACCT AS IpdRecipTAcct, DBA.BROKER.F_PHONE AS BrokerFPhone, DBA.BROKER.S_PHONE AS BrokerSPhone
FROM         DBA.IPDMASTER, DBA.IPDRECIP, DBA.SENDER, DBA.SHIPMEN, DBA.BROKER, DBA.IMPORT
WHERE     DBA.IPDMASTER.IOR_ID = DBA.IPDRECIP.RECIPIENT_ID AND DBA.IPDMASTER.SENDER_ID = DBA.SENDER.SENDER_ID AND DBA.IPDMASTER.ALT_RETURN_ID = DBA.SHIPMEN.RECIPIENT_ID AND DBA.IPDMASTER.MAWB_ID = DBA.SHIPMEN.IPD_MAWB_ID AND 
                      DBA.SHIPMEN.BROKER_ID = DBA.BROKER.BROKER_ID AND DBA.SHIPMEN.IMPORTER_ID = DBA.IMPORT.IMPORTER_ID AND (DBA.IPDMASTER.MAWB_ID = ?)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MAWB_ID", global::System.Data.OleDb.OleDbType.Guid, 16, global::System.Data.ParameterDirection.Input, 0, 0, "MAWB_ID", global::System.Data.DataRowVersion.Current, false, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual IPDReportsDataSet.IPDVisaManifestDataTableDataTable GetDataByMawbId(global::System.Guid MAWB_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(MAWB_ID));
            IPDReportsDataSet.IPDVisaManifestDataTableDataTable dataTable = new IPDReportsDataSet.IPDVisaManifestDataTableDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
