namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReportDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReportDataSet : global::System.Data.DataSet {
        private ReportDataTable tableReport;
        private ReportDetDataTable tableReportDet;
        private RepTabDataTable tableRepTab;
        private RepFieldDataTable tableRepField;
        private RepFieldResourceIDDataTable tableRepFieldResourceID;
        private RepHeaderDataTable tableRepHeader;
        private RepFooterDataTable tableRepFooter;
        private ReportPrintSettingDataTable tableReportPrintSetting;
        private DataCriteriaDataTable tableDataCriteria;
        private SortDirDataTable tableSortDir;
        private CommodityDataTable tableCommodity;
        private DetailedDeliveryManifestDataTable tableDetailedDeliveryManifest;
        private IndiaShipSummaryDataTable tableIndiaShipSummary;
        private SDShipHistDataTable tableSDShipHist;
        private SHIPMENDataTable tableSHIPMEN;
        private ShipmentDataTable tableShipment;
        private ShipCourierDataTable tableShipCourier;
        private ShipPODDataTable tableShipPOD;
        private ShipSurchargesDataTable tableShipSurcharges;
        private ShipVisaMainDataTable tableShipVisaMain;
        private ShipVisaPackDataTable tableShipVisaPack;
        private ShipVisaPackComDataTable tableShipVisaPackCom;
        private ADBrokersDataTable tableADBrokers;
        private ADImportersDataTable tableADImporters;
        private ADRecipsDataTable tableADRecips;
        private ADSendersDataTable tableADSenders;
        private ADTransFldDataTable tableADTransFld;
        private ADPackDDataTable tableADPackD;
        private ADIPDPackDDataTable tableADIPDPackD;
        private ADRShippersDGCOMDataTable tableADRShippersDGCOM;
        private ADRShippersDeclarationDGDataTable tableADRShippersDeclarationDG;
        private ADIPDShipCDDataTable tableADIPDShipCD;
        private ADIPDShipDDataTable tableADIPDShipD;
        private ADShipCDDataTable tableADShipCD;
        private ADShipCourierDataTable tableADShipCourier;
        private ADShipDDataTable tableADShipD;
        private ADShipPODDataTable tableADShipPOD;
        private ADShipmentDataTable tableADShipment;
        private ADShipVisaMainDataTable tableADShipVisaMain;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        public ReportDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        protected ReportDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Report"] != null)) {
                    base.Tables.Add(new ReportDataTable(ds.Tables["Report"]));
                }
                if ((ds.Tables["ReportDet"] != null)) {
                    base.Tables.Add(new ReportDetDataTable(ds.Tables["ReportDet"]));
                }
                if ((ds.Tables["RepTab"] != null)) {
                    base.Tables.Add(new RepTabDataTable(ds.Tables["RepTab"]));
                }
                if ((ds.Tables["RepField"] != null)) {
                    base.Tables.Add(new RepFieldDataTable(ds.Tables["RepField"]));
                }
                if ((ds.Tables["RepFieldResourceID"] != null)) {
                    base.Tables.Add(new RepFieldResourceIDDataTable(ds.Tables["RepFieldResourceID"]));
                }
                if ((ds.Tables["RepHeader"] != null)) {
                    base.Tables.Add(new RepHeaderDataTable(ds.Tables["RepHeader"]));
                }
                if ((ds.Tables["RepFooter"] != null)) {
                    base.Tables.Add(new RepFooterDataTable(ds.Tables["RepFooter"]));
                }
                if ((ds.Tables["ReportPrintSetting"] != null)) {
                    base.Tables.Add(new ReportPrintSettingDataTable(ds.Tables["ReportPrintSetting"]));
                }
                if ((ds.Tables["DataCriteria"] != null)) {
                    base.Tables.Add(new DataCriteriaDataTable(ds.Tables["DataCriteria"]));
                }
                if ((ds.Tables["SortDir"] != null)) {
                    base.Tables.Add(new SortDirDataTable(ds.Tables["SortDir"]));
                }
                if ((ds.Tables["Commodity"] != null)) {
                    base.Tables.Add(new CommodityDataTable(ds.Tables["Commodity"]));
                }
                if ((ds.Tables["DetailedDeliveryManifest"] != null)) {
                    base.Tables.Add(new DetailedDeliveryManifestDataTable(ds.Tables["DetailedDeliveryManifest"]));
                }
                if ((ds.Tables["IndiaShipSummary"] != null)) {
                    base.Tables.Add(new IndiaShipSummaryDataTable(ds.Tables["IndiaShipSummary"]));
                }
                if ((ds.Tables["SDShipHist"] != null)) {
                    base.Tables.Add(new SDShipHistDataTable(ds.Tables["SDShipHist"]));
                }
                if ((ds.Tables["SHIPMEN"] != null)) {
                    base.Tables.Add(new SHIPMENDataTable(ds.Tables["SHIPMEN"]));
                }
                if ((ds.Tables["Shipment"] != null)) {
                    base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
                }
                if ((ds.Tables["ShipCourier"] != null)) {
                    base.Tables.Add(new ShipCourierDataTable(ds.Tables["ShipCourier"]));
                }
                if ((ds.Tables["ShipPOD"] != null)) {
                    base.Tables.Add(new ShipPODDataTable(ds.Tables["ShipPOD"]));
                }
                if ((ds.Tables["ShipSurcharges"] != null)) {
                    base.Tables.Add(new ShipSurchargesDataTable(ds.Tables["ShipSurcharges"]));
                }
                if ((ds.Tables["ShipVisaMain"] != null)) {
                    base.Tables.Add(new ShipVisaMainDataTable(ds.Tables["ShipVisaMain"]));
                }
                if ((ds.Tables["ShipVisaPack"] != null)) {
                    base.Tables.Add(new ShipVisaPackDataTable(ds.Tables["ShipVisaPack"]));
                }
                if ((ds.Tables["ShipVisaPackCom"] != null)) {
                    base.Tables.Add(new ShipVisaPackComDataTable(ds.Tables["ShipVisaPackCom"]));
                }
                if ((ds.Tables["ADBrokers"] != null)) {
                    base.Tables.Add(new ADBrokersDataTable(ds.Tables["ADBrokers"]));
                }
                if ((ds.Tables["ADImporters"] != null)) {
                    base.Tables.Add(new ADImportersDataTable(ds.Tables["ADImporters"]));
                }
                if ((ds.Tables["ADRecips"] != null)) {
                    base.Tables.Add(new ADRecipsDataTable(ds.Tables["ADRecips"]));
                }
                if ((ds.Tables["ADSenders"] != null)) {
                    base.Tables.Add(new ADSendersDataTable(ds.Tables["ADSenders"]));
                }
                if ((ds.Tables["ADTransFld"] != null)) {
                    base.Tables.Add(new ADTransFldDataTable(ds.Tables["ADTransFld"]));
                }
                if ((ds.Tables["ADPackD"] != null)) {
                    base.Tables.Add(new ADPackDDataTable(ds.Tables["ADPackD"]));
                }
                if ((ds.Tables["ADIPDPackD"] != null)) {
                    base.Tables.Add(new ADIPDPackDDataTable(ds.Tables["ADIPDPackD"]));
                }
                if ((ds.Tables["ADRShippersDGCOM"] != null)) {
                    base.Tables.Add(new ADRShippersDGCOMDataTable(ds.Tables["ADRShippersDGCOM"]));
                }
                if ((ds.Tables["ADRShippersDeclarationDG"] != null)) {
                    base.Tables.Add(new ADRShippersDeclarationDGDataTable(ds.Tables["ADRShippersDeclarationDG"]));
                }
                if ((ds.Tables["ADIPDShipCD"] != null)) {
                    base.Tables.Add(new ADIPDShipCDDataTable(ds.Tables["ADIPDShipCD"]));
                }
                if ((ds.Tables["ADIPDShipD"] != null)) {
                    base.Tables.Add(new ADIPDShipDDataTable(ds.Tables["ADIPDShipD"]));
                }
                if ((ds.Tables["ADShipCD"] != null)) {
                    base.Tables.Add(new ADShipCDDataTable(ds.Tables["ADShipCD"]));
                }
                if ((ds.Tables["ADShipCourier"] != null)) {
                    base.Tables.Add(new ADShipCourierDataTable(ds.Tables["ADShipCourier"]));
                }
                if ((ds.Tables["ADShipD"] != null)) {
                    base.Tables.Add(new ADShipDDataTable(ds.Tables["ADShipD"]));
                }
                if ((ds.Tables["ADShipPOD"] != null)) {
                    base.Tables.Add(new ADShipPODDataTable(ds.Tables["ADShipPOD"]));
                }
                if ((ds.Tables["ADShipment"] != null)) {
                    base.Tables.Add(new ADShipmentDataTable(ds.Tables["ADShipment"]));
                }
                if ((ds.Tables["ADShipVisaMain"] != null)) {
                    base.Tables.Add(new ADShipVisaMainDataTable(ds.Tables["ADShipVisaMain"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportDataTable Report {
            get {
                return this.tableReport;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportDetDataTable ReportDet {
            get {
                return this.tableReportDet;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepTabDataTable RepTab {
            get {
                return this.tableRepTab;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepFieldDataTable RepField {
            get {
                return this.tableRepField;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepFieldResourceIDDataTable RepFieldResourceID {
            get {
                return this.tableRepFieldResourceID;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepHeaderDataTable RepHeader {
            get {
                return this.tableRepHeader;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RepFooterDataTable RepFooter {
            get {
                return this.tableRepFooter;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportPrintSettingDataTable ReportPrintSetting {
            get {
                return this.tableReportPrintSetting;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DataCriteriaDataTable DataCriteria {
            get {
                return this.tableDataCriteria;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SortDirDataTable SortDir {
            get {
                return this.tableSortDir;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommodityDataTable Commodity {
            get {
                return this.tableCommodity;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailedDeliveryManifestDataTable DetailedDeliveryManifest {
            get {
                return this.tableDetailedDeliveryManifest;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IndiaShipSummaryDataTable IndiaShipSummary {
            get {
                return this.tableIndiaShipSummary;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SDShipHistDataTable SDShipHist {
            get {
                return this.tableSDShipHist;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SHIPMENDataTable SHIPMEN {
            get {
                return this.tableSHIPMEN;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipmentDataTable Shipment {
            get {
                return this.tableShipment;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipCourierDataTable ShipCourier {
            get {
                return this.tableShipCourier;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipPODDataTable ShipPOD {
            get {
                return this.tableShipPOD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipSurchargesDataTable ShipSurcharges {
            get {
                return this.tableShipSurcharges;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipVisaMainDataTable ShipVisaMain {
            get {
                return this.tableShipVisaMain;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipVisaPackDataTable ShipVisaPack {
            get {
                return this.tableShipVisaPack;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipVisaPackComDataTable ShipVisaPackCom {
            get {
                return this.tableShipVisaPackCom;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADBrokersDataTable ADBrokers {
            get {
                return this.tableADBrokers;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADImportersDataTable ADImporters {
            get {
                return this.tableADImporters;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADRecipsDataTable ADRecips {
            get {
                return this.tableADRecips;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADSendersDataTable ADSenders {
            get {
                return this.tableADSenders;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADTransFldDataTable ADTransFld {
            get {
                return this.tableADTransFld;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADPackDDataTable ADPackD {
            get {
                return this.tableADPackD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADIPDPackDDataTable ADIPDPackD {
            get {
                return this.tableADIPDPackD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADRShippersDGCOMDataTable ADRShippersDGCOM {
            get {
                return this.tableADRShippersDGCOM;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADRShippersDeclarationDGDataTable ADRShippersDeclarationDG {
            get {
                return this.tableADRShippersDeclarationDG;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADIPDShipCDDataTable ADIPDShipCD {
            get {
                return this.tableADIPDShipCD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADIPDShipDDataTable ADIPDShipD {
            get {
                return this.tableADIPDShipD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipCDDataTable ADShipCD {
            get {
                return this.tableADShipCD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipCourierDataTable ADShipCourier {
            get {
                return this.tableADShipCourier;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipDDataTable ADShipD {
            get {
                return this.tableADShipD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipPODDataTable ADShipPOD {
            get {
                return this.tableADShipPOD;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipmentDataTable ADShipment {
            get {
                return this.tableADShipment;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADShipVisaMainDataTable ADShipVisaMain {
            get {
                return this.tableADShipVisaMain;
            }
        }
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        public override global::System.Data.DataSet Clone() {
            ReportDataSet cln = ((ReportDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Report"] != null)) {
                    base.Tables.Add(new ReportDataTable(ds.Tables["Report"]));
                }
                if ((ds.Tables["ReportDet"] != null)) {
                    base.Tables.Add(new ReportDetDataTable(ds.Tables["ReportDet"]));
                }
                if ((ds.Tables["RepTab"] != null)) {
                    base.Tables.Add(new RepTabDataTable(ds.Tables["RepTab"]));
                }
                if ((ds.Tables["RepField"] != null)) {
                    base.Tables.Add(new RepFieldDataTable(ds.Tables["RepField"]));
                }
                if ((ds.Tables["RepFieldResourceID"] != null)) {
                    base.Tables.Add(new RepFieldResourceIDDataTable(ds.Tables["RepFieldResourceID"]));
                }
                if ((ds.Tables["RepHeader"] != null)) {
                    base.Tables.Add(new RepHeaderDataTable(ds.Tables["RepHeader"]));
                }
                if ((ds.Tables["RepFooter"] != null)) {
                    base.Tables.Add(new RepFooterDataTable(ds.Tables["RepFooter"]));
                }
                if ((ds.Tables["ReportPrintSetting"] != null)) {
                    base.Tables.Add(new ReportPrintSettingDataTable(ds.Tables["ReportPrintSetting"]));
                }
                if ((ds.Tables["DataCriteria"] != null)) {
                    base.Tables.Add(new DataCriteriaDataTable(ds.Tables["DataCriteria"]));
                }
                if ((ds.Tables["SortDir"] != null)) {
                    base.Tables.Add(new SortDirDataTable(ds.Tables["SortDir"]));
                }
                if ((ds.Tables["Commodity"] != null)) {
                    base.Tables.Add(new CommodityDataTable(ds.Tables["Commodity"]));
                }
                if ((ds.Tables["DetailedDeliveryManifest"] != null)) {
                    base.Tables.Add(new DetailedDeliveryManifestDataTable(ds.Tables["DetailedDeliveryManifest"]));
                }
                if ((ds.Tables["IndiaShipSummary"] != null)) {
                    base.Tables.Add(new IndiaShipSummaryDataTable(ds.Tables["IndiaShipSummary"]));
                }
                if ((ds.Tables["SDShipHist"] != null)) {
                    base.Tables.Add(new SDShipHistDataTable(ds.Tables["SDShipHist"]));
                }
                if ((ds.Tables["SHIPMEN"] != null)) {
                    base.Tables.Add(new SHIPMENDataTable(ds.Tables["SHIPMEN"]));
                }
                if ((ds.Tables["Shipment"] != null)) {
                    base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
                }
                if ((ds.Tables["ShipCourier"] != null)) {
                    base.Tables.Add(new ShipCourierDataTable(ds.Tables["ShipCourier"]));
                }
                if ((ds.Tables["ShipPOD"] != null)) {
                    base.Tables.Add(new ShipPODDataTable(ds.Tables["ShipPOD"]));
                }
                if ((ds.Tables["ShipSurcharges"] != null)) {
                    base.Tables.Add(new ShipSurchargesDataTable(ds.Tables["ShipSurcharges"]));
                }
                if ((ds.Tables["ShipVisaMain"] != null)) {
                    base.Tables.Add(new ShipVisaMainDataTable(ds.Tables["ShipVisaMain"]));
                }
                if ((ds.Tables["ShipVisaPack"] != null)) {
                    base.Tables.Add(new ShipVisaPackDataTable(ds.Tables["ShipVisaPack"]));
                }
                if ((ds.Tables["ShipVisaPackCom"] != null)) {
                    base.Tables.Add(new ShipVisaPackComDataTable(ds.Tables["ShipVisaPackCom"]));
                }
                if ((ds.Tables["ADBrokers"] != null)) {
                    base.Tables.Add(new ADBrokersDataTable(ds.Tables["ADBrokers"]));
                }
                if ((ds.Tables["ADImporters"] != null)) {
                    base.Tables.Add(new ADImportersDataTable(ds.Tables["ADImporters"]));
                }
                if ((ds.Tables["ADRecips"] != null)) {
                    base.Tables.Add(new ADRecipsDataTable(ds.Tables["ADRecips"]));
                }
                if ((ds.Tables["ADSenders"] != null)) {
                    base.Tables.Add(new ADSendersDataTable(ds.Tables["ADSenders"]));
                }
                if ((ds.Tables["ADTransFld"] != null)) {
                    base.Tables.Add(new ADTransFldDataTable(ds.Tables["ADTransFld"]));
                }
                if ((ds.Tables["ADPackD"] != null)) {
                    base.Tables.Add(new ADPackDDataTable(ds.Tables["ADPackD"]));
                }
                if ((ds.Tables["ADIPDPackD"] != null)) {
                    base.Tables.Add(new ADIPDPackDDataTable(ds.Tables["ADIPDPackD"]));
                }
                if ((ds.Tables["ADRShippersDGCOM"] != null)) {
                    base.Tables.Add(new ADRShippersDGCOMDataTable(ds.Tables["ADRShippersDGCOM"]));
                }
                if ((ds.Tables["ADRShippersDeclarationDG"] != null)) {
                    base.Tables.Add(new ADRShippersDeclarationDGDataTable(ds.Tables["ADRShippersDeclarationDG"]));
                }
                if ((ds.Tables["ADIPDShipCD"] != null)) {
                    base.Tables.Add(new ADIPDShipCDDataTable(ds.Tables["ADIPDShipCD"]));
                }
                if ((ds.Tables["ADIPDShipD"] != null)) {
                    base.Tables.Add(new ADIPDShipDDataTable(ds.Tables["ADIPDShipD"]));
                }
                if ((ds.Tables["ADShipCD"] != null)) {
                    base.Tables.Add(new ADShipCDDataTable(ds.Tables["ADShipCD"]));
                }
                if ((ds.Tables["ADShipCourier"] != null)) {
                    base.Tables.Add(new ADShipCourierDataTable(ds.Tables["ADShipCourier"]));
                }
                if ((ds.Tables["ADShipD"] != null)) {
                    base.Tables.Add(new ADShipDDataTable(ds.Tables["ADShipD"]));
                }
                if ((ds.Tables["ADShipPOD"] != null)) {
                    base.Tables.Add(new ADShipPODDataTable(ds.Tables["ADShipPOD"]));
                }
                if ((ds.Tables["ADShipment"] != null)) {
                    base.Tables.Add(new ADShipmentDataTable(ds.Tables["ADShipment"]));
                }
                if ((ds.Tables["ADShipVisaMain"] != null)) {
                    base.Tables.Add(new ADShipVisaMainDataTable(ds.Tables["ADShipVisaMain"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        internal void InitVars() {
            this.InitVars(true);
        }
        internal void InitVars(bool initTable) {
            this.tableReport = ((ReportDataTable)(base.Tables["Report"]));
            if ((initTable == true)) {
                if ((this.tableReport != null)) {
                    this.tableReport.InitVars();
                }
            }
            this.tableReportDet = ((ReportDetDataTable)(base.Tables["ReportDet"]));
            if ((initTable == true)) {
                if ((this.tableReportDet != null)) {
                    this.tableReportDet.InitVars();
                }
            }
            this.tableRepTab = ((RepTabDataTable)(base.Tables["RepTab"]));
            if ((initTable == true)) {
                if ((this.tableRepTab != null)) {
                    this.tableRepTab.InitVars();
                }
            }
            this.tableRepField = ((RepFieldDataTable)(base.Tables["RepField"]));
            if ((initTable == true)) {
                if ((this.tableRepField != null)) {
                    this.tableRepField.InitVars();
                }
            }
            this.tableRepFieldResourceID = ((RepFieldResourceIDDataTable)(base.Tables["RepFieldResourceID"]));
            if ((initTable == true)) {
                if ((this.tableRepFieldResourceID != null)) {
                    this.tableRepFieldResourceID.InitVars();
                }
            }
            this.tableRepHeader = ((RepHeaderDataTable)(base.Tables["RepHeader"]));
            if ((initTable == true)) {
                if ((this.tableRepHeader != null)) {
                    this.tableRepHeader.InitVars();
                }
            }
            this.tableRepFooter = ((RepFooterDataTable)(base.Tables["RepFooter"]));
            if ((initTable == true)) {
                if ((this.tableRepFooter != null)) {
                    this.tableRepFooter.InitVars();
                }
            }
            this.tableReportPrintSetting = ((ReportPrintSettingDataTable)(base.Tables["ReportPrintSetting"]));
            if ((initTable == true)) {
                if ((this.tableReportPrintSetting != null)) {
                    this.tableReportPrintSetting.InitVars();
                }
            }
            this.tableDataCriteria = ((DataCriteriaDataTable)(base.Tables["DataCriteria"]));
            if ((initTable == true)) {
                if ((this.tableDataCriteria != null)) {
                    this.tableDataCriteria.InitVars();
                }
            }
            this.tableSortDir = ((SortDirDataTable)(base.Tables["SortDir"]));
            if ((initTable == true)) {
                if ((this.tableSortDir != null)) {
                    this.tableSortDir.InitVars();
                }
            }
            this.tableCommodity = ((CommodityDataTable)(base.Tables["Commodity"]));
            if ((initTable == true)) {
                if ((this.tableCommodity != null)) {
                    this.tableCommodity.InitVars();
                }
            }
            this.tableDetailedDeliveryManifest = ((DetailedDeliveryManifestDataTable)(base.Tables["DetailedDeliveryManifest"]));
            if ((initTable == true)) {
                if ((this.tableDetailedDeliveryManifest != null)) {
                    this.tableDetailedDeliveryManifest.InitVars();
                }
            }
            this.tableIndiaShipSummary = ((IndiaShipSummaryDataTable)(base.Tables["IndiaShipSummary"]));
            if ((initTable == true)) {
                if ((this.tableIndiaShipSummary != null)) {
                    this.tableIndiaShipSummary.InitVars();
                }
            }
            this.tableSDShipHist = ((SDShipHistDataTable)(base.Tables["SDShipHist"]));
            if ((initTable == true)) {
                if ((this.tableSDShipHist != null)) {
                    this.tableSDShipHist.InitVars();
                }
            }
            this.tableSHIPMEN = ((SHIPMENDataTable)(base.Tables["SHIPMEN"]));
            if ((initTable == true)) {
                if ((this.tableSHIPMEN != null)) {
                    this.tableSHIPMEN.InitVars();
                }
            }
            this.tableShipment = ((ShipmentDataTable)(base.Tables["Shipment"]));
            if ((initTable == true)) {
                if ((this.tableShipment != null)) {
                    this.tableShipment.InitVars();
                }
            }
            this.tableShipCourier = ((ShipCourierDataTable)(base.Tables["ShipCourier"]));
            if ((initTable == true)) {
                if ((this.tableShipCourier != null)) {
                    this.tableShipCourier.InitVars();
                }
            }
            this.tableShipPOD = ((ShipPODDataTable)(base.Tables["ShipPOD"]));
            if ((initTable == true)) {
                if ((this.tableShipPOD != null)) {
                    this.tableShipPOD.InitVars();
                }
            }
            this.tableShipSurcharges = ((ShipSurchargesDataTable)(base.Tables["ShipSurcharges"]));
            if ((initTable == true)) {
                if ((this.tableShipSurcharges != null)) {
                    this.tableShipSurcharges.InitVars();
                }
            }
            this.tableShipVisaMain = ((ShipVisaMainDataTable)(base.Tables["ShipVisaMain"]));
            if ((initTable == true)) {
                if ((this.tableShipVisaMain != null)) {
                    this.tableShipVisaMain.InitVars();
                }
            }
            this.tableShipVisaPack = ((ShipVisaPackDataTable)(base.Tables["ShipVisaPack"]));
            if ((initTable == true)) {
                if ((this.tableShipVisaPack != null)) {
                    this.tableShipVisaPack.InitVars();
                }
            }
            this.tableShipVisaPackCom = ((ShipVisaPackComDataTable)(base.Tables["ShipVisaPackCom"]));
            if ((initTable == true)) {
                if ((this.tableShipVisaPackCom != null)) {
                    this.tableShipVisaPackCom.InitVars();
                }
            }
            this.tableADBrokers = ((ADBrokersDataTable)(base.Tables["ADBrokers"]));
            if ((initTable == true)) {
                if ((this.tableADBrokers != null)) {
                    this.tableADBrokers.InitVars();
                }
            }
            this.tableADImporters = ((ADImportersDataTable)(base.Tables["ADImporters"]));
            if ((initTable == true)) {
                if ((this.tableADImporters != null)) {
                    this.tableADImporters.InitVars();
                }
            }
            this.tableADRecips = ((ADRecipsDataTable)(base.Tables["ADRecips"]));
            if ((initTable == true)) {
                if ((this.tableADRecips != null)) {
                    this.tableADRecips.InitVars();
                }
            }
            this.tableADSenders = ((ADSendersDataTable)(base.Tables["ADSenders"]));
            if ((initTable == true)) {
                if ((this.tableADSenders != null)) {
                    this.tableADSenders.InitVars();
                }
            }
            this.tableADTransFld = ((ADTransFldDataTable)(base.Tables["ADTransFld"]));
            if ((initTable == true)) {
                if ((this.tableADTransFld != null)) {
                    this.tableADTransFld.InitVars();
                }
            }
            this.tableADPackD = ((ADPackDDataTable)(base.Tables["ADPackD"]));
            if ((initTable == true)) {
                if ((this.tableADPackD != null)) {
                    this.tableADPackD.InitVars();
                }
            }
            this.tableADIPDPackD = ((ADIPDPackDDataTable)(base.Tables["ADIPDPackD"]));
            if ((initTable == true)) {
                if ((this.tableADIPDPackD != null)) {
                    this.tableADIPDPackD.InitVars();
                }
            }
            this.tableADRShippersDGCOM = ((ADRShippersDGCOMDataTable)(base.Tables["ADRShippersDGCOM"]));
            if ((initTable == true)) {
                if ((this.tableADRShippersDGCOM != null)) {
                    this.tableADRShippersDGCOM.InitVars();
                }
            }
            this.tableADRShippersDeclarationDG = ((ADRShippersDeclarationDGDataTable)(base.Tables["ADRShippersDeclarationDG"]));
            if ((initTable == true)) {
                if ((this.tableADRShippersDeclarationDG != null)) {
                    this.tableADRShippersDeclarationDG.InitVars();
                }
            }
            this.tableADIPDShipCD = ((ADIPDShipCDDataTable)(base.Tables["ADIPDShipCD"]));
            if ((initTable == true)) {
                if ((this.tableADIPDShipCD != null)) {
                    this.tableADIPDShipCD.InitVars();
                }
            }
            this.tableADIPDShipD = ((ADIPDShipDDataTable)(base.Tables["ADIPDShipD"]));
            if ((initTable == true)) {
                if ((this.tableADIPDShipD != null)) {
                    this.tableADIPDShipD.InitVars();
                }
            }
            this.tableADShipCD = ((ADShipCDDataTable)(base.Tables["ADShipCD"]));
            if ((initTable == true)) {
                if ((this.tableADShipCD != null)) {
                    this.tableADShipCD.InitVars();
                }
            }
            this.tableADShipCourier = ((ADShipCourierDataTable)(base.Tables["ADShipCourier"]));
            if ((initTable == true)) {
                if ((this.tableADShipCourier != null)) {
                    this.tableADShipCourier.InitVars();
                }
            }
            this.tableADShipD = ((ADShipDDataTable)(base.Tables["ADShipD"]));
            if ((initTable == true)) {
                if ((this.tableADShipD != null)) {
                    this.tableADShipD.InitVars();
                }
            }
            this.tableADShipPOD = ((ADShipPODDataTable)(base.Tables["ADShipPOD"]));
            if ((initTable == true)) {
                if ((this.tableADShipPOD != null)) {
                    this.tableADShipPOD.InitVars();
                }
            }
            this.tableADShipment = ((ADShipmentDataTable)(base.Tables["ADShipment"]));
            if ((initTable == true)) {
                if ((this.tableADShipment != null)) {
                    this.tableADShipment.InitVars();
                }
            }
            this.tableADShipVisaMain = ((ADShipVisaMainDataTable)(base.Tables["ADShipVisaMain"]));
            if ((initTable == true)) {
                if ((this.tableADShipVisaMain != null)) {
                    this.tableADShipVisaMain.InitVars();
                }
            }
        }
        private void InitClass() {
            this.DataSetName = "ReportDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReportDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableReport = new ReportDataTable();
            base.Tables.Add(this.tableReport);
            this.tableReportDet = new ReportDetDataTable();
            base.Tables.Add(this.tableReportDet);
            this.tableRepTab = new RepTabDataTable();
            base.Tables.Add(this.tableRepTab);
            this.tableRepField = new RepFieldDataTable();
            base.Tables.Add(this.tableRepField);
            this.tableRepFieldResourceID = new RepFieldResourceIDDataTable();
            base.Tables.Add(this.tableRepFieldResourceID);
            this.tableRepHeader = new RepHeaderDataTable();
            base.Tables.Add(this.tableRepHeader);
            this.tableRepFooter = new RepFooterDataTable();
            base.Tables.Add(this.tableRepFooter);
            this.tableReportPrintSetting = new ReportPrintSettingDataTable();
            base.Tables.Add(this.tableReportPrintSetting);
            this.tableDataCriteria = new DataCriteriaDataTable();
            base.Tables.Add(this.tableDataCriteria);
            this.tableSortDir = new SortDirDataTable();
            base.Tables.Add(this.tableSortDir);
            this.tableCommodity = new CommodityDataTable();
            base.Tables.Add(this.tableCommodity);
            this.tableDetailedDeliveryManifest = new DetailedDeliveryManifestDataTable();
            base.Tables.Add(this.tableDetailedDeliveryManifest);
            this.tableIndiaShipSummary = new IndiaShipSummaryDataTable();
            base.Tables.Add(this.tableIndiaShipSummary);
            this.tableSDShipHist = new SDShipHistDataTable();
            base.Tables.Add(this.tableSDShipHist);
            this.tableSHIPMEN = new SHIPMENDataTable();
            base.Tables.Add(this.tableSHIPMEN);
            this.tableShipment = new ShipmentDataTable();
            base.Tables.Add(this.tableShipment);
            this.tableShipCourier = new ShipCourierDataTable();
            base.Tables.Add(this.tableShipCourier);
            this.tableShipPOD = new ShipPODDataTable();
            base.Tables.Add(this.tableShipPOD);
            this.tableShipSurcharges = new ShipSurchargesDataTable();
            base.Tables.Add(this.tableShipSurcharges);
            this.tableShipVisaMain = new ShipVisaMainDataTable();
            base.Tables.Add(this.tableShipVisaMain);
            this.tableShipVisaPack = new ShipVisaPackDataTable();
            base.Tables.Add(this.tableShipVisaPack);
            this.tableShipVisaPackCom = new ShipVisaPackComDataTable();
            base.Tables.Add(this.tableShipVisaPackCom);
            this.tableADBrokers = new ADBrokersDataTable();
            base.Tables.Add(this.tableADBrokers);
            this.tableADImporters = new ADImportersDataTable();
            base.Tables.Add(this.tableADImporters);
            this.tableADRecips = new ADRecipsDataTable();
            base.Tables.Add(this.tableADRecips);
            this.tableADSenders = new ADSendersDataTable();
            base.Tables.Add(this.tableADSenders);
            this.tableADTransFld = new ADTransFldDataTable();
            base.Tables.Add(this.tableADTransFld);
            this.tableADPackD = new ADPackDDataTable();
            base.Tables.Add(this.tableADPackD);
            this.tableADIPDPackD = new ADIPDPackDDataTable();
            base.Tables.Add(this.tableADIPDPackD);
            this.tableADRShippersDGCOM = new ADRShippersDGCOMDataTable();
            base.Tables.Add(this.tableADRShippersDGCOM);
            this.tableADRShippersDeclarationDG = new ADRShippersDeclarationDGDataTable();
            base.Tables.Add(this.tableADRShippersDeclarationDG);
            this.tableADIPDShipCD = new ADIPDShipCDDataTable();
            base.Tables.Add(this.tableADIPDShipCD);
            this.tableADIPDShipD = new ADIPDShipDDataTable();
            base.Tables.Add(this.tableADIPDShipD);
            this.tableADShipCD = new ADShipCDDataTable();
            base.Tables.Add(this.tableADShipCD);
            this.tableADShipCourier = new ADShipCourierDataTable();
            base.Tables.Add(this.tableADShipCourier);
            this.tableADShipD = new ADShipDDataTable();
            base.Tables.Add(this.tableADShipD);
            this.tableADShipPOD = new ADShipPODDataTable();
            base.Tables.Add(this.tableADShipPOD);
            this.tableADShipment = new ADShipmentDataTable();
            base.Tables.Add(this.tableADShipment);
            this.tableADShipVisaMain = new ADShipVisaMainDataTable();
            base.Tables.Add(this.tableADShipVisaMain);
        }
        private bool ShouldSerializeReport() {
            return false;
        }
        private bool ShouldSerializeReportDet() {
            return false;
        }
        private bool ShouldSerializeRepTab() {
            return false;
        }
        private bool ShouldSerializeRepField() {
            return false;
        }
        private bool ShouldSerializeRepFieldResourceID() {
            return false;
        }
        private bool ShouldSerializeRepHeader() {
            return false;
        }
        private bool ShouldSerializeRepFooter() {
            return false;
        }
        private bool ShouldSerializeReportPrintSetting() {
            return false;
        }
        private bool ShouldSerializeDataCriteria() {
            return false;
        }
        private bool ShouldSerializeSortDir() {
            return false;
        }
        private bool ShouldSerializeCommodity() {
            return false;
        }
        private bool ShouldSerializeDetailedDeliveryManifest() {
            return false;
        }
        private bool ShouldSerializeIndiaShipSummary() {
            return false;
        }
        private bool ShouldSerializeSDShipHist() {
            return false;
        }
        private bool ShouldSerializeSHIPMEN() {
            return false;
        }
        private bool ShouldSerializeShipment() {
            return false;
        }
        private bool ShouldSerializeShipCourier() {
            return false;
        }
        private bool ShouldSerializeShipPOD() {
            return false;
        }
        private bool ShouldSerializeShipSurcharges() {
            return false;
        }
        private bool ShouldSerializeShipVisaMain() {
            return false;
        }
        private bool ShouldSerializeShipVisaPack() {
            return false;
        }
        private bool ShouldSerializeShipVisaPackCom() {
            return false;
        }
        private bool ShouldSerializeADBrokers() {
            return false;
        }
        private bool ShouldSerializeADImporters() {
            return false;
        }
        private bool ShouldSerializeADRecips() {
            return false;
        }
        private bool ShouldSerializeADSenders() {
            return false;
        }
        private bool ShouldSerializeADTransFld() {
            return false;
        }
        private bool ShouldSerializeADPackD() {
            return false;
        }
        private bool ShouldSerializeADIPDPackD() {
            return false;
        }
        private bool ShouldSerializeADRShippersDGCOM() {
            return false;
        }
        private bool ShouldSerializeADRShippersDeclarationDG() {
            return false;
        }
        private bool ShouldSerializeADIPDShipCD() {
            return false;
        }
        private bool ShouldSerializeADIPDShipD() {
            return false;
        }
        private bool ShouldSerializeADShipCD() {
            return false;
        }
        private bool ShouldSerializeADShipCourier() {
            return false;
        }
        private bool ShouldSerializeADShipD() {
            return false;
        }
        private bool ShouldSerializeADShipPOD() {
            return false;
        }
        private bool ShouldSerializeADShipment() {
            return false;
        }
        private bool ShouldSerializeADShipVisaMain() {
            return false;
        }
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ReportDataSet ds = new ReportDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            ReportDataSet ds = new ReportDataSet();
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
            attribute2.FixedValue = tableTypeName;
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
        internal static void AddColumns(global::System.Data.DataColumnCollection columns, string spec) {
            foreach (string column in spec.Split(' ')) {
                string[] parts = column.Split(':');
                columns.Add(new global::System.Data.DataColumn(parts[0], ColumnType(parts[1]), null, global::System.Data.MappingType.Element));
            }
        }
        private static global::System.Type ColumnType(string code) {
            switch (code) {
                case "S": return typeof(string);
                case "G": return typeof(global::System.Guid);
                case "B": return typeof(bool);
                case "D": return typeof(decimal);
                case "I": return typeof(int);
                case "H": return typeof(short);
                case "T": return typeof(global::System.DateTime);
                case "Y": return typeof(byte[]);
                case "U": return typeof(ushort);
                case "L": return typeof(long);
                case "F": return typeof(double);
                case "O": return typeof(object);
                case "N": return typeof(uint);
                default: return typeof(string);
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportDataTable : global::System.Data.TypedTableBase<ReportRow> {
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnREPNAME;
            private global::System.Data.DataColumn columnTITLE;
            private global::System.Data.DataColumn columnBASE_TAB;
            private global::System.Data.DataColumn columnMULTILINE;
            private global::System.Data.DataColumn columnDAYS;
            private global::System.Data.DataColumn columnSEL_D;
            private global::System.Data.DataColumn columnFROM_D;
            private global::System.Data.DataColumn columnTO_D;
            private global::System.Data.DataColumn columnUSE_DATA;
            private global::System.Data.DataColumn columnUSE_DATE;
            private global::System.Data.DataColumn columnUSE_HEAD;
            private global::System.Data.DataColumn columnUSE_FOOT;
            private global::System.Data.DataColumn columnREPORT_FORM;
            private global::System.Data.DataColumn columnFIXED_REPORT;
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnVISIBILITY;
            private global::System.Data.DataColumn columnPRINT_EOD;
            private global::System.Data.DataColumn columnDATE_FORMAT;
            private global::System.Data.DataColumn columnFIELD_SEP;
            private global::System.Data.DataColumn columnPAGE_LAYOUT;
            private global::System.Data.DataColumn columnOUT_FORMAT;
            private global::System.Data.DataColumn columnNO_COPIES;
            private global::System.Data.DataColumn columnEXEC_PDF;
            private global::System.Data.DataColumn columnEXEC_PNG;
            private global::System.Data.DataColumn columnEXEC_XLS;
            private global::System.Data.DataColumn columnEXEC_CSV;
            private global::System.Data.DataColumn columnEXEC_OTH;
            private global::System.Data.DataColumn columnEXEC_TXT;
            private global::System.Data.DataColumn columnLAST_MODIF;
            private global::System.Data.DataColumn columnD_ENTRY;
            private global::System.Data.DataColumn columnEXEC_EOD;
            private global::System.Data.DataColumn columnEXPORT_EOD;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnREPNAME_DISPLAY;
            public ReportDataTable() {
                this.TableName = "Report";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ReportDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn REPNAMEColumn {
                get {
                    return this.columnREPNAME;
                }
            }
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            public global::System.Data.DataColumn BASE_TABColumn {
                get {
                    return this.columnBASE_TAB;
                }
            }
            public global::System.Data.DataColumn MULTILINEColumn {
                get {
                    return this.columnMULTILINE;
                }
            }
            public global::System.Data.DataColumn DAYSColumn {
                get {
                    return this.columnDAYS;
                }
            }
            public global::System.Data.DataColumn SEL_DColumn {
                get {
                    return this.columnSEL_D;
                }
            }
            public global::System.Data.DataColumn FROM_DColumn {
                get {
                    return this.columnFROM_D;
                }
            }
            public global::System.Data.DataColumn TO_DColumn {
                get {
                    return this.columnTO_D;
                }
            }
            public global::System.Data.DataColumn USE_DATAColumn {
                get {
                    return this.columnUSE_DATA;
                }
            }
            public global::System.Data.DataColumn USE_DATEColumn {
                get {
                    return this.columnUSE_DATE;
                }
            }
            public global::System.Data.DataColumn USE_HEADColumn {
                get {
                    return this.columnUSE_HEAD;
                }
            }
            public global::System.Data.DataColumn USE_FOOTColumn {
                get {
                    return this.columnUSE_FOOT;
                }
            }
            public global::System.Data.DataColumn REPORT_FORMColumn {
                get {
                    return this.columnREPORT_FORM;
                }
            }
            public global::System.Data.DataColumn FIXED_REPORTColumn {
                get {
                    return this.columnFIXED_REPORT;
                }
            }
            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
                }
            }
            public global::System.Data.DataColumn VISIBILITYColumn {
                get {
                    return this.columnVISIBILITY;
                }
            }
            public global::System.Data.DataColumn PRINT_EODColumn {
                get {
                    return this.columnPRINT_EOD;
                }
            }
            public global::System.Data.DataColumn DATE_FORMATColumn {
                get {
                    return this.columnDATE_FORMAT;
                }
            }
            public global::System.Data.DataColumn FIELD_SEPColumn {
                get {
                    return this.columnFIELD_SEP;
                }
            }
            public global::System.Data.DataColumn PAGE_LAYOUTColumn {
                get {
                    return this.columnPAGE_LAYOUT;
                }
            }
            public global::System.Data.DataColumn OUT_FORMATColumn {
                get {
                    return this.columnOUT_FORMAT;
                }
            }
            public global::System.Data.DataColumn NO_COPIESColumn {
                get {
                    return this.columnNO_COPIES;
                }
            }
            public global::System.Data.DataColumn EXEC_PDFColumn {
                get {
                    return this.columnEXEC_PDF;
                }
            }
            public global::System.Data.DataColumn EXEC_PNGColumn {
                get {
                    return this.columnEXEC_PNG;
                }
            }
            public global::System.Data.DataColumn EXEC_XLSColumn {
                get {
                    return this.columnEXEC_XLS;
                }
            }
            public global::System.Data.DataColumn EXEC_CSVColumn {
                get {
                    return this.columnEXEC_CSV;
                }
            }
            public global::System.Data.DataColumn EXEC_OTHColumn {
                get {
                    return this.columnEXEC_OTH;
                }
            }
            public global::System.Data.DataColumn EXEC_TXTColumn {
                get {
                    return this.columnEXEC_TXT;
                }
            }
            public global::System.Data.DataColumn LAST_MODIFColumn {
                get {
                    return this.columnLAST_MODIF;
                }
            }
            public global::System.Data.DataColumn D_ENTRYColumn {
                get {
                    return this.columnD_ENTRY;
                }
            }
            public global::System.Data.DataColumn EXEC_EODColumn {
                get {
                    return this.columnEXEC_EOD;
                }
            }
            public global::System.Data.DataColumn EXPORT_EODColumn {
                get {
                    return this.columnEXPORT_EOD;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn REPNAME_DISPLAYColumn {
                get {
                    return this.columnREPNAME_DISPLAY;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ReportRow this[int index] {
                get {
                    return ((ReportRow)(this.Rows[index]));
                }
            }
            public void AddReportRow(ReportRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ReportDataTable cln = ((ReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportDataTable();
            }
            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnREPNAME = base.Columns["REPNAME"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnBASE_TAB = base.Columns["BASE_TAB"];
                this.columnMULTILINE = base.Columns["MULTILINE"];
                this.columnDAYS = base.Columns["DAYS"];
                this.columnSEL_D = base.Columns["SEL_D"];
                this.columnFROM_D = base.Columns["FROM_D"];
                this.columnTO_D = base.Columns["TO_D"];
                this.columnUSE_DATA = base.Columns["USE_DATA"];
                this.columnUSE_DATE = base.Columns["USE_DATE"];
                this.columnUSE_HEAD = base.Columns["USE_HEAD"];
                this.columnUSE_FOOT = base.Columns["USE_FOOT"];
                this.columnREPORT_FORM = base.Columns["REPORT_FORM"];
                this.columnFIXED_REPORT = base.Columns["FIXED_REPORT"];
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnVISIBILITY = base.Columns["VISIBILITY"];
                this.columnPRINT_EOD = base.Columns["PRINT_EOD"];
                this.columnDATE_FORMAT = base.Columns["DATE_FORMAT"];
                this.columnFIELD_SEP = base.Columns["FIELD_SEP"];
                this.columnPAGE_LAYOUT = base.Columns["PAGE_LAYOUT"];
                this.columnOUT_FORMAT = base.Columns["OUT_FORMAT"];
                this.columnNO_COPIES = base.Columns["NO_COPIES"];
                this.columnEXEC_PDF = base.Columns["EXEC_PDF"];
                this.columnEXEC_PNG = base.Columns["EXEC_PNG"];
                this.columnEXEC_XLS = base.Columns["EXEC_XLS"];
                this.columnEXEC_CSV = base.Columns["EXEC_CSV"];
                this.columnEXEC_OTH = base.Columns["EXEC_OTH"];
                this.columnEXEC_TXT = base.Columns["EXEC_TXT"];
                this.columnLAST_MODIF = base.Columns["LAST_MODIF"];
                this.columnD_ENTRY = base.Columns["D_ENTRY"];
                this.columnEXEC_EOD = base.Columns["EXEC_EOD"];
                this.columnEXPORT_EOD = base.Columns["EXPORT_EOD"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnREPNAME_DISPLAY = base.Columns["REPNAME_DISPLAY"];
            }
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnREPNAME = new global::System.Data.DataColumn("REPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnBASE_TAB = new global::System.Data.DataColumn("BASE_TAB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE_TAB);
                this.columnMULTILINE = new global::System.Data.DataColumn("MULTILINE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMULTILINE);
                this.columnDAYS = new global::System.Data.DataColumn("DAYS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAYS);
                this.columnSEL_D = new global::System.Data.DataColumn("SEL_D", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEL_D);
                this.columnFROM_D = new global::System.Data.DataColumn("FROM_D", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFROM_D);
                this.columnTO_D = new global::System.Data.DataColumn("TO_D", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTO_D);
                this.columnUSE_DATA = new global::System.Data.DataColumn("USE_DATA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE_DATA);
                this.columnUSE_DATE = new global::System.Data.DataColumn("USE_DATE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE_DATE);
                this.columnUSE_HEAD = new global::System.Data.DataColumn("USE_HEAD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE_HEAD);
                this.columnUSE_FOOT = new global::System.Data.DataColumn("USE_FOOT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE_FOOT);
                this.columnREPORT_FORM = new global::System.Data.DataColumn("REPORT_FORM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORT_FORM);
                this.columnFIXED_REPORT = new global::System.Data.DataColumn("FIXED_REPORT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIXED_REPORT);
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnVISIBILITY = new global::System.Data.DataColumn("VISIBILITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBILITY);
                this.columnPRINT_EOD = new global::System.Data.DataColumn("PRINT_EOD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_EOD);
                this.columnDATE_FORMAT = new global::System.Data.DataColumn("DATE_FORMAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_FORMAT);
                this.columnFIELD_SEP = new global::System.Data.DataColumn("FIELD_SEP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_SEP);
                this.columnPAGE_LAYOUT = new global::System.Data.DataColumn("PAGE_LAYOUT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAGE_LAYOUT);
                this.columnOUT_FORMAT = new global::System.Data.DataColumn("OUT_FORMAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOUT_FORMAT);
                this.columnNO_COPIES = new global::System.Data.DataColumn("NO_COPIES", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNO_COPIES);
                this.columnEXEC_PDF = new global::System.Data.DataColumn("EXEC_PDF", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_PDF);
                this.columnEXEC_PNG = new global::System.Data.DataColumn("EXEC_PNG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_PNG);
                this.columnEXEC_XLS = new global::System.Data.DataColumn("EXEC_XLS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_XLS);
                this.columnEXEC_CSV = new global::System.Data.DataColumn("EXEC_CSV", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_CSV);
                this.columnEXEC_OTH = new global::System.Data.DataColumn("EXEC_OTH", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_OTH);
                this.columnEXEC_TXT = new global::System.Data.DataColumn("EXEC_TXT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_TXT);
                this.columnLAST_MODIF = new global::System.Data.DataColumn("LAST_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_MODIF);
                this.columnD_ENTRY = new global::System.Data.DataColumn("D_ENTRY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD_ENTRY);
                this.columnEXEC_EOD = new global::System.Data.DataColumn("EXEC_EOD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_EOD);
                this.columnEXPORT_EOD = new global::System.Data.DataColumn("EXPORT_EOD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXPORT_EOD);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnREPNAME_DISPLAY = new global::System.Data.DataColumn("REPNAME_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME_DISPLAY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSERID, this.columnREPNAME}, true));
                this.columnUSERID.AllowDBNull = false;
                this.columnREPNAME.AllowDBNull = false;
                this.columnMULTILINE.DefaultValue = ((bool)(false));
                this.columnUSE_DATA.DefaultValue = ((bool)(false));
                this.columnUSE_DATE.DefaultValue = ((bool)(false));
                this.columnUSE_HEAD.DefaultValue = ((bool)(false));
                this.columnUSE_FOOT.DefaultValue = ((bool)(false));
                this.columnFIXED_REPORT.DefaultValue = ((bool)(false));
                this.columnPRINT_EOD.DefaultValue = ((bool)(false));
                this.columnEXEC_PDF.DefaultValue = ((bool)(false));
                this.columnEXEC_PNG.DefaultValue = ((bool)(false));
                this.columnEXEC_XLS.DefaultValue = ((bool)(false));
                this.columnEXEC_CSV.DefaultValue = ((bool)(false));
                this.columnEXEC_OTH.DefaultValue = ((bool)(false));
                this.columnEXEC_TXT.DefaultValue = ((bool)(false));
                this.columnD_ENTRY.DefaultValue = ((bool)(false));
                this.columnEXEC_EOD.DefaultValue = ((bool)(false));
                this.columnEXPORT_EOD.DefaultValue = ((bool)(false));
            }
            public ReportRow NewReportRow() {
                return ((ReportRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ReportRow);
            }
            public void RemoveReportRow(ReportRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ReportDataTable");
            }
        }
        public partial class ReportRow : global::System.Data.DataRow {
            private ReportDataTable tableReport;
            internal ReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReport = ((ReportDataTable)(this.Table));
            }
            public string USERID {
                get {
                    return ((string)(this[this.tableReport.USERIDColumn]));
                }
                set {
                    this[this.tableReport.USERIDColumn] = value;
                }
            }
            public string REPNAME {
                get {
                    return ((string)(this[this.tableReport.REPNAMEColumn]));
                }
                set {
                    this[this.tableReport.REPNAMEColumn] = value;
                }
            }
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableReport.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITLE\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.TITLEColumn] = value;
                }
            }
            public string BASE_TAB {
                get {
                    try {
                        return ((string)(this[this.tableReport.BASE_TABColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASE_TAB\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.BASE_TABColumn] = value;
                }
            }
            public bool MULTILINE {
                get {
                    try {
                        return ((bool)(this[this.tableReport.MULTILINEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MULTILINE\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.MULTILINEColumn] = value;
                }
            }
            public decimal DAYS {
                get {
                    try {
                        return ((decimal)(this[this.tableReport.DAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DAYS\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.DAYSColumn] = value;
                }
            }
            public string SEL_D {
                get {
                    try {
                        return ((string)(this[this.tableReport.SEL_DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEL_D\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.SEL_DColumn] = value;
                }
            }
            public global::System.DateTime FROM_D {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReport.FROM_DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FROM_D\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.FROM_DColumn] = value;
                }
            }
            public global::System.DateTime TO_D {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReport.TO_DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TO_D\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.TO_DColumn] = value;
                }
            }
            public bool USE_DATA {
                get {
                    try {
                        return ((bool)(this[this.tableReport.USE_DATAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USE_DATA\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.USE_DATAColumn] = value;
                }
            }
            public bool USE_DATE {
                get {
                    try {
                        return ((bool)(this[this.tableReport.USE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USE_DATE\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.USE_DATEColumn] = value;
                }
            }
            public bool USE_HEAD {
                get {
                    try {
                        return ((bool)(this[this.tableReport.USE_HEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USE_HEAD\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.USE_HEADColumn] = value;
                }
            }
            public bool USE_FOOT {
                get {
                    try {
                        return ((bool)(this[this.tableReport.USE_FOOTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USE_FOOT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.USE_FOOTColumn] = value;
                }
            }
            public string REPORT_FORM {
                get {
                    try {
                        return ((string)(this[this.tableReport.REPORT_FORMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPORT_FORM\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.REPORT_FORMColumn] = value;
                }
            }
            public bool FIXED_REPORT {
                get {
                    try {
                        return ((bool)(this[this.tableReport.FIXED_REPORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIXED_REPORT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.FIXED_REPORTColumn] = value;
                }
            }
            public decimal GROUPNR {
                get {
                    try {
                        return ((decimal)(this[this.tableReport.GROUPNRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPNR\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.GROUPNRColumn] = value;
                }
            }
            public string VISIBILITY {
                get {
                    try {
                        return ((string)(this[this.tableReport.VISIBILITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VISIBILITY\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.VISIBILITYColumn] = value;
                }
            }
            public bool PRINT_EOD {
                get {
                    try {
                        return ((bool)(this[this.tableReport.PRINT_EODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRINT_EOD\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.PRINT_EODColumn] = value;
                }
            }
            public string DATE_FORMAT {
                get {
                    try {
                        return ((string)(this[this.tableReport.DATE_FORMATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_FORMAT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.DATE_FORMATColumn] = value;
                }
            }
            public string FIELD_SEP {
                get {
                    try {
                        return ((string)(this[this.tableReport.FIELD_SEPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_SEP\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.FIELD_SEPColumn] = value;
                }
            }
            public string PAGE_LAYOUT {
                get {
                    try {
                        return ((string)(this[this.tableReport.PAGE_LAYOUTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAGE_LAYOUT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.PAGE_LAYOUTColumn] = value;
                }
            }
            public string OUT_FORMAT {
                get {
                    try {
                        return ((string)(this[this.tableReport.OUT_FORMATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUT_FORMAT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.OUT_FORMATColumn] = value;
                }
            }
            public decimal NO_COPIES {
                get {
                    try {
                        return ((decimal)(this[this.tableReport.NO_COPIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NO_COPIES\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.NO_COPIESColumn] = value;
                }
            }
            public bool EXEC_PDF {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_PDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_PDF\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_PDFColumn] = value;
                }
            }
            public bool EXEC_PNG {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_PNGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_PNG\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_PNGColumn] = value;
                }
            }
            public bool EXEC_XLS {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_XLSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_XLS\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_XLSColumn] = value;
                }
            }
            public bool EXEC_CSV {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_CSVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_CSV\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_CSVColumn] = value;
                }
            }
            public bool EXEC_OTH {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_OTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_OTH\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_OTHColumn] = value;
                }
            }
            public bool EXEC_TXT {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_TXT\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_TXTColumn] = value;
                }
            }
            public global::System.DateTime LAST_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReport.LAST_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_MODIF\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.LAST_MODIFColumn] = value;
                }
            }
            public bool D_ENTRY {
                get {
                    try {
                        return ((bool)(this[this.tableReport.D_ENTRYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D_ENTRY\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.D_ENTRYColumn] = value;
                }
            }
            public bool EXEC_EOD {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXEC_EODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_EOD\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXEC_EODColumn] = value;
                }
            }
            public bool EXPORT_EOD {
                get {
                    try {
                        return ((bool)(this[this.tableReport.EXPORT_EODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXPORT_EOD\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.EXPORT_EODColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableReport.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.DESCRIPColumn] = value;
                }
            }
            public string REPNAME_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableReport.REPNAME_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPNAME_DISPLAY\' in table \'Report\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReport.REPNAME_DISPLAYColumn] = value;
                }
            }
            public bool IsTITLENull() {
                return this.IsNull(this.tableReport.TITLEColumn);
            }
            public void SetTITLENull() {
                this[this.tableReport.TITLEColumn] = global::System.Convert.DBNull;
            }
            public bool IsBASE_TABNull() {
                return this.IsNull(this.tableReport.BASE_TABColumn);
            }
            public void SetBASE_TABNull() {
                this[this.tableReport.BASE_TABColumn] = global::System.Convert.DBNull;
            }
            public bool IsMULTILINENull() {
                return this.IsNull(this.tableReport.MULTILINEColumn);
            }
            public void SetMULTILINENull() {
                this[this.tableReport.MULTILINEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDAYSNull() {
                return this.IsNull(this.tableReport.DAYSColumn);
            }
            public void SetDAYSNull() {
                this[this.tableReport.DAYSColumn] = global::System.Convert.DBNull;
            }
            public bool IsSEL_DNull() {
                return this.IsNull(this.tableReport.SEL_DColumn);
            }
            public void SetSEL_DNull() {
                this[this.tableReport.SEL_DColumn] = global::System.Convert.DBNull;
            }
            public bool IsFROM_DNull() {
                return this.IsNull(this.tableReport.FROM_DColumn);
            }
            public void SetFROM_DNull() {
                this[this.tableReport.FROM_DColumn] = global::System.Convert.DBNull;
            }
            public bool IsTO_DNull() {
                return this.IsNull(this.tableReport.TO_DColumn);
            }
            public void SetTO_DNull() {
                this[this.tableReport.TO_DColumn] = global::System.Convert.DBNull;
            }
            public bool IsUSE_DATANull() {
                return this.IsNull(this.tableReport.USE_DATAColumn);
            }
            public void SetUSE_DATANull() {
                this[this.tableReport.USE_DATAColumn] = global::System.Convert.DBNull;
            }
            public bool IsUSE_DATENull() {
                return this.IsNull(this.tableReport.USE_DATEColumn);
            }
            public void SetUSE_DATENull() {
                this[this.tableReport.USE_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsUSE_HEADNull() {
                return this.IsNull(this.tableReport.USE_HEADColumn);
            }
            public void SetUSE_HEADNull() {
                this[this.tableReport.USE_HEADColumn] = global::System.Convert.DBNull;
            }
            public bool IsUSE_FOOTNull() {
                return this.IsNull(this.tableReport.USE_FOOTColumn);
            }
            public void SetUSE_FOOTNull() {
                this[this.tableReport.USE_FOOTColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPORT_FORMNull() {
                return this.IsNull(this.tableReport.REPORT_FORMColumn);
            }
            public void SetREPORT_FORMNull() {
                this[this.tableReport.REPORT_FORMColumn] = global::System.Convert.DBNull;
            }
            public bool IsFIXED_REPORTNull() {
                return this.IsNull(this.tableReport.FIXED_REPORTColumn);
            }
            public void SetFIXED_REPORTNull() {
                this[this.tableReport.FIXED_REPORTColumn] = global::System.Convert.DBNull;
            }
            public bool IsGROUPNRNull() {
                return this.IsNull(this.tableReport.GROUPNRColumn);
            }
            public void SetGROUPNRNull() {
                this[this.tableReport.GROUPNRColumn] = global::System.Convert.DBNull;
            }
            public bool IsVISIBILITYNull() {
                return this.IsNull(this.tableReport.VISIBILITYColumn);
            }
            public void SetVISIBILITYNull() {
                this[this.tableReport.VISIBILITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsPRINT_EODNull() {
                return this.IsNull(this.tableReport.PRINT_EODColumn);
            }
            public void SetPRINT_EODNull() {
                this[this.tableReport.PRINT_EODColumn] = global::System.Convert.DBNull;
            }
            public bool IsDATE_FORMATNull() {
                return this.IsNull(this.tableReport.DATE_FORMATColumn);
            }
            public void SetDATE_FORMATNull() {
                this[this.tableReport.DATE_FORMATColumn] = global::System.Convert.DBNull;
            }
            public bool IsFIELD_SEPNull() {
                return this.IsNull(this.tableReport.FIELD_SEPColumn);
            }
            public void SetFIELD_SEPNull() {
                this[this.tableReport.FIELD_SEPColumn] = global::System.Convert.DBNull;
            }
            public bool IsPAGE_LAYOUTNull() {
                return this.IsNull(this.tableReport.PAGE_LAYOUTColumn);
            }
            public void SetPAGE_LAYOUTNull() {
                this[this.tableReport.PAGE_LAYOUTColumn] = global::System.Convert.DBNull;
            }
            public bool IsOUT_FORMATNull() {
                return this.IsNull(this.tableReport.OUT_FORMATColumn);
            }
            public void SetOUT_FORMATNull() {
                this[this.tableReport.OUT_FORMATColumn] = global::System.Convert.DBNull;
            }
            public bool IsNO_COPIESNull() {
                return this.IsNull(this.tableReport.NO_COPIESColumn);
            }
            public void SetNO_COPIESNull() {
                this[this.tableReport.NO_COPIESColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_PDFNull() {
                return this.IsNull(this.tableReport.EXEC_PDFColumn);
            }
            public void SetEXEC_PDFNull() {
                this[this.tableReport.EXEC_PDFColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_PNGNull() {
                return this.IsNull(this.tableReport.EXEC_PNGColumn);
            }
            public void SetEXEC_PNGNull() {
                this[this.tableReport.EXEC_PNGColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_XLSNull() {
                return this.IsNull(this.tableReport.EXEC_XLSColumn);
            }
            public void SetEXEC_XLSNull() {
                this[this.tableReport.EXEC_XLSColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_CSVNull() {
                return this.IsNull(this.tableReport.EXEC_CSVColumn);
            }
            public void SetEXEC_CSVNull() {
                this[this.tableReport.EXEC_CSVColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_OTHNull() {
                return this.IsNull(this.tableReport.EXEC_OTHColumn);
            }
            public void SetEXEC_OTHNull() {
                this[this.tableReport.EXEC_OTHColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_TXTNull() {
                return this.IsNull(this.tableReport.EXEC_TXTColumn);
            }
            public void SetEXEC_TXTNull() {
                this[this.tableReport.EXEC_TXTColumn] = global::System.Convert.DBNull;
            }
            public bool IsLAST_MODIFNull() {
                return this.IsNull(this.tableReport.LAST_MODIFColumn);
            }
            public void SetLAST_MODIFNull() {
                this[this.tableReport.LAST_MODIFColumn] = global::System.Convert.DBNull;
            }
            public bool IsD_ENTRYNull() {
                return this.IsNull(this.tableReport.D_ENTRYColumn);
            }
            public void SetD_ENTRYNull() {
                this[this.tableReport.D_ENTRYColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_EODNull() {
                return this.IsNull(this.tableReport.EXEC_EODColumn);
            }
            public void SetEXEC_EODNull() {
                this[this.tableReport.EXEC_EODColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXPORT_EODNull() {
                return this.IsNull(this.tableReport.EXPORT_EODColumn);
            }
            public void SetEXPORT_EODNull() {
                this[this.tableReport.EXPORT_EODColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableReport.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableReport.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPNAME_DISPLAYNull() {
                return this.IsNull(this.tableReport.REPNAME_DISPLAYColumn);
            }
            public void SetREPNAME_DISPLAYNull() {
                this[this.tableReport.REPNAME_DISPLAYColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportDetDataTable : global::System.Data.TypedTableBase<ReportDetRow> {
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnREPNAME;
            private global::System.Data.DataColumn columnBASE_TAB;
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnSEL;
            private global::System.Data.DataColumn columnAPPEAR;
            private global::System.Data.DataColumn columnLENGTH;
            private global::System.Data.DataColumn columnSUBTOTAL;
            private global::System.Data.DataColumn columnGRDTOTAL;
            private global::System.Data.DataColumn columnFLD_HEAD;
            private global::System.Data.DataColumn columnSUB_TXT;
            private global::System.Data.DataColumn columnGRD_TXT;
            private global::System.Data.DataColumn columnFLD_ORDER;
            private global::System.Data.DataColumn columnINIT_VAL;
            private global::System.Data.DataColumn columnPAGESKIP;
            private global::System.Data.DataColumn columnFLD_SEQ;
            private global::System.Data.DataColumn columnTOT_REC;
            private global::System.Data.DataColumn columnTOT_TXT;
            private global::System.Data.DataColumn columnIND_PERC;
            private global::System.Data.DataColumn columnIND_END;
            private global::System.Data.DataColumn columnTOT_END;
            private global::System.Data.DataColumn columnDESCRIP_LABEL;
            private global::System.Data.DataColumn columnSORT_ORDER;
            private global::System.Data.DataColumn columnSORT_DIR;
            private global::System.Data.DataColumn columnDATE_FLD;
            private global::System.Data.DataColumn columnFLD_NAME_Text;
            private global::System.Data.DataColumn columnTABLE_DISPLAY;
            private global::System.Data.DataColumn columnFIELD_DISPLAY;
            private global::System.Data.DataColumn columnORDER_DISPLAY;
            private global::System.Data.DataColumn columnTOTAL;
            private global::System.Data.DataColumn columnDATATYPE;
            public ReportDetDataTable() {
                this.TableName = "ReportDet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ReportDetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ReportDetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn REPNAMEColumn {
                get {
                    return this.columnREPNAME;
                }
            }
            public global::System.Data.DataColumn BASE_TABColumn {
                get {
                    return this.columnBASE_TAB;
                }
            }
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }
            public global::System.Data.DataColumn SELColumn {
                get {
                    return this.columnSEL;
                }
            }
            public global::System.Data.DataColumn APPEARColumn {
                get {
                    return this.columnAPPEAR;
                }
            }
            public global::System.Data.DataColumn LENGTHColumn {
                get {
                    return this.columnLENGTH;
                }
            }
            public global::System.Data.DataColumn SUBTOTALColumn {
                get {
                    return this.columnSUBTOTAL;
                }
            }
            public global::System.Data.DataColumn GRDTOTALColumn {
                get {
                    return this.columnGRDTOTAL;
                }
            }
            public global::System.Data.DataColumn FLD_HEADColumn {
                get {
                    return this.columnFLD_HEAD;
                }
            }
            public global::System.Data.DataColumn SUB_TXTColumn {
                get {
                    return this.columnSUB_TXT;
                }
            }
            public global::System.Data.DataColumn GRD_TXTColumn {
                get {
                    return this.columnGRD_TXT;
                }
            }
            public global::System.Data.DataColumn FLD_ORDERColumn {
                get {
                    return this.columnFLD_ORDER;
                }
            }
            public global::System.Data.DataColumn INIT_VALColumn {
                get {
                    return this.columnINIT_VAL;
                }
            }
            public global::System.Data.DataColumn PAGESKIPColumn {
                get {
                    return this.columnPAGESKIP;
                }
            }
            public global::System.Data.DataColumn FLD_SEQColumn {
                get {
                    return this.columnFLD_SEQ;
                }
            }
            public global::System.Data.DataColumn TOT_RECColumn {
                get {
                    return this.columnTOT_REC;
                }
            }
            public global::System.Data.DataColumn TOT_TXTColumn {
                get {
                    return this.columnTOT_TXT;
                }
            }
            public global::System.Data.DataColumn IND_PERCColumn {
                get {
                    return this.columnIND_PERC;
                }
            }
            public global::System.Data.DataColumn IND_ENDColumn {
                get {
                    return this.columnIND_END;
                }
            }
            public global::System.Data.DataColumn TOT_ENDColumn {
                get {
                    return this.columnTOT_END;
                }
            }
            public global::System.Data.DataColumn DESCRIP_LABELColumn {
                get {
                    return this.columnDESCRIP_LABEL;
                }
            }
            public global::System.Data.DataColumn SORT_ORDERColumn {
                get {
                    return this.columnSORT_ORDER;
                }
            }
            public global::System.Data.DataColumn SORT_DIRColumn {
                get {
                    return this.columnSORT_DIR;
                }
            }
            public global::System.Data.DataColumn DATE_FLDColumn {
                get {
                    return this.columnDATE_FLD;
                }
            }
            public global::System.Data.DataColumn FLD_NAME_TextColumn {
                get {
                    return this.columnFLD_NAME_Text;
                }
            }
            public global::System.Data.DataColumn TABLE_DISPLAYColumn {
                get {
                    return this.columnTABLE_DISPLAY;
                }
            }
            public global::System.Data.DataColumn FIELD_DISPLAYColumn {
                get {
                    return this.columnFIELD_DISPLAY;
                }
            }
            public global::System.Data.DataColumn ORDER_DISPLAYColumn {
                get {
                    return this.columnORDER_DISPLAY;
                }
            }
            public global::System.Data.DataColumn TOTALColumn {
                get {
                    return this.columnTOTAL;
                }
            }
            public global::System.Data.DataColumn DATATYPEColumn {
                get {
                    return this.columnDATATYPE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ReportDetRow this[int index] {
                get {
                    return ((ReportDetRow)(this.Rows[index]));
                }
            }
            public void AddReportDetRow(ReportDetRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ReportDetDataTable cln = ((ReportDetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportDetDataTable();
            }
            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnREPNAME = base.Columns["REPNAME"];
                this.columnBASE_TAB = base.Columns["BASE_TAB"];
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnSEL = base.Columns["SEL"];
                this.columnAPPEAR = base.Columns["APPEAR"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnSUBTOTAL = base.Columns["SUBTOTAL"];
                this.columnGRDTOTAL = base.Columns["GRDTOTAL"];
                this.columnFLD_HEAD = base.Columns["FLD_HEAD"];
                this.columnSUB_TXT = base.Columns["SUB_TXT"];
                this.columnGRD_TXT = base.Columns["GRD_TXT"];
                this.columnFLD_ORDER = base.Columns["FLD_ORDER"];
                this.columnINIT_VAL = base.Columns["INIT_VAL"];
                this.columnPAGESKIP = base.Columns["PAGESKIP"];
                this.columnFLD_SEQ = base.Columns["FLD_SEQ"];
                this.columnTOT_REC = base.Columns["TOT_REC"];
                this.columnTOT_TXT = base.Columns["TOT_TXT"];
                this.columnIND_PERC = base.Columns["IND_PERC"];
                this.columnIND_END = base.Columns["IND_END"];
                this.columnTOT_END = base.Columns["TOT_END"];
                this.columnDESCRIP_LABEL = base.Columns["DESCRIP_LABEL"];
                this.columnSORT_ORDER = base.Columns["SORT_ORDER"];
                this.columnSORT_DIR = base.Columns["SORT_DIR"];
                this.columnDATE_FLD = base.Columns["DATE_FLD"];
                this.columnFLD_NAME_Text = base.Columns["FLD_NAME_Text"];
                this.columnTABLE_DISPLAY = base.Columns["TABLE_DISPLAY"];
                this.columnFIELD_DISPLAY = base.Columns["FIELD_DISPLAY"];
                this.columnORDER_DISPLAY = base.Columns["ORDER_DISPLAY"];
                this.columnTOTAL = base.Columns["TOTAL"];
                this.columnDATATYPE = base.Columns["DATATYPE"];
            }
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnREPNAME = new global::System.Data.DataColumn("REPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME);
                this.columnBASE_TAB = new global::System.Data.DataColumn("BASE_TAB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE_TAB);
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnSEL = new global::System.Data.DataColumn("SEL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEL);
                this.columnAPPEAR = new global::System.Data.DataColumn("APPEAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPEAR);
                this.columnLENGTH = new global::System.Data.DataColumn("LENGTH", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLENGTH);
                this.columnSUBTOTAL = new global::System.Data.DataColumn("SUBTOTAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUBTOTAL);
                this.columnGRDTOTAL = new global::System.Data.DataColumn("GRDTOTAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRDTOTAL);
                this.columnFLD_HEAD = new global::System.Data.DataColumn("FLD_HEAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_HEAD);
                this.columnSUB_TXT = new global::System.Data.DataColumn("SUB_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUB_TXT);
                this.columnGRD_TXT = new global::System.Data.DataColumn("GRD_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRD_TXT);
                this.columnFLD_ORDER = new global::System.Data.DataColumn("FLD_ORDER", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_ORDER);
                this.columnINIT_VAL = new global::System.Data.DataColumn("INIT_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINIT_VAL);
                this.columnPAGESKIP = new global::System.Data.DataColumn("PAGESKIP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAGESKIP);
                this.columnFLD_SEQ = new global::System.Data.DataColumn("FLD_SEQ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_SEQ);
                this.columnTOT_REC = new global::System.Data.DataColumn("TOT_REC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_REC);
                this.columnTOT_TXT = new global::System.Data.DataColumn("TOT_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_TXT);
                this.columnIND_PERC = new global::System.Data.DataColumn("IND_PERC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIND_PERC);
                this.columnIND_END = new global::System.Data.DataColumn("IND_END", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIND_END);
                this.columnTOT_END = new global::System.Data.DataColumn("TOT_END", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_END);
                this.columnDESCRIP_LABEL = new global::System.Data.DataColumn("DESCRIP_LABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP_LABEL);
                this.columnSORT_ORDER = new global::System.Data.DataColumn("SORT_ORDER", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORT_ORDER);
                this.columnSORT_DIR = new global::System.Data.DataColumn("SORT_DIR", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORT_DIR);
                this.columnDATE_FLD = new global::System.Data.DataColumn("DATE_FLD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_FLD);
                this.columnFLD_NAME_Text = new global::System.Data.DataColumn("FLD_NAME_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME_Text);
                this.columnTABLE_DISPLAY = new global::System.Data.DataColumn("TABLE_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_DISPLAY);
                this.columnFIELD_DISPLAY = new global::System.Data.DataColumn("FIELD_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_DISPLAY);
                this.columnORDER_DISPLAY = new global::System.Data.DataColumn("ORDER_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORDER_DISPLAY);
                this.columnTOTAL = new global::System.Data.DataColumn("TOTAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL);
                this.columnDATATYPE = new global::System.Data.DataColumn("DATATYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATATYPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSERID, this.columnREPNAME, this.columnBASE_TAB, this.columnFLD_NAME}, true));
                this.columnUSERID.AllowDBNull = false;
                this.columnREPNAME.AllowDBNull = false;
                this.columnBASE_TAB.AllowDBNull = false;
                this.columnFLD_NAME.AllowDBNull = false;
                this.columnSEL.DefaultValue = ((bool)(false));
                this.columnSUBTOTAL.DefaultValue = ((bool)(false));
                this.columnGRDTOTAL.DefaultValue = ((bool)(false));
                this.columnPAGESKIP.DefaultValue = ((bool)(false));
                this.columnTOT_REC.DefaultValue = ((bool)(false));
                this.columnIND_PERC.DefaultValue = ((bool)(false));
                this.columnIND_END.DefaultValue = ((bool)(false));
                this.columnDATE_FLD.DefaultValue = ((bool)(false));
                this.columnTOTAL.DefaultValue = ((bool)(false));
            }
            public ReportDetRow NewReportDetRow() {
                return ((ReportDetRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportDetRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ReportDetRow);
            }
            public void RemoveReportDetRow(ReportDetRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ReportDetDataTable");
            }
        }
        public partial class ReportDetRow : global::System.Data.DataRow {
            private ReportDetDataTable tableReportDet;
            internal ReportDetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportDet = ((ReportDetDataTable)(this.Table));
            }
            public string USERID {
                get {
                    return ((string)(this[this.tableReportDet.USERIDColumn]));
                }
                set {
                    this[this.tableReportDet.USERIDColumn] = value;
                }
            }
            public string REPNAME {
                get {
                    return ((string)(this[this.tableReportDet.REPNAMEColumn]));
                }
                set {
                    this[this.tableReportDet.REPNAMEColumn] = value;
                }
            }
            public string BASE_TAB {
                get {
                    return ((string)(this[this.tableReportDet.BASE_TABColumn]));
                }
                set {
                    this[this.tableReportDet.BASE_TABColumn] = value;
                }
            }
            public string FLD_NAME {
                get {
                    return ((string)(this[this.tableReportDet.FLD_NAMEColumn]));
                }
                set {
                    this[this.tableReportDet.FLD_NAMEColumn] = value;
                }
            }
            public bool SEL {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.SELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.SELColumn] = value;
                }
            }
            public string APPEAR {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.APPEARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APPEAR\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.APPEARColumn] = value;
                }
            }
            public short LENGTH {
                get {
                    try {
                        return ((short)(this[this.tableReportDet.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.LENGTHColumn] = value;
                }
            }
            public bool SUBTOTAL {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.SUBTOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUBTOTAL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.SUBTOTALColumn] = value;
                }
            }
            public bool GRDTOTAL {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.GRDTOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GRDTOTAL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.GRDTOTALColumn] = value;
                }
            }
            public string FLD_HEAD {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.FLD_HEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_HEAD\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.FLD_HEADColumn] = value;
                }
            }
            public string SUB_TXT {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.SUB_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUB_TXT\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.SUB_TXTColumn] = value;
                }
            }
            public string GRD_TXT {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.GRD_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GRD_TXT\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.GRD_TXTColumn] = value;
                }
            }
            public decimal FLD_ORDER {
                get {
                    try {
                        return ((decimal)(this[this.tableReportDet.FLD_ORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_ORDER\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.FLD_ORDERColumn] = value;
                }
            }
            public string INIT_VAL {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.INIT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INIT_VAL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.INIT_VALColumn] = value;
                }
            }
            public bool PAGESKIP {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.PAGESKIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAGESKIP\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.PAGESKIPColumn] = value;
                }
            }
            public decimal FLD_SEQ {
                get {
                    try {
                        return ((decimal)(this[this.tableReportDet.FLD_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_SEQ\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.FLD_SEQColumn] = value;
                }
            }
            public bool TOT_REC {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.TOT_RECColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_REC\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.TOT_RECColumn] = value;
                }
            }
            public string TOT_TXT {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.TOT_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_TXT\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.TOT_TXTColumn] = value;
                }
            }
            public bool IND_PERC {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.IND_PERCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IND_PERC\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.IND_PERCColumn] = value;
                }
            }
            public bool IND_END {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.IND_ENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IND_END\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.IND_ENDColumn] = value;
                }
            }
            public string TOT_END {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.TOT_ENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_END\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.TOT_ENDColumn] = value;
                }
            }
            public string DESCRIP_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.DESCRIP_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP_LABEL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.DESCRIP_LABELColumn] = value;
                }
            }
            public short SORT_ORDER {
                get {
                    try {
                        return ((short)(this[this.tableReportDet.SORT_ORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SORT_ORDER\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.SORT_ORDERColumn] = value;
                }
            }
            public short SORT_DIR {
                get {
                    try {
                        return ((short)(this[this.tableReportDet.SORT_DIRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SORT_DIR\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.SORT_DIRColumn] = value;
                }
            }
            public bool DATE_FLD {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.DATE_FLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_FLD\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.DATE_FLDColumn] = value;
                }
            }
            public string FLD_NAME_Text {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.FLD_NAME_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME_Text\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.FLD_NAME_TextColumn] = value;
                }
            }
            public string TABLE_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.TABLE_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_DISPLAY\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.TABLE_DISPLAYColumn] = value;
                }
            }
            public string FIELD_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.FIELD_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_DISPLAY\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.FIELD_DISPLAYColumn] = value;
                }
            }
            public string ORDER_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.ORDER_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORDER_DISPLAY\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.ORDER_DISPLAYColumn] = value;
                }
            }
            public bool TOTAL {
                get {
                    try {
                        return ((bool)(this[this.tableReportDet.TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTAL\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.TOTALColumn] = value;
                }
            }
            public string DATATYPE {
                get {
                    try {
                        return ((string)(this[this.tableReportDet.DATATYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATATYPE\' in table \'ReportDet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportDet.DATATYPEColumn] = value;
                }
            }
            public bool IsSELNull() {
                return this.IsNull(this.tableReportDet.SELColumn);
            }
            public void SetSELNull() {
                this[this.tableReportDet.SELColumn] = global::System.Convert.DBNull;
            }
            public bool IsAPPEARNull() {
                return this.IsNull(this.tableReportDet.APPEARColumn);
            }
            public void SetAPPEARNull() {
                this[this.tableReportDet.APPEARColumn] = global::System.Convert.DBNull;
            }
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableReportDet.LENGTHColumn);
            }
            public void SetLENGTHNull() {
                this[this.tableReportDet.LENGTHColumn] = global::System.Convert.DBNull;
            }
            public bool IsSUBTOTALNull() {
                return this.IsNull(this.tableReportDet.SUBTOTALColumn);
            }
            public void SetSUBTOTALNull() {
                this[this.tableReportDet.SUBTOTALColumn] = global::System.Convert.DBNull;
            }
            public bool IsGRDTOTALNull() {
                return this.IsNull(this.tableReportDet.GRDTOTALColumn);
            }
            public void SetGRDTOTALNull() {
                this[this.tableReportDet.GRDTOTALColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_HEADNull() {
                return this.IsNull(this.tableReportDet.FLD_HEADColumn);
            }
            public void SetFLD_HEADNull() {
                this[this.tableReportDet.FLD_HEADColumn] = global::System.Convert.DBNull;
            }
            public bool IsSUB_TXTNull() {
                return this.IsNull(this.tableReportDet.SUB_TXTColumn);
            }
            public void SetSUB_TXTNull() {
                this[this.tableReportDet.SUB_TXTColumn] = global::System.Convert.DBNull;
            }
            public bool IsGRD_TXTNull() {
                return this.IsNull(this.tableReportDet.GRD_TXTColumn);
            }
            public void SetGRD_TXTNull() {
                this[this.tableReportDet.GRD_TXTColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_ORDERNull() {
                return this.IsNull(this.tableReportDet.FLD_ORDERColumn);
            }
            public void SetFLD_ORDERNull() {
                this[this.tableReportDet.FLD_ORDERColumn] = global::System.Convert.DBNull;
            }
            public bool IsINIT_VALNull() {
                return this.IsNull(this.tableReportDet.INIT_VALColumn);
            }
            public void SetINIT_VALNull() {
                this[this.tableReportDet.INIT_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsPAGESKIPNull() {
                return this.IsNull(this.tableReportDet.PAGESKIPColumn);
            }
            public void SetPAGESKIPNull() {
                this[this.tableReportDet.PAGESKIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_SEQNull() {
                return this.IsNull(this.tableReportDet.FLD_SEQColumn);
            }
            public void SetFLD_SEQNull() {
                this[this.tableReportDet.FLD_SEQColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_RECNull() {
                return this.IsNull(this.tableReportDet.TOT_RECColumn);
            }
            public void SetTOT_RECNull() {
                this[this.tableReportDet.TOT_RECColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_TXTNull() {
                return this.IsNull(this.tableReportDet.TOT_TXTColumn);
            }
            public void SetTOT_TXTNull() {
                this[this.tableReportDet.TOT_TXTColumn] = global::System.Convert.DBNull;
            }
            public bool IsIND_PERCNull() {
                return this.IsNull(this.tableReportDet.IND_PERCColumn);
            }
            public void SetIND_PERCNull() {
                this[this.tableReportDet.IND_PERCColumn] = global::System.Convert.DBNull;
            }
            public bool IsIND_ENDNull() {
                return this.IsNull(this.tableReportDet.IND_ENDColumn);
            }
            public void SetIND_ENDNull() {
                this[this.tableReportDet.IND_ENDColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_ENDNull() {
                return this.IsNull(this.tableReportDet.TOT_ENDColumn);
            }
            public void SetTOT_ENDNull() {
                this[this.tableReportDet.TOT_ENDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIP_LABELNull() {
                return this.IsNull(this.tableReportDet.DESCRIP_LABELColumn);
            }
            public void SetDESCRIP_LABELNull() {
                this[this.tableReportDet.DESCRIP_LABELColumn] = global::System.Convert.DBNull;
            }
            public bool IsSORT_ORDERNull() {
                return this.IsNull(this.tableReportDet.SORT_ORDERColumn);
            }
            public void SetSORT_ORDERNull() {
                this[this.tableReportDet.SORT_ORDERColumn] = global::System.Convert.DBNull;
            }
            public bool IsSORT_DIRNull() {
                return this.IsNull(this.tableReportDet.SORT_DIRColumn);
            }
            public void SetSORT_DIRNull() {
                this[this.tableReportDet.SORT_DIRColumn] = global::System.Convert.DBNull;
            }
            public bool IsDATE_FLDNull() {
                return this.IsNull(this.tableReportDet.DATE_FLDColumn);
            }
            public void SetDATE_FLDNull() {
                this[this.tableReportDet.DATE_FLDColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_NAME_TextNull() {
                return this.IsNull(this.tableReportDet.FLD_NAME_TextColumn);
            }
            public void SetFLD_NAME_TextNull() {
                this[this.tableReportDet.FLD_NAME_TextColumn] = global::System.Convert.DBNull;
            }
            public bool IsTABLE_DISPLAYNull() {
                return this.IsNull(this.tableReportDet.TABLE_DISPLAYColumn);
            }
            public void SetTABLE_DISPLAYNull() {
                this[this.tableReportDet.TABLE_DISPLAYColumn] = global::System.Convert.DBNull;
            }
            public bool IsFIELD_DISPLAYNull() {
                return this.IsNull(this.tableReportDet.FIELD_DISPLAYColumn);
            }
            public void SetFIELD_DISPLAYNull() {
                this[this.tableReportDet.FIELD_DISPLAYColumn] = global::System.Convert.DBNull;
            }
            public bool IsORDER_DISPLAYNull() {
                return this.IsNull(this.tableReportDet.ORDER_DISPLAYColumn);
            }
            public void SetORDER_DISPLAYNull() {
                this[this.tableReportDet.ORDER_DISPLAYColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOTALNull() {
                return this.IsNull(this.tableReportDet.TOTALColumn);
            }
            public void SetTOTALNull() {
                this[this.tableReportDet.TOTALColumn] = global::System.Convert.DBNull;
            }
            public bool IsDATATYPENull() {
                return this.IsNull(this.tableReportDet.DATATYPEColumn);
            }
            public void SetDATATYPENull() {
                this[this.tableReportDet.DATATYPEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RepTabDataTable : global::System.Data.TypedTableBase<RepTabRow> {
            private global::System.Data.DataColumn columnBASE_TAB;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnREP_TYPE;
            private global::System.Data.DataColumn columnD_ENTRY;
            private global::System.Data.DataColumn columnEXEC_EOD;
            private global::System.Data.DataColumn columnVISIBLE;
            private global::System.Data.DataColumn columnBASE_TAB_DISPLAY;
            public RepTabDataTable() {
                this.TableName = "RepTab";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RepTabDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected RepTabDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn BASE_TABColumn {
                get {
                    return this.columnBASE_TAB;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn REP_TYPEColumn {
                get {
                    return this.columnREP_TYPE;
                }
            }
            public global::System.Data.DataColumn D_ENTRYColumn {
                get {
                    return this.columnD_ENTRY;
                }
            }
            public global::System.Data.DataColumn EXEC_EODColumn {
                get {
                    return this.columnEXEC_EOD;
                }
            }
            public global::System.Data.DataColumn VISIBLEColumn {
                get {
                    return this.columnVISIBLE;
                }
            }
            public global::System.Data.DataColumn BASE_TAB_DISPLAYColumn {
                get {
                    return this.columnBASE_TAB_DISPLAY;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RepTabRow this[int index] {
                get {
                    return ((RepTabRow)(this.Rows[index]));
                }
            }
            public void AddRepTabRow(RepTabRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                RepTabDataTable cln = ((RepTabDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepTabDataTable();
            }
            internal void InitVars() {
                this.columnBASE_TAB = base.Columns["BASE_TAB"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnREP_TYPE = base.Columns["REP_TYPE"];
                this.columnD_ENTRY = base.Columns["D_ENTRY"];
                this.columnEXEC_EOD = base.Columns["EXEC_EOD"];
                this.columnVISIBLE = base.Columns["VISIBLE"];
                this.columnBASE_TAB_DISPLAY = base.Columns["BASE_TAB_DISPLAY"];
            }
            private void InitClass() {
                this.columnBASE_TAB = new global::System.Data.DataColumn("BASE_TAB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE_TAB);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnREP_TYPE = new global::System.Data.DataColumn("REP_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREP_TYPE);
                this.columnD_ENTRY = new global::System.Data.DataColumn("D_ENTRY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD_ENTRY);
                this.columnEXEC_EOD = new global::System.Data.DataColumn("EXEC_EOD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXEC_EOD);
                this.columnVISIBLE = new global::System.Data.DataColumn("VISIBLE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBLE);
                this.columnBASE_TAB_DISPLAY = new global::System.Data.DataColumn("BASE_TAB_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE_TAB_DISPLAY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBASE_TAB}, true));
                this.columnBASE_TAB.AllowDBNull = false;
                this.columnD_ENTRY.DefaultValue = ((bool)(false));
                this.columnEXEC_EOD.DefaultValue = ((bool)(false));
                this.columnVISIBLE.DefaultValue = ((bool)(false));
            }
            public RepTabRow NewRepTabRow() {
                return ((RepTabRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepTabRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RepTabRow);
            }
            public void RemoveRepTabRow(RepTabRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "RepTabDataTable");
            }
        }
        public partial class RepTabRow : global::System.Data.DataRow {
            private RepTabDataTable tableRepTab;
            internal RepTabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepTab = ((RepTabDataTable)(this.Table));
            }
            public string BASE_TAB {
                get {
                    return ((string)(this[this.tableRepTab.BASE_TABColumn]));
                }
                set {
                    this[this.tableRepTab.BASE_TABColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableRepTab.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.DESCRIPColumn] = value;
                }
            }
            public string REP_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableRepTab.REP_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REP_TYPE\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.REP_TYPEColumn] = value;
                }
            }
            public bool D_ENTRY {
                get {
                    try {
                        return ((bool)(this[this.tableRepTab.D_ENTRYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D_ENTRY\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.D_ENTRYColumn] = value;
                }
            }
            public bool EXEC_EOD {
                get {
                    try {
                        return ((bool)(this[this.tableRepTab.EXEC_EODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXEC_EOD\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.EXEC_EODColumn] = value;
                }
            }
            public bool VISIBLE {
                get {
                    try {
                        return ((bool)(this[this.tableRepTab.VISIBLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VISIBLE\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.VISIBLEColumn] = value;
                }
            }
            public string BASE_TAB_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableRepTab.BASE_TAB_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASE_TAB_DISPLAY\' in table \'RepTab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepTab.BASE_TAB_DISPLAYColumn] = value;
                }
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableRepTab.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableRepTab.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsREP_TYPENull() {
                return this.IsNull(this.tableRepTab.REP_TYPEColumn);
            }
            public void SetREP_TYPENull() {
                this[this.tableRepTab.REP_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsD_ENTRYNull() {
                return this.IsNull(this.tableRepTab.D_ENTRYColumn);
            }
            public void SetD_ENTRYNull() {
                this[this.tableRepTab.D_ENTRYColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXEC_EODNull() {
                return this.IsNull(this.tableRepTab.EXEC_EODColumn);
            }
            public void SetEXEC_EODNull() {
                this[this.tableRepTab.EXEC_EODColumn] = global::System.Convert.DBNull;
            }
            public bool IsVISIBLENull() {
                return this.IsNull(this.tableRepTab.VISIBLEColumn);
            }
            public void SetVISIBLENull() {
                this[this.tableRepTab.VISIBLEColumn] = global::System.Convert.DBNull;
            }
            public bool IsBASE_TAB_DISPLAYNull() {
                return this.IsNull(this.tableRepTab.BASE_TAB_DISPLAYColumn);
            }
            public void SetBASE_TAB_DISPLAYNull() {
                this[this.tableRepTab.BASE_TAB_DISPLAYColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RepFieldDataTable : global::System.Data.TypedTableBase<RepFieldRow> {
            private global::System.Data.DataColumn columnBASE_TAB;
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnDESCRIP_LABEL;
            private global::System.Data.DataColumn columnFLD_HEAD;
            private global::System.Data.DataColumn columnALIGN;
            private global::System.Data.DataColumn columnLENGTH;
            private global::System.Data.DataColumn columnP_SELECT;
            private global::System.Data.DataColumn columnTOTAL;
            private global::System.Data.DataColumn columnDATATYPE;
            private global::System.Data.DataColumn columnDATE_FLD;
            private global::System.Data.DataColumn columnVISIBLE;
            public RepFieldDataTable() {
                this.TableName = "RepField";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RepFieldDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected RepFieldDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn BASE_TABColumn {
                get {
                    return this.columnBASE_TAB;
                }
            }
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }
            public global::System.Data.DataColumn DESCRIP_LABELColumn {
                get {
                    return this.columnDESCRIP_LABEL;
                }
            }
            public global::System.Data.DataColumn FLD_HEADColumn {
                get {
                    return this.columnFLD_HEAD;
                }
            }
            public global::System.Data.DataColumn ALIGNColumn {
                get {
                    return this.columnALIGN;
                }
            }
            public global::System.Data.DataColumn LENGTHColumn {
                get {
                    return this.columnLENGTH;
                }
            }
            public global::System.Data.DataColumn P_SELECTColumn {
                get {
                    return this.columnP_SELECT;
                }
            }
            public global::System.Data.DataColumn TOTALColumn {
                get {
                    return this.columnTOTAL;
                }
            }
            public global::System.Data.DataColumn DATATYPEColumn {
                get {
                    return this.columnDATATYPE;
                }
            }
            public global::System.Data.DataColumn DATE_FLDColumn {
                get {
                    return this.columnDATE_FLD;
                }
            }
            public global::System.Data.DataColumn VISIBLEColumn {
                get {
                    return this.columnVISIBLE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RepFieldRow this[int index] {
                get {
                    return ((RepFieldRow)(this.Rows[index]));
                }
            }
            public void AddRepFieldRow(RepFieldRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                RepFieldDataTable cln = ((RepFieldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepFieldDataTable();
            }
            internal void InitVars() {
                this.columnBASE_TAB = base.Columns["BASE_TAB"];
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnDESCRIP_LABEL = base.Columns["DESCRIP_LABEL"];
                this.columnFLD_HEAD = base.Columns["FLD_HEAD"];
                this.columnALIGN = base.Columns["ALIGN"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnP_SELECT = base.Columns["P_SELECT"];
                this.columnTOTAL = base.Columns["TOTAL"];
                this.columnDATATYPE = base.Columns["DATATYPE"];
                this.columnDATE_FLD = base.Columns["DATE_FLD"];
                this.columnVISIBLE = base.Columns["VISIBLE"];
            }
            private void InitClass() {
                this.columnBASE_TAB = new global::System.Data.DataColumn("BASE_TAB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE_TAB);
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnDESCRIP_LABEL = new global::System.Data.DataColumn("DESCRIP_LABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP_LABEL);
                this.columnFLD_HEAD = new global::System.Data.DataColumn("FLD_HEAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_HEAD);
                this.columnALIGN = new global::System.Data.DataColumn("ALIGN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALIGN);
                this.columnLENGTH = new global::System.Data.DataColumn("LENGTH", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLENGTH);
                this.columnP_SELECT = new global::System.Data.DataColumn("P_SELECT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP_SELECT);
                this.columnTOTAL = new global::System.Data.DataColumn("TOTAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL);
                this.columnDATATYPE = new global::System.Data.DataColumn("DATATYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATATYPE);
                this.columnDATE_FLD = new global::System.Data.DataColumn("DATE_FLD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_FLD);
                this.columnVISIBLE = new global::System.Data.DataColumn("VISIBLE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBASE_TAB, this.columnFLD_NAME}, true));
                this.columnBASE_TAB.AllowDBNull = false;
                this.columnFLD_NAME.AllowDBNull = false;
                this.columnP_SELECT.DefaultValue = ((bool)(false));
                this.columnTOTAL.DefaultValue = ((bool)(false));
                this.columnDATE_FLD.DefaultValue = ((bool)(false));
                this.columnVISIBLE.DefaultValue = ((bool)(false));
            }
            public RepFieldRow NewRepFieldRow() {
                return ((RepFieldRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepFieldRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RepFieldRow);
            }
            public void RemoveRepFieldRow(RepFieldRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "RepFieldDataTable");
            }
        }
        public partial class RepFieldRow : global::System.Data.DataRow {
            private RepFieldDataTable tableRepField;
            internal RepFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepField = ((RepFieldDataTable)(this.Table));
            }
            public string BASE_TAB {
                get {
                    return ((string)(this[this.tableRepField.BASE_TABColumn]));
                }
                set {
                    this[this.tableRepField.BASE_TABColumn] = value;
                }
            }
            public string FLD_NAME {
                get {
                    return ((string)(this[this.tableRepField.FLD_NAMEColumn]));
                }
                set {
                    this[this.tableRepField.FLD_NAMEColumn] = value;
                }
            }
            public string DESCRIP_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableRepField.DESCRIP_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP_LABEL\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.DESCRIP_LABELColumn] = value;
                }
            }
            public string FLD_HEAD {
                get {
                    try {
                        return ((string)(this[this.tableRepField.FLD_HEADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_HEAD\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.FLD_HEADColumn] = value;
                }
            }
            public string ALIGN {
                get {
                    try {
                        return ((string)(this[this.tableRepField.ALIGNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALIGN\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.ALIGNColumn] = value;
                }
            }
            public short LENGTH {
                get {
                    try {
                        return ((short)(this[this.tableRepField.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.LENGTHColumn] = value;
                }
            }
            public bool P_SELECT {
                get {
                    try {
                        return ((bool)(this[this.tableRepField.P_SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'P_SELECT\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.P_SELECTColumn] = value;
                }
            }
            public bool TOTAL {
                get {
                    try {
                        return ((bool)(this[this.tableRepField.TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTAL\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.TOTALColumn] = value;
                }
            }
            public string DATATYPE {
                get {
                    try {
                        return ((string)(this[this.tableRepField.DATATYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATATYPE\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.DATATYPEColumn] = value;
                }
            }
            public bool DATE_FLD {
                get {
                    try {
                        return ((bool)(this[this.tableRepField.DATE_FLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_FLD\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.DATE_FLDColumn] = value;
                }
            }
            public bool VISIBLE {
                get {
                    try {
                        return ((bool)(this[this.tableRepField.VISIBLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VISIBLE\' in table \'RepField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepField.VISIBLEColumn] = value;
                }
            }
            public bool IsDESCRIP_LABELNull() {
                return this.IsNull(this.tableRepField.DESCRIP_LABELColumn);
            }
            public void SetDESCRIP_LABELNull() {
                this[this.tableRepField.DESCRIP_LABELColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_HEADNull() {
                return this.IsNull(this.tableRepField.FLD_HEADColumn);
            }
            public void SetFLD_HEADNull() {
                this[this.tableRepField.FLD_HEADColumn] = global::System.Convert.DBNull;
            }
            public bool IsALIGNNull() {
                return this.IsNull(this.tableRepField.ALIGNColumn);
            }
            public void SetALIGNNull() {
                this[this.tableRepField.ALIGNColumn] = global::System.Convert.DBNull;
            }
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableRepField.LENGTHColumn);
            }
            public void SetLENGTHNull() {
                this[this.tableRepField.LENGTHColumn] = global::System.Convert.DBNull;
            }
            public bool IsP_SELECTNull() {
                return this.IsNull(this.tableRepField.P_SELECTColumn);
            }
            public void SetP_SELECTNull() {
                this[this.tableRepField.P_SELECTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOTALNull() {
                return this.IsNull(this.tableRepField.TOTALColumn);
            }
            public void SetTOTALNull() {
                this[this.tableRepField.TOTALColumn] = global::System.Convert.DBNull;
            }
            public bool IsDATATYPENull() {
                return this.IsNull(this.tableRepField.DATATYPEColumn);
            }
            public void SetDATATYPENull() {
                this[this.tableRepField.DATATYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDATE_FLDNull() {
                return this.IsNull(this.tableRepField.DATE_FLDColumn);
            }
            public void SetDATE_FLDNull() {
                this[this.tableRepField.DATE_FLDColumn] = global::System.Convert.DBNull;
            }
            public bool IsVISIBLENull() {
                return this.IsNull(this.tableRepField.VISIBLEColumn);
            }
            public void SetVISIBLENull() {
                this[this.tableRepField.VISIBLEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RepFieldResourceIDDataTable : global::System.Data.TypedTableBase<RepFieldResourceIDRow> {
            private global::System.Data.DataColumn columnTABLE;
            private global::System.Data.DataColumn columnFIELD;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnCATEGORY_NAME;
            private global::System.Data.DataColumn columnVISIBLE;
            public RepFieldResourceIDDataTable() {
                this.TableName = "RepFieldResourceID";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RepFieldResourceIDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected RepFieldResourceIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TABLEColumn {
                get {
                    return this.columnTABLE;
                }
            }
            public global::System.Data.DataColumn FIELDColumn {
                get {
                    return this.columnFIELD;
                }
            }
            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }
            public global::System.Data.DataColumn CATEGORY_NAMEColumn {
                get {
                    return this.columnCATEGORY_NAME;
                }
            }
            public global::System.Data.DataColumn VISIBLEColumn {
                get {
                    return this.columnVISIBLE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RepFieldResourceIDRow this[int index] {
                get {
                    return ((RepFieldResourceIDRow)(this.Rows[index]));
                }
            }
            public void AddRepFieldResourceIDRow(RepFieldResourceIDRow row) {
                this.Rows.Add(row);
            }
            public RepFieldResourceIDRow FindByTABLEFIELD(string TABLE, string FIELD) {
                return ((RepFieldResourceIDRow)(this.Rows.Find(new object[] {
                            TABLE, FIELD})));
            }
            public override global::System.Data.DataTable Clone() {
                RepFieldResourceIDDataTable cln = ((RepFieldResourceIDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepFieldResourceIDDataTable();
            }
            internal void InitVars() {
                this.columnTABLE = base.Columns["TABLE"];
                this.columnFIELD = base.Columns["FIELD"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnCATEGORY_NAME = base.Columns["CATEGORY_NAME"];
                this.columnVISIBLE = base.Columns["VISIBLE"];
            }
            private void InitClass() {
                this.columnTABLE = new global::System.Data.DataColumn("TABLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE);
                this.columnFIELD = new global::System.Data.DataColumn("FIELD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnCATEGORY_NAME = new global::System.Data.DataColumn("CATEGORY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCATEGORY_NAME);
                this.columnVISIBLE = new global::System.Data.DataColumn("VISIBLE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTABLE, this.columnFIELD}, true));
                this.columnTABLE.AllowDBNull = false;
                this.columnFIELD.AllowDBNull = false;
                this.columnVISIBLE.DefaultValue = ((bool)(false));
            }
            public RepFieldResourceIDRow NewRepFieldResourceIDRow() {
                return ((RepFieldResourceIDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepFieldResourceIDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RepFieldResourceIDRow);
            }
            public void RemoveRepFieldResourceIDRow(RepFieldResourceIDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "RepFieldResourceIDDataTable");
            }
        }
        public partial class RepFieldResourceIDRow : global::System.Data.DataRow {
            private RepFieldResourceIDDataTable tableRepFieldResourceID;
            internal RepFieldResourceIDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepFieldResourceID = ((RepFieldResourceIDDataTable)(this.Table));
            }
            public string TABLE {
                get {
                    return ((string)(this[this.tableRepFieldResourceID.TABLEColumn]));
                }
                set {
                    this[this.tableRepFieldResourceID.TABLEColumn] = value;
                }
            }
            public string FIELD {
                get {
                    return ((string)(this[this.tableRepFieldResourceID.FIELDColumn]));
                }
                set {
                    this[this.tableRepFieldResourceID.FIELDColumn] = value;
                }
            }
            public string FIELD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableRepFieldResourceID.FIELD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_NAME\' in table \'RepFieldResourceID\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepFieldResourceID.FIELD_NAMEColumn] = value;
                }
            }
            public string CATEGORY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableRepFieldResourceID.CATEGORY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CATEGORY_NAME\' in table \'RepFieldResourceID\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepFieldResourceID.CATEGORY_NAMEColumn] = value;
                }
            }
            public bool VISIBLE {
                get {
                    try {
                        return ((bool)(this[this.tableRepFieldResourceID.VISIBLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VISIBLE\' in table \'RepFieldResourceID\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepFieldResourceID.VISIBLEColumn] = value;
                }
            }
            public bool IsFIELD_NAMENull() {
                return this.IsNull(this.tableRepFieldResourceID.FIELD_NAMEColumn);
            }
            public void SetFIELD_NAMENull() {
                this[this.tableRepFieldResourceID.FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCATEGORY_NAMENull() {
                return this.IsNull(this.tableRepFieldResourceID.CATEGORY_NAMEColumn);
            }
            public void SetCATEGORY_NAMENull() {
                this[this.tableRepFieldResourceID.CATEGORY_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsVISIBLENull() {
                return this.IsNull(this.tableRepFieldResourceID.VISIBLEColumn);
            }
            public void SetVISIBLENull() {
                this[this.tableRepFieldResourceID.VISIBLEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RepHeaderDataTable : global::System.Data.TypedTableBase<RepHeaderRow> {
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnREPNAME;
            private global::System.Data.DataColumn columnF_HEADER;
            public RepHeaderDataTable() {
                this.TableName = "RepHeader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RepHeaderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected RepHeaderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn REPNAMEColumn {
                get {
                    return this.columnREPNAME;
                }
            }
            public global::System.Data.DataColumn F_HEADERColumn {
                get {
                    return this.columnF_HEADER;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RepHeaderRow this[int index] {
                get {
                    return ((RepHeaderRow)(this.Rows[index]));
                }
            }
            public void AddRepHeaderRow(RepHeaderRow row) {
                this.Rows.Add(row);
            }
            public RepHeaderRow AddRepHeaderRow(string USERID, string REPNAME, string F_HEADER) {
                RepHeaderRow rowRepHeaderRow = ((RepHeaderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        USERID, REPNAME, F_HEADER};
                rowRepHeaderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRepHeaderRow);
                return rowRepHeaderRow;
            }
            public override global::System.Data.DataTable Clone() {
                RepHeaderDataTable cln = ((RepHeaderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepHeaderDataTable();
            }
            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnREPNAME = base.Columns["REPNAME"];
                this.columnF_HEADER = base.Columns["F_HEADER"];
            }
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnREPNAME = new global::System.Data.DataColumn("REPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME);
                this.columnF_HEADER = new global::System.Data.DataColumn("F_HEADER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_HEADER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSERID, this.columnREPNAME}, true));
                this.columnUSERID.AllowDBNull = false;
                this.columnREPNAME.AllowDBNull = false;
            }
            public RepHeaderRow NewRepHeaderRow() {
                return ((RepHeaderRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepHeaderRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RepHeaderRow);
            }
            public void RemoveRepHeaderRow(RepHeaderRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "RepHeaderDataTable");
            }
        }
        public partial class RepHeaderRow : global::System.Data.DataRow {
            private RepHeaderDataTable tableRepHeader;
            internal RepHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepHeader = ((RepHeaderDataTable)(this.Table));
            }
            public string USERID {
                get {
                    return ((string)(this[this.tableRepHeader.USERIDColumn]));
                }
                set {
                    this[this.tableRepHeader.USERIDColumn] = value;
                }
            }
            public string REPNAME {
                get {
                    return ((string)(this[this.tableRepHeader.REPNAMEColumn]));
                }
                set {
                    this[this.tableRepHeader.REPNAMEColumn] = value;
                }
            }
            public string F_HEADER {
                get {
                    try {
                        return ((string)(this[this.tableRepHeader.F_HEADERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_HEADER\' in table \'RepHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepHeader.F_HEADERColumn] = value;
                }
            }
            public bool IsF_HEADERNull() {
                return this.IsNull(this.tableRepHeader.F_HEADERColumn);
            }
            public void SetF_HEADERNull() {
                this[this.tableRepHeader.F_HEADERColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RepFooterDataTable : global::System.Data.TypedTableBase<RepFooterRow> {
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnREPNAME;
            private global::System.Data.DataColumn columnF_FOOTER;
            public RepFooterDataTable() {
                this.TableName = "RepFooter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RepFooterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected RepFooterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn REPNAMEColumn {
                get {
                    return this.columnREPNAME;
                }
            }
            public global::System.Data.DataColumn F_FOOTERColumn {
                get {
                    return this.columnF_FOOTER;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RepFooterRow this[int index] {
                get {
                    return ((RepFooterRow)(this.Rows[index]));
                }
            }
            public void AddRepFooterRow(RepFooterRow row) {
                this.Rows.Add(row);
            }
            public RepFooterRow AddRepFooterRow(string USERID, string REPNAME, string F_FOOTER) {
                RepFooterRow rowRepFooterRow = ((RepFooterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        USERID, REPNAME, F_FOOTER};
                rowRepFooterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRepFooterRow);
                return rowRepFooterRow;
            }
            public override global::System.Data.DataTable Clone() {
                RepFooterDataTable cln = ((RepFooterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepFooterDataTable();
            }
            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnREPNAME = base.Columns["REPNAME"];
                this.columnF_FOOTER = base.Columns["F_FOOTER"];
            }
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnREPNAME = new global::System.Data.DataColumn("REPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME);
                this.columnF_FOOTER = new global::System.Data.DataColumn("F_FOOTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_FOOTER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSERID, this.columnREPNAME}, true));
                this.columnUSERID.AllowDBNull = false;
                this.columnREPNAME.AllowDBNull = false;
            }
            public RepFooterRow NewRepFooterRow() {
                return ((RepFooterRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepFooterRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RepFooterRow);
            }
            public void RemoveRepFooterRow(RepFooterRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "RepFooterDataTable");
            }
        }
        public partial class RepFooterRow : global::System.Data.DataRow {
            private RepFooterDataTable tableRepFooter;
            internal RepFooterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepFooter = ((RepFooterDataTable)(this.Table));
            }
            public string USERID {
                get {
                    return ((string)(this[this.tableRepFooter.USERIDColumn]));
                }
                set {
                    this[this.tableRepFooter.USERIDColumn] = value;
                }
            }
            public string REPNAME {
                get {
                    return ((string)(this[this.tableRepFooter.REPNAMEColumn]));
                }
                set {
                    this[this.tableRepFooter.REPNAMEColumn] = value;
                }
            }
            public string F_FOOTER {
                get {
                    try {
                        return ((string)(this[this.tableRepFooter.F_FOOTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_FOOTER\' in table \'RepFooter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepFooter.F_FOOTERColumn] = value;
                }
            }
            public bool IsF_FOOTERNull() {
                return this.IsNull(this.tableRepFooter.F_FOOTERColumn);
            }
            public void SetF_FOOTERNull() {
                this[this.tableRepFooter.F_FOOTERColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReportPrintSettingDataTable : global::System.Data.TypedTableBase<ReportPrintSettingRow> {
            private global::System.Data.DataColumn columnREPNAME;
            private global::System.Data.DataColumn columnCOPIES;
            private global::System.Data.DataColumn columnDESTINATION;
            private global::System.Data.DataColumn columnORIENT;
            private global::System.Data.DataColumn columnREPORTCOLUMNHEADERDISPLAYOPTION;
            private global::System.Data.DataColumn columnREPORTDATEFORMAT;
            private global::System.Data.DataColumn columnREPORTHEADERDISPLAYOPTION;
            private global::System.Data.DataColumn columnREPORTTEXTQUALIFIER;
            public ReportPrintSettingDataTable() {
                this.TableName = "ReportPrintSetting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ReportPrintSettingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ReportPrintSettingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn REPNAMEColumn {
                get {
                    return this.columnREPNAME;
                }
            }
            public global::System.Data.DataColumn COPIESColumn {
                get {
                    return this.columnCOPIES;
                }
            }
            public global::System.Data.DataColumn DESTINATIONColumn {
                get {
                    return this.columnDESTINATION;
                }
            }
            public global::System.Data.DataColumn ORIENTColumn {
                get {
                    return this.columnORIENT;
                }
            }
            public global::System.Data.DataColumn REPORTCOLUMNHEADERDISPLAYOPTIONColumn {
                get {
                    return this.columnREPORTCOLUMNHEADERDISPLAYOPTION;
                }
            }
            public global::System.Data.DataColumn REPORTDATEFORMATColumn {
                get {
                    return this.columnREPORTDATEFORMAT;
                }
            }
            public global::System.Data.DataColumn REPORTHEADERDISPLAYOPTIONColumn {
                get {
                    return this.columnREPORTHEADERDISPLAYOPTION;
                }
            }
            public global::System.Data.DataColumn REPORTTEXTQUALIFIERColumn {
                get {
                    return this.columnREPORTTEXTQUALIFIER;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ReportPrintSettingRow this[int index] {
                get {
                    return ((ReportPrintSettingRow)(this.Rows[index]));
                }
            }
            public void AddReportPrintSettingRow(ReportPrintSettingRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ReportPrintSettingDataTable cln = ((ReportPrintSettingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportPrintSettingDataTable();
            }
            internal void InitVars() {
                this.columnREPNAME = base.Columns["REPNAME"];
                this.columnCOPIES = base.Columns["COPIES"];
                this.columnDESTINATION = base.Columns["DESTINATION"];
                this.columnORIENT = base.Columns["ORIENT"];
                this.columnREPORTCOLUMNHEADERDISPLAYOPTION = base.Columns["REPORTCOLUMNHEADERDISPLAYOPTION"];
                this.columnREPORTDATEFORMAT = base.Columns["REPORTDATEFORMAT"];
                this.columnREPORTHEADERDISPLAYOPTION = base.Columns["REPORTHEADERDISPLAYOPTION"];
                this.columnREPORTTEXTQUALIFIER = base.Columns["REPORTTEXTQUALIFIER"];
            }
            private void InitClass() {
                this.columnREPNAME = new global::System.Data.DataColumn("REPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPNAME);
                this.columnCOPIES = new global::System.Data.DataColumn("COPIES", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOPIES);
                this.columnDESTINATION = new global::System.Data.DataColumn("DESTINATION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESTINATION);
                this.columnORIENT = new global::System.Data.DataColumn("ORIENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIENT);
                this.columnREPORTCOLUMNHEADERDISPLAYOPTION = new global::System.Data.DataColumn("REPORTCOLUMNHEADERDISPLAYOPTION", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORTCOLUMNHEADERDISPLAYOPTION);
                this.columnREPORTDATEFORMAT = new global::System.Data.DataColumn("REPORTDATEFORMAT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORTDATEFORMAT);
                this.columnREPORTHEADERDISPLAYOPTION = new global::System.Data.DataColumn("REPORTHEADERDISPLAYOPTION", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORTHEADERDISPLAYOPTION);
                this.columnREPORTTEXTQUALIFIER = new global::System.Data.DataColumn("REPORTTEXTQUALIFIER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORTTEXTQUALIFIER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnREPNAME}, true));
                this.columnREPNAME.AllowDBNull = false;
            }
            public ReportPrintSettingRow NewReportPrintSettingRow() {
                return ((ReportPrintSettingRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportPrintSettingRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ReportPrintSettingRow);
            }
            public void RemoveReportPrintSettingRow(ReportPrintSettingRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ReportPrintSettingDataTable");
            }
        }
        public partial class ReportPrintSettingRow : global::System.Data.DataRow {
            private ReportPrintSettingDataTable tableReportPrintSetting;
            internal ReportPrintSettingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportPrintSetting = ((ReportPrintSettingDataTable)(this.Table));
            }
            public string REPNAME {
                get {
                    return ((string)(this[this.tableReportPrintSetting.REPNAMEColumn]));
                }
                set {
                    this[this.tableReportPrintSetting.REPNAMEColumn] = value;
                }
            }
            public short COPIES {
                get {
                    try {
                        return ((short)(this[this.tableReportPrintSetting.COPIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COPIES\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.COPIESColumn] = value;
                }
            }
            public string DESTINATION {
                get {
                    try {
                        return ((string)(this[this.tableReportPrintSetting.DESTINATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESTINATION\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.DESTINATIONColumn] = value;
                }
            }
            public string ORIENT {
                get {
                    try {
                        return ((string)(this[this.tableReportPrintSetting.ORIENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORIENT\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.ORIENTColumn] = value;
                }
            }
            public short REPORTCOLUMNHEADERDISPLAYOPTION {
                get {
                    try {
                        return ((short)(this[this.tableReportPrintSetting.REPORTCOLUMNHEADERDISPLAYOPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPORTCOLUMNHEADERDISPLAYOPTION\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.REPORTCOLUMNHEADERDISPLAYOPTIONColumn] = value;
                }
            }
            public short REPORTDATEFORMAT {
                get {
                    try {
                        return ((short)(this[this.tableReportPrintSetting.REPORTDATEFORMATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPORTDATEFORMAT\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.REPORTDATEFORMATColumn] = value;
                }
            }
            public short REPORTHEADERDISPLAYOPTION {
                get {
                    try {
                        return ((short)(this[this.tableReportPrintSetting.REPORTHEADERDISPLAYOPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPORTHEADERDISPLAYOPTION\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.REPORTHEADERDISPLAYOPTIONColumn] = value;
                }
            }
            public string REPORTTEXTQUALIFIER {
                get {
                    try {
                        return ((string)(this[this.tableReportPrintSetting.REPORTTEXTQUALIFIERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REPORTTEXTQUALIFIER\' in table \'ReportPrintSetting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReportPrintSetting.REPORTTEXTQUALIFIERColumn] = value;
                }
            }
            public bool IsCOPIESNull() {
                return this.IsNull(this.tableReportPrintSetting.COPIESColumn);
            }
            public void SetCOPIESNull() {
                this[this.tableReportPrintSetting.COPIESColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESTINATIONNull() {
                return this.IsNull(this.tableReportPrintSetting.DESTINATIONColumn);
            }
            public void SetDESTINATIONNull() {
                this[this.tableReportPrintSetting.DESTINATIONColumn] = global::System.Convert.DBNull;
            }
            public bool IsORIENTNull() {
                return this.IsNull(this.tableReportPrintSetting.ORIENTColumn);
            }
            public void SetORIENTNull() {
                this[this.tableReportPrintSetting.ORIENTColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPORTCOLUMNHEADERDISPLAYOPTIONNull() {
                return this.IsNull(this.tableReportPrintSetting.REPORTCOLUMNHEADERDISPLAYOPTIONColumn);
            }
            public void SetREPORTCOLUMNHEADERDISPLAYOPTIONNull() {
                this[this.tableReportPrintSetting.REPORTCOLUMNHEADERDISPLAYOPTIONColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPORTDATEFORMATNull() {
                return this.IsNull(this.tableReportPrintSetting.REPORTDATEFORMATColumn);
            }
            public void SetREPORTDATEFORMATNull() {
                this[this.tableReportPrintSetting.REPORTDATEFORMATColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPORTHEADERDISPLAYOPTIONNull() {
                return this.IsNull(this.tableReportPrintSetting.REPORTHEADERDISPLAYOPTIONColumn);
            }
            public void SetREPORTHEADERDISPLAYOPTIONNull() {
                this[this.tableReportPrintSetting.REPORTHEADERDISPLAYOPTIONColumn] = global::System.Convert.DBNull;
            }
            public bool IsREPORTTEXTQUALIFIERNull() {
                return this.IsNull(this.tableReportPrintSetting.REPORTTEXTQUALIFIERColumn);
            }
            public void SetREPORTTEXTQUALIFIERNull() {
                this[this.tableReportPrintSetting.REPORTTEXTQUALIFIERColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DataCriteriaDataTable : global::System.Data.TypedTableBase<DataCriteriaRow> {
            private global::System.Data.DataColumn columnFLD_NAME_Text;
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnINIT_VAL;
            private global::System.Data.DataColumn columnSTATUS;
            public DataCriteriaDataTable() {
                this.TableName = "DataCriteria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal DataCriteriaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected DataCriteriaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn FLD_NAME_TextColumn {
                get {
                    return this.columnFLD_NAME_Text;
                }
            }
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }
            public global::System.Data.DataColumn INIT_VALColumn {
                get {
                    return this.columnINIT_VAL;
                }
            }
            public global::System.Data.DataColumn STATUSColumn {
                get {
                    return this.columnSTATUS;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public DataCriteriaRow this[int index] {
                get {
                    return ((DataCriteriaRow)(this.Rows[index]));
                }
            }
            public void AddDataCriteriaRow(DataCriteriaRow row) {
                this.Rows.Add(row);
            }
            public DataCriteriaRow AddDataCriteriaRow(string FLD_NAME_Text, string FLD_NAME, string INIT_VAL, bool STATUS) {
                DataCriteriaRow rowDataCriteriaRow = ((DataCriteriaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FLD_NAME_Text, FLD_NAME, INIT_VAL, STATUS};
                rowDataCriteriaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDataCriteriaRow);
                return rowDataCriteriaRow;
            }
            public override global::System.Data.DataTable Clone() {
                DataCriteriaDataTable cln = ((DataCriteriaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new DataCriteriaDataTable();
            }
            internal void InitVars() {
                this.columnFLD_NAME_Text = base.Columns["FLD_NAME_Text"];
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnINIT_VAL = base.Columns["INIT_VAL"];
                this.columnSTATUS = base.Columns["STATUS"];
            }
            private void InitClass() {
                this.columnFLD_NAME_Text = new global::System.Data.DataColumn("FLD_NAME_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME_Text);
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnINIT_VAL = new global::System.Data.DataColumn("INIT_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINIT_VAL);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
                this.columnSTATUS.DefaultValue = ((bool)(false));
            }
            public DataCriteriaRow NewDataCriteriaRow() {
                return ((DataCriteriaRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataCriteriaRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(DataCriteriaRow);
            }
            public void RemoveDataCriteriaRow(DataCriteriaRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "DataCriteriaDataTable");
            }
        }
        public partial class DataCriteriaRow : global::System.Data.DataRow {
            private DataCriteriaDataTable tableDataCriteria;
            internal DataCriteriaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataCriteria = ((DataCriteriaDataTable)(this.Table));
            }
            public string FLD_NAME_Text {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteria.FLD_NAME_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME_Text\' in table \'DataCriteria\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteria.FLD_NAME_TextColumn] = value;
                }
            }
            public string FLD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteria.FLD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME\' in table \'DataCriteria\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteria.FLD_NAMEColumn] = value;
                }
            }
            public string INIT_VAL {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteria.INIT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INIT_VAL\' in table \'DataCriteria\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteria.INIT_VALColumn] = value;
                }
            }
            public bool STATUS {
                get {
                    try {
                        return ((bool)(this[this.tableDataCriteria.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'DataCriteria\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteria.STATUSColumn] = value;
                }
            }
            public bool IsFLD_NAME_TextNull() {
                return this.IsNull(this.tableDataCriteria.FLD_NAME_TextColumn);
            }
            public void SetFLD_NAME_TextNull() {
                this[this.tableDataCriteria.FLD_NAME_TextColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_NAMENull() {
                return this.IsNull(this.tableDataCriteria.FLD_NAMEColumn);
            }
            public void SetFLD_NAMENull() {
                this[this.tableDataCriteria.FLD_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsINIT_VALNull() {
                return this.IsNull(this.tableDataCriteria.INIT_VALColumn);
            }
            public void SetINIT_VALNull() {
                this[this.tableDataCriteria.INIT_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsSTATUSNull() {
                return this.IsNull(this.tableDataCriteria.STATUSColumn);
            }
            public void SetSTATUSNull() {
                this[this.tableDataCriteria.STATUSColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SortDirDataTable : global::System.Data.TypedTableBase<SortDirRow> {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnDESCRIP;
            public SortDirDataTable() {
                this.TableName = "SortDir";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal SortDirDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected SortDirDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public SortDirRow this[int index] {
                get {
                    return ((SortDirRow)(this.Rows[index]));
                }
            }
            public void AddSortDirRow(SortDirRow row) {
                this.Rows.Add(row);
            }
            public SortDirRow AddSortDirRow(int ID, string DESCRIP) {
                SortDirRow rowSortDirRow = ((SortDirRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID, DESCRIP};
                rowSortDirRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSortDirRow);
                return rowSortDirRow;
            }
            public override global::System.Data.DataTable Clone() {
                SortDirDataTable cln = ((SortDirDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new SortDirDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
            }
            public SortDirRow NewSortDirRow() {
                return ((SortDirRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SortDirRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(SortDirRow);
            }
            public void RemoveSortDirRow(SortDirRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "SortDirDataTable");
            }
        }
        public partial class SortDirRow : global::System.Data.DataRow {
            private SortDirDataTable tableSortDir;
            internal SortDirRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSortDir = ((SortDirDataTable)(this.Table));
            }
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableSortDir.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'SortDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSortDir.IDColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableSortDir.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'SortDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSortDir.DESCRIPColumn] = value;
                }
            }
            public bool IsIDNull() {
                return this.IsNull(this.tableSortDir.IDColumn);
            }
            public void SetIDNull() {
                this[this.tableSortDir.IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableSortDir.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableSortDir.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CommodityDataTable : global::System.Data.TypedTableBase<CommodityRow> {
            public CommodityDataTable() {
                this.TableName = "Commodity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CommodityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected CommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CommodityRow this[int index] {
                get {
                    return ((CommodityRow)(this.Rows[index]));
                }
            }
            public void AddCommodityRow(CommodityRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CommodityDataTable cln = ((CommodityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommodityDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "CML_COMMOD_ID:G CML_COMMOD:S CML_DESCRIP:S CML_SHORT_DESC:S CML_HS_CODE:S CML_CAT_NBR:S CML_UNIT_MEAS:S CML_UNIT_VALUE:D");
                ReportDataSet.AddColumns(base.Columns, "CML_WEIGHT:D CML_WEIGHT_TYP:S CML_CNTY_MAN:S CML_MARK_NBR:S CML_SERIAL_NBR:S CML_COMMOD_PURPOSE:S CML_GROUPNR:D CML_VISIBILITY:S");
            }
            public CommodityRow NewCommodityRow() {
                return ((CommodityRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommodityRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CommodityRow);
            }
            public void RemoveCommodityRow(CommodityRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "CommodityDataTable");
            }
        }
        public partial class CommodityRow : global::System.Data.DataRow {
            private CommodityDataTable tableCommodity;
            internal CommodityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCommodity = ((CommodityDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetailedDeliveryManifestDataTable : global::System.Data.TypedTableBase<DetailedDeliveryManifestRow> {
            private global::System.Data.DataColumn columnSHL_SHIPMEN_ID;
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            private global::System.Data.DataColumn columnSHL_TOT_WEIGHT;
            private global::System.Data.DataColumn columnACCT;
            private global::System.Data.DataColumn columnBARCODE_2D;
            private global::System.Data.DataColumn columnBARCODE_2D_STRING;
            public DetailedDeliveryManifestDataTable() {
                this.TableName = "DetailedDeliveryManifest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal DetailedDeliveryManifestDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected DetailedDeliveryManifestDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_SHIPMEN_IDColumn {
                get {
                    return this.columnSHL_SHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SHL_TOT_WEIGHTColumn {
                get {
                    return this.columnSHL_TOT_WEIGHT;
                }
            }
            public global::System.Data.DataColumn ACCTColumn {
                get {
                    return this.columnACCT;
                }
            }
            public global::System.Data.DataColumn BARCODE_2DColumn {
                get {
                    return this.columnBARCODE_2D;
                }
            }
            public global::System.Data.DataColumn BARCODE_2D_STRINGColumn {
                get {
                    return this.columnBARCODE_2D_STRING;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public DetailedDeliveryManifestRow this[int index] {
                get {
                    return ((DetailedDeliveryManifestRow)(this.Rows[index]));
                }
            }
            public void AddDetailedDeliveryManifestRow(DetailedDeliveryManifestRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                DetailedDeliveryManifestDataTable cln = ((DetailedDeliveryManifestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailedDeliveryManifestDataTable();
            }
            internal void InitVars() {
                this.columnSHL_SHIPMEN_ID = base.Columns["SHL_SHIPMEN_ID"];
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
                this.columnSHL_TOT_WEIGHT = base.Columns["SHL_TOT_WEIGHT"];
                this.columnACCT = base.Columns["ACCT"];
                this.columnBARCODE_2D = base.Columns["BARCODE_2D"];
                this.columnBARCODE_2D_STRING = base.Columns["BARCODE_2D_STRING"];
            }
            private void InitClass() {
                this.columnSHL_SHIPMEN_ID = new global::System.Data.DataColumn("SHL_SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SHIPMEN_ID);
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                this.columnSHL_TOT_WEIGHT = new global::System.Data.DataColumn("SHL_TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_TOT_WEIGHT);
                this.columnACCT = new global::System.Data.DataColumn("ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCT);
                this.columnBARCODE_2D = new global::System.Data.DataColumn("BARCODE_2D", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBARCODE_2D);
                this.columnBARCODE_2D_STRING = new global::System.Data.DataColumn("BARCODE_2D_STRING", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBARCODE_2D_STRING);
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_TOT_PACKS:I SHL_WEIGHT_TYP:S SHL_REAL_SERV_ID:S RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_CITY:S RCL_POST_CODE:S RCL_CNTY_CODE:S SNL_COMP_NAME:S SHL_SHIP_STAT:S");
            }
            public DetailedDeliveryManifestRow NewDetailedDeliveryManifestRow() {
                return ((DetailedDeliveryManifestRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailedDeliveryManifestRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(DetailedDeliveryManifestRow);
            }
            public void RemoveDetailedDeliveryManifestRow(DetailedDeliveryManifestRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "DetailedDeliveryManifestDataTable");
            }
        }
        public partial class DetailedDeliveryManifestRow : global::System.Data.DataRow {
            private DetailedDeliveryManifestDataTable tableDetailedDeliveryManifest;
            internal DetailedDeliveryManifestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailedDeliveryManifest = ((DetailedDeliveryManifestDataTable)(this.Table));
            }
            public global::System.Guid SHL_SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableDetailedDeliveryManifest.SHL_SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SHIPMEN_ID\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.SHL_SHIPMEN_IDColumn] = value;
                }
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableDetailedDeliveryManifest.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.SHL_MASTER_NBRColumn] = value;
                }
            }
            public decimal SHL_TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableDetailedDeliveryManifest.SHL_TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_TOT_WEIGHT\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.SHL_TOT_WEIGHTColumn] = value;
                }
            }
            public string ACCT {
                get {
                    try {
                        return ((string)(this[this.tableDetailedDeliveryManifest.ACCTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACCT\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.ACCTColumn] = value;
                }
            }
            public byte[] BARCODE_2D {
                get {
                    try {
                        return ((byte[])(this[this.tableDetailedDeliveryManifest.BARCODE_2DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BARCODE_2D\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.BARCODE_2DColumn] = value;
                }
            }
            public string BARCODE_2D_STRING {
                get {
                    try {
                        return ((string)(this[this.tableDetailedDeliveryManifest.BARCODE_2D_STRINGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BARCODE_2D_STRING\' in table \'DetailedDeliveryManifest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailedDeliveryManifest.BARCODE_2D_STRINGColumn] = value;
                }
            }
            public bool IsSHL_SHIPMEN_IDNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.SHL_SHIPMEN_IDColumn);
            }
            public void SetSHL_SHIPMEN_IDNull() {
                this[this.tableDetailedDeliveryManifest.SHL_SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableDetailedDeliveryManifest.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_TOT_WEIGHTNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.SHL_TOT_WEIGHTColumn);
            }
            public void SetSHL_TOT_WEIGHTNull() {
                this[this.tableDetailedDeliveryManifest.SHL_TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsACCTNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.ACCTColumn);
            }
            public void SetACCTNull() {
                this[this.tableDetailedDeliveryManifest.ACCTColumn] = global::System.Convert.DBNull;
            }
            public bool IsBARCODE_2DNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.BARCODE_2DColumn);
            }
            public void SetBARCODE_2DNull() {
                this[this.tableDetailedDeliveryManifest.BARCODE_2DColumn] = global::System.Convert.DBNull;
            }
            public bool IsBARCODE_2D_STRINGNull() {
                return this.IsNull(this.tableDetailedDeliveryManifest.BARCODE_2D_STRINGColumn);
            }
            public void SetBARCODE_2D_STRINGNull() {
                this[this.tableDetailedDeliveryManifest.BARCODE_2D_STRINGColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IndiaShipSummaryDataTable : global::System.Data.TypedTableBase<IndiaShipSummaryRow> {
            private global::System.Data.DataColumn columnSHL_SHIPMEN_ID;
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            private global::System.Data.DataColumn columnSHL_SENDER_ID;
            private global::System.Data.DataColumn columnSHL_COD_FLAG;
            private global::System.Data.DataColumn columnPAL_ID;
            private global::System.Data.DataColumn columnPCL_ID;
            public IndiaShipSummaryDataTable() {
                this.TableName = "IndiaShipSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal IndiaShipSummaryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected IndiaShipSummaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_SHIPMEN_IDColumn {
                get {
                    return this.columnSHL_SHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SHL_SENDER_IDColumn {
                get {
                    return this.columnSHL_SENDER_ID;
                }
            }
            public global::System.Data.DataColumn SHL_COD_FLAGColumn {
                get {
                    return this.columnSHL_COD_FLAG;
                }
            }
            public global::System.Data.DataColumn PAL_IDColumn {
                get {
                    return this.columnPAL_ID;
                }
            }
            public global::System.Data.DataColumn PCL_IDColumn {
                get {
                    return this.columnPCL_ID;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public IndiaShipSummaryRow this[int index] {
                get {
                    return ((IndiaShipSummaryRow)(this.Rows[index]));
                }
            }
            public void AddIndiaShipSummaryRow(IndiaShipSummaryRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                IndiaShipSummaryDataTable cln = ((IndiaShipSummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new IndiaShipSummaryDataTable();
            }
            internal void InitVars() {
                this.columnSHL_SHIPMEN_ID = base.Columns["SHL_SHIPMEN_ID"];
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
                this.columnSHL_SENDER_ID = base.Columns["SHL_SENDER_ID"];
                this.columnSHL_COD_FLAG = base.Columns["SHL_COD_FLAG"];
                this.columnPAL_ID = base.Columns["PAL_ID"];
                this.columnPCL_ID = base.Columns["PCL_ID"];
            }
            private void InitClass() {
                this.columnSHL_SHIPMEN_ID = new global::System.Data.DataColumn("SHL_SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SHIPMEN_ID);
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                this.columnSHL_SENDER_ID = new global::System.Data.DataColumn("SHL_SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SENDER_ID);
                this.columnSHL_COD_FLAG = new global::System.Data.DataColumn("SHL_COD_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_COD_FLAG);
                this.columnPAL_ID = new global::System.Data.DataColumn("PAL_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAL_ID);
                this.columnPCL_ID = new global::System.Data.DataColumn("PCL_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCL_ID);
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_DATE:T SHL_SHIP_REF:S SHL_TOT_PACKS:I SHL_TOT_WEIGHT:D SHL_WEIGHT_TYP:S SHL_CUST_VAL:D SHL_CUR:S PAL_CROSS_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_DESCRIP:S RCL_COMP_NAME:S RCL_CITY:S RCL_CNTY_CODE:S");
            }
            public IndiaShipSummaryRow NewIndiaShipSummaryRow() {
                return ((IndiaShipSummaryRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IndiaShipSummaryRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(IndiaShipSummaryRow);
            }
            public void RemoveIndiaShipSummaryRow(IndiaShipSummaryRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "IndiaShipSummaryDataTable");
            }
        }
        public partial class IndiaShipSummaryRow : global::System.Data.DataRow {
            private IndiaShipSummaryDataTable tableIndiaShipSummary;
            internal IndiaShipSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndiaShipSummary = ((IndiaShipSummaryDataTable)(this.Table));
            }
            public global::System.Guid SHL_SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIndiaShipSummary.SHL_SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SHIPMEN_ID\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.SHL_SHIPMEN_IDColumn] = value;
                }
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableIndiaShipSummary.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.SHL_MASTER_NBRColumn] = value;
                }
            }
            public global::System.Guid SHL_SENDER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIndiaShipSummary.SHL_SENDER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SENDER_ID\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.SHL_SENDER_IDColumn] = value;
                }
            }
            public bool SHL_COD_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableIndiaShipSummary.SHL_COD_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_COD_FLAG\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.SHL_COD_FLAGColumn] = value;
                }
            }
            public global::System.Guid PAL_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIndiaShipSummary.PAL_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAL_ID\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.PAL_IDColumn] = value;
                }
            }
            public global::System.Guid PCL_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIndiaShipSummary.PCL_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCL_ID\' in table \'IndiaShipSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndiaShipSummary.PCL_IDColumn] = value;
                }
            }
            public bool IsSHL_SHIPMEN_IDNull() {
                return this.IsNull(this.tableIndiaShipSummary.SHL_SHIPMEN_IDColumn);
            }
            public void SetSHL_SHIPMEN_IDNull() {
                this[this.tableIndiaShipSummary.SHL_SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableIndiaShipSummary.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableIndiaShipSummary.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_SENDER_IDNull() {
                return this.IsNull(this.tableIndiaShipSummary.SHL_SENDER_IDColumn);
            }
            public void SetSHL_SENDER_IDNull() {
                this[this.tableIndiaShipSummary.SHL_SENDER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_COD_FLAGNull() {
                return this.IsNull(this.tableIndiaShipSummary.SHL_COD_FLAGColumn);
            }
            public void SetSHL_COD_FLAGNull() {
                this[this.tableIndiaShipSummary.SHL_COD_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsPAL_IDNull() {
                return this.IsNull(this.tableIndiaShipSummary.PAL_IDColumn);
            }
            public void SetPAL_IDNull() {
                this[this.tableIndiaShipSummary.PAL_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsPCL_IDNull() {
                return this.IsNull(this.tableIndiaShipSummary.PCL_IDColumn);
            }
            public void SetPCL_IDNull() {
                this[this.tableIndiaShipSummary.PCL_IDColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SDShipHistDataTable : global::System.Data.TypedTableBase<SDShipHistRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnDESCRIP;
            public SDShipHistDataTable() {
                this.TableName = "SDShipHist";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal SDShipHistDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected SDShipHistDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public SDShipHistRow this[int index] {
                get {
                    return ((SDShipHistRow)(this.Rows[index]));
                }
            }
            public void AddSDShipHistRow(SDShipHistRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                SDShipHistDataTable cln = ((SDShipHistDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new SDShipHistDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                ReportDataSet.AddColumns(base.Columns, "SHL_MASTER_NBR:S SHL_WEIGHT_TYP:S SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_TOT_WEIGHT:D SHL_TOT_PACKS:I SHL_REAL_SERV_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PACKAGING:S RCL_COMP_NAME:S RCL_CNTY_CODE:S SEQ_NBR:I");
            }
            public SDShipHistRow NewSDShipHistRow() {
                return ((SDShipHistRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SDShipHistRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(SDShipHistRow);
            }
            public void RemoveSDShipHistRow(SDShipHistRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "SDShipHistDataTable");
            }
        }
        public partial class SDShipHistRow : global::System.Data.DataRow {
            private SDShipHistDataTable tableSDShipHist;
            internal SDShipHistRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSDShipHist = ((SDShipHistDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSDShipHist.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'SDShipHist\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSDShipHist.SHIPMEN_IDColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableSDShipHist.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'SDShipHist\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSDShipHist.DESCRIPColumn] = value;
                }
            }
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableSDShipHist.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableSDShipHist.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableSDShipHist.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableSDShipHist.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SHIPMENDataTable : global::System.Data.TypedTableBase<SHIPMENRow> {
            private global::System.Data.DataColumn columnSHL_SENDER_ID;
            private global::System.Data.DataColumn columnSHL_RECIPIENT_ID;
            public SHIPMENDataTable() {
                this.TableName = "SHIPMEN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal SHIPMENDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected SHIPMENDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_SENDER_IDColumn {
                get {
                    return this.columnSHL_SENDER_ID;
                }
            }
            public global::System.Data.DataColumn SHL_RECIPIENT_IDColumn {
                get {
                    return this.columnSHL_RECIPIENT_ID;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public SHIPMENRow this[int index] {
                get {
                    return ((SHIPMENRow)(this.Rows[index]));
                }
            }
            public void AddSHIPMENRow(SHIPMENRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                SHIPMENDataTable cln = ((SHIPMENDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new SHIPMENDataTable();
            }
            internal void InitVars() {
                this.columnSHL_SENDER_ID = base.Columns["SHL_SENDER_ID"];
                this.columnSHL_RECIPIENT_ID = base.Columns["SHL_RECIPIENT_ID"];
            }
            private void InitClass() {
                this.columnSHL_SENDER_ID = new global::System.Data.DataColumn("SHL_SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SENDER_ID);
                this.columnSHL_RECIPIENT_ID = new global::System.Data.DataColumn("SHL_RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_RECIPIENT_ID);
                ReportDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G SHL_MASTER_NBR:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S");
            }
            public SHIPMENRow NewSHIPMENRow() {
                return ((SHIPMENRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SHIPMENRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(SHIPMENRow);
            }
            public void RemoveSHIPMENRow(SHIPMENRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "SHIPMENDataTable");
            }
        }
        public partial class SHIPMENRow : global::System.Data.DataRow {
            private SHIPMENDataTable tableSHIPMEN;
            internal SHIPMENRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSHIPMEN = ((SHIPMENDataTable)(this.Table));
            }
            public global::System.Guid SHL_SENDER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSHIPMEN.SHL_SENDER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SENDER_ID\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.SHL_SENDER_IDColumn] = value;
                }
            }
            public global::System.Guid SHL_RECIPIENT_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSHIPMEN.SHL_RECIPIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_RECIPIENT_ID\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.SHL_RECIPIENT_IDColumn] = value;
                }
            }
            public bool IsSHL_SENDER_IDNull() {
                return this.IsNull(this.tableSHIPMEN.SHL_SENDER_IDColumn);
            }
            public void SetSHL_SENDER_IDNull() {
                this[this.tableSHIPMEN.SHL_SENDER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_RECIPIENT_IDNull() {
                return this.IsNull(this.tableSHIPMEN.SHL_RECIPIENT_IDColumn);
            }
            public void SetSHL_RECIPIENT_IDNull() {
                this[this.tableSHIPMEN.SHL_RECIPIENT_IDColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipmentDataTable : global::System.Data.TypedTableBase<ShipmentRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnDESCRIP;
            public ShipmentDataTable() {
                this.TableName = "Shipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipmentRow this[int index] {
                get {
                    return ((ShipmentRow)(this.Rows[index]));
                }
            }
            public void AddShipmentRow(ShipmentRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipmentDataTable cln = ((ShipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipmentDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                ReportDataSet.AddColumns(base.Columns, "Expr1:S Expr2:S SHL_MASTER_NBR:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_TOT_WEIGHT:D RCL_COMP_NAME:S SHL_REAL_SERV_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PACKAGING:S RCL_CNTY_CODE:S RCL_CITY:S RCL_CONT_NAME:S SNL_SEND_ID_NR:S RCL_REC_ID_NR:S SHL_TOT_PACKS:I RCL_USERID:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_RESI_FLAG:B SHL_DOM_REF:S SHL_RATE_BONUS_DISCOUNT:D SHL_RATE_EARNED_DISCOUNT:S SEQ_NBR:I SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S SHL_RETURN_FLAG:B SHL_PA_FLAG:B SHL_PAPLUS_FLAG:B PAL_PACK_CONTENT_1:S PAL_PACK_CONTENT_2:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SIMP_EU_FLAG:S");
            }
            public ShipmentRow NewShipmentRow() {
                return ((ShipmentRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipmentRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipmentRow);
            }
            public void RemoveShipmentRow(ShipmentRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipmentDataTable");
            }
        }
        public partial class ShipmentRow : global::System.Data.DataRow {
            private ShipmentDataTable tableShipment;
            internal ShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipment = ((ShipmentDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipment.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'Shipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipment.SHIPMEN_IDColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableShipment.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'Shipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipment.DESCRIPColumn] = value;
                }
            }
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShipment.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShipment.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableShipment.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableShipment.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipCourierDataTable : global::System.Data.TypedTableBase<ShipCourierRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            private global::System.Data.DataColumn columnSHL_SENDER_ID;
            private global::System.Data.DataColumn columnSHL_RECIPIENT_ID;
            private global::System.Data.DataColumn columnSHL_SHIP_DATE;
            private global::System.Data.DataColumn columnSHL_TOT_WEIGHT;
            private global::System.Data.DataColumn columnSHL_DIM_WEIGHT;
            private global::System.Data.DataColumn columnSHL_WEIGHT_TYPE;
            private global::System.Data.DataColumn columnSHL_ETD_FLAG;
            private global::System.Data.DataColumn columnCI_TYPE;
            private global::System.Data.DataColumn columnDOC_TYPE;
            private global::System.Data.DataColumn columnPAL_CROSS_NBR;
            public ShipCourierDataTable() {
                this.TableName = "ShipCourier";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipCourierDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipCourierDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SHL_SENDER_IDColumn {
                get {
                    return this.columnSHL_SENDER_ID;
                }
            }
            public global::System.Data.DataColumn SHL_RECIPIENT_IDColumn {
                get {
                    return this.columnSHL_RECIPIENT_ID;
                }
            }
            public global::System.Data.DataColumn SHL_SHIP_DATEColumn {
                get {
                    return this.columnSHL_SHIP_DATE;
                }
            }
            public global::System.Data.DataColumn SHL_TOT_WEIGHTColumn {
                get {
                    return this.columnSHL_TOT_WEIGHT;
                }
            }
            public global::System.Data.DataColumn SHL_DIM_WEIGHTColumn {
                get {
                    return this.columnSHL_DIM_WEIGHT;
                }
            }
            public global::System.Data.DataColumn SHL_WEIGHT_TYPEColumn {
                get {
                    return this.columnSHL_WEIGHT_TYPE;
                }
            }
            public global::System.Data.DataColumn SHL_ETD_FLAGColumn {
                get {
                    return this.columnSHL_ETD_FLAG;
                }
            }
            public global::System.Data.DataColumn CI_TYPEColumn {
                get {
                    return this.columnCI_TYPE;
                }
            }
            public global::System.Data.DataColumn DOC_TYPEColumn {
                get {
                    return this.columnDOC_TYPE;
                }
            }
            public global::System.Data.DataColumn PAL_CROSS_NBRColumn {
                get {
                    return this.columnPAL_CROSS_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipCourierRow this[int index] {
                get {
                    return ((ShipCourierRow)(this.Rows[index]));
                }
            }
            public void AddShipCourierRow(ShipCourierRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipCourierDataTable cln = ((ShipCourierDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipCourierDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
                this.columnSHL_SENDER_ID = base.Columns["SHL_SENDER_ID"];
                this.columnSHL_RECIPIENT_ID = base.Columns["SHL_RECIPIENT_ID"];
                this.columnSHL_SHIP_DATE = base.Columns["SHL_SHIP_DATE"];
                this.columnSHL_TOT_WEIGHT = base.Columns["SHL_TOT_WEIGHT"];
                this.columnSHL_DIM_WEIGHT = base.Columns["SHL_DIM_WEIGHT"];
                this.columnSHL_WEIGHT_TYPE = base.Columns["SHL_WEIGHT_TYPE"];
                this.columnSHL_ETD_FLAG = base.Columns["SHL_ETD_FLAG"];
                this.columnCI_TYPE = base.Columns["CI_TYPE"];
                this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
                this.columnPAL_CROSS_NBR = base.Columns["PAL_CROSS_NBR"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                this.columnSHL_SENDER_ID = new global::System.Data.DataColumn("SHL_SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SENDER_ID);
                this.columnSHL_RECIPIENT_ID = new global::System.Data.DataColumn("SHL_RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_RECIPIENT_ID);
                this.columnSHL_SHIP_DATE = new global::System.Data.DataColumn("SHL_SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SHIP_DATE);
                this.columnSHL_TOT_WEIGHT = new global::System.Data.DataColumn("SHL_TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_TOT_WEIGHT);
                this.columnSHL_DIM_WEIGHT = new global::System.Data.DataColumn("SHL_DIM_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_DIM_WEIGHT);
                this.columnSHL_WEIGHT_TYPE = new global::System.Data.DataColumn("SHL_WEIGHT_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_WEIGHT_TYPE);
                this.columnSHL_ETD_FLAG = new global::System.Data.DataColumn("SHL_ETD_FLAG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_ETD_FLAG);
                this.columnCI_TYPE = new global::System.Data.DataColumn("CI_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCI_TYPE);
                this.columnDOC_TYPE = new global::System.Data.DataColumn("DOC_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_TYPE);
                this.columnPAL_CROSS_NBR = new global::System.Data.DataColumn("PAL_CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAL_CROSS_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_REF:S SHL_TOT_PACKS:I SHL_REAL_SERV_ID:S RCL_COMP_NAME:S RCL_CITY:S RCL_CNTY_CODE:S SNL_COMP_NAME:S");
            }
            public ShipCourierRow NewShipCourierRow() {
                return ((ShipCourierRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipCourierRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipCourierRow);
            }
            public void RemoveShipCourierRow(ShipCourierRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipCourierDataTable");
            }
        }
        public partial class ShipCourierRow : global::System.Data.DataRow {
            private ShipCourierDataTable tableShipCourier;
            internal ShipCourierRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipCourier = ((ShipCourierDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipCourier.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHIPMEN_IDColumn] = value;
                }
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipCourier.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_MASTER_NBRColumn] = value;
                }
            }
            public global::System.Guid SHL_SENDER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipCourier.SHL_SENDER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SENDER_ID\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_SENDER_IDColumn] = value;
                }
            }
            public global::System.Guid SHL_RECIPIENT_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipCourier.SHL_RECIPIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_RECIPIENT_ID\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_RECIPIENT_IDColumn] = value;
                }
            }
            public global::System.DateTime SHL_SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShipCourier.SHL_SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SHIP_DATE\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_SHIP_DATEColumn] = value;
                }
            }
            public decimal SHL_TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipCourier.SHL_TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_TOT_WEIGHT\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_TOT_WEIGHTColumn] = value;
                }
            }
            public decimal SHL_DIM_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipCourier.SHL_DIM_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_DIM_WEIGHT\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_DIM_WEIGHTColumn] = value;
                }
            }
            public string SHL_WEIGHT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableShipCourier.SHL_WEIGHT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_WEIGHT_TYPE\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_WEIGHT_TYPEColumn] = value;
                }
            }
            public int SHL_ETD_FLAG {
                get {
                    try {
                        return ((int)(this[this.tableShipCourier.SHL_ETD_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_ETD_FLAG\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.SHL_ETD_FLAGColumn] = value;
                }
            }
            public string CI_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableShipCourier.CI_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CI_TYPE\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.CI_TYPEColumn] = value;
                }
            }
            public string DOC_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableShipCourier.DOC_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOC_TYPE\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.DOC_TYPEColumn] = value;
                }
            }
            public string PAL_CROSS_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipCourier.PAL_CROSS_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAL_CROSS_NBR\' in table \'ShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipCourier.PAL_CROSS_NBRColumn] = value;
                }
            }
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShipCourier.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShipCourier.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableShipCourier.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableShipCourier.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_SENDER_IDNull() {
                return this.IsNull(this.tableShipCourier.SHL_SENDER_IDColumn);
            }
            public void SetSHL_SENDER_IDNull() {
                this[this.tableShipCourier.SHL_SENDER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_RECIPIENT_IDNull() {
                return this.IsNull(this.tableShipCourier.SHL_RECIPIENT_IDColumn);
            }
            public void SetSHL_RECIPIENT_IDNull() {
                this[this.tableShipCourier.SHL_RECIPIENT_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_SHIP_DATENull() {
                return this.IsNull(this.tableShipCourier.SHL_SHIP_DATEColumn);
            }
            public void SetSHL_SHIP_DATENull() {
                this[this.tableShipCourier.SHL_SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_TOT_WEIGHTNull() {
                return this.IsNull(this.tableShipCourier.SHL_TOT_WEIGHTColumn);
            }
            public void SetSHL_TOT_WEIGHTNull() {
                this[this.tableShipCourier.SHL_TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_DIM_WEIGHTNull() {
                return this.IsNull(this.tableShipCourier.SHL_DIM_WEIGHTColumn);
            }
            public void SetSHL_DIM_WEIGHTNull() {
                this[this.tableShipCourier.SHL_DIM_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_WEIGHT_TYPENull() {
                return this.IsNull(this.tableShipCourier.SHL_WEIGHT_TYPEColumn);
            }
            public void SetSHL_WEIGHT_TYPENull() {
                this[this.tableShipCourier.SHL_WEIGHT_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_ETD_FLAGNull() {
                return this.IsNull(this.tableShipCourier.SHL_ETD_FLAGColumn);
            }
            public void SetSHL_ETD_FLAGNull() {
                this[this.tableShipCourier.SHL_ETD_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsCI_TYPENull() {
                return this.IsNull(this.tableShipCourier.CI_TYPEColumn);
            }
            public void SetCI_TYPENull() {
                this[this.tableShipCourier.CI_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDOC_TYPENull() {
                return this.IsNull(this.tableShipCourier.DOC_TYPEColumn);
            }
            public void SetDOC_TYPENull() {
                this[this.tableShipCourier.DOC_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsPAL_CROSS_NBRNull() {
                return this.IsNull(this.tableShipCourier.PAL_CROSS_NBRColumn);
            }
            public void SetPAL_CROSS_NBRNull() {
                this[this.tableShipCourier.PAL_CROSS_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipPODDataTable : global::System.Data.TypedTableBase<ShipPODRow> {
            public ShipPODDataTable() {
                this.TableName = "ShipPOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipPODDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipPODDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipPODRow this[int index] {
                get {
                    return ((ShipPODRow)(this.Rows[index]));
                }
            }
            public void AddShipPODRow(ShipPODRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipPODDataTable cln = ((ShipPODDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipPODDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G SHL_MASTER_NBR:S SHL_SHIP_DATE:T SHL_SHIP_REF:S PAL_CROSS_NBR:S PAL_DEL_DATE:S PAL_DEL_TIME:S PAL_DEL_SIGN:S");
                ReportDataSet.AddColumns(base.Columns, "PAL_DEL_LOC:S PAL_DEL_CITY:S PAL_ICE_WEIGHT:D RCL_COMP_NAME:S RCL_CNTY_CODE:S");
            }
            public ShipPODRow NewShipPODRow() {
                return ((ShipPODRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipPODRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipPODRow);
            }
            public void RemoveShipPODRow(ShipPODRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipPODDataTable");
            }
        }
        public partial class ShipPODRow : global::System.Data.DataRow {
            private ShipPODDataTable tableShipPOD;
            internal ShipPODRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipPOD = ((ShipPODDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipSurchargesDataTable : global::System.Data.TypedTableBase<ShipSurchargesRow> {
            public ShipSurchargesDataTable() {
                this.TableName = "ShipSurcharges";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipSurchargesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipSurchargesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipSurchargesRow this[int index] {
                get {
                    return ((ShipSurchargesRow)(this.Rows[index]));
                }
            }
            public void AddShipSurchargesRow(ShipSurchargesRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipSurchargesDataTable cln = ((ShipSurchargesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipSurchargesDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G SHL_MASTER_NBR:S SURCHARGE_CODE:S SURCHARGE_DESCRIP:S SURCHARGE_AMOUNT:D SHL_RATE_CUR:S");
            }
            public ShipSurchargesRow NewShipSurchargesRow() {
                return ((ShipSurchargesRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipSurchargesRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipSurchargesRow);
            }
            public void RemoveShipSurchargesRow(ShipSurchargesRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipSurchargesDataTable");
            }
        }
        public partial class ShipSurchargesRow : global::System.Data.DataRow {
            private ShipSurchargesDataTable tableShipSurcharges;
            internal ShipSurchargesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipSurcharges = ((ShipSurchargesDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipVisaMainDataTable : global::System.Data.TypedTableBase<ShipVisaMainRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            private global::System.Data.DataColumn columnSHL_ICE_FLAG;
            private global::System.Data.DataColumn columnSHL_CUST_VAL;
            private global::System.Data.DataColumn columnSNL_CNTY_CODE;
            private global::System.Data.DataColumn columnSHL_DESCRIP;
            private global::System.Data.DataColumn columnSHL_CI_TYPE;
            private global::System.Data.DataColumn columnSHL_SIMP_EU_FLAG;
            private global::System.Data.DataColumn columnSVC_SPEC_HANDLINGS;
            private global::System.Data.DataColumn columnTOT_ICE_WEIGHT;
            public ShipVisaMainDataTable() {
                this.TableName = "ShipVisaMain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipVisaMainDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipVisaMainDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SHL_ICE_FLAGColumn {
                get {
                    return this.columnSHL_ICE_FLAG;
                }
            }
            public global::System.Data.DataColumn SHL_CUST_VALColumn {
                get {
                    return this.columnSHL_CUST_VAL;
                }
            }
            public global::System.Data.DataColumn SNL_CNTY_CODEColumn {
                get {
                    return this.columnSNL_CNTY_CODE;
                }
            }
            public global::System.Data.DataColumn SHL_DESCRIPColumn {
                get {
                    return this.columnSHL_DESCRIP;
                }
            }
            public global::System.Data.DataColumn SHL_CI_TYPEColumn {
                get {
                    return this.columnSHL_CI_TYPE;
                }
            }
            public global::System.Data.DataColumn SHL_SIMP_EU_FLAGColumn {
                get {
                    return this.columnSHL_SIMP_EU_FLAG;
                }
            }
            public global::System.Data.DataColumn SVC_SPEC_HANDLINGSColumn {
                get {
                    return this.columnSVC_SPEC_HANDLINGS;
                }
            }
            public global::System.Data.DataColumn TOT_ICE_WEIGHTColumn {
                get {
                    return this.columnTOT_ICE_WEIGHT;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipVisaMainRow this[int index] {
                get {
                    return ((ShipVisaMainRow)(this.Rows[index]));
                }
            }
            public void AddShipVisaMainRow(ShipVisaMainRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipVisaMainDataTable cln = ((ShipVisaMainDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipVisaMainDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
                this.columnSHL_ICE_FLAG = base.Columns["SHL_ICE_FLAG"];
                this.columnSHL_CUST_VAL = base.Columns["SHL_CUST_VAL"];
                this.columnSNL_CNTY_CODE = base.Columns["SNL_CNTY_CODE"];
                this.columnSHL_DESCRIP = base.Columns["SHL_DESCRIP"];
                this.columnSHL_CI_TYPE = base.Columns["SHL_CI_TYPE"];
                this.columnSHL_SIMP_EU_FLAG = base.Columns["SHL_SIMP_EU_FLAG"];
                this.columnSVC_SPEC_HANDLINGS = base.Columns["SVC_SPEC_HANDLINGS"];
                this.columnTOT_ICE_WEIGHT = base.Columns["TOT_ICE_WEIGHT"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                this.columnSHL_ICE_FLAG = new global::System.Data.DataColumn("SHL_ICE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_ICE_FLAG);
                this.columnSHL_CUST_VAL = new global::System.Data.DataColumn("SHL_CUST_VAL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_CUST_VAL);
                this.columnSNL_CNTY_CODE = new global::System.Data.DataColumn("SNL_CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNL_CNTY_CODE);
                this.columnSHL_DESCRIP = new global::System.Data.DataColumn("SHL_DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_DESCRIP);
                this.columnSHL_CI_TYPE = new global::System.Data.DataColumn("SHL_CI_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_CI_TYPE);
                this.columnSHL_SIMP_EU_FLAG = new global::System.Data.DataColumn("SHL_SIMP_EU_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SIMP_EU_FLAG);
                this.columnSVC_SPEC_HANDLINGS = new global::System.Data.DataColumn("SVC_SPEC_HANDLINGS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSVC_SPEC_HANDLINGS);
                this.columnTOT_ICE_WEIGHT = new global::System.Data.DataColumn("TOT_ICE_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ICE_WEIGHT);
                ReportDataSet.AddColumns(base.Columns, "SENDER_ID:G RECIPIENT_ID:G BROKER_ID:G SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_ROC_FLAG:B SHL_BSO_FLAG:B SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B SHL_SAP_FLAG:B SHL_SUN_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DT_CRED:S SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUR:S SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_TOT_WEIGHT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_DIM_WEIGHT:D SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_PACKAGING_TYPE:S SNL_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_CONT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_LOC_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_F_PHONE:S RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_CITY:S RCL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S SNL_METER:S SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S SHL_RET_CLR_FLAG:B SHL_LITHIUM_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "RCL_ADR3:S BRL_COMP_NAME:S BRL_CITY:S BRL_CNTY_CODE:S BRL_POST_CODE:S BRL_F_PHONE:S SHL_ETD_FLAG:B SHL_RETURN_FLAG:B");
            }
            public ShipVisaMainRow NewShipVisaMainRow() {
                return ((ShipVisaMainRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipVisaMainRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipVisaMainRow);
            }
            public void RemoveShipVisaMainRow(ShipVisaMainRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipVisaMainDataTable");
            }
        }
        public partial class ShipVisaMainRow : global::System.Data.DataRow {
            private ShipVisaMainDataTable tableShipVisaMain;
            internal ShipVisaMainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipVisaMain = ((ShipVisaMainDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipVisaMain.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHIPMEN_IDColumn] = value;
                }
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaMain.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool SHL_ICE_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipVisaMain.SHL_ICE_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_ICE_FLAG\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_ICE_FLAGColumn] = value;
                }
            }
            public decimal SHL_CUST_VAL {
                get {
                    try {
                        return ((decimal)(this[this.tableShipVisaMain.SHL_CUST_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_CUST_VAL\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_CUST_VALColumn] = value;
                }
            }
            public string SNL_CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaMain.SNL_CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SNL_CNTY_CODE\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SNL_CNTY_CODEColumn] = value;
                }
            }
            public string SHL_DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaMain.SHL_DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_DESCRIP\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_DESCRIPColumn] = value;
                }
            }
            public string SHL_CI_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaMain.SHL_CI_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_CI_TYPE\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_CI_TYPEColumn] = value;
                }
            }
            public bool SHL_SIMP_EU_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipVisaMain.SHL_SIMP_EU_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SIMP_EU_FLAG\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SHL_SIMP_EU_FLAGColumn] = value;
                }
            }
            public string SVC_SPEC_HANDLINGS {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaMain.SVC_SPEC_HANDLINGSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SVC_SPEC_HANDLINGS\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.SVC_SPEC_HANDLINGSColumn] = value;
                }
            }
            public decimal TOT_ICE_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipVisaMain.TOT_ICE_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_ICE_WEIGHT\' in table \'ShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaMain.TOT_ICE_WEIGHTColumn] = value;
                }
            }
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShipVisaMain.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShipVisaMain.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableShipVisaMain.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableShipVisaMain.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_ICE_FLAGNull() {
                return this.IsNull(this.tableShipVisaMain.SHL_ICE_FLAGColumn);
            }
            public void SetSHL_ICE_FLAGNull() {
                this[this.tableShipVisaMain.SHL_ICE_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_CUST_VALNull() {
                return this.IsNull(this.tableShipVisaMain.SHL_CUST_VALColumn);
            }
            public void SetSHL_CUST_VALNull() {
                this[this.tableShipVisaMain.SHL_CUST_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsSNL_CNTY_CODENull() {
                return this.IsNull(this.tableShipVisaMain.SNL_CNTY_CODEColumn);
            }
            public void SetSNL_CNTY_CODENull() {
                this[this.tableShipVisaMain.SNL_CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_DESCRIPNull() {
                return this.IsNull(this.tableShipVisaMain.SHL_DESCRIPColumn);
            }
            public void SetSHL_DESCRIPNull() {
                this[this.tableShipVisaMain.SHL_DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_CI_TYPENull() {
                return this.IsNull(this.tableShipVisaMain.SHL_CI_TYPEColumn);
            }
            public void SetSHL_CI_TYPENull() {
                this[this.tableShipVisaMain.SHL_CI_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_SIMP_EU_FLAGNull() {
                return this.IsNull(this.tableShipVisaMain.SHL_SIMP_EU_FLAGColumn);
            }
            public void SetSHL_SIMP_EU_FLAGNull() {
                this[this.tableShipVisaMain.SHL_SIMP_EU_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsSVC_SPEC_HANDLINGSNull() {
                return this.IsNull(this.tableShipVisaMain.SVC_SPEC_HANDLINGSColumn);
            }
            public void SetSVC_SPEC_HANDLINGSNull() {
                this[this.tableShipVisaMain.SVC_SPEC_HANDLINGSColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_ICE_WEIGHTNull() {
                return this.IsNull(this.tableShipVisaMain.TOT_ICE_WEIGHTColumn);
            }
            public void SetTOT_ICE_WEIGHTNull() {
                this[this.tableShipVisaMain.TOT_ICE_WEIGHTColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipVisaPackDataTable : global::System.Data.TypedTableBase<ShipVisaPackRow> {
            public ShipVisaPackDataTable() {
                this.TableName = "ShipVisaPack";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipVisaPackDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipVisaPackDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipVisaPackRow this[int index] {
                get {
                    return ((ShipVisaPackRow)(this.Rows[index]));
                }
            }
            public void AddShipVisaPackRow(ShipVisaPackRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipVisaPackDataTable cln = ((ShipVisaPackDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipVisaPackDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G PACK_ID:G CROSS_NBR:S WEIGHT:D LENGTH:D WIDTH:D HEIGHT:D PACK_CONTENT_1:S");
                ReportDataSet.AddColumns(base.Columns, "PACK_CONTENT_2:S");
            }
            public ShipVisaPackRow NewShipVisaPackRow() {
                return ((ShipVisaPackRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipVisaPackRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipVisaPackRow);
            }
            public void RemoveShipVisaPackRow(ShipVisaPackRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipVisaPackDataTable");
            }
        }
        public partial class ShipVisaPackRow : global::System.Data.DataRow {
            private ShipVisaPackDataTable tableShipVisaPack;
            internal ShipVisaPackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipVisaPack = ((ShipVisaPackDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipVisaPackComDataTable : global::System.Data.TypedTableBase<ShipVisaPackComRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnDESCRIP;
            public ShipVisaPackComDataTable() {
                this.TableName = "ShipVisaPackCom";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipVisaPackComDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ShipVisaPackComDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipVisaPackComRow this[int index] {
                get {
                    return ((ShipVisaPackComRow)(this.Rows[index]));
                }
            }
            public void AddShipVisaPackComRow(ShipVisaPackComRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipVisaPackComDataTable cln = ((ShipVisaPackComDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipVisaPackComDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                ReportDataSet.AddColumns(base.Columns, "SEQ_NBR:I HS_CODE:S CNTY_MAN:S UNIT_QTY:D UNIT_MEAS:S UNIT_VALUE:D TOT_VAL:D CUR:S");
                ReportDataSet.AddColumns(base.Columns, "WEIGHT:D");
            }
            public ShipVisaPackComRow NewShipVisaPackComRow() {
                return ((ShipVisaPackComRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipVisaPackComRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipVisaPackComRow);
            }
            public void RemoveShipVisaPackComRow(ShipVisaPackComRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ShipVisaPackComDataTable");
            }
        }
        public partial class ShipVisaPackComRow : global::System.Data.DataRow {
            private ShipVisaPackComDataTable tableShipVisaPackCom;
            internal ShipVisaPackComRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipVisaPackCom = ((ShipVisaPackComDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipVisaPackCom.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipVisaPackCom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaPackCom.SHIPMEN_IDColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableShipVisaPackCom.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'ShipVisaPackCom\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipVisaPackCom.DESCRIPColumn] = value;
                }
            }
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShipVisaPackCom.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShipVisaPackCom.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableShipVisaPackCom.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableShipVisaPackCom.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADBrokersDataTable : global::System.Data.TypedTableBase<ADBrokersRow> {
            public ADBrokersDataTable() {
                this.TableName = "ADBrokers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADBrokersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADBrokersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADBrokersRow this[int index] {
                get {
                    return ((ADBrokersRow)(this.Rows[index]));
                }
            }
            public void AddADBrokersRow(ADBrokersRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADBrokersDataTable cln = ((ADBrokersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADBrokersDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "BKL_COMP_ID:S BKL_COMP_NAME:S BKL_CONT_NAME:S BKL_ACCT:S BKL_ADR1:S BKL_ADR2:S BKL_CITY:S BKL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_POST_CODE:S BKL_CNTY_CODE:S BKL_F_PHONE:S BKL_S_PHONE:S BKL_FAX:S BKL_IRS_EIN_NBR:S BKL_TRADE_NBR:S BKL_BANK_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_EMAIL:S BKL_GROUPNR:D BKL_VISIBILITY:S");
            }
            public ADBrokersRow NewADBrokersRow() {
                return ((ADBrokersRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADBrokersRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADBrokersRow);
            }
            public void RemoveADBrokersRow(ADBrokersRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADBrokersDataTable");
            }
        }
        public partial class ADBrokersRow : global::System.Data.DataRow {
            private ADBrokersDataTable tableADBrokers;
            internal ADBrokersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADBrokers = ((ADBrokersDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADImportersDataTable : global::System.Data.TypedTableBase<ADImportersRow> {
            public ADImportersDataTable() {
                this.TableName = "ADImporters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADImportersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADImportersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADImportersRow this[int index] {
                get {
                    return ((ADImportersRow)(this.Rows[index]));
                }
            }
            public void AddADImportersRow(ADImportersRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADImportersDataTable cln = ((ADImportersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADImportersDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "IML_COMP_ID:S IML_COMP_NAME:S IML_CONT_NAME:S IML_ACCT:S IML_ADR1:S IML_ADR2:S IML_CITY:S IML_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "IML_POST_CODE:S IML_CNTY_CODE:S IML_F_PHONE:S IML_S_PHONE:S IML_FAX:S IML_IRS_EIN_NBR:S IML_TRADE_NBR:S IML_BANK_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "IML_EMAIL:S IML_GROUPNR:D IML_VISIBILITY:S IML_T_ACCT:S");
            }
            public ADImportersRow NewADImportersRow() {
                return ((ADImportersRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADImportersRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADImportersRow);
            }
            public void RemoveADImportersRow(ADImportersRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADImportersDataTable");
            }
        }
        public partial class ADImportersRow : global::System.Data.DataRow {
            private ADImportersDataTable tableADImporters;
            internal ADImportersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADImporters = ((ADImportersDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADRecipsDataTable : global::System.Data.TypedTableBase<ADRecipsRow> {
            public ADRecipsDataTable() {
                this.TableName = "ADRecips";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADRecipsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADRecipsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADRecipsRow this[int index] {
                get {
                    return ((ADRecipsRow)(this.Rows[index]));
                }
            }
            public void AddADRecipsRow(ADRecipsRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADRecipsDataTable cln = ((ADRecipsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADRecipsDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_ADR3:S RCL_CITY:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_ST_CODE:S RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S RCL_RESI_FLAG:B");
            }
            public ADRecipsRow NewADRecipsRow() {
                return ((ADRecipsRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADRecipsRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADRecipsRow);
            }
            public void RemoveADRecipsRow(ADRecipsRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADRecipsDataTable");
            }
        }
        public partial class ADRecipsRow : global::System.Data.DataRow {
            private ADRecipsDataTable tableADRecips;
            internal ADRecipsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADRecips = ((ADRecipsDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADSendersDataTable : global::System.Data.TypedTableBase<ADSendersRow> {
            public ADSendersDataTable() {
                this.TableName = "ADSenders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADSendersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADSendersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADSendersRow this[int index] {
                get {
                    return ((ADSendersRow)(this.Rows[index]));
                }
            }
            public void AddADSendersRow(ADSendersRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADSendersDataTable cln = ((ADSendersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADSendersDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_DEPT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S SNL_GROUPNR:D SNL_VISIBILITY:S SNL_VALID_UNTIL:T");
            }
            public ADSendersRow NewADSendersRow() {
                return ((ADSendersRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADSendersRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADSendersRow);
            }
            public void RemoveADSendersRow(ADSendersRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADSendersDataTable");
            }
        }
        public partial class ADSendersRow : global::System.Data.DataRow {
            private ADSendersDataTable tableADSenders;
            internal ADSendersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADSenders = ((ADSendersDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADTransFldDataTable : global::System.Data.TypedTableBase<ADTransFldRow> {
            public ADTransFldDataTable() {
                this.TableName = "ADTransFld";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADTransFldDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADTransFldDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADTransFldRow this[int index] {
                get {
                    return ((ADTransFldRow)(this.Rows[index]));
                }
            }
            public void AddADTransFldRow(ADTransFldRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADTransFldDataTable cln = ((ADTransFldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADTransFldDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "TFL_TRANS_TYPE:S TFL_TRANS_NAME:S TFL_FLD_NBR:I TFL_DTYPE:S TFL_DTYPE_SHOWN:S TFL_MIN_LEN:I TFL_FLDLEN:I TFL_INFLD:B");
                ReportDataSet.AddColumns(base.Columns, "TFL_OUTFLD:B TFL_MAN_FLAG:B TFL_NBR_OCC:I TFL_ALL_VAL:S TFL_DESCRIP:S TFL_LONG_DESCRIP:S");
            }
            public ADTransFldRow NewADTransFldRow() {
                return ((ADTransFldRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADTransFldRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADTransFldRow);
            }
            public void RemoveADTransFldRow(ADTransFldRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADTransFldDataTable");
            }
        }
        public partial class ADTransFldRow : global::System.Data.DataRow {
            private ADTransFldDataTable tableADTransFld;
            internal ADTransFldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADTransFld = ((ADTransFldDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADPackDDataTable : global::System.Data.TypedTableBase<ADPackDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADPackDDataTable() {
                this.TableName = "ADPackD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADPackDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADPackDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADPackDRow this[int index] {
                get {
                    return ((ADPackDRow)(this.Rows[index]));
                }
            }
            public void AddADPackDRow(ADPackDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADPackDDataTable cln = ((ADPackDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADPackDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIPMEN_ID:G SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_WEIGHT_TYP:S SHL_TOT_WEIGHT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_DIM_WEIGHT:D SHL_TOT_PACKS:I SHL_CUST_VAL:D SHL_CUR:S SHL_DESCRIP:S PAL_PACK_ID:G PAL_CROSS_NBR:S PAL_WEIGHT:D");
                ReportDataSet.AddColumns(base.Columns, "PAL_LENGTH:D PAL_WIDTH:D PAL_HEIGHT:D PAL_PACK_CONTENT_1:S PAL_PACK_CONTENT_2:S PAL_DEL_DATE:S PAL_DEL_SIGN:S PAL_DEL_LOC:S");
            }
            public ADPackDRow NewADPackDRow() {
                return ((ADPackDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADPackDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADPackDRow);
            }
            public void RemoveADPackDRow(ADPackDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADPackDDataTable");
            }
        }
        public partial class ADPackDRow : global::System.Data.DataRow {
            private ADPackDDataTable tableADPackD;
            internal ADPackDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADPackD = ((ADPackDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADPackD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADPackD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADPackD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADPackD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADPackD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADIPDPackDDataTable : global::System.Data.TypedTableBase<ADIPDPackDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADIPDPackDDataTable() {
                this.TableName = "ADIPDPackD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADIPDPackDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADIPDPackDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADIPDPackDRow this[int index] {
                get {
                    return ((ADIPDPackDRow)(this.Rows[index]));
                }
            }
            public void AddADIPDPackDRow(ADIPDPackDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADIPDPackDDataTable cln = ((ADIPDPackDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADIPDPackDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIPMEN_ID:G SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_WEIGHT_TYP:S SHL_TOT_WEIGHT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_DIM_WEIGHT:D SHL_TOT_PACKS:I SHL_CUST_VAL:D SHL_CUR:S SHL_DESCRIP:S PAL_PACK_ID:G PAL_CROSS_NBR:S PAL_WEIGHT:D");
                ReportDataSet.AddColumns(base.Columns, "PAL_LENGTH:D PAL_WIDTH:D PAL_HEIGHT:D PAL_PACK_CONTENT_1:S PAL_PACK_CONTENT_2:S PAL_DEL_DATE:S PAL_DEL_SIGN:S PAL_DEL_LOC:S");
            }
            public ADIPDPackDRow NewADIPDPackDRow() {
                return ((ADIPDPackDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADIPDPackDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADIPDPackDRow);
            }
            public void RemoveADIPDPackDRow(ADIPDPackDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADIPDPackDDataTable");
            }
        }
        public partial class ADIPDPackDRow : global::System.Data.DataRow {
            private ADIPDPackDDataTable tableADIPDPackD;
            internal ADIPDPackDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADIPDPackD = ((ADIPDPackDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADIPDPackD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADIPDPackD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADIPDPackD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADIPDPackD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADIPDPackD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADRShippersDGCOMDataTable : global::System.Data.TypedTableBase<ADRShippersDGCOMRow> {
            private global::System.Data.DataColumn columnSHL_SHIPMEN_ID;
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADRShippersDGCOMDataTable() {
                this.TableName = "ADRShippersDGCOM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADRShippersDGCOMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADRShippersDGCOMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_SHIPMEN_IDColumn {
                get {
                    return this.columnSHL_SHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADRShippersDGCOMRow this[int index] {
                get {
                    return ((ADRShippersDGCOMRow)(this.Rows[index]));
                }
            }
            public void AddADRShippersDGCOMRow(ADRShippersDGCOMRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADRShippersDGCOMDataTable cln = ((ADRShippersDGCOMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADRShippersDGCOMDataTable();
            }
            internal void InitVars() {
                this.columnSHL_SHIPMEN_ID = base.Columns["SHL_SHIPMEN_ID"];
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_SHIPMEN_ID = new global::System.Data.DataColumn("SHL_SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_SHIPMEN_ID);
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "DGL_DG_COMMOD_CODE:S DGL_UN_NUMBER:S DGL_PROPER_SHIP_NAME:S DGL_TECH_NAME:S DGL_HAZARD_CLASS:S DGL_PACK_GROUP:S DGL_PACK_TYPE:S DGL_NO_OF_PACK:I");
                ReportDataSet.AddColumns(base.Columns, "DGL_NET_QUAN_PER_PACK:D DGL_INNER_RECEP_SIZE:S DGL_INNER_RECEP_UNIT_MEAS:S");
            }
            public ADRShippersDGCOMRow NewADRShippersDGCOMRow() {
                return ((ADRShippersDGCOMRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADRShippersDGCOMRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADRShippersDGCOMRow);
            }
            public void RemoveADRShippersDGCOMRow(ADRShippersDGCOMRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADRShippersDGCOMDataTable");
            }
        }
        public partial class ADRShippersDGCOMRow : global::System.Data.DataRow {
            private ADRShippersDGCOMDataTable tableADRShippersDGCOM;
            internal ADRShippersDGCOMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADRShippersDGCOM = ((ADRShippersDGCOMDataTable)(this.Table));
            }
            public global::System.Guid SHL_SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableADRShippersDGCOM.SHL_SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_SHIPMEN_ID\' in table \'ADRShippersDGCOM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADRShippersDGCOM.SHL_SHIPMEN_IDColumn] = value;
                }
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADRShippersDGCOM.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADRShippersDGCOM\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADRShippersDGCOM.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_SHIPMEN_IDNull() {
                return this.IsNull(this.tableADRShippersDGCOM.SHL_SHIPMEN_IDColumn);
            }
            public void SetSHL_SHIPMEN_IDNull() {
                this[this.tableADRShippersDGCOM.SHL_SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADRShippersDGCOM.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADRShippersDGCOM.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADRShippersDeclarationDGDataTable : global::System.Data.TypedTableBase<ADRShippersDeclarationDGRow> {
            public ADRShippersDeclarationDGDataTable() {
                this.TableName = "ADRShippersDeclarationDG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADRShippersDeclarationDGDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADRShippersDeclarationDGDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADRShippersDeclarationDGRow this[int index] {
                get {
                    return ((ADRShippersDeclarationDGRow)(this.Rows[index]));
                }
            }
            public void AddADRShippersDeclarationDGRow(ADRShippersDeclarationDGRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADRShippersDeclarationDGDataTable cln = ((ADRShippersDeclarationDGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADRShippersDeclarationDGDataTable();
            }
            internal void InitVars() {
            }
            private void InitClass() {
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIPMEN_ID:G SHL_MASTER_NBR:S SHL_SHIP_REF:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_WEIGHT_TYP:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_TOT_PACKS:I SHL_CUST_VAL:D SHL_CUR:S SHL_DESCRIP:S SNL_COMP_ID:S SNL_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_CONT_NAME:S SNL_DEPT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_CNTY_CODE:S SNL_LOC_ID:S SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_BANK_ACCT:S SNL_EMAIL:S SNL_GROUPNR:D SNL_VISIBILITY:S SNL_VALID_UNTIL:T RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_ADR3:S RCL_CITY:S RCL_ST_CODE:S RCL_POST_CODE:S RCL_CNTY_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_F_PHONE:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D");
                ReportDataSet.AddColumns(base.Columns, "RCL_VISIBILITY:S RCL_RESI_FLAG:B SHL_DG_TYPE:S SHL_DG_PACKS:I");
            }
            public ADRShippersDeclarationDGRow NewADRShippersDeclarationDGRow() {
                return ((ADRShippersDeclarationDGRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADRShippersDeclarationDGRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADRShippersDeclarationDGRow);
            }
            public void RemoveADRShippersDeclarationDGRow(ADRShippersDeclarationDGRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADRShippersDeclarationDGDataTable");
            }
        }
        public partial class ADRShippersDeclarationDGRow : global::System.Data.DataRow {
            private ADRShippersDeclarationDGDataTable tableADRShippersDeclarationDG;
            internal ADRShippersDeclarationDGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADRShippersDeclarationDG = ((ADRShippersDeclarationDGDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADIPDShipCDDataTable : global::System.Data.TypedTableBase<ADIPDShipCDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADIPDShipCDDataTable() {
                this.TableName = "ADIPDShipCD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADIPDShipCDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADIPDShipCDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADIPDShipCDRow this[int index] {
                get {
                    return ((ADIPDShipCDRow)(this.Rows[index]));
                }
            }
            public void AddADIPDShipCDRow(ADIPDShipCDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADIPDShipCDDataTable cln = ((ADIPDShipCDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADIPDShipCDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_EPIC4_HAL_LOC_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUTRY:S SHL_BSO_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_LITHIUM_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S SHL_SHIP_REF:S SHL_PICK:S SHL_RECIPIENTGRO:G SHL_SHIP_DATE:T");
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S SHL_CI_TYPE:S SHL_CCI_FLAG:B SHL_TOT_PACKS:I");
                ReportDataSet.AddColumns(base.Columns, "SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_GROUPNR:D SHL_USERID:S SHL_VISIBILITY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_CLR_FLAG:B SHL_RETURN_SEND:S SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_SIGNATURE_TY:S SHL_FDX_CONNECT:S RCL_COMP_ID:S RCL_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_ADR3:S RCL_CITY:S RCL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_DEPT_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_GROUPNR:D SNL_VISIBILITY:S IML_COMP_ID:S IML_COMP_NAME:S IML_CONT_NAME:S IML_ACCT:S IML_T_ACCT:S IML_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "IML_ADR2:S IML_CITY:S IML_ST_CODE:S IML_POST_CODE:S IML_CNTY_CODE:S IML_F_PHONE:S IML_S_PHONE:S IML_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "IML_IRS_EIN_NBR:S IML_TRADE_NBR:S IML_BANK_ACCT:S IML_EMAIL:S IML_GROUPNR:D IML_VISIBILITY:S PCL_PACKCOM_ID:G PCL_CROSS_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_COMMODITYCOD:S PCL_SEQ_NBR:I PCL_COST_CODE:S PCL_MARK_NBR:S PCL_UNIT_QTY:D PCL_TOT_WEIGHT:D PCL_SERIAL_NBR:S PCL_TOT_VAL:D");
                ReportDataSet.AddColumns(base.Columns, "PCL_HS_CODE:S PCL_DESCRIP:S PCL_SHORT_DESC:S PCL_CAT_NBR:S PCL_UNIT_MEAS:S PCL_EXPLIC_NBR:S PCL_EXPLIC_DAT:T PCL_CNTY_MAN:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_WEIGHT:D PCL_UNIT_VALUE:D PCL_EXPCARCTLNBR:S PCL_ORG_GOODS:S PCL_IMPLIC_NBR:S PCL_IMPLIC_DAT:T PCL_COMMOD_PURPOSE:S CIL_INV_REF:S");
                ReportDataSet.AddColumns(base.Columns, "CIL_FREIGHT_CHAR:D CIL_INS_COST:D CIL_OTHER_COST:D CIL_TAX_AMT:D CIL_TAXCHARCODE:S CIL_CNTY_ULTDEST:S CIL_TEXP_FLAG:B CIL_CONSOL_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "CIL_PROFORMA_FLA:B CIL_CI_INFO:S BKL_COMP_ID:S BKL_COMP_NAME:S BKL_CONT_NAME:S BKL_ACCT:S BKL_ADR1:S BKL_ADR2:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_CITY:S BKL_ST_CODE:S BKL_POST_CODE:S BKL_CNTY_CODE:S BKL_F_PHONE:S BKL_S_PHONE:S BKL_FAX:S BKL_IRS_EIN_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_TRADE_NBR:S BKL_BANK_ACCT:S BKL_EMAIL:S BKL_GROUPNR:D BKL_VISIBILITY:S SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S CIL_CHAR_FLAG:B SHL_ROC_FLAG:B PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B SHL_RET_CLR_FLAG:B SHL_FREIGHT_ON_VALUE:S SHL_COD_AMOUNT:D SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DELIVERY_INSTRUCT_TEXT:S SHL_INVOICE_NBR:S SHL_PURCHASE_ORDER_NBR:S SHL_ORIGIN_ID:S PCL_DG_COMMOD_CODE:S PCL_DG_PROPER_SHIP_NAME:S PCL_DG_UN_NUMBER:S PCL_DG_HAZARD_CLASS:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_DG_QUANTITY:S PCL_DG_VISIBILITY:S PCL_DG_PACK_TYPE:S PCL_DG_INNER_RECEP_SIZE:S PCL_DG_INNER_RECEP_UNIT_MEAS:S PCL_DG_PACK_GROUP:S PCL_DG_NO_OF_PACK:I PCL_DG_NET_QUAN_PER_PACK:D");
                ReportDataSet.AddColumns(base.Columns, "PCL_DG_TECH_NAME:S PCL_DG_GROSS_WEIGHT:D REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S ELL_EXPIRATION_DATE:T ELL_ITEM_DESCRIP:S ELL_RETURNSHIPPER_EMAIL:S SHL_ELI_PACKED_WITH_EQT_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_ELI_CONTAINED_IN_EQT_FLAG:S SHL_ELM_PACKED_WITH_EQT_FLAG:S SHL_ELM_CONTAINED_IN_EQT_FLAG:S SHL_PSDU_FLAG:S PCL_CNTY_CODE:S SHL_FTC_FLAG:B SHL_RETURN_FLAG:B SHL_HOLD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SPECD_FLAG:B SHL_COD_FLAG:B SHL_COD_PAYMENT_TYPE:I SHL_BILL_WEIGHT:D SHL_EX_TAG_FLAG:B SHL_RETURN_TYPE:I ELL_EDIT_CONTROL:I");
            }
            public ADIPDShipCDRow NewADIPDShipCDRow() {
                return ((ADIPDShipCDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADIPDShipCDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADIPDShipCDRow);
            }
            public void RemoveADIPDShipCDRow(ADIPDShipCDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADIPDShipCDDataTable");
            }
        }
        public partial class ADIPDShipCDRow : global::System.Data.DataRow {
            private ADIPDShipCDDataTable tableADIPDShipCD;
            internal ADIPDShipCDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADIPDShipCD = ((ADIPDShipCDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADIPDShipCD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADIPDShipCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADIPDShipCD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADIPDShipCD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADIPDShipCD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADIPDShipDDataTable : global::System.Data.TypedTableBase<ADIPDShipDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADIPDShipDDataTable() {
                this.TableName = "ADIPDShipD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADIPDShipDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADIPDShipDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADIPDShipDRow this[int index] {
                get {
                    return ((ADIPDShipDRow)(this.Rows[index]));
                }
            }
            public void AddADIPDShipDRow(ADIPDShipDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADIPDShipDDataTable cln = ((ADIPDShipDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADIPDShipDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "CIL_INV_REF:S CIL_FREIGHT_CHAR:D CIL_INS_COST:D CIL_OTHER_COST:D CIL_TAX_AMT:D CIL_TAXCHARCODE:S CIL_CNTY_ULTDEST:S CIL_TEXP_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "CIL_CONSOL_FLAG:B CIL_PROFORMA_FLA:B CIL_CI_INFO:S BKL_COMP_ID:S BKL_COMP_NAME:S BKL_CONT_NAME:S BKL_ACCT:S BKL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_ADR2:S BKL_CITY:S BKL_ST_CODE:S BKL_POST_CODE:S BKL_CNTY_CODE:S BKL_F_PHONE:S BKL_S_PHONE:S BKL_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_IRS_EIN_NBR:S BKL_TRADE_NBR:S BKL_BANK_ACCT:S BKL_EMAIL:S BKL_GROUPNR:D BKL_VISIBILITY:S IML_COMP_ID:S IML_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "IML_CONT_NAME:S IML_ACCT:S IML_T_ACCT:S IML_ADR1:S IML_ADR2:S IML_CITY:S IML_ST_CODE:S IML_POST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "IML_CNTY_CODE:S IML_F_PHONE:S IML_S_PHONE:S IML_FAX:S IML_IRS_EIN_NBR:S IML_TRADE_NBR:S IML_BANK_ACCT:S IML_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "IML_GROUPNR:D IML_VISIBILITY:S RCL_COMP_ID:S RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_ADR2:S RCL_ADR3:S RCL_CITY:S RCL_ST_CODE:S RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_DEPT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S SNL_SEND_ID_NR:S SNL_VISIBILITY:S SHL_FORM_ID:S SHL_REAL_SERV_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_BSO_FLAG:B SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S SHL_SHIP_REF:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PICK:S SHL_RECIPIENTGRO:G SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_CLR_FLAG:B SHL_RETURN_SEND:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_SIGNATURE_TY:S SHL_FDX_CONNECT:S SHL_WEIGHT_TYP:S SHL_GROUPNR:D SHL_USERID:S SHL_VISIBILITY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_CI_TYPE:S SHL_ETD_STATUS:S SHL_ETD_FLAG:S SHL_EWO_FLAG:S SHL_PURPOSE_SHIP:S SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S RCL_RESI_FLAG:B SHL_DOM_REF:S PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B SHL_SPECD_FLAG:B SHL_FREIGHT_ON_VALUE:S SHL_COD_FLAG:B SHL_COD_PAYMENT_TYPE:I");
                ReportDataSet.AddColumns(base.Columns, "SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S SHL_LITHIUM_FLAG:S SHL_ELI_PACKED_WITH_EQT_FLAG:S SHL_ELI_CONTAINED_IN_EQT_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_ELM_PACKED_WITH_EQT_FLAG:S SHL_ELM_CONTAINED_IN_EQT_FLAG:S");
            }
            public ADIPDShipDRow NewADIPDShipDRow() {
                return ((ADIPDShipDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADIPDShipDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADIPDShipDRow);
            }
            public void RemoveADIPDShipDRow(ADIPDShipDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADIPDShipDDataTable");
            }
        }
        public partial class ADIPDShipDRow : global::System.Data.DataRow {
            private ADIPDShipDDataTable tableADIPDShipD;
            internal ADIPDShipDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADIPDShipD = ((ADIPDShipDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADIPDShipD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADIPDShipD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADIPDShipD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADIPDShipD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADIPDShipD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipCDDataTable : global::System.Data.TypedTableBase<ADShipCDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADShipCDDataTable() {
                this.TableName = "ADShipCD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipCDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipCDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipCDRow this[int index] {
                get {
                    return ((ADShipCDRow)(this.Rows[index]));
                }
            }
            public void AddADShipCDRow(ADShipCDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipCDDataTable cln = ((ADShipCDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipCDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_EPIC4_HAL_LOC_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUTRY:S SHL_BSO_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_LITHIUM_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DT_CRED:S SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S SHL_SHIP_REF:S SHL_PICK:S SHL_RECIPIENTGRO:G");
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D SHL_RATE_CUR:S SHL_RATE_BASE:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S SHL_CI_TYPE:S SHL_CCI_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_GROUPNR:D SHL_USERID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_VISIBILITY:S SHL_CLR_FLAG:B SHL_RETURN_SEND:S SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_SIGNATURE_TY:S SHL_FDX_CONNECT:S RCL_COMP_ID:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_CITY:S RCL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_DEPT_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_GROUPNR:D SNL_VISIBILITY:S IML_COMP_ID:S IML_COMP_NAME:S IML_CONT_NAME:S IML_ACCT:S IML_T_ACCT:S IML_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "IML_ADR2:S IML_CITY:S IML_ST_CODE:S IML_POST_CODE:S IML_CNTY_CODE:S IML_F_PHONE:S IML_S_PHONE:S IML_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "IML_IRS_EIN_NBR:S IML_TRADE_NBR:S IML_BANK_ACCT:S IML_EMAIL:S IML_GROUPNR:D IML_VISIBILITY:S PCL_PACKCOM_ID:G PCL_CROSS_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_COMMODITYCOD:S PCL_SEQ_NBR:I PCL_COST_CODE:S PCL_MARK_NBR:S PCL_UNIT_QTY:D PCL_TOT_WEIGHT:D PCL_SERIAL_NBR:S PCL_TOT_VAL:D");
                ReportDataSet.AddColumns(base.Columns, "PCL_HS_CODE:S PCL_DESCRIP:S PCL_SHORT_DESC:S PCL_CAT_NBR:S PCL_UNIT_MEAS:S PCL_EXPLIC_NBR:S PCL_EXPLIC_DAT:T PCL_CNTY_MAN:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_CNTY_CODE:S PCL_WEIGHT:D PCL_UNIT_VALUE:D PCL_EXPCARCTLNBR:S PCL_ORG_GOODS:S PCL_IMPLIC_NBR:S PCL_IMPLIC_DAT:T PCL_COMMOD_PURPOSE:S");
                ReportDataSet.AddColumns(base.Columns, "CIL_INV_REF:S CIL_FREIGHT_CHAR:D CIL_INS_COST:D CIL_OTHER_COST:D CIL_TAX_AMT:D CIL_TAXCHARCODE:S CIL_CNTY_ULTDEST:S CIL_TEXP_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "CIL_CONSOL_FLAG:B CIL_PROFORMA_FLA:B CIL_CI_INFO:S BKL_COMP_ID:S BKL_COMP_NAME:S BKL_CONT_NAME:S BKL_ACCT:S BKL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_ADR2:S BKL_CITY:S BKL_ST_CODE:S BKL_POST_CODE:S BKL_CNTY_CODE:S BKL_F_PHONE:S BKL_S_PHONE:S BKL_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_IRS_EIN_NBR:S BKL_TRADE_NBR:S BKL_BANK_ACCT:S BKL_EMAIL:S BKL_GROUPNR:D BKL_VISIBILITY:S SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S SHL_RETURN_FLAG:B CIL_CHAR_FLAG:B SHL_ROC_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B SHL_SPECD_FLAG:B SHL_FREIGHT_ON_VALUE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_COD_FLAG:B SHL_COD_AMOUNT:D SHL_COD_PAYMENT_TYPE:I SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_BILL_WEIGHT:D SHL_EX_TAG_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_DELIVERY_INSTRUCT_TEXT:S SHL_INVOICE_NBR:S SHL_PURCHASE_ORDER_NBR:S SHL_ORIGIN_ID:S PCL_DG_COMMOD_CODE:S PCL_DG_PROPER_SHIP_NAME:S PCL_DG_UN_NUMBER:S PCL_DG_HAZARD_CLASS:S");
                ReportDataSet.AddColumns(base.Columns, "PCL_DG_QUANTITY:S PCL_DG_VISIBILITY:S PCL_DG_PACK_TYPE:S PCL_DG_INNER_RECEP_SIZE:S PCL_DG_INNER_RECEP_UNIT_MEAS:S PCL_DG_PACK_GROUP:S PCL_DG_NO_OF_PACK:I PCL_DG_NET_QUAN_PER_PACK:D");
                ReportDataSet.AddColumns(base.Columns, "PCL_DG_TECH_NAME:S PCL_DG_GROSS_WEIGHT:D REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S SHL_RETURN_TYPE:I ELL_EXPIRATION_DATE:T ELL_ITEM_DESCRIP:S ELL_RETURNSHIPPER_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "ELL_EDIT_CONTROL:I SHL_ELI_PACKED_WITH_EQT_FLAG:S SHL_ELI_CONTAINED_IN_EQT_FLAG:S SHL_ELM_PACKED_WITH_EQT_FLAG:S SHL_ELM_CONTAINED_IN_EQT_FLAG:S SHL_PSDU_FLAG:S SHL_SIMP_EU_FLAG:S");
            }
            public ADShipCDRow NewADShipCDRow() {
                return ((ADShipCDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipCDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipCDRow);
            }
            public void RemoveADShipCDRow(ADShipCDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipCDDataTable");
            }
        }
        public partial class ADShipCDRow : global::System.Data.DataRow {
            private ADShipCDDataTable tableADShipCD;
            internal ADShipCDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipCD = ((ADShipCDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipCD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipCD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipCD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipCD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipCD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipCourierDataTable : global::System.Data.TypedTableBase<ADShipCourierRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADShipCourierDataTable() {
                this.TableName = "ADShipCourier";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipCourierDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipCourierDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipCourierRow this[int index] {
                get {
                    return ((ADShipCourierRow)(this.Rows[index]));
                }
            }
            public void AddADShipCourierRow(ADShipCourierRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipCourierDataTable cln = ((ADShipCourierDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipCourierDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "SHL_ITAR_FLAG:B SHL_LITHIUM_FLAG:S SHL_FTC_FLAG:B SHL_CI_TYPE:S SHL_DOM_REF:S SHL_RATE_EARNED_DISCOUNT:S SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RMA_NBR:S SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S PAL_PACK_CONTENT_1:S PAL_PACK_CONTENT_2:S SHL_PA_FLAG:B SHL_PAPLUS_FLAG:B SHL_FREIGHT_ON_VALUE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S SHL_REAL_SERV_ID_ABB:S SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_LOC_NAME:S SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_FORM_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_EPIC4_HAL_COUTRY:S SHL_BSO_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SAD_FLAG:B SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S SHL_CARRIAGE:D SHL_WEIGHT_TYP:S SHL_CUST_VAL:D SHL_CUR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_REF:S SHL_PICK:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_GROUPNR:D SHL_USERID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_VISIBILITY:S SHL_CLR_FLAG:B SHL_RETURN_SEND:S SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_ETD_STATUS:S SHL_ETD_FLAG:S SHL_EWO_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PSDU_FLAG:S SHL_PURPOSE_SHIP:S RCL_RESI_FLAG:B SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S SNL_F_PHONE:S SNL_COMP_ID:S SNL_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_DEPT_NAME:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RET_CLR_FLAG:B SHL_COD_AMOUNT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_BILL_WEIGHT:D SHL_DELIVERY_INSTRUCT_TEXT:S SHL_INVOICE_NBR:S SHL_PURCHASE_ORDER_NBR:S SHL_ORIGIN_ID:S ELL_EXPIRATION_DATE:T ELL_ITEM_DESCRIP:S ELL_RETURNSHIPPER_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RETURN_FLAG:B ELL_EDIT_CONTROL:I SHL_RETURN_TYPE:I SHL_EX_TAG_FLAG:B SHL_COD_PAYMENT_TYPE:I SHL_COD_FLAG:B SHL_SPECD_FLAG:B SHL_HOLD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_CCI_FLAG:B SHL_SIMP_EU_FLAG:B");
            }
            public ADShipCourierRow NewADShipCourierRow() {
                return ((ADShipCourierRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipCourierRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipCourierRow);
            }
            public void RemoveADShipCourierRow(ADShipCourierRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipCourierDataTable");
            }
        }
        public partial class ADShipCourierRow : global::System.Data.DataRow {
            private ADShipCourierDataTable tableADShipCourier;
            internal ADShipCourierRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipCourier = ((ADShipCourierDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipCourier.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipCourier\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipCourier.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipCourier.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipCourier.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipDDataTable : global::System.Data.TypedTableBase<ADShipDRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADShipDDataTable() {
                this.TableName = "ADShipD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipDRow this[int index] {
                get {
                    return ((ADShipDRow)(this.Rows[index]));
                }
            }
            public void AddADShipDRow(ADShipDRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipDDataTable cln = ((ADShipDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipDDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "CIL_INV_REF:S CIL_FREIGHT_CHAR:D CIL_INS_COST:D CIL_OTHER_COST:D CIL_TAX_AMT:D CIL_TAXCHARCODE:S CIL_CNTY_ULTDEST:S CIL_TEXP_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "CIL_CONSOL_FLAG:B CIL_PROFORMA_FLA:B CIL_CI_INFO:S BKL_COMP_ID:S BKL_COMP_NAME:S BKL_CONT_NAME:S BKL_ACCT:S BKL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_ADR2:S BKL_CITY:S BKL_ST_CODE:S BKL_POST_CODE:S BKL_CNTY_CODE:S BKL_F_PHONE:S BKL_S_PHONE:S BKL_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "BKL_IRS_EIN_NBR:S BKL_TRADE_NBR:S BKL_BANK_ACCT:S BKL_EMAIL:S BKL_GROUPNR:D BKL_VISIBILITY:S IML_COMP_ID:S IML_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "IML_CONT_NAME:S IML_ACCT:S IML_T_ACCT:S IML_ADR1:S IML_ADR2:S IML_CITY:S IML_ST_CODE:S IML_POST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "IML_CNTY_CODE:S IML_F_PHONE:S IML_S_PHONE:S IML_FAX:S IML_IRS_EIN_NBR:S IML_TRADE_NBR:S IML_BANK_ACCT:S IML_EMAIL:S");
                ReportDataSet.AddColumns(base.Columns, "IML_GROUPNR:D IML_VISIBILITY:S RCL_COMP_ID:S RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_ADR2:S RCL_CITY:S RCL_ST_CODE:S RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S RCL_S_PHONE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S SNL_COMP_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_DEPT_NAME:S SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S SNL_IRS_EIN_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S SNL_SEND_ID_NR:S SNL_VISIBILITY:S SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_BSO_FLAG:B SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B SHL_SAP_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S SHL_TRANS_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S SHL_SHIP_REF:S SHL_PICK:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RECIPIENTGRO:G SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D SHL_RATE_CUR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S SHL_TOT_PACKS:I");
                ReportDataSet.AddColumns(base.Columns, "SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_CLR_FLAG:B SHL_RETURN_SEND:S SHL_SURCH_LIST:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DG_PACKS:I SHL_SIGNATURE_TY:S SHL_FDX_CONNECT:S SHL_WEIGHT_TYP:S SHL_GROUPNR:D SHL_USERID:S SHL_VISIBILITY:S SHL_CI_TYPE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_ETD_STATUS:S SHL_ETD_FLAG:S SHL_EWO_FLAG:S SHL_PURPOSE_SHIP:S SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S RCL_RESI_FLAG:B SHL_DOM_REF:S PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S SHL_PAPLUS_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_PA_FLAG:B SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B SHL_SPECD_FLAG:B SHL_FREIGHT_ON_VALUE:S SHL_COD_FLAG:B SHL_COD_PAYMENT_TYPE:I SHL_COD_FAVORING:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S SHL_LITHIUM_FLAG:S SHL_ELI_PACKED_WITH_EQT_FLAG:S SHL_ELI_CONTAINED_IN_EQT_FLAG:S SHL_ELM_PACKED_WITH_EQT_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_ELM_CONTAINED_IN_EQT_FLAG:S SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_EPIC4_HAL_LOC_NAME:S SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUTRY:S SHL_RETURN_TYPE:I SHL_PSDU_FLAG:S SHL_ROC_FLAG:B SHL_COD_AMOUNT:D SNL_GROUPNR:D");
                ReportDataSet.AddColumns(base.Columns, "RCL_ADR3:S SHL_EX_TAG_FLAG:B SHL_RETURN_FLAG:B SHL_SIMP_EU_FLAG:B");
            }
            public ADShipDRow NewADShipDRow() {
                return ((ADShipDRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipDRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipDRow);
            }
            public void RemoveADShipDRow(ADShipDRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipDDataTable");
            }
        }
        public partial class ADShipDRow : global::System.Data.DataRow {
            private ADShipDDataTable tableADShipD;
            internal ADShipDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipD = ((ADShipDDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipPODDataTable : global::System.Data.TypedTableBase<ADShipPODRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADShipPODDataTable() {
                this.TableName = "ADShipPOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipPODDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipPODDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipPODRow this[int index] {
                get {
                    return ((ADShipPODRow)(this.Rows[index]));
                }
            }
            public void AddADShipPODRow(ADShipPODRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipPODDataTable cln = ((ADShipPODDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipPODDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "PAL_ICE_WEIGHT:D PAL_RES_INFO:S PAL_DELAY_TIME:S PAL_DELAY_DATE:T PAL_DELAY_CITY:S PAL_DELAY_TYPE:S PAL_RES_STAT:S PAL_TRA_TIME:S");
                ReportDataSet.AddColumns(base.Columns, "PAL_TRA_DATE:T PAL_DEL_CITY:S PAL_AGENT:S PAL_DEL_ADDRSTAT:S PAL_DEL_ADDRESS:S PAL_DEL_SIGN:S PAL_DEL_LOC:S PAL_DEL_DATE:T");
                ReportDataSet.AddColumns(base.Columns, "PAL_TRACK_ME:S PAL_TRACK_ACCT:S SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_BSO_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_FTC_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S SHL_SHIP_REF:S SHL_PICK:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TRANS_ID:S SHL_RETURN_SEND:S SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_PACKAGING_TYPE:S PAL_WEIGHT:D RCL_COMP_ID:S RCL_COMP_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_ADR3:S RCL_CITY:S RCL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_BANK_ACCT:S RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_NAME:S SNL_LOC_ID:S SNL_F_PHONE:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_S_PHONE:S SNL_FAX:S SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S SNL_GROUPNR:D");
                ReportDataSet.AddColumns(base.Columns, "SNL_VISIBILITY:S SHL_GROUPNR:D SHL_USERID:S SHL_VISIBILITY:S SHL_CI_TYPE:S RCL_RESI_FLAG:B SHL_DOM_REF:S SHL_INTNL_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "PAL_SHIPMEN_ID:G SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RETURN_FLAG:B SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S SHL_RMA:S SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SPECD_FLAG:B SHL_COD_FLAG:B SHL_FREIGHT_ON_VALUE:S SHL_COD_PAYMENT_TYPE:I SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_EX_TAG_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S PAL_DEL_TIME:S SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_LOC_NAME:S SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUNTRY:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_PSDU_FLAG:S SHL_COD_AMOUNT:D SHL_ICE_WEIGHT:D SNL_CNTY_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SIMP_EU_FLAG:B");
            }
            public ADShipPODRow NewADShipPODRow() {
                return ((ADShipPODRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipPODRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipPODRow);
            }
            public void RemoveADShipPODRow(ADShipPODRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipPODDataTable");
            }
        }
        public partial class ADShipPODRow : global::System.Data.DataRow {
            private ADShipPODDataTable tableADShipPOD;
            internal ADShipPODRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipPOD = ((ADShipPODDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipPOD.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipPOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipPOD.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipPOD.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipPOD.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipmentDataTable : global::System.Data.TypedTableBase<ADShipmentRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            private global::System.Data.DataColumn columnPCL_SEQ_NBR;
            public ADShipmentDataTable() {
                this.TableName = "ADShipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            public global::System.Data.DataColumn PCL_SEQ_NBRColumn {
                get {
                    return this.columnPCL_SEQ_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipmentRow this[int index] {
                get {
                    return ((ADShipmentRow)(this.Rows[index]));
                }
            }
            public void AddADShipmentRow(ADShipmentRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipmentDataTable cln = ((ADShipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipmentDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
                this.columnPCL_SEQ_NBR = base.Columns["PCL_SEQ_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                this.columnPCL_SEQ_NBR = new global::System.Data.DataColumn("PCL_SEQ_NBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCL_SEQ_NBR);
                ReportDataSet.AddColumns(base.Columns, "RCL_GROUPNR:D RCL_VISIBILITY:S SHL_GROUPNR:D SHL_USERID:S SHL_VISIBILITY:S RCL_COMP_ID:S RCL_COMP_NAME:S RCL_CONT_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_ADR3:S RCL_CITY:S RCL_ST_CODE:S RCL_POST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_PHONE_EXT:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S RCL_BANK_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_EMAIL:S SHL_CI_TYPE:S RCL_RESI_FLAG:B SHL_DOM_REF:S SHL_FORM_ID:S SHL_REAL_SERV_ID:S SHL_PACKAGING:S SHL_HAL_PHONE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_HAL_FLAG:B SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_EPIC4_HAL_LOC_NAME:S SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_POSTAL:S SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUTRY:S SHL_BSO_FLAG:B SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_REF:S SHL_PICK:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:S SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DG_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_RETURN_SEND:S SHL_SURCH_LIST:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_DG_PACKS:I SHL_INTNL_FLAG:B SHL_ETD_STATUS:S SHL_ETD_FLAG:S SHL_EWO_FLAG:S SHL_PURPOSE_SHIP:S SNL_COMP_NAME:S SNL_CONT_NAME:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ACCT:S SNL_ADR1:S SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_LOC_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_F_PHONE:S SNL_COMP_ID:S SNL_EMAIL:S SNL_SIGN:S SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_DEPT_NAME:S SHL_RATE_BONUS_DISCOUNT:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S SHL_RETURN_OTHER_REASON:S SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "PAL_PACK_CONTENT_2:S PAL_PACK_CONTENT_1:S SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B SHL_SPECD_FLAG:B SHL_COD_FLAG:B SHL_FREIGHT_ON_VALUE:S SHL_COD_PAYMENT_TYPE:I");
                ReportDataSet.AddColumns(base.Columns, "SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_EX_TAG_FLAG:B SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S SHL_LITHIUM_FLAG:S SHL_ELI_PACKED_WITH_EQT_FLAG:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_ELI_CONTAINED_IN_EQT_FLAG:S SHL_ELM_PACKED_WITH_EQT_FLAG:S SHL_ELM_CONTAINED_IN_EQT_FLAG:S SHL_SIMP_EU_FLAG:B");
            }
            public ADShipmentRow NewADShipmentRow() {
                return ((ADShipmentRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipmentRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipmentRow);
            }
            public void RemoveADShipmentRow(ADShipmentRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipmentDataTable");
            }
        }
        public partial class ADShipmentRow : global::System.Data.DataRow {
            private ADShipmentDataTable tableADShipment;
            internal ADShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipment = ((ADShipmentDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipment.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipment.SHL_MASTER_NBRColumn] = value;
                }
            }
            public int PCL_SEQ_NBR {
                get {
                    try {
                        return ((int)(this[this.tableADShipment.PCL_SEQ_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCL_SEQ_NBR\' in table \'ADShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipment.PCL_SEQ_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipment.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipment.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsPCL_SEQ_NBRNull() {
                return this.IsNull(this.tableADShipment.PCL_SEQ_NBRColumn);
            }
            public void SetPCL_SEQ_NBRNull() {
                this[this.tableADShipment.PCL_SEQ_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADShipVisaMainDataTable : global::System.Data.TypedTableBase<ADShipVisaMainRow> {
            private global::System.Data.DataColumn columnSHL_MASTER_NBR;
            public ADShipVisaMainDataTable() {
                this.TableName = "ADShipVisaMain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ADShipVisaMainDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            protected ADShipVisaMainDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHL_MASTER_NBRColumn {
                get {
                    return this.columnSHL_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ADShipVisaMainRow this[int index] {
                get {
                    return ((ADShipVisaMainRow)(this.Rows[index]));
                }
            }
            public void AddADShipVisaMainRow(ADShipVisaMainRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ADShipVisaMainDataTable cln = ((ADShipVisaMainDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADShipVisaMainDataTable();
            }
            internal void InitVars() {
                this.columnSHL_MASTER_NBR = base.Columns["SHL_MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHL_MASTER_NBR = new global::System.Data.DataColumn("SHL_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHL_MASTER_NBR);
                ReportDataSet.AddColumns(base.Columns, "RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ACCT:S RCL_T_ACCT:S RCL_ADR1:S RCL_ADR2:S RCL_CITY:S RCL_ST_CODE:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_POST_CODE:S RCL_CNTY_CODE:S RCL_F_PHONE:S RCL_S_PHONE:S RCL_FAX:S RCL_IRS_EIN_NBR:S RCL_TRADE_NBR:S RCL_BANK_ACCT:S");
                ReportDataSet.AddColumns(base.Columns, "RCL_EMAIL:S RCL_GROUPNR:D RCL_VISIBILITY:S SNL_COMP_ID:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_ACCT:S SNL_ADR1:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_ADR2:S SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_F_PHONE:S SNL_S_PHONE:S SNL_FAX:S");
                ReportDataSet.AddColumns(base.Columns, "SNL_IRS_EIN_NBR:S SNL_TRADE_NBR:S SNL_BANK_ACCT:S SNL_EMAIL:S SNL_GROUPNR:D SNL_VISIBILITY:S SHL_GROUPNR:D SHL_USERID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_VISIBILITY:S SHL_CI_TYPE:S SHL_DOM_REF:S SNL_DEPT_NAME:S SNL_LOC_ID:S SNL_SIGN:S SHL_FORM_ID:S SHL_REAL_SERV_ID:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_PACKAGING:S SHL_HAL_PHONE:S SHL_HAL_FLAG:B SHL_BSO_FLAG:B SHL_ITAR_FLAG:B SHL_ITAR_LICENSE:S SHL_WEEK_FLAG:B SHL_SAD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_SAP_FLAG:B SHL_SUN_FLAG:B SHL_ICE_FLAG:B SHL_FTC_FLAG:B SHL_CARG_FLAG:B SHL_NFC_FLAG:B SHL_CF_FLAG:B SHL_TRANS_PAY:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TRANS_ACCT:S SHL_DT_PAY:S SHL_DT_ACCT:S SHL_DT_CRED:S SHL_WEIGHT_TYP:S SHL_CARRIAGE:D SHL_CUST_VAL:D SHL_CUR:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SHIP_REF:S SHL_PICK:S SHL_SHIP_DATE:T SHL_SHIP_STAT:S SHL_UNIT_MEAS:S SHL_TOT_WEIGHT:D SHL_DIM_WEIGHT:D SHL_RATE_QUOTE:D");
                ReportDataSet.AddColumns(base.Columns, "SHL_RATE_CUR:S SHL_RATE_BASE:D SHL_RATEDISCOUNT:D SHL_RATE_SURCH:D SHL_PALLET_COUNT:I SHL_BOOKING_NBR:S SHL_DEPT_NOTE:S SHL_DESCRIP:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_TOT_PACKS:I SHL_URSA_PREF:S SHL_URSA_SUFF:S SHL_DY_TYPE:S SHL_LOC_NAME:S SHL_TRANS_ID:S SHL_CLR_FLAG:B SHL_RETURN_SEND:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_SURCH_LIST:S SHL_DG_PACKS:I SHL_RATE_BONUS_DISCOUNT:D SHL_ASSO_MASTER_NBR:S SHL_RMA_NBR:S SHL_NON_STANDARD_PKG_FLAG:B SHL_DIA_FLAG:B SHL_RETURN_REASON_TYPE:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_RETURN_OTHER_REASON:S SHL_PAPLUS_FLAG:B SHL_PA_FLAG:B PAL_PACK_CONTENT_1:S PAL_PACK_CONTENT_2:S SHL_RET_CLR_FLAG:B SHL_HOLD_FLAG:B SHL_SPECD_FLAG:B");
                ReportDataSet.AddColumns(base.Columns, "SHL_FREIGHT_ON_VALUE:D SHL_COD_FLAG:B SHL_COD_PAYMENT_TYPE:I SHL_COD_FAVORING:S SHL_COD_PAYABLE_AT:S SHL_COD_BANK_NAME:S SHL_REAL_SERV_ID_DES:S SHL_PACKAGING_DES:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_CONTACT_NAME:S SHL_EPIC4_HAL_CONTACT_PHONE:S SHL_EPIC4_HAL_LOC_NAME:S SHL_EPIC4_HAL_LOC_TYPE:S SHL_EPIC4_HAL_ADR1:S SHL_EPIC4_HAL_ADR2:S SHL_EPIC4_HAL_CITY:S SHL_EPIC4_HAL_POSTAL:S");
                ReportDataSet.AddColumns(base.Columns, "SHL_EPIC4_HAL_STATE_PROV_EMIRATE:S SHL_EPIC4_HAL_COUTRY:S SHL_RETURN_FLAG:B SHL_EX_TAG_FLAG:B SHL_SIMP_EU_FLAG:B");
            }
            public ADShipVisaMainRow NewADShipVisaMainRow() {
                return ((ADShipVisaMainRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADShipVisaMainRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ADShipVisaMainRow);
            }
            public void RemoveADShipVisaMainRow(ADShipVisaMainRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportDataSet.GetTypedTableSchema(xs, "ADShipVisaMainDataTable");
            }
        }
        public partial class ADShipVisaMainRow : global::System.Data.DataRow {
            private ADShipVisaMainDataTable tableADShipVisaMain;
            internal ADShipVisaMainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADShipVisaMain = ((ADShipVisaMainDataTable)(this.Table));
            }
            public string SHL_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableADShipVisaMain.SHL_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHL_MASTER_NBR\' in table \'ADShipVisaMain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADShipVisaMain.SHL_MASTER_NBRColumn] = value;
                }
            }
            public bool IsSHL_MASTER_NBRNull() {
                return this.IsNull(this.tableADShipVisaMain.SHL_MASTER_NBRColumn);
            }
            public void SetSHL_MASTER_NBRNull() {
                this[this.tableADShipVisaMain.SHL_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
