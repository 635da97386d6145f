namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    public partial class ShippingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SenderDataTable : global::System.Data.TypedTableBase<SenderRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnSENDER_ID = new global::System.Data.DataColumn("SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_ID);
                this.columnCOMP_ID = new global::System.Data.DataColumn("COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_ID);
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnCONT_NAME = new global::System.Data.DataColumn("CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONT_NAME);
                this.columnDEPT_NAME = new global::System.Data.DataColumn("DEPT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEPT_NAME);
                this.columnACCT = new global::System.Data.DataColumn("ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCT);
                this.columnADR1 = new global::System.Data.DataColumn("ADR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADR1);
                this.columnADR2 = new global::System.Data.DataColumn("ADR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADR2);
                this.columnCITY = new global::System.Data.DataColumn("CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCITY);
                this.columnST_CODE = new global::System.Data.DataColumn("ST_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnST_CODE);
                this.columnPOST_CODE = new global::System.Data.DataColumn("POST_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOST_CODE);
                this.columnCNTY_CODE = new global::System.Data.DataColumn("CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_CODE);
                this.columnLOC_ID = new global::System.Data.DataColumn("LOC_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOC_ID);
                this.columnF_PHONE = new global::System.Data.DataColumn("F_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_PHONE);
                this.columnS_PHONE = new global::System.Data.DataColumn("S_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS_PHONE);
                this.columnFAX = new global::System.Data.DataColumn("FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAX);
                this.columnSIGN = new global::System.Data.DataColumn("SIGN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIGN);
                this.columnIRS_EIN_NBR = new global::System.Data.DataColumn("IRS_EIN_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRS_EIN_NBR);
                this.columnTRADE_NBR = new global::System.Data.DataColumn("TRADE_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_NBR);
                this.columnBNK_ACCT = new global::System.Data.DataColumn("BNK_ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBNK_ACCT);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL);
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnVISIBILITY = new global::System.Data.DataColumn("VISIBILITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBILITY);
                this.columnSEND_MODIF = new global::System.Data.DataColumn("SEND_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEND_MODIF);
                this.columnTEMP_FLAG = new global::System.Data.DataColumn("TEMP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMP_FLAG);
                this.columnVALID_UNTIL = new global::System.Data.DataColumn("VALID_UNTIL", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALID_UNTIL);
                this.columnST_CODEText = new global::System.Data.DataColumn("ST_CODEText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnST_CODEText);
                this.columnCNTY_CODEText = new global::System.Data.DataColumn("CNTY_CODEText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_CODEText);
                this.columnMETER = new global::System.Data.DataColumn("METER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETER);
                this.columnDEF_FLAG = new global::System.Data.DataColumn("DEF_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_FLAG);
                this.columnIsAppointmentDeliveryAllowed = new global::System.Data.DataColumn("IsAppointmentDeliveryAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAppointmentDeliveryAllowed);
                this.columnIsPieceCountVerificationAllowed = new global::System.Data.DataColumn("IsPieceCountVerificationAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPieceCountVerificationAllowed);
                this.columnIsThirdPartyConsigneeAvailable = new global::System.Data.DataColumn("IsThirdPartyConsigneeAvailable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsThirdPartyConsigneeAvailable);
                this.columnDIGITAL_SIGN = new global::System.Data.DataColumn("DIGITAL_SIGN", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIGITAL_SIGN);
                this.columnOLD_CITY = new global::System.Data.DataColumn("OLD_CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOLD_CITY);
                this.columnSTATE_TAX = new global::System.Data.DataColumn("STATE_TAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATE_TAX);
                this.columnIsGPR4CurrencyEnabled = new global::System.Data.DataColumn("IsGPR4CurrencyEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR4CurrencyEnabled);
                this.columnIsDomesticShippingAllowed = new global::System.Data.DataColumn("IsDomesticShippingAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDomesticShippingAllowed);
                this.columnIsDomesticFreightShippingAllowed = new global::System.Data.DataColumn("IsDomesticFreightShippingAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDomesticFreightShippingAllowed);
                this.columnIsFranchisee = new global::System.Data.DataColumn("IsFranchisee", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFranchisee);
                this.columnADRindicator = new global::System.Data.DataColumn("ADRindicator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRindicator);
                this.columnADRreferenceNbr = new global::System.Data.DataColumn("ADRreferenceNbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRreferenceNbr);
                this.columnHIDDEN_FLAG = new global::System.Data.DataColumn("HIDDEN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHIDDEN_FLAG);
                this.columnIsCommodityPurposeEnabled = new global::System.Data.DataColumn("IsCommodityPurposeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCommodityPurposeEnabled);
                this.columnISS_Initiative_Enabled = new global::System.Data.DataColumn("ISS_Initiative_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISS_Initiative_Enabled);
                this.columnISS_NSR_Initiative_Enabled = new global::System.Data.DataColumn("ISS_NSR_Initiative_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISS_NSR_Initiative_Enabled);
                this.columnIsSignatureRequiredAllowed = new global::System.Data.DataColumn("IsSignatureRequiredAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSignatureRequiredAllowed);
                this.columnRatingCurrency = new global::System.Data.DataColumn("RatingCurrency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatingCurrency);
                this.columnIsDeliverPTOAllowed = new global::System.Data.DataColumn("IsDeliverPTOAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeliverPTOAllowed);
                this.columnIsSecIIBatteryEnabled = new global::System.Data.DataColumn("IsSecIIBatteryEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSecIIBatteryEnabled);
                this.columnIsETDf2aInitiativeEnabled = new global::System.Data.DataColumn("IsETDf2aInitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsETDf2aInitiativeEnabled);
                this.columnIsGPR1_F8_PRODUCT_BRANDenabled = new global::System.Data.DataColumn("IsGPR1_F8_PRODUCT_BRANDenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F8_PRODUCT_BRANDenabled);
                this.columnIsGPR1_F9a_CENTRAL_EDITSenabled = new global::System.Data.DataColumn("IsGPR1_F9a_CENTRAL_EDITSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F9a_CENTRAL_EDITSenabled);
                this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled = new global::System.Data.DataColumn("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled);
                this.columnIsGPR2_OFFERING_MASTERenabled = new global::System.Data.DataColumn("IsGPR2_OFFERING_MASTERenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR2_OFFERING_MASTERenabled);
                this.columnIsGPR3_OFFERING_SVCOPTIONenabled = new global::System.Data.DataColumn("IsGPR3_OFFERING_SVCOPTIONenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR3_OFFERING_SVCOPTIONenabled);
                this.columnIsGPR3_SVCOPTION_HALenabled = new global::System.Data.DataColumn("IsGPR3_SVCOPTION_HALenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR3_SVCOPTION_HALenabled);
                this.columnIsCASCADE_PROHIBITSenabled = new global::System.Data.DataColumn("IsCASCADE_PROHIBITSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE_PROHIBITSenabled);
                this.columnIsGPR4_5_NewMarketEnabled = new global::System.Data.DataColumn("IsGPR4_5_NewMarketEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR4_5_NewMarketEnabled);
                this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled = new global::System.Data.DataColumn("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled);
                this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled = new global::System.Data.DataColumn("IsCASCADE2_HS_SEARCH_InitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled);
                this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled = new global::System.Data.DataColumn("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled);
                this.columnIsCASCADE2_Find_Intl_Doc_Enabled = new global::System.Data.DataColumn("IsCASCADE2_Find_Intl_Doc_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_Find_Intl_Doc_Enabled);
                this.columnFILE_PATH = new global::System.Data.DataColumn("FILE_PATH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_PATH);
                this.columnCI_LOGO = new global::System.Data.DataColumn("CI_LOGO", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCI_LOGO);
                this.columnUSE_CI_LOGO = new global::System.Data.DataColumn("USE_CI_LOGO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE_CI_LOGO);
                this.columnIsFreight_Booking_ChangesInit_Enabled = new global::System.Data.DataColumn("IsFreight_Booking_ChangesInit_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFreight_Booking_ChangesInit_Enabled);
                this.columnLOGO_FILE_PATH = new global::System.Data.DataColumn("LOGO_FILE_PATH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGO_FILE_PATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSENDER_ID}, true));
                this.columnSENDER_ID.AllowDBNull = false;
                this.columnSENDER_ID.Unique = true;
                this.columnCOMP_ID.AllowDBNull = false;
                this.columnCOMP_ID.MaxLength = 20;
                this.columnCOMP_NAME.MaxLength = 35;
                this.columnCONT_NAME.MaxLength = 35;
                this.columnDEPT_NAME.MaxLength = 32;
                this.columnACCT.MaxLength = 9;
                this.columnADR1.MaxLength = 35;
                this.columnADR2.MaxLength = 35;
                this.columnCITY.MaxLength = 35;
                this.columnST_CODE.MaxLength = 2;
                this.columnPOST_CODE.MaxLength = 10;
                this.columnCNTY_CODE.MaxLength = 2;
                this.columnLOC_ID.MaxLength = 5;
                this.columnF_PHONE.MaxLength = 15;
                this.columnS_PHONE.MaxLength = 15;
                this.columnFAX.MaxLength = 15;
                this.columnSIGN.MaxLength = 35;
                this.columnIRS_EIN_NBR.MaxLength = 18;
                this.columnTRADE_NBR.MaxLength = 20;
                this.columnBNK_ACCT.MaxLength = 20;
                this.columnEMAIL.MaxLength = 80;
                this.columnUSERID.MaxLength = 10;
                this.columnVISIBILITY.MaxLength = 1;
                this.columnTEMP_FLAG.AllowDBNull = false;
                this.columnVALID_UNTIL.AllowDBNull = false;
                this.columnMETER.MaxLength = 9;
                this.columnDEF_FLAG.DefaultValue = false;
                this.columnIsAppointmentDeliveryAllowed.DefaultValue = false;
                this.columnIsPieceCountVerificationAllowed.DefaultValue = false;
                this.columnIsThirdPartyConsigneeAvailable.DefaultValue = false;
                this.columnOLD_CITY.MaxLength = 35;
                this.columnSTATE_TAX.MaxLength = 30;
                this.columnIsGPR4CurrencyEnabled.DefaultValue = false;
                this.columnIsDomesticShippingAllowed.DefaultValue = false;
                this.columnIsDomesticFreightShippingAllowed.DefaultValue = false;
                this.columnIsFranchisee.DefaultValue = false;
                this.columnADRindicator.DefaultValue = "N";
                this.columnADRindicator.MaxLength = 1;
                this.columnADRreferenceNbr.MaxLength = 10;
                this.columnIsCommodityPurposeEnabled.DefaultValue = true;
                this.columnISS_Initiative_Enabled.DefaultValue = false;
                this.columnISS_NSR_Initiative_Enabled.DefaultValue = false;
                this.columnIsSignatureRequiredAllowed.DefaultValue = false;
                this.columnRatingCurrency.MaxLength = 3;
                this.columnIsDeliverPTOAllowed.DefaultValue = false;
                this.columnIsSecIIBatteryEnabled.DefaultValue = false;
                this.columnIsETDf2aInitiativeEnabled.DefaultValue = false;
                this.columnIsGPR1_F8_PRODUCT_BRANDenabled.DefaultValue = false;
                this.columnIsGPR1_F9a_CENTRAL_EDITSenabled.DefaultValue = false;
                this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled.DefaultValue = false;
                this.columnIsGPR2_OFFERING_MASTERenabled.DefaultValue = false;
                this.columnIsGPR3_OFFERING_SVCOPTIONenabled.DefaultValue = false;
                this.columnIsGPR3_SVCOPTION_HALenabled.DefaultValue = false;
                this.columnIsCASCADE_PROHIBITSenabled.DefaultValue = false;
                this.columnIsGPR4_5_NewMarketEnabled.DefaultValue = false;
                this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled.DefaultValue = false;
                this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled.DefaultValue = false;
                this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled.DefaultValue = false;
                this.columnFILE_PATH.MaxLength = 255;
                this.columnUSE_CI_LOGO.AllowDBNull = false;
                this.columnUSE_CI_LOGO.DefaultValue = false;
                this.columnLOGO_FILE_PATH.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public SenderRow NewSenderRow() {
                return ((SenderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SenderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SenderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SenderRowChanged != null)) {
                    this.SenderRowChanged(this, new SenderRowChangeEvent(((SenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SenderRowChanging != null)) {
                    this.SenderRowChanging(this, new SenderRowChangeEvent(((SenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SenderRowDeleted != null)) {
                    this.SenderRowDeleted(this, new SenderRowChangeEvent(((SenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SenderRowDeleting != null)) {
                    this.SenderRowDeleting(this, new SenderRowChangeEvent(((SenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public void RemoveSenderRow(SenderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ShippingDataSet ds = new ShippingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SenderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
            
            public override void EndInit() {
                base.EndInit();
                this.SetEventHandler();
            }
            
            private static void SenderDataTable_TableNewRow(object sender, global::System.Data.DataTableNewRowEventArgs e)
            {
                SenderRow newSenderRow = e.Row as SenderRow;
                newSenderRow.SENDER_ID = global::System.Guid.NewGuid();
                newSenderRow.COMP_ID = string.Empty;
                newSenderRow.COMP_NAME = string.Empty;
                newSenderRow.TEMP_FLAG = false;
                newSenderRow.VALID_UNTIL = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants.SybaseMaxDate;
                newSenderRow.SEND_MODIF = global::System.DateTime.Now;
            }

            [global::System.Runtime.Serialization.OnDeserialized()]
            private void SetEventHandler(global::System.Runtime.Serialization.StreamingContext context)
            {
                SetEventHandler();
            }

            private void SetEventHandler()
            {
                this.TableNewRow += SenderDataTable_TableNewRow;
            }

            internal SenderRow AddNewRow(int groupNumber, string userId, string visibility)
            {
                SenderRow rowSenderRow = NewSenderRow();

                rowSenderRow.COMP_ID = string.Empty;
                rowSenderRow.F_PHONE = string.Empty;
                rowSenderRow.TEMP_FLAG = false;
                rowSenderRow.VISIBILITY = visibility;
                rowSenderRow.GROUPNR = global::System.Convert.ToDecimal(groupNumber);
                rowSenderRow.USERID = userId;
                rowSenderRow.METER = string.Empty;
                rowSenderRow.CNTY_CODE = string.Empty;
                rowSenderRow.SENDER_ID = global::System.Guid.NewGuid();
                rowSenderRow.VALID_UNTIL = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants.SybaseMaxDate;

                Rows.Add(rowSenderRow);

                return rowSenderRow;
            }

            public SenderRow AddNewRow(CommonLogic.UserContext userContext)
            {
                return AddNewRow(userContext.GroupId, userContext.UserID, "A");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RecipientDataTable : global::System.Data.TypedTableBase<RecipientRow> {
            
            private global::System.Data.DataColumn columnRECIPIENT_ID;
            
            private global::System.Data.DataColumn columnCOMP_ID;
            
            private global::System.Data.DataColumn columnCOMP_NAME;
            
            private global::System.Data.DataColumn columnCONT_NAME;
            
            private global::System.Data.DataColumn columnACCT;
            
            private global::System.Data.DataColumn columnT_ACCT;
            
            private global::System.Data.DataColumn columnADR1;
            
            private global::System.Data.DataColumn columnADR2;
            
            private global::System.Data.DataColumn columnCITY;
            
            private global::System.Data.DataColumn columnST_CODE;
            
            private global::System.Data.DataColumn columnPOST_CODE;
            
            private global::System.Data.DataColumn columnCNTY_CODE;
            
            private global::System.Data.DataColumn columnF_PHONE;
            
            private global::System.Data.DataColumn columnS_PHONE;
            
            private global::System.Data.DataColumn columnFAX;

            private global::System.Data.DataColumn columnIRS_EIN_NBR;
            
            private global::System.Data.DataColumn columnTRADE_NBR;
            
            private global::System.Data.DataColumn columnBNK_ACCT;
            
            private global::System.Data.DataColumn columnEMAIL;
            
            private global::System.Data.DataColumn columnCOPIED_FROM_SENDER;
            
            private global::System.Data.DataColumn columnGROUPNR;
            
            private global::System.Data.DataColumn columnUSERID;
            
            private global::System.Data.DataColumn columnVISIBILITY;
            
            private global::System.Data.DataColumn columnRECIP_MODIF;
            
            private global::System.Data.DataColumn columnTEMP_FLAG;
            
            private global::System.Data.DataColumn columnRESI_FLAG;
            
            private global::System.Data.DataColumn columnVALID_UNTIL;
            
            private global::System.Data.DataColumn columnPHONE_EXT;
            
            private global::System.Data.DataColumn columnOLD_CITY;
            
            private global::System.Data.DataColumn columnSTATE_TAX;
            
            private global::System.Data.DataColumn columnVERIFIED;
            
            private global::System.Data.DataColumn columnADR3;
            
            private global::System.Data.DataColumn columnDIGITAL_SIGN;
            
            private global::System.Data.DataColumn columnFILE_PATH;
            
            private global::System.Data.DataColumn columnCI_LOGO;
            
            private global::System.Data.DataColumn columnUSE_CI_LOGO;

            private global::System.Data.DataColumn columnCNTY_CODEText;
            
            private global::System.Data.DataColumn columnselection;
            
            private global::System.Data.DataColumn columnsuggestedADR1;
            
            private global::System.Data.DataColumn columnsuggestedADR2;
            
            private global::System.Data.DataColumn columnsuggestedADR3;
            
            private global::System.Data.DataColumn columnAddress_Accuracy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public RecipientDataTable() {
                this.TableName = "Recipient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
