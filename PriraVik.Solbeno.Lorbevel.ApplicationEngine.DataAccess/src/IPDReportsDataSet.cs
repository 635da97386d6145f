/*
 * Defines a typed DataSet of thirteen report tables, each a TypedTableBase subclass paired with a
 * DataRow subclass, and keeps the cached typed fields bound to the untyped Tables and Columns
 * collections. Normal construction runs InitClass to build every table and column. Binary or XML
 * deserialization instead wraps tables parsed into a plain DataSet, merges columns and rows in,
 * and then calls InitVars to rebind the table and column fields by name. Many columns come from
 * compact spec strings parsed by AddColumns and ColumnType and can be reached only by name. Static
 * schema providers add one shared schema per XmlSchemaSet.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("IPDReportsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class IPDReportsDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached table references, one per fixed table name. InitClass creates them and InitVars
        /// re-reads them from base.Tables by name. Each becomes null when its name is missing from
        /// a deserialized schema or the table has been removed.
        /// </summary>
        private IPDVisaManifestDataTableDataTable tableIPDVisaManifestDataTable;
        /// <summary>
        /// Like every table field here, this is private and is written only by InitClass and
        /// InitVars; other code reaches it through the matching read-only property.
        /// </summary>
        private CCIBrokerDataTable tableCCIBroker;
        private CCICIDataTable tableCCICI;
        private CCIIPDMasterDataTable tableCCIIPDMaster;
        private CCIImporterDataTable tableCCIImporter;
        private CCIRecipientDataTable tableCCIRecipient;
        private CCISenderDataTable tableCCISender;
        private CCIShipmentDataTable tableCCIShipment;
        private CRNCommodityDataTable tableCRNCommodity;
        private CRNPackageDataTableDataTable tableCRNPackageDataTable;
        private IPDClearanceReportDataTableDataTable tableIPDClearanceReportDataTable;
        private MasterAWBSectionDataTable tableMasterAWBSection;
        private PreAlertShipmentDataTable tablePreAlertShipment;
        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema, InitClass sets IncludeSchema again, and Clone copies it to the clone. The
        /// base DataSet reads the property when it serializes, to decide whether the schema travels
        /// with the data.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the thirteen tables and their columns are
        /// added as one initialization. The SchemaChanged handler is attached only after the tables
        /// exist, so the adds made by InitClass never reach it.
        /// </summary>
        public IPDReportsDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations. Only removals matter to it,
            // and each removal re-runs InitVars so a removed table's field drops to null instead
            // of still pointing at a detached table.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor stops the base class
        /// from building a schema itself, leaving this constructor to choose between the binary
        /// path and the schema-string path below.
        /// </summary>
        protected IPDReportsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the tables come back as typed instances through their own protected
            // serialization constructors, which already call their own InitVars, so
            // InitVars(false) only rebinds the dataset's table fields. It returns before
            // GetSerializationData, which only the schema-string path calls.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Schema-string path: the schema is stored as one string under the XmlSchema key and
            // is parsed below in one of two ways, depending on the schema serialization mode found
            // in the serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // With IncludeSchema the schema is first loaded into a plain DataSet, so each
                // recognised table can be re-created as its typed class before any of its columns
                // exist.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each recognised table name that the parsed schema contains gets a typed wrapper
                // from the internal copy constructor, which copies table-level settings but
                // creates no columns. Names missing from the schema are skipped and their fields
                // stay null after InitVars; for example, a schema holding only CCIBroker and CCICI
                // yields two typed tables and eleven null table properties.
                if ((ds.Tables["IPDVisaManifestDataTable"] != null)) {
                    base.Tables.Add(new IPDVisaManifestDataTableDataTable(ds.Tables["IPDVisaManifestDataTable"]));
                }
                if ((ds.Tables["CCIBroker"] != null)) {
                    base.Tables.Add(new CCIBrokerDataTable(ds.Tables["CCIBroker"]));
                }
                if ((ds.Tables["CCICI"] != null)) {
                    base.Tables.Add(new CCICIDataTable(ds.Tables["CCICI"]));
                }
                if ((ds.Tables["CCIIPDMaster"] != null)) {
                    base.Tables.Add(new CCIIPDMasterDataTable(ds.Tables["CCIIPDMaster"]));
                }
                if ((ds.Tables["CCIImporter"] != null)) {
                    base.Tables.Add(new CCIImporterDataTable(ds.Tables["CCIImporter"]));
                }
                if ((ds.Tables["CCIRecipient"] != null)) {
                    base.Tables.Add(new CCIRecipientDataTable(ds.Tables["CCIRecipient"]));
                }
                if ((ds.Tables["CCISender"] != null)) {
                    base.Tables.Add(new CCISenderDataTable(ds.Tables["CCISender"]));
                }
                if ((ds.Tables["CCIShipment"] != null)) {
                    base.Tables.Add(new CCIShipmentDataTable(ds.Tables["CCIShipment"]));
                }
                if ((ds.Tables["CRNCommodity"] != null)) {
                    base.Tables.Add(new CRNCommodityDataTable(ds.Tables["CRNCommodity"]));
                }
                if ((ds.Tables["CRNPackageDataTable"] != null)) {
                    base.Tables.Add(new CRNPackageDataTableDataTable(ds.Tables["CRNPackageDataTable"]));
                }
                if ((ds.Tables["IPDClearanceReportDataTable"] != null)) {
                    base.Tables.Add(new IPDClearanceReportDataTableDataTable(ds.Tables["IPDClearanceReportDataTable"]));
                }
                if ((ds.Tables["MasterAWBSection"] != null)) {
                    base.Tables.Add(new MasterAWBSectionDataTable(ds.Tables["MasterAWBSection"]));
                }
                if ((ds.Tables["PreAlertShipment"] != null)) {
                    base.Tables.Add(new PreAlertShipmentDataTable(ds.Tables["PreAlertShipment"]));
                }
                // Dataset-level settings are copied from the parsed schema before Merge, so the
                // merge runs with the same name, prefix, namespace, locale, case rule and
                // constraint setting as the source.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies every
                // column, constraint and relation from ds into the same-named typed tables,
                // filling the empty wrappers. A table in ds that has no typed class arrives as a
                // plain DataTable.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Called only after Merge, because each table's column fields can be bound only
                // once its columns exist.
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read straight into this instance,
                // without the per-table typed wrapping used in the branch above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded from the serialization info only now, after the schema is in
            // place, because rows can be added only to tables and columns that already exist.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions and the Merge above run without
            // it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached field rather than looking up base.Tables, so it is null when the
        /// table was missing from a deserialized schema or has been removed. Browsable(false) keeps
        /// it out of property grids, and Content visibility tells designer serialization to persist
        /// the table's contents rather than the reference. This table has 90 columns, all declared
        /// through spec strings, so its rows expose no typed properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IPDVisaManifestDataTableDataTable IPDVisaManifestDataTable {
            get {
                return this.tableIPDVisaManifestDataTable;
            }
        }
        /// <summary>
        /// CCIBroker has 13 columns: ten string columns with typed row accessors, then BROKER_ID as
        /// Guid and S_PHONE and FAX as string from a spec string, reachable only by name.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCIBrokerDataTable CCIBroker {
            get {
                return this.tableCCIBroker;
            }
        }
        /// <summary>
        /// CCICI has 12 columns: nine with typed accessors, four of them decimal, then CI_ID and
        /// SHIPMEN_ID as Guid and MASTER_NBR as string from a spec string.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCICIDataTable CCICI {
            get {
                return this.tableCCICI;
            }
        }
        /// <summary>
        /// CCIIPDMaster has 19 columns: twelve typed ones, including SHIP_DATE as DateTime and
        /// TOT_WEIGHT as decimal, then seven from a spec string such as MAWB_ID as Guid and
        /// CUST_VAL as decimal.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCIIPDMasterDataTable CCIIPDMaster {
            get {
                return this.tableCCIIPDMaster;
            }
        }
        /// <summary>
        /// CCIImporter has 13 columns, all declared by spec strings, so its row class offers no
        /// typed properties and every value is read by column name.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCIImporterDataTable CCIImporter {
            get {
                return this.tableCCIImporter;
            }
        }
        /// <summary>
        /// CCIRecipient has 17 columns: twelve string columns with typed accessors, then
        /// RECIPIENT_ID as Guid and four string columns from a spec string.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCIRecipientDataTable CCIRecipient {
            get {
                return this.tableCCIRecipient;
            }
        }
        /// <summary>
        /// CCISender has 16 columns: eleven string columns with typed accessors, ending with SIGN,
        /// then SENDER_ID as Guid and four string columns from a spec string.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCISenderDataTable CCISender {
            get {
                return this.tableCCISender;
            }
        }
        /// <summary>
        /// CCIShipment has 18 columns, all from spec strings, including SHIPMEN_ID and IPD_MAWB_ID
        /// as Guid, SHIP_DATE as DateTime, and TOT_WEIGHT and CUST_VAL as decimal.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CCIShipmentDataTable CCIShipment {
            get {
                return this.tableCCIShipment;
            }
        }
        /// <summary>
        /// CRNCommodity has 15 columns: SHIPMEN_ID as Guid and DESCRIP as string with typed
        /// accessors, then thirteen from spec strings, with SEQ_NBR as the only int column.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CRNCommodityDataTable CRNCommodity {
            get {
                return this.tableCRNCommodity;
            }
        }
        /// <summary>
        /// CRNPackageDataTable has 21 columns: nineteen with typed accessors, then IPD_MAWB_ID as
        /// Guid and TOT_PACKS as string from a spec string.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CRNPackageDataTableDataTable CRNPackageDataTable {
            get {
                return this.tableCRNPackageDataTable;
            }
        }
        /// <summary>
        /// IPDClearanceReportDataTable has 17 columns, all from spec strings and ending with
        /// CRN_COUNT as int, so its rows offer no typed properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IPDClearanceReportDataTableDataTable IPDClearanceReportDataTable {
            get {
                return this.tableIPDClearanceReportDataTable;
            }
        }
        /// <summary>
        /// MasterAWBSection has 34 columns: eight string columns with typed accessors, then 26 from
        /// spec strings.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MasterAWBSectionDataTable MasterAWBSection {
            get {
                return this.tableMasterAWBSection;
            }
        }
        /// <summary>
        /// PreAlertShipment has 24 columns: SHIPMEN_MASTER_NBR with a typed accessor, then 23 from
        /// spec strings.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PreAlertShipmentDataTable PreAlertShipment {
            get {
                return this.tablePreAlertShipment;
            }
        }
        /// <summary>
        /// Unlike the table properties, this one is visible to designers and property grids. The
        /// value set here is what Clone copies onto a clone.
        /// </summary>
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
        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// returns the same base collection, so code using it sees every table, typed or plain.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        /// <summary>
        /// Same hiding for Relations. InitClass creates no relations, so this collection stays
        /// empty unless Merge or a read schema brings some in.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        /// <summary>
        /// Rebuilds the schema with the same BeginInit, InitClass and EndInit sequence as the
        /// default constructor, but attaches no SchemaChanged handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// DataSet.Clone copies structure but not rows, and produces an instance of this class.
        /// InitVars then points the cached table fields at the clone's own tables, and the schema
        /// serialization mode is carried over explicitly because it lives in a field of this class.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            IPDReportsDataSet cln = ((IPDReportsDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false tells the designer serializer not to persist the Tables collection,
        /// since InitClass recreates every table whenever an instance is built.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        /// <summary>
        /// Same for Relations: there is nothing to persist because InitClass defines the whole
        /// schema.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Called when the dataset is read as IXmlSerializable. With IncludeSchema, the stream's
        /// schema and data are read into a plain DataSet, typed wrappers are created and Merge
        /// fills them. Otherwise the data is read into the schema InitClass already built.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes every table and relation first. Without it, adding a typed wrapper
                // would collide with the same-named table InitClass created, and Tables.Add would
                // throw DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the rows, so the
                // Merge below brings data as well as columns. In the deserialization constructor,
                // by contrast, data arrives later through GetSerializationData.
                ds.ReadXml(reader);
                if ((ds.Tables["IPDVisaManifestDataTable"] != null)) {
                    base.Tables.Add(new IPDVisaManifestDataTableDataTable(ds.Tables["IPDVisaManifestDataTable"]));
                }
                if ((ds.Tables["CCIBroker"] != null)) {
                    base.Tables.Add(new CCIBrokerDataTable(ds.Tables["CCIBroker"]));
                }
                if ((ds.Tables["CCICI"] != null)) {
                    base.Tables.Add(new CCICIDataTable(ds.Tables["CCICI"]));
                }
                if ((ds.Tables["CCIIPDMaster"] != null)) {
                    base.Tables.Add(new CCIIPDMasterDataTable(ds.Tables["CCIIPDMaster"]));
                }
                if ((ds.Tables["CCIImporter"] != null)) {
                    base.Tables.Add(new CCIImporterDataTable(ds.Tables["CCIImporter"]));
                }
                if ((ds.Tables["CCIRecipient"] != null)) {
                    base.Tables.Add(new CCIRecipientDataTable(ds.Tables["CCIRecipient"]));
                }
                if ((ds.Tables["CCISender"] != null)) {
                    base.Tables.Add(new CCISenderDataTable(ds.Tables["CCISender"]));
                }
                if ((ds.Tables["CCIShipment"] != null)) {
                    base.Tables.Add(new CCIShipmentDataTable(ds.Tables["CCIShipment"]));
                }
                if ((ds.Tables["CRNCommodity"] != null)) {
                    base.Tables.Add(new CRNCommodityDataTable(ds.Tables["CRNCommodity"]));
                }
                if ((ds.Tables["CRNPackageDataTable"] != null)) {
                    base.Tables.Add(new CRNPackageDataTableDataTable(ds.Tables["CRNPackageDataTable"]));
                }
                if ((ds.Tables["IPDClearanceReportDataTable"] != null)) {
                    base.Tables.Add(new IPDClearanceReportDataTableDataTable(ds.Tables["IPDClearanceReportDataTable"]));
                }
                if ((ds.Tables["MasterAWBSection"] != null)) {
                    base.Tables.Add(new MasterAWBSectionDataTable(ds.Tables["MasterAWBSection"]));
                }
                if ((ds.Tables["PreAlertShipment"] != null)) {
                    base.Tables.Add(new PreAlertShipmentDataTable(ds.Tables["PreAlertShipment"]));
                }
                // Dataset settings now follow the XML just read rather than the values InitClass
                // set; for example, a different Namespace in the stream replaces the one from
                // InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // After this Merge each typed table holds the rows read from the stream. Tables in
                // the stream that have no typed class are added as plain DataTables.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds every table field, and every column field of those tables, to the newly
                // merged tables.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the existing InitClass tables. No
                // Reset is done, and InitVars rebinds the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Round-trips the dataset's own schema through memory. WriteXmlSchema writes it as XSD,
        /// with a null encoding selecting UTF-8, and XmlSchema.Read parses it back into an object
        /// the schema providers can add to an XmlSchemaSet.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound, or the reader would start at the end and find nothing to
            // parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds each table's column fields. It is used
        /// after Merge, after reads, by Clone and by SchemaChanged.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Rebinds each table field by looking up its fixed name in base.Tables. A missing name
        /// gives null, and a same-named table of a different class makes the cast throw
        /// InvalidCastException. When initTable is true, each non-null table also rebinds its own
        /// column fields. The binary deserialization path passes false because the tables'
        /// serialization constructors have already done that.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableIPDVisaManifestDataTable = ((IPDVisaManifestDataTableDataTable)(base.Tables["IPDVisaManifestDataTable"]));
            if ((initTable == true)) {
                if ((this.tableIPDVisaManifestDataTable != null)) {
                    this.tableIPDVisaManifestDataTable.InitVars();
                }
            }
            this.tableCCIBroker = ((CCIBrokerDataTable)(base.Tables["CCIBroker"]));
            if ((initTable == true)) {
                if ((this.tableCCIBroker != null)) {
                    this.tableCCIBroker.InitVars();
                }
            }
            this.tableCCICI = ((CCICIDataTable)(base.Tables["CCICI"]));
            if ((initTable == true)) {
                if ((this.tableCCICI != null)) {
                    this.tableCCICI.InitVars();
                }
            }
            this.tableCCIIPDMaster = ((CCIIPDMasterDataTable)(base.Tables["CCIIPDMaster"]));
            if ((initTable == true)) {
                if ((this.tableCCIIPDMaster != null)) {
                    this.tableCCIIPDMaster.InitVars();
                }
            }
            this.tableCCIImporter = ((CCIImporterDataTable)(base.Tables["CCIImporter"]));
            if ((initTable == true)) {
                if ((this.tableCCIImporter != null)) {
                    this.tableCCIImporter.InitVars();
                }
            }
            this.tableCCIRecipient = ((CCIRecipientDataTable)(base.Tables["CCIRecipient"]));
            if ((initTable == true)) {
                if ((this.tableCCIRecipient != null)) {
                    this.tableCCIRecipient.InitVars();
                }
            }
            this.tableCCISender = ((CCISenderDataTable)(base.Tables["CCISender"]));
            if ((initTable == true)) {
                if ((this.tableCCISender != null)) {
                    this.tableCCISender.InitVars();
                }
            }
            this.tableCCIShipment = ((CCIShipmentDataTable)(base.Tables["CCIShipment"]));
            if ((initTable == true)) {
                if ((this.tableCCIShipment != null)) {
                    this.tableCCIShipment.InitVars();
                }
            }
            this.tableCRNCommodity = ((CRNCommodityDataTable)(base.Tables["CRNCommodity"]));
            if ((initTable == true)) {
                if ((this.tableCRNCommodity != null)) {
                    this.tableCRNCommodity.InitVars();
                }
            }
            this.tableCRNPackageDataTable = ((CRNPackageDataTableDataTable)(base.Tables["CRNPackageDataTable"]));
            if ((initTable == true)) {
                if ((this.tableCRNPackageDataTable != null)) {
                    this.tableCRNPackageDataTable.InitVars();
                }
            }
            this.tableIPDClearanceReportDataTable = ((IPDClearanceReportDataTableDataTable)(base.Tables["IPDClearanceReportDataTable"]));
            if ((initTable == true)) {
                if ((this.tableIPDClearanceReportDataTable != null)) {
                    this.tableIPDClearanceReportDataTable.InitVars();
                }
            }
            this.tableMasterAWBSection = ((MasterAWBSectionDataTable)(base.Tables["MasterAWBSection"]));
            if ((initTable == true)) {
                if ((this.tableMasterAWBSection != null)) {
                    this.tableMasterAWBSection.InitVars();
                }
            }
            this.tablePreAlertShipment = ((PreAlertShipmentDataTable)(base.Tables["PreAlertShipment"]));
            if ((initTable == true)) {
                if ((this.tablePreAlertShipment != null)) {
                    this.tablePreAlertShipment.InitVars();
                }
            }
        }
        /// <summary>
        /// Builds the default schema. Dataset-level settings come first, so the tables added below
        /// follow this namespace unless they set their own.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "IPDReportsDataSet";
            this.Prefix = "";
            // This namespace is also what GetTypedDataSetSchema puts on its element wildcard and
            // what GetTypedTableSchema fixes in its namespace attribute.
            this.Namespace = "http://tempuri.org/IPDReportsDataSet.xsd";
            // No unique, key or foreign-key constraints are created here, so this setting affects
            // only constraints that arrive later through Merge or a read schema.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in a fixed order, which becomes their index in Tables:
            // IPDVisaManifestDataTable at 0, CCIBroker at 1, and so on through PreAlertShipment at
            // 12. Each table constructor builds its own columns, so every table arrives complete.
            this.tableIPDVisaManifestDataTable = new IPDVisaManifestDataTableDataTable();
            base.Tables.Add(this.tableIPDVisaManifestDataTable);
            this.tableCCIBroker = new CCIBrokerDataTable();
            base.Tables.Add(this.tableCCIBroker);
            this.tableCCICI = new CCICIDataTable();
            base.Tables.Add(this.tableCCICI);
            this.tableCCIIPDMaster = new CCIIPDMasterDataTable();
            base.Tables.Add(this.tableCCIIPDMaster);
            this.tableCCIImporter = new CCIImporterDataTable();
            base.Tables.Add(this.tableCCIImporter);
            this.tableCCIRecipient = new CCIRecipientDataTable();
            base.Tables.Add(this.tableCCIRecipient);
            this.tableCCISender = new CCISenderDataTable();
            base.Tables.Add(this.tableCCISender);
            this.tableCCIShipment = new CCIShipmentDataTable();
            base.Tables.Add(this.tableCCIShipment);
            this.tableCRNCommodity = new CRNCommodityDataTable();
            base.Tables.Add(this.tableCRNCommodity);
            this.tableCRNPackageDataTable = new CRNPackageDataTableDataTable();
            base.Tables.Add(this.tableCRNPackageDataTable);
            this.tableIPDClearanceReportDataTable = new IPDClearanceReportDataTableDataTable();
            base.Tables.Add(this.tableIPDClearanceReportDataTable);
            this.tableMasterAWBSection = new MasterAWBSectionDataTable();
            base.Tables.Add(this.tableMasterAWBSection);
            this.tablePreAlertShipment = new PreAlertShipmentDataTable();
            base.Tables.Add(this.tablePreAlertShipment);
        }
        /// <summary>
        /// The component model finds ShouldSerialize methods by name for the matching property.
        /// Returning false stops a designer from persisting the IPDVisaManifestDataTable property,
        /// since InitClass recreates that table anyway.
        /// </summary>
        private bool ShouldSerializeIPDVisaManifestDataTable() {
            return false;
        }
        /// <summary>
        /// The same false answer is given for all thirteen table properties, so a designer writes
        /// none of them.
        /// </summary>
        private bool ShouldSerializeCCIBroker() {
            return false;
        }
        private bool ShouldSerializeCCICI() {
            return false;
        }
        private bool ShouldSerializeCCIIPDMaster() {
            return false;
        }
        private bool ShouldSerializeCCIImporter() {
            return false;
        }
        private bool ShouldSerializeCCIRecipient() {
            return false;
        }
        private bool ShouldSerializeCCISender() {
            return false;
        }
        private bool ShouldSerializeCCIShipment() {
            return false;
        }
        private bool ShouldSerializeCRNCommodity() {
            return false;
        }
        private bool ShouldSerializeCRNPackageDataTable() {
            return false;
        }
        private bool ShouldSerializeIPDClearanceReportDataTable() {
            return false;
        }
        private bool ShouldSerializeMasterAWBSection() {
            return false;
        }
        private bool ShouldSerializePreAlertShipment() {
            return false;
        }
        /// <summary>
        /// Reacts only to removals; Add and any other collection action are ignored. After a table
        /// is removed, InitVars runs, the lookup for that name returns null, and the matching
        /// property starts returning null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It returns a
        /// complex type holding one element wildcard limited to the dataset namespace. As a side
        /// effect, it adds the dataset schema to xs unless a matching one is already there.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its Namespace and produce its schema.
            IPDReportsDataSet ds = new IPDReportsDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard admits elements from the dataset namespace, so the type's content is
            // described by the schema added to xs rather than by this type itself.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Duplicate check: the candidates are compared only when xs already holds a schema for
            // the same target namespace, and each is compared by serializing it and matching the
            // bytes against the dataset schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The dataset schema is serialized once into s1; each candidate is then
                    // serialized into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate, so bytes left by a longer earlier
                        // candidate cannot trail a shorter one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate of a different serialized length is passed over without
                        // reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition reads one byte from each
                            // stream per pass and stops when s1 reaches its end or a pair differs.
                            // For example, two equal 3-byte streams advance s1 from position 0 to
                            // 3, and the loop ends with Position equal to Length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the scan has reached the end of s1, the candidate is treated as
                            // the same schema, and the type is returned without adding another
                            // copy to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed whether the method returns early, falls through or a
                    // write throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for that namespace or no candidate matched, so the
            // dataset schema is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Shared body of every table's schema provider. It builds a complex type for one table: an
        /// optional, repeatable lax wildcard for XML Schema elements, followed by a required lax
        /// wildcard for diffgram elements, plus two fixed attributes naming the dataset namespace
        /// and the table class. It then adds the dataset schema to xs with the same duplicate check
        /// GetTypedDataSetSchema uses.
        /// </summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            IPDReportsDataSet ds = new IPDReportsDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            // First wildcard: zero to unlimited elements from the XML Schema namespace, validated
            // laxly, so an inline schema may precede the data.
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            // Second wildcard: MinOccurs is 1 and MaxOccurs keeps its default of 1, so exactly one
            // element from the diffgram namespace must follow.
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            // Both attributes carry fixed values: namespace is the dataset namespace, and
            // tableTypeName is the caller's class name, for example CCIBrokerDataTable.
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            // From here the logic matches GetTypedDataSetSchema: serialize, compare against
            // schemas already in xs for that namespace, and add only when none is found equal.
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
        /// <summary>
        /// Appends columns described by a spec string of space-separated name:code tokens, in token
        /// order. Example: "BROKER_ID:G S_PHONE:S FAX:S" adds BROKER_ID as Guid, then S_PHONE and
        /// FAX as string, after whatever columns are already present.
        /// </summary>
        internal static void AddColumns(global::System.Data.DataColumnCollection columns, string spec) {
            // Splitting on a single space means two adjacent spaces, or an empty spec, yield an
            // empty token. That token has no colon, so parts[1] is out of range and the call
            // throws IndexOutOfRangeException. Anything after a second colon in a token is
            // ignored.
            foreach (string column in spec.Split(' ')) {
                string[] parts = column.Split(':');
                // Each column is a plain stored column (null expression) mapped as an XML element.
                // A name already in the collection makes Add throw DuplicateNameException, and
                // columns added from earlier tokens stay in place.
                columns.Add(new global::System.Data.DataColumn(parts[0], ColumnType(parts[1]), null, global::System.Data.MappingType.Element));
            }
        }
        /// <summary>
        /// Maps a one-letter type code to a column type. The match is exact and case-sensitive, and
        /// anything unrecognised, such as "s", "SS" or an empty code, falls back to string without
        /// error, so a mistyped code yields a string column rather than an exception.
        /// </summary>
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
        public partial class IPDVisaManifestDataTableDataTable : global::System.Data.TypedTableBase<IPDVisaManifestDataTableRow> {
            /// <summary>
            /// Used by InitClass and CreateInstance. The name is set before InitClass, so the table
            /// already carries it when the dataset adds it; BeginInit and EndInit bracket the
            /// column additions.
            /// </summary>
            public IPDVisaManifestDataTableDataTable() {
                this.TableName = "IPDVisaManifestDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copy constructor used while deserializing. It takes only table-level settings from
            /// the parsed table and creates no columns; the columns and rows come from the
            /// dataset's later Merge. The source must belong to a DataSet, since table.DataSet is
            /// dereferenced.
            /// </summary>
            internal IPDVisaManifestDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // source dataset's, so a table that inherited them keeps following this dataset
                // instead of fixing its own value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString text, the culture name, so two
                // CultureInfo objects for the same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Serialization constructor: the base class restores columns and rows, then InitVars
            /// runs, which for this table has nothing to bind.
            /// </summary>
            protected IPDVisaManifestDataTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted whose changes have not yet
            /// been accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the positional row to the typed row; an index outside 0 to Count - 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public IPDVisaManifestDataTableRow this[int index] {
                get {
                    return ((IPDVisaManifestDataTableRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Meant for a row from NewIPDVisaManifestDataTableRow on this table; a row that
            /// already belongs to any table makes Rows.Add throw ArgumentException.
            /// </summary>
            public void AddIPDVisaManifestDataTableRow(IPDVisaManifestDataTableRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Clone copies structure only. InitVars on the clone binds column fields to the
            /// clone's columns; this table has none to bind.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                IPDVisaManifestDataTableDataTable cln = ((IPDVisaManifestDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// The base class uses this when cloning or copying, so the result is this typed class
            /// rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new IPDVisaManifestDataTableDataTable();
            }
            /// <summary>
            /// Empty because this table keeps no cached column fields; every column is reached by
            /// name, for example row["MAWB_NBR"].
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
                // Twelve spec strings add 90 columns in order. For example, "MAWB_ID:G" makes
                // column 0 a Guid, "CARRIAGE:D" makes column 2 a decimal, and "SHIP_DATE:T" makes
                // column 5 a DateTime.
                IPDReportsDataSet.AddColumns(base.Columns, "MAWB_ID:G MAWB_NBR:S CARRIAGE:D CUST_VAL:D CUR:S SHIP_DATE:T SHIP_REF:S REAL_SERV_ID:S");
                IPDReportsDataSet.AddColumns(base.Columns, "BOOKING_NBR:S CCI_FLAG:B TOT_PACKS:S DIM_WEIGHT:D URSA_PREF:S URSA_SUFF:S FORM_ID:S LOC_NAME:S");
                // HAL_FLAG here, and DOC_FLAG and CI_FLAG on the next line, use code B and are
                // bool columns; RATE_QUOTE, RATE_BASE, RATE_DISCOUNT and RATE_SURCHARGE use code D
                // and are decimal.
                IPDReportsDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G MASTER_NBR:S HAL_PHONE:S HAL_FLAG:B RATE_QUOTE:D RATE_CUR:S RATE_BASE:D RATE_DISCOUNT:D");
                IPDReportsDataSet.AddColumns(base.Columns, "RATE_SURCHARGE:D DOC_FLAG:B CI_FLAG:B PACK_LIST:S SURCHARGE_LIST:S IPD_MAWB_ID:G IPD_MAWB_NBR:S DEST_LOC_ID:S");
                IPDReportsDataSet.AddColumns(base.Columns, "DEPT_NAME:S LOC_ID:S ShipmenFormID:S ShipmenRealServID:S ShipmenPackaging:S ShipmenCarriage:D ShipmenCustVal:D ShipmenCur:S");
                IPDReportsDataSet.AddColumns(base.Columns, "ShipmenShipRef:S ShipmenShipDate:T ShipmenShipStat:S ShipmenTotWeight:D ShipmenWeight:D ShipmenBookingNbr:S ShipmenDeptNote:S ShipmenDescrip:S");
                IPDReportsDataSet.AddColumns(base.Columns, "ShipmenSpocFlag:B ShipmenTotPacks:S ShipmenUrsaPref:S ShipmenUrsaSuff:S ShipmenDgType:S ShipmenLocName:S ShipmenTransID:S ShipmenOpenShipIndex:S");
                // SenderSenderID, BrokerBrokerID, ImporterImporterID and IpdRecipRecipientID are
                // the Guid columns in these last five strings; every other name in them is a
                // string column.
                IPDReportsDataSet.AddColumns(base.Columns, "SenderSenderID:G SenderCompID:S SenderCompName:S SenderContName:S SenderAcct:S SenderAdr1:S SenderAdr2:S SenderCity:S");
                IPDReportsDataSet.AddColumns(base.Columns, "SenderSTCode:S SenderPostCode:S SenderCntyCode:S BrokerBrokerID:G BrokerCompID:S BrokerCompName:S BrokerContName:S BrokerAcct:S");
                IPDReportsDataSet.AddColumns(base.Columns, "ImporterImporterID:G IpdRecipCompID:S IpdRecipCity:S IpdRecipSTCode:S ShipmenWeightTyp:S IpdRecipCntyCode:S ShipmenDTPay:S ShipmenTransPay:S");
                IPDReportsDataSet.AddColumns(base.Columns, "IpdRecipRecipientID:G IPDRecipCompName:S IPDRecipContName:S IPDRecipPostCode:S IpdRecipAdd1:S IpdRecipAdd2:S IpdRecipAcct:S IpdRecipTAcct:S");
                IPDReportsDataSet.AddColumns(base.Columns, "BrokerFPhone:S BrokerSPhone:S");
            }
            /// <summary>
            /// NewRow returns a detached row with this table's columns, all starting as DBNull
            /// since none has a default; it joins the table only through
            /// AddIPDVisaManifestDataTableRow or Rows.Add.
            /// </summary>
            public IPDVisaManifestDataTableRow NewIPDVisaManifestDataTableRow() {
                return ((IPDVisaManifestDataTableRow)(this.NewRow()));
            }
            /// <summary>
            /// The base class calls this for every row it creates, including rows loaded by Merge
            /// or ReadXml, so every row in this table is an IPDVisaManifestDataTableRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IPDVisaManifestDataTableRow(builder);
            }
            /// <summary>
            /// Tells the base class which row type to use when it builds arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(IPDVisaManifestDataTableRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out at once, unlike DataRow.Delete, which only marks it
            /// Deleted until changes are accepted.
            /// </summary>
            public void RemoveIPDVisaManifestDataTableRow(IPDVisaManifestDataTableRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Public static method named by the class's XmlSchemaProvider attribute; it passes
            /// this class name as the fixed tableTypeName.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "IPDVisaManifestDataTableDataTable");
            }
        }
        public partial class IPDVisaManifestDataTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once when the builder creates the row. The cast succeeds because
            /// these rows are created only through this table's NewRowFromBuilder.
            /// </summary>
            private IPDVisaManifestDataTableDataTable tableIPDVisaManifestDataTable;
            internal IPDVisaManifestDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIPDVisaManifestDataTable = ((IPDVisaManifestDataTableDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCIBrokerDataTable : global::System.Data.TypedTableBase<CCIBrokerRow> {
            /// <summary>
            /// Cached references to the ten typed columns. InitClass sets them as it creates the
            /// columns, and InitVars re-reads them by name after deserialization or cloning.
            /// BROKER_ID, S_PHONE and FAX have no field.
            /// </summary>
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnCONT_NAME;
            private global::System.Data.DataColumn columnADR1;
            private global::System.Data.DataColumn columnADR2;
            private global::System.Data.DataColumn columnCITY;
            private global::System.Data.DataColumn columnST_CODE;
            private global::System.Data.DataColumn columnPOST_CODE;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnF_PHONE;
            private global::System.Data.DataColumn columnIRS_EIN_NBR;
            /// <summary>
            /// Builds the CCIBroker table with its 13 columns between BeginInit and EndInit.
            /// </summary>
            public CCIBrokerDataTable() {
                this.TableName = "CCIBroker";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wraps a table parsed from a schema: it copies the name and table-level settings but
            /// no columns, so the ten column fields stay null until the dataset calls InitVars
            /// after Merge.
            /// </summary>
            internal CCIBrokerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // For example, a table whose culture name matches its dataset's leaves Locale
                // unset here and keeps following the dataset.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Restores columns and rows through the base class, then InitVars binds the ten column
            /// fields to the restored columns by name.
            /// </summary>
            protected CCIBrokerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Each column property returns its cached field, which the row properties use as the
            /// indexer key; the fields are null until InitClass or InitVars has run.
            /// </summary>
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn CONT_NAMEColumn {
                get {
                    return this.columnCONT_NAME;
                }
            }
            public global::System.Data.DataColumn ADR1Column {
                get {
                    return this.columnADR1;
                }
            }
            public global::System.Data.DataColumn ADR2Column {
                get {
                    return this.columnADR2;
                }
            }
            public global::System.Data.DataColumn CITYColumn {
                get {
                    return this.columnCITY;
                }
            }
            public global::System.Data.DataColumn ST_CODEColumn {
                get {
                    return this.columnST_CODE;
                }
            }
            public global::System.Data.DataColumn POST_CODEColumn {
                get {
                    return this.columnPOST_CODE;
                }
            }
            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }
            public global::System.Data.DataColumn F_PHONEColumn {
                get {
                    return this.columnF_PHONE;
                }
            }
            public global::System.Data.DataColumn IRS_EIN_NBRColumn {
                get {
                    return this.columnIRS_EIN_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCIBrokerRow this[int index] {
                get {
                    return ((CCIBrokerRow)(this.Rows[index]));
                }
            }
            public void AddCCIBrokerRow(CCIBrokerRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// InitVars on the clone makes the ten column fields reference the clone's columns, so
            /// typed access on the clone's rows reads the clone's schema.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CCIBrokerDataTable cln = ((CCIBrokerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCIBrokerDataTable();
            }
            /// <summary>
            /// Rebinds by exact column name. base.Columns returns null for a missing name, so a
            /// schema lacking, say, ADR2 leaves columnADR2 null, and the ADR2 row property then
            /// fails when used.
            /// </summary>
            internal void InitVars() {
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnCONT_NAME = base.Columns["CONT_NAME"];
                this.columnADR1 = base.Columns["ADR1"];
                this.columnADR2 = base.Columns["ADR2"];
                this.columnCITY = base.Columns["CITY"];
                this.columnST_CODE = base.Columns["ST_CODE"];
                this.columnPOST_CODE = base.Columns["POST_CODE"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnF_PHONE = base.Columns["F_PHONE"];
                this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
            }
            /// <summary>
            /// Creates the ten typed columns, all string, in an order that gives them ordinals 0 to
            /// 9, then appends the rest from a spec string.
            /// </summary>
            private void InitClass() {
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnCONT_NAME = new global::System.Data.DataColumn("CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONT_NAME);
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
                this.columnF_PHONE = new global::System.Data.DataColumn("F_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_PHONE);
                this.columnIRS_EIN_NBR = new global::System.Data.DataColumn("IRS_EIN_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRS_EIN_NBR);
                // Adds BROKER_ID as Guid at ordinal 10, S_PHONE at 11 and FAX at 12. They have no
                // cached field, so they are read by name, for example row["BROKER_ID"].
                IPDReportsDataSet.AddColumns(base.Columns, "BROKER_ID:G S_PHONE:S FAX:S");
            }
            /// <summary>
            /// Returns a detached row whose 13 values start as DBNull; it must be passed to
            /// AddCCIBrokerRow to join the table.
            /// </summary>
            public CCIBrokerRow NewCCIBrokerRow() {
                return ((CCIBrokerRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCIBrokerRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCIBrokerRow);
            }
            public void RemoveCCIBrokerRow(CCIBrokerRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCIBrokerDataTable");
            }
        }
        public partial class CCIBrokerRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; every typed property reads its column object from it.
            /// </summary>
            private CCIBrokerDataTable tableCCIBroker;
            internal CCIBrokerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCIBroker = ((CCIBrokerDataTable)(this.Table));
            }
            /// <summary>
            /// The getter casts the stored object to string. A DBNull value fails that cast, and
            /// the InvalidCastException is rethrown as StrongTypingException with the original as
            /// inner exception. Check IsCOMP_NAMENull first to avoid it.
            /// </summary>
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                // The setter stores the value through the row indexer, which raises the usual
                // column-change events and checks the value against the column type.
                set {
                    this[this.tableCCIBroker.COMP_NAMEColumn] = value;
                }
            }
            public string CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONT_NAME\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.CONT_NAMEColumn] = value;
                }
            }
            public string ADR1 {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.ADR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR1\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.ADR1Column] = value;
                }
            }
            public string ADR2 {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.ADR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR2\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.ADR2Column] = value;
                }
            }
            public string CITY {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITY\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.CITYColumn] = value;
                }
            }
            public string ST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.ST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST_CODE\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.ST_CODEColumn] = value;
                }
            }
            public string POST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.POST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POST_CODE\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.POST_CODEColumn] = value;
                }
            }
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.CNTY_CODEColumn] = value;
                }
            }
            public string F_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.F_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_PHONE\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.F_PHONEColumn] = value;
                }
            }
            /// <summary>
            /// IRS_EIN_NBR is a string column like the other nine typed ones here, so no numeric
            /// format is enforced on what is stored.
            /// </summary>
            public string IRS_EIN_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCCIBroker.IRS_EIN_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'CCIBroker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIBroker.IRS_EIN_NBRColumn] = value;
                }
            }
            /// <summary>
            /// True when COMP_NAME holds DBNull. Test this before reading COMP_NAME, whose getter
            /// throws on DBNull.
            /// </summary>
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tableCCIBroker.COMP_NAMEColumn);
            }
            /// <summary>
            /// Stores Convert.DBNull, the same object as DBNull.Value, marking COMP_NAME as having
            /// no value; the next read of COMP_NAME then throws until a string is set.
            /// </summary>
            public void SetCOMP_NAMENull() {
                this[this.tableCCIBroker.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCONT_NAMENull() {
                return this.IsNull(this.tableCCIBroker.CONT_NAMEColumn);
            }
            public void SetCONT_NAMENull() {
                this[this.tableCCIBroker.CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsADR1Null() {
                return this.IsNull(this.tableCCIBroker.ADR1Column);
            }
            public void SetADR1Null() {
                this[this.tableCCIBroker.ADR1Column] = global::System.Convert.DBNull;
            }
            public bool IsADR2Null() {
                return this.IsNull(this.tableCCIBroker.ADR2Column);
            }
            public void SetADR2Null() {
                this[this.tableCCIBroker.ADR2Column] = global::System.Convert.DBNull;
            }
            public bool IsCITYNull() {
                return this.IsNull(this.tableCCIBroker.CITYColumn);
            }
            public void SetCITYNull() {
                this[this.tableCCIBroker.CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsST_CODENull() {
                return this.IsNull(this.tableCCIBroker.ST_CODEColumn);
            }
            public void SetST_CODENull() {
                this[this.tableCCIBroker.ST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsPOST_CODENull() {
                return this.IsNull(this.tableCCIBroker.POST_CODEColumn);
            }
            public void SetPOST_CODENull() {
                this[this.tableCCIBroker.POST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableCCIBroker.CNTY_CODEColumn);
            }
            public void SetCNTY_CODENull() {
                this[this.tableCCIBroker.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsF_PHONENull() {
                return this.IsNull(this.tableCCIBroker.F_PHONEColumn);
            }
            public void SetF_PHONENull() {
                this[this.tableCCIBroker.F_PHONEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIRS_EIN_NBRNull() {
                return this.IsNull(this.tableCCIBroker.IRS_EIN_NBRColumn);
            }
            public void SetIRS_EIN_NBRNull() {
                this[this.tableCCIBroker.IRS_EIN_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCICIDataTable : global::System.Data.TypedTableBase<CCICIRow> {
            /// <summary>
            /// Cached references to the nine typed columns; CI_ID, SHIPMEN_ID and MASTER_NBR from
            /// the spec string have none.
            /// </summary>
            private global::System.Data.DataColumn columnINV_REF;
            private global::System.Data.DataColumn columnCHAR_FLAG;
            private global::System.Data.DataColumn columnCHAR_DESC;
            private global::System.Data.DataColumn columnFREIGHT_CHAR;
            private global::System.Data.DataColumn columnINS_COST;
            private global::System.Data.DataColumn columnOTHER_COST;
            private global::System.Data.DataColumn columnTAX_AMT;
            private global::System.Data.DataColumn columnCI_INFO;
            private global::System.Data.DataColumn columnPURPOSE_SHIP;
            /// <summary>
            /// Builds CCICI with its 12 columns inside BeginInit and EndInit.
            /// </summary>
            public CCICIDataTable() {
                this.TableName = "CCICI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copy constructor for deserialization: only table-level settings come over, and the
            /// nine column fields stay null until the dataset calls InitVars after Merge.
            /// </summary>
            internal CCICIDataTable(global::System.Data.DataTable table) {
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
            /// <summary>
            /// The base class restores the columns and rows before InitVars binds the nine fields,
            /// so the order here matters.
            /// </summary>
            protected CCICIDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn INV_REFColumn {
                get {
                    return this.columnINV_REF;
                }
            }
            public global::System.Data.DataColumn CHAR_FLAGColumn {
                get {
                    return this.columnCHAR_FLAG;
                }
            }
            public global::System.Data.DataColumn CHAR_DESCColumn {
                get {
                    return this.columnCHAR_DESC;
                }
            }
            public global::System.Data.DataColumn FREIGHT_CHARColumn {
                get {
                    return this.columnFREIGHT_CHAR;
                }
            }
            public global::System.Data.DataColumn INS_COSTColumn {
                get {
                    return this.columnINS_COST;
                }
            }
            public global::System.Data.DataColumn OTHER_COSTColumn {
                get {
                    return this.columnOTHER_COST;
                }
            }
            public global::System.Data.DataColumn TAX_AMTColumn {
                get {
                    return this.columnTAX_AMT;
                }
            }
            public global::System.Data.DataColumn CI_INFOColumn {
                get {
                    return this.columnCI_INFO;
                }
            }
            public global::System.Data.DataColumn PURPOSE_SHIPColumn {
                get {
                    return this.columnPURPOSE_SHIP;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCICIRow this[int index] {
                get {
                    return ((CCICIRow)(this.Rows[index]));
                }
            }
            public void AddCCICIRow(CCICIRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The clone's column fields are rebound to its own columns; rows are not copied.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CCICIDataTable cln = ((CCICIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCICIDataTable();
            }
            /// <summary>
            /// A name missing from base.Columns leaves its field null, for example a schema without
            /// TAX_AMT leaves columnTAX_AMT null.
            /// </summary>
            internal void InitVars() {
                this.columnINV_REF = base.Columns["INV_REF"];
                this.columnCHAR_FLAG = base.Columns["CHAR_FLAG"];
                this.columnCHAR_DESC = base.Columns["CHAR_DESC"];
                this.columnFREIGHT_CHAR = base.Columns["FREIGHT_CHAR"];
                this.columnINS_COST = base.Columns["INS_COST"];
                this.columnOTHER_COST = base.Columns["OTHER_COST"];
                this.columnTAX_AMT = base.Columns["TAX_AMT"];
                this.columnCI_INFO = base.Columns["CI_INFO"];
                this.columnPURPOSE_SHIP = base.Columns["PURPOSE_SHIP"];
            }
            /// <summary>
            /// Creates INV_REF, CHAR_FLAG and CHAR_DESC as string, FREIGHT_CHAR, INS_COST,
            /// OTHER_COST and TAX_AMT as decimal, and CI_INFO and PURPOSE_SHIP as string, at
            /// ordinals 0 to 8.
            /// </summary>
            private void InitClass() {
                this.columnINV_REF = new global::System.Data.DataColumn("INV_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINV_REF);
                this.columnCHAR_FLAG = new global::System.Data.DataColumn("CHAR_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHAR_FLAG);
                this.columnCHAR_DESC = new global::System.Data.DataColumn("CHAR_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHAR_DESC);
                this.columnFREIGHT_CHAR = new global::System.Data.DataColumn("FREIGHT_CHAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFREIGHT_CHAR);
                this.columnINS_COST = new global::System.Data.DataColumn("INS_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINS_COST);
                this.columnOTHER_COST = new global::System.Data.DataColumn("OTHER_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTHER_COST);
                this.columnTAX_AMT = new global::System.Data.DataColumn("TAX_AMT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAX_AMT);
                this.columnCI_INFO = new global::System.Data.DataColumn("CI_INFO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCI_INFO);
                this.columnPURPOSE_SHIP = new global::System.Data.DataColumn("PURPOSE_SHIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPURPOSE_SHIP);
                // Appends CI_ID and SHIPMEN_ID as Guid and MASTER_NBR as string at ordinals 9 to
                // 11, reachable only by name.
                IPDReportsDataSet.AddColumns(base.Columns, "CI_ID:G SHIPMEN_ID:G MASTER_NBR:S");
            }
            public CCICIRow NewCCICIRow() {
                return ((CCICIRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCICIRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCICIRow);
            }
            public void RemoveCCICIRow(CCICIRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCICIDataTable");
            }
        }
        public partial class CCICIRow : global::System.Data.DataRow {
            private CCICIDataTable tableCCICI;
            internal CCICIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCICI = ((CCICIDataTable)(this.Table));
            }
            /// <summary>
            /// Throws StrongTypingException when INV_REF holds DBNull; call IsINV_REFNull first.
            /// </summary>
            public string INV_REF {
                get {
                    try {
                        return ((string)(this[this.tableCCICI.INV_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INV_REF\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.INV_REFColumn] = value;
                }
            }
            /// <summary>
            /// CHAR_FLAG is a string column, not bool, so it returns whatever text was stored and
            /// applies no flag parsing.
            /// </summary>
            public string CHAR_FLAG {
                get {
                    try {
                        return ((string)(this[this.tableCCICI.CHAR_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHAR_FLAG\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.CHAR_FLAGColumn] = value;
                }
            }
            public string CHAR_DESC {
                get {
                    try {
                        return ((string)(this[this.tableCCICI.CHAR_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHAR_DESC\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.CHAR_DESCColumn] = value;
                }
            }
            /// <summary>
            /// Unboxes the stored object as decimal. Because the column type is decimal, stored
            /// values are decimal and only DBNull makes the cast fail. Setting a value boxes it;
            /// since a decimal cannot be null, use SetFREIGHT_CHARNull to clear it.
            /// </summary>
            public decimal FREIGHT_CHAR {
                get {
                    try {
                        return ((decimal)(this[this.tableCCICI.FREIGHT_CHARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FREIGHT_CHAR\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.FREIGHT_CHARColumn] = value;
                }
            }
            public decimal INS_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableCCICI.INS_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INS_COST\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.INS_COSTColumn] = value;
                }
            }
            public decimal OTHER_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableCCICI.OTHER_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTHER_COST\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.OTHER_COSTColumn] = value;
                }
            }
            /// <summary>
            /// TAX_AMT follows the same rules as the other three decimal columns in this table:
            /// DBNull throws on read, and clearing goes through SetTAX_AMTNull.
            /// </summary>
            public decimal TAX_AMT {
                get {
                    try {
                        return ((decimal)(this[this.tableCCICI.TAX_AMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TAX_AMT\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.TAX_AMTColumn] = value;
                }
            }
            public string CI_INFO {
                get {
                    try {
                        return ((string)(this[this.tableCCICI.CI_INFOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CI_INFO\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.CI_INFOColumn] = value;
                }
            }
            public string PURPOSE_SHIP {
                get {
                    try {
                        return ((string)(this[this.tableCCICI.PURPOSE_SHIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PURPOSE_SHIP\' in table \'CCICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCICI.PURPOSE_SHIPColumn] = value;
                }
            }
            /// <summary>
            /// True when INV_REF holds DBNull; every typed column here has such a pair of null
            /// methods.
            /// </summary>
            public bool IsINV_REFNull() {
                return this.IsNull(this.tableCCICI.INV_REFColumn);
            }
            public void SetINV_REFNull() {
                this[this.tableCCICI.INV_REFColumn] = global::System.Convert.DBNull;
            }
            public bool IsCHAR_FLAGNull() {
                return this.IsNull(this.tableCCICI.CHAR_FLAGColumn);
            }
            public void SetCHAR_FLAGNull() {
                this[this.tableCCICI.CHAR_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsCHAR_DESCNull() {
                return this.IsNull(this.tableCCICI.CHAR_DESCColumn);
            }
            public void SetCHAR_DESCNull() {
                this[this.tableCCICI.CHAR_DESCColumn] = global::System.Convert.DBNull;
            }
            public bool IsFREIGHT_CHARNull() {
                return this.IsNull(this.tableCCICI.FREIGHT_CHARColumn);
            }
            /// <summary>
            /// Among the typed members, this is the way to empty FREIGHT_CHAR, since the typed
            /// setter accepts only a decimal.
            /// </summary>
            public void SetFREIGHT_CHARNull() {
                this[this.tableCCICI.FREIGHT_CHARColumn] = global::System.Convert.DBNull;
            }
            public bool IsINS_COSTNull() {
                return this.IsNull(this.tableCCICI.INS_COSTColumn);
            }
            public void SetINS_COSTNull() {
                this[this.tableCCICI.INS_COSTColumn] = global::System.Convert.DBNull;
            }
            public bool IsOTHER_COSTNull() {
                return this.IsNull(this.tableCCICI.OTHER_COSTColumn);
            }
            public void SetOTHER_COSTNull() {
                this[this.tableCCICI.OTHER_COSTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTAX_AMTNull() {
                return this.IsNull(this.tableCCICI.TAX_AMTColumn);
            }
            public void SetTAX_AMTNull() {
                this[this.tableCCICI.TAX_AMTColumn] = global::System.Convert.DBNull;
            }
            public bool IsCI_INFONull() {
                return this.IsNull(this.tableCCICI.CI_INFOColumn);
            }
            public void SetCI_INFONull() {
                this[this.tableCCICI.CI_INFOColumn] = global::System.Convert.DBNull;
            }
            public bool IsPURPOSE_SHIPNull() {
                return this.IsNull(this.tableCCICI.PURPOSE_SHIPColumn);
            }
            public void SetPURPOSE_SHIPNull() {
                this[this.tableCCICI.PURPOSE_SHIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCIIPDMasterDataTable : global::System.Data.TypedTableBase<CCIIPDMasterRow> {
            /// <summary>
            /// Cached references to the twelve typed columns; the seven spec-string columns have no
            /// field.
            /// </summary>
            private global::System.Data.DataColumn columnSHIP_DATE;
            private global::System.Data.DataColumn columnSHIP_REF;
            private global::System.Data.DataColumn columnREAL_SERV_ID;
            private global::System.Data.DataColumn columnTOT_PACKS;
            private global::System.Data.DataColumn columnTOT_WEIGHT;
            private global::System.Data.DataColumn columnWEIGHT_TYP;
            private global::System.Data.DataColumn columnCUR;
            private global::System.Data.DataColumn columnTRANS_ACCT;
            private global::System.Data.DataColumn columnDT_ACCT;
            private global::System.Data.DataColumn columnFORM_ID;
            private global::System.Data.DataColumn columnURSA_SUFF;
            private global::System.Data.DataColumn columnORIGIN_ID;
            /// <summary>
            /// Builds CCIIPDMaster with its 19 columns inside BeginInit and EndInit.
            /// </summary>
            public CCIIPDMasterDataTable() {
                this.TableName = "CCIIPDMaster";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wraps a parsed table without columns; the twelve fields stay null until InitVars
            /// runs after Merge.
            /// </summary>
            internal CCIIPDMasterDataTable(global::System.Data.DataTable table) {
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
            /// <summary>
            /// Columns and rows come back through the base class, then InitVars binds the twelve
            /// fields.
            /// </summary>
            protected CCIIPDMasterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIP_DATEColumn {
                get {
                    return this.columnSHIP_DATE;
                }
            }
            public global::System.Data.DataColumn SHIP_REFColumn {
                get {
                    return this.columnSHIP_REF;
                }
            }
            public global::System.Data.DataColumn REAL_SERV_IDColumn {
                get {
                    return this.columnREAL_SERV_ID;
                }
            }
            public global::System.Data.DataColumn TOT_PACKSColumn {
                get {
                    return this.columnTOT_PACKS;
                }
            }
            public global::System.Data.DataColumn TOT_WEIGHTColumn {
                get {
                    return this.columnTOT_WEIGHT;
                }
            }
            public global::System.Data.DataColumn WEIGHT_TYPColumn {
                get {
                    return this.columnWEIGHT_TYP;
                }
            }
            public global::System.Data.DataColumn CURColumn {
                get {
                    return this.columnCUR;
                }
            }
            public global::System.Data.DataColumn TRANS_ACCTColumn {
                get {
                    return this.columnTRANS_ACCT;
                }
            }
            public global::System.Data.DataColumn DT_ACCTColumn {
                get {
                    return this.columnDT_ACCT;
                }
            }
            public global::System.Data.DataColumn FORM_IDColumn {
                get {
                    return this.columnFORM_ID;
                }
            }
            public global::System.Data.DataColumn URSA_SUFFColumn {
                get {
                    return this.columnURSA_SUFF;
                }
            }
            public global::System.Data.DataColumn ORIGIN_IDColumn {
                get {
                    return this.columnORIGIN_ID;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCIIPDMasterRow this[int index] {
                get {
                    return ((CCIIPDMasterRow)(this.Rows[index]));
                }
            }
            public void AddCCIIPDMasterRow(CCIIPDMasterRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CCIIPDMasterDataTable cln = ((CCIIPDMasterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCIIPDMasterDataTable();
            }
            /// <summary>
            /// Rebinds the twelve fields by exact name; any name absent from the restored schema
            /// leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
                this.columnSHIP_REF = base.Columns["SHIP_REF"];
                this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
                this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
                this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
                this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
                this.columnCUR = base.Columns["CUR"];
                this.columnTRANS_ACCT = base.Columns["TRANS_ACCT"];
                this.columnDT_ACCT = base.Columns["DT_ACCT"];
                this.columnFORM_ID = base.Columns["FORM_ID"];
                this.columnURSA_SUFF = base.Columns["URSA_SUFF"];
                this.columnORIGIN_ID = base.Columns["ORIGIN_ID"];
            }
            /// <summary>
            /// Creates SHIP_DATE as DateTime at ordinal 0, TOT_WEIGHT as decimal at 4, and the
            /// other ten as string, TOT_PACKS at 3 included, so a package count is stored as text
            /// here.
            /// </summary>
            private void InitClass() {
                this.columnSHIP_DATE = new global::System.Data.DataColumn("SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_DATE);
                this.columnSHIP_REF = new global::System.Data.DataColumn("SHIP_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_REF);
                this.columnREAL_SERV_ID = new global::System.Data.DataColumn("REAL_SERV_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREAL_SERV_ID);
                this.columnTOT_PACKS = new global::System.Data.DataColumn("TOT_PACKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_PACKS);
                this.columnTOT_WEIGHT = new global::System.Data.DataColumn("TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_WEIGHT);
                this.columnWEIGHT_TYP = new global::System.Data.DataColumn("WEIGHT_TYP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT_TYP);
                this.columnCUR = new global::System.Data.DataColumn("CUR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUR);
                this.columnTRANS_ACCT = new global::System.Data.DataColumn("TRANS_ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_ACCT);
                this.columnDT_ACCT = new global::System.Data.DataColumn("DT_ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDT_ACCT);
                this.columnFORM_ID = new global::System.Data.DataColumn("FORM_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORM_ID);
                this.columnURSA_SUFF = new global::System.Data.DataColumn("URSA_SUFF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURSA_SUFF);
                this.columnORIGIN_ID = new global::System.Data.DataColumn("ORIGIN_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIGIN_ID);
                // Appends MAWB_ID as Guid at ordinal 12, MAWB_NBR at 13, CUST_VAL and CARRIAGE as
                // decimal at 14 and 15, and TRANS_PAY, DT_PAY and DESCRIP as string at 16 to 18.
                IPDReportsDataSet.AddColumns(base.Columns, "MAWB_ID:G MAWB_NBR:S CUST_VAL:D CARRIAGE:D TRANS_PAY:S DT_PAY:S DESCRIP:S");
            }
            public CCIIPDMasterRow NewCCIIPDMasterRow() {
                return ((CCIIPDMasterRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCIIPDMasterRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCIIPDMasterRow);
            }
            public void RemoveCCIIPDMasterRow(CCIIPDMasterRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCIIPDMasterDataTable");
            }
        }
        public partial class CCIIPDMasterRow : global::System.Data.DataRow {
            private CCIIPDMasterDataTable tableCCIIPDMaster;
            internal CCIIPDMasterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCIIPDMaster = ((CCIIPDMasterDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the stored value as DateTime; DBNull fails the cast and is reported as
            /// StrongTypingException. Since a DateTime cannot be null, use SetSHIP_DATENull to
            /// clear it.
            /// </summary>
            public global::System.DateTime SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCCIIPDMaster.SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_DATE\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.SHIP_DATEColumn] = value;
                }
            }
            public string SHIP_REF {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.SHIP_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_REF\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.SHIP_REFColumn] = value;
                }
            }
            public string REAL_SERV_ID {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.REAL_SERV_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.REAL_SERV_IDColumn] = value;
                }
            }
            /// <summary>
            /// TOT_PACKS returns text because its column is a string column; any numeric use needs
            /// parsing by the caller.
            /// </summary>
            public string TOT_PACKS {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.TOT_PACKSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_PACKS\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.TOT_PACKSColumn] = value;
                }
            }
            /// <summary>
            /// TOT_WEIGHT unboxes as decimal, matching its column type; DBNull on read throws
            /// StrongTypingException.
            /// </summary>
            public decimal TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableCCIIPDMaster.TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.TOT_WEIGHTColumn] = value;
                }
            }
            public string WEIGHT_TYP {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.WEIGHT_TYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.WEIGHT_TYPColumn] = value;
                }
            }
            public string CUR {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.CURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUR\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.CURColumn] = value;
                }
            }
            public string TRANS_ACCT {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.TRANS_ACCTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRANS_ACCT\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.TRANS_ACCTColumn] = value;
                }
            }
            public string DT_ACCT {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.DT_ACCTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT_ACCT\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.DT_ACCTColumn] = value;
                }
            }
            public string FORM_ID {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.FORM_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORM_ID\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.FORM_IDColumn] = value;
                }
            }
            public string URSA_SUFF {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.URSA_SUFFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URSA_SUFF\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.URSA_SUFFColumn] = value;
                }
            }
            public string ORIGIN_ID {
                get {
                    try {
                        return ((string)(this[this.tableCCIIPDMaster.ORIGIN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORIGIN_ID\' in table \'CCIIPDMaster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIIPDMaster.ORIGIN_IDColumn] = value;
                }
            }
            /// <summary>
            /// True when SHIP_DATE holds DBNull; check it before reading SHIP_DATE.
            /// </summary>
            public bool IsSHIP_DATENull() {
                return this.IsNull(this.tableCCIIPDMaster.SHIP_DATEColumn);
            }
            /// <summary>
            /// Clears SHIP_DATE by storing DBNull, the only empty state a DateTime column has here.
            /// </summary>
            public void SetSHIP_DATENull() {
                this[this.tableCCIIPDMaster.SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_REFNull() {
                return this.IsNull(this.tableCCIIPDMaster.SHIP_REFColumn);
            }
            public void SetSHIP_REFNull() {
                this[this.tableCCIIPDMaster.SHIP_REFColumn] = global::System.Convert.DBNull;
            }
            public bool IsREAL_SERV_IDNull() {
                return this.IsNull(this.tableCCIIPDMaster.REAL_SERV_IDColumn);
            }
            public void SetREAL_SERV_IDNull() {
                this[this.tableCCIIPDMaster.REAL_SERV_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_PACKSNull() {
                return this.IsNull(this.tableCCIIPDMaster.TOT_PACKSColumn);
            }
            public void SetTOT_PACKSNull() {
                this[this.tableCCIIPDMaster.TOT_PACKSColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_WEIGHTNull() {
                return this.IsNull(this.tableCCIIPDMaster.TOT_WEIGHTColumn);
            }
            public void SetTOT_WEIGHTNull() {
                this[this.tableCCIIPDMaster.TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsWEIGHT_TYPNull() {
                return this.IsNull(this.tableCCIIPDMaster.WEIGHT_TYPColumn);
            }
            public void SetWEIGHT_TYPNull() {
                this[this.tableCCIIPDMaster.WEIGHT_TYPColumn] = global::System.Convert.DBNull;
            }
            public bool IsCURNull() {
                return this.IsNull(this.tableCCIIPDMaster.CURColumn);
            }
            public void SetCURNull() {
                this[this.tableCCIIPDMaster.CURColumn] = global::System.Convert.DBNull;
            }
            public bool IsTRANS_ACCTNull() {
                return this.IsNull(this.tableCCIIPDMaster.TRANS_ACCTColumn);
            }
            public void SetTRANS_ACCTNull() {
                this[this.tableCCIIPDMaster.TRANS_ACCTColumn] = global::System.Convert.DBNull;
            }
            public bool IsDT_ACCTNull() {
                return this.IsNull(this.tableCCIIPDMaster.DT_ACCTColumn);
            }
            public void SetDT_ACCTNull() {
                this[this.tableCCIIPDMaster.DT_ACCTColumn] = global::System.Convert.DBNull;
            }
            public bool IsFORM_IDNull() {
                return this.IsNull(this.tableCCIIPDMaster.FORM_IDColumn);
            }
            public void SetFORM_IDNull() {
                this[this.tableCCIIPDMaster.FORM_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsURSA_SUFFNull() {
                return this.IsNull(this.tableCCIIPDMaster.URSA_SUFFColumn);
            }
            public void SetURSA_SUFFNull() {
                this[this.tableCCIIPDMaster.URSA_SUFFColumn] = global::System.Convert.DBNull;
            }
            public bool IsORIGIN_IDNull() {
                return this.IsNull(this.tableCCIIPDMaster.ORIGIN_IDColumn);
            }
            public void SetORIGIN_IDNull() {
                this[this.tableCCIIPDMaster.ORIGIN_IDColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCIImporterDataTable : global::System.Data.TypedTableBase<CCIImporterRow> {
            /// <summary>
            /// Builds CCIImporter inside BeginInit and EndInit; all 13 columns come from spec
            /// strings in InitClass.
            /// </summary>
            public CCIImporterDataTable() {
                this.TableName = "CCIImporter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same table-level copy as the other wrappers; with no column fields to bind, the
            /// columns simply arrive through Merge.
            /// </summary>
            internal CCIImporterDataTable(global::System.Data.DataTable table) {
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
            /// <summary>
            /// The base class restores columns and rows; the InitVars called afterwards has nothing
            /// to bind here.
            /// </summary>
            protected CCIImporterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCIImporterRow this[int index] {
                get {
                    return ((CCIImporterRow)(this.Rows[index]));
                }
            }
            public void AddCCIImporterRow(CCIImporterRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CCIImporterDataTable cln = ((CCIImporterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCIImporterDataTable();
            }
            /// <summary>
            /// Empty because no column is cached; every value is read by name through the row
            /// indexer.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
                // IMPORTER_ID is the only Guid column, at ordinal 0; the other twelve columns
                // across both strings are string, from COMP_NAME at 1 to FAX at 12.
                IPDReportsDataSet.AddColumns(base.Columns, "IMPORTER_ID:G COMP_NAME:S CONT_NAME:S ADR1:S ADR2:S CITY:S ST_CODE:S POST_CODE:S");
                IPDReportsDataSet.AddColumns(base.Columns, "CNTY_CODE:S F_PHONE:S IRS_EIN_NBR:S S_PHONE:S FAX:S");
            }
            public CCIImporterRow NewCCIImporterRow() {
                return ((CCIImporterRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCIImporterRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCIImporterRow);
            }
            public void RemoveCCIImporterRow(CCIImporterRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCIImporterDataTable");
            }
        }
        public partial class CCIImporterRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once when the row is created; the row has no typed properties, so
            /// values are read by name, for example row["COMP_NAME"].
            /// </summary>
            private CCIImporterDataTable tableCCIImporter;
            internal CCIImporterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCIImporter = ((CCIImporterDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCIRecipientDataTable : global::System.Data.TypedTableBase<CCIRecipientRow> {
            /// <summary>
            /// Cached references to the twelve typed columns; RECIPIENT_ID, S_PHONE, FAX, ACCT and
            /// T_ACCT have none.
            /// </summary>
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnCONT_NAME;
            private global::System.Data.DataColumn columnADR1;
            private global::System.Data.DataColumn columnADR2;
            private global::System.Data.DataColumn columnCITY;
            private global::System.Data.DataColumn columnST_CODE;
            private global::System.Data.DataColumn columnPOST_CODE;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnF_PHONE;
            private global::System.Data.DataColumn columnIRS_EIN_NBR;
            private global::System.Data.DataColumn columnADR3;
            private global::System.Data.DataColumn columnCLEAR_LOC;
            /// <summary>
            /// Builds CCIRecipient with its 17 columns inside BeginInit and EndInit.
            /// </summary>
            public CCIRecipientDataTable() {
                this.TableName = "CCIRecipient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copy constructor for deserialization; the twelve fields stay null until the
            /// dataset's InitVars runs after Merge.
            /// </summary>
            internal CCIRecipientDataTable(global::System.Data.DataTable table) {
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
            /// <summary>
            /// Base class restores columns and rows; InitVars then binds the twelve fields by name.
            /// </summary>
            protected CCIRecipientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn CONT_NAMEColumn {
                get {
                    return this.columnCONT_NAME;
                }
            }
            public global::System.Data.DataColumn ADR1Column {
                get {
                    return this.columnADR1;
                }
            }
            public global::System.Data.DataColumn ADR2Column {
                get {
                    return this.columnADR2;
                }
            }
            public global::System.Data.DataColumn CITYColumn {
                get {
                    return this.columnCITY;
                }
            }
            public global::System.Data.DataColumn ST_CODEColumn {
                get {
                    return this.columnST_CODE;
                }
            }
            public global::System.Data.DataColumn POST_CODEColumn {
                get {
                    return this.columnPOST_CODE;
                }
            }
            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }
            public global::System.Data.DataColumn F_PHONEColumn {
                get {
                    return this.columnF_PHONE;
                }
            }
            public global::System.Data.DataColumn IRS_EIN_NBRColumn {
                get {
                    return this.columnIRS_EIN_NBR;
                }
            }
            public global::System.Data.DataColumn ADR3Column {
                get {
                    return this.columnADR3;
                }
            }
            public global::System.Data.DataColumn CLEAR_LOCColumn {
                get {
                    return this.columnCLEAR_LOC;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCIRecipientRow this[int index] {
                get {
                    return ((CCIRecipientRow)(this.Rows[index]));
                }
            }
            public void AddCCIRecipientRow(CCIRecipientRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CCIRecipientDataTable cln = ((CCIRecipientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCIRecipientDataTable();
            }
            /// <summary>
            /// Rebinds by exact name; ADR3 and CLEAR_LOC are bound like the others and are null
            /// when missing from the schema.
            /// </summary>
            internal void InitVars() {
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnCONT_NAME = base.Columns["CONT_NAME"];
                this.columnADR1 = base.Columns["ADR1"];
                this.columnADR2 = base.Columns["ADR2"];
                this.columnCITY = base.Columns["CITY"];
                this.columnST_CODE = base.Columns["ST_CODE"];
                this.columnPOST_CODE = base.Columns["POST_CODE"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnF_PHONE = base.Columns["F_PHONE"];
                this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
                this.columnADR3 = base.Columns["ADR3"];
                this.columnCLEAR_LOC = base.Columns["CLEAR_LOC"];
            }
            /// <summary>
            /// Creates twelve string columns at ordinals 0 to 11, ADR3 at 10 and CLEAR_LOC at 11.
            /// </summary>
            private void InitClass() {
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnCONT_NAME = new global::System.Data.DataColumn("CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONT_NAME);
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
                this.columnF_PHONE = new global::System.Data.DataColumn("F_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_PHONE);
                this.columnIRS_EIN_NBR = new global::System.Data.DataColumn("IRS_EIN_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRS_EIN_NBR);
                this.columnADR3 = new global::System.Data.DataColumn("ADR3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADR3);
                this.columnCLEAR_LOC = new global::System.Data.DataColumn("CLEAR_LOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_LOC);
                // Appends RECIPIENT_ID as Guid at ordinal 12, then S_PHONE, FAX, ACCT and T_ACCT
                // as string at 13 to 16.
                IPDReportsDataSet.AddColumns(base.Columns, "RECIPIENT_ID:G S_PHONE:S FAX:S ACCT:S T_ACCT:S");
            }
            public CCIRecipientRow NewCCIRecipientRow() {
                return ((CCIRecipientRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCIRecipientRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCIRecipientRow);
            }
            public void RemoveCCIRecipientRow(CCIRecipientRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCIRecipientDataTable");
            }
        }
        public partial class CCIRecipientRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; all twelve typed properties read their column objects from
            /// it.
            /// </summary>
            private CCIRecipientDataTable tableCCIRecipient;
            internal CCIRecipientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCIRecipient = ((CCIRecipientDataTable)(this.Table));
            }
            /// <summary>
            /// Reads COMP_NAME as string; DBNull is reported as StrongTypingException naming the
            /// column and table.
            /// </summary>
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.COMP_NAMEColumn] = value;
                }
            }
            public string CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONT_NAME\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.CONT_NAMEColumn] = value;
                }
            }
            public string ADR1 {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.ADR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR1\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.ADR1Column] = value;
                }
            }
            public string ADR2 {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.ADR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR2\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.ADR2Column] = value;
                }
            }
            public string CITY {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITY\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.CITYColumn] = value;
                }
            }
            public string ST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.ST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST_CODE\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.ST_CODEColumn] = value;
                }
            }
            public string POST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.POST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POST_CODE\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.POST_CODEColumn] = value;
                }
            }
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.CNTY_CODEColumn] = value;
                }
            }
            public string F_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.F_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_PHONE\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.F_PHONEColumn] = value;
                }
            }
            public string IRS_EIN_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.IRS_EIN_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.IRS_EIN_NBRColumn] = value;
                }
            }
            /// <summary>
            /// ADR3 behaves like ADR1 and ADR2: a string column whose getter throws on DBNull.
            /// </summary>
            public string ADR3 {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.ADR3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR3\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.ADR3Column] = value;
                }
            }
            /// <summary>
            /// CLEAR_LOC is a string column; check IsCLEAR_LOCNull before reading it.
            /// </summary>
            public string CLEAR_LOC {
                get {
                    try {
                        return ((string)(this[this.tableCCIRecipient.CLEAR_LOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLEAR_LOC\' in table \'CCIRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCIRecipient.CLEAR_LOCColumn] = value;
                }
            }
            /// <summary>
            /// True when COMP_NAME holds DBNull; each of the twelve typed columns has the same Is
            /// and Set pair.
            /// </summary>
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tableCCIRecipient.COMP_NAMEColumn);
            }
            public void SetCOMP_NAMENull() {
                this[this.tableCCIRecipient.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCONT_NAMENull() {
                return this.IsNull(this.tableCCIRecipient.CONT_NAMEColumn);
            }
            public void SetCONT_NAMENull() {
                this[this.tableCCIRecipient.CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsADR1Null() {
                return this.IsNull(this.tableCCIRecipient.ADR1Column);
            }
            public void SetADR1Null() {
                this[this.tableCCIRecipient.ADR1Column] = global::System.Convert.DBNull;
            }
            public bool IsADR2Null() {
                return this.IsNull(this.tableCCIRecipient.ADR2Column);
            }
            public void SetADR2Null() {
                this[this.tableCCIRecipient.ADR2Column] = global::System.Convert.DBNull;
            }
            public bool IsCITYNull() {
                return this.IsNull(this.tableCCIRecipient.CITYColumn);
            }
            public void SetCITYNull() {
                this[this.tableCCIRecipient.CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsST_CODENull() {
                return this.IsNull(this.tableCCIRecipient.ST_CODEColumn);
            }
            public void SetST_CODENull() {
                this[this.tableCCIRecipient.ST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsPOST_CODENull() {
                return this.IsNull(this.tableCCIRecipient.POST_CODEColumn);
            }
            public void SetPOST_CODENull() {
                this[this.tableCCIRecipient.POST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableCCIRecipient.CNTY_CODEColumn);
            }
            public void SetCNTY_CODENull() {
                this[this.tableCCIRecipient.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsF_PHONENull() {
                return this.IsNull(this.tableCCIRecipient.F_PHONEColumn);
            }
            public void SetF_PHONENull() {
                this[this.tableCCIRecipient.F_PHONEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIRS_EIN_NBRNull() {
                return this.IsNull(this.tableCCIRecipient.IRS_EIN_NBRColumn);
            }
            public void SetIRS_EIN_NBRNull() {
                this[this.tableCCIRecipient.IRS_EIN_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsADR3Null() {
                return this.IsNull(this.tableCCIRecipient.ADR3Column);
            }
            public void SetADR3Null() {
                this[this.tableCCIRecipient.ADR3Column] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// True when CLEAR_LOC holds DBNull.
            /// </summary>
            public bool IsCLEAR_LOCNull() {
                return this.IsNull(this.tableCCIRecipient.CLEAR_LOCColumn);
            }
            public void SetCLEAR_LOCNull() {
                this[this.tableCCIRecipient.CLEAR_LOCColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCISenderDataTable : global::System.Data.TypedTableBase<CCISenderRow> {
            /// <summary>
            /// Cached references to the eleven typed columns; SENDER_ID, S_PHONE, FAX, ACCT and
            /// DEPT_NAME have none.
            /// </summary>
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnCONT_NAME;
            private global::System.Data.DataColumn columnADR1;
            private global::System.Data.DataColumn columnADR2;
            private global::System.Data.DataColumn columnCITY;
            private global::System.Data.DataColumn columnST_CODE;
            private global::System.Data.DataColumn columnPOST_CODE;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnF_PHONE;
            private global::System.Data.DataColumn columnIRS_EIN_NBR;
            private global::System.Data.DataColumn columnSIGN;
            /// <summary>
            /// Builds CCISender with its 16 columns inside BeginInit and EndInit.
            /// </summary>
            public CCISenderDataTable() {
                this.TableName = "CCISender";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wraps a parsed table without columns; the eleven fields are bound by InitVars after
            /// Merge.
            /// </summary>
            internal CCISenderDataTable(global::System.Data.DataTable table) {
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
            protected CCISenderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn CONT_NAMEColumn {
                get {
                    return this.columnCONT_NAME;
                }
            }
            public global::System.Data.DataColumn ADR1Column {
                get {
                    return this.columnADR1;
                }
            }
            public global::System.Data.DataColumn ADR2Column {
                get {
                    return this.columnADR2;
                }
            }
            public global::System.Data.DataColumn CITYColumn {
                get {
                    return this.columnCITY;
                }
            }
            public global::System.Data.DataColumn ST_CODEColumn {
                get {
                    return this.columnST_CODE;
                }
            }
            public global::System.Data.DataColumn POST_CODEColumn {
                get {
                    return this.columnPOST_CODE;
                }
            }
            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }
            public global::System.Data.DataColumn F_PHONEColumn {
                get {
                    return this.columnF_PHONE;
                }
            }
            public global::System.Data.DataColumn IRS_EIN_NBRColumn {
                get {
                    return this.columnIRS_EIN_NBR;
                }
            }
            public global::System.Data.DataColumn SIGNColumn {
                get {
                    return this.columnSIGN;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCISenderRow this[int index] {
                get {
                    return ((CCISenderRow)(this.Rows[index]));
                }
            }
            public void AddCCISenderRow(CCISenderRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CCISenderDataTable cln = ((CCISenderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCISenderDataTable();
            }
            /// <summary>
            /// Rebinds the eleven fields, SIGN included, by exact name.
            /// </summary>
            internal void InitVars() {
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnCONT_NAME = base.Columns["CONT_NAME"];
                this.columnADR1 = base.Columns["ADR1"];
                this.columnADR2 = base.Columns["ADR2"];
                this.columnCITY = base.Columns["CITY"];
                this.columnST_CODE = base.Columns["ST_CODE"];
                this.columnPOST_CODE = base.Columns["POST_CODE"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnF_PHONE = base.Columns["F_PHONE"];
                this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
                this.columnSIGN = base.Columns["SIGN"];
            }
            /// <summary>
            /// Creates eleven string columns at ordinals 0 to 10, SIGN last at 10.
            /// </summary>
            private void InitClass() {
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnCONT_NAME = new global::System.Data.DataColumn("CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONT_NAME);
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
                this.columnF_PHONE = new global::System.Data.DataColumn("F_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_PHONE);
                this.columnIRS_EIN_NBR = new global::System.Data.DataColumn("IRS_EIN_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRS_EIN_NBR);
                this.columnSIGN = new global::System.Data.DataColumn("SIGN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIGN);
                // Appends SENDER_ID as Guid at ordinal 11, then S_PHONE, FAX, ACCT and DEPT_NAME
                // as string at 12 to 15.
                IPDReportsDataSet.AddColumns(base.Columns, "SENDER_ID:G S_PHONE:S FAX:S ACCT:S DEPT_NAME:S");
            }
            public CCISenderRow NewCCISenderRow() {
                return ((CCISenderRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCISenderRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCISenderRow);
            }
            public void RemoveCCISenderRow(CCISenderRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCISenderDataTable");
            }
        }
        public partial class CCISenderRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; every typed property uses its column fields as indexer keys.
            /// </summary>
            private CCISenderDataTable tableCCISender;
            internal CCISenderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCISender = ((CCISenderDataTable)(this.Table));
            }
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.COMP_NAMEColumn] = value;
                }
            }
            public string CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONT_NAME\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.CONT_NAMEColumn] = value;
                }
            }
            public string ADR1 {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.ADR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR1\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.ADR1Column] = value;
                }
            }
            public string ADR2 {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.ADR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR2\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.ADR2Column] = value;
                }
            }
            public string CITY {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITY\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.CITYColumn] = value;
                }
            }
            public string ST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.ST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST_CODE\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.ST_CODEColumn] = value;
                }
            }
            public string POST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.POST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POST_CODE\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.POST_CODEColumn] = value;
                }
            }
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.CNTY_CODEColumn] = value;
                }
            }
            public string F_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.F_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_PHONE\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.F_PHONEColumn] = value;
                }
            }
            public string IRS_EIN_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.IRS_EIN_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.IRS_EIN_NBRColumn] = value;
                }
            }
            /// <summary>
            /// SIGN is stored as a string column; its getter throws StrongTypingException on DBNull
            /// like the other ten.
            /// </summary>
            public string SIGN {
                get {
                    try {
                        return ((string)(this[this.tableCCISender.SIGNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIGN\' in table \'CCISender\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCCISender.SIGNColumn] = value;
                }
            }
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tableCCISender.COMP_NAMEColumn);
            }
            public void SetCOMP_NAMENull() {
                this[this.tableCCISender.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCONT_NAMENull() {
                return this.IsNull(this.tableCCISender.CONT_NAMEColumn);
            }
            public void SetCONT_NAMENull() {
                this[this.tableCCISender.CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsADR1Null() {
                return this.IsNull(this.tableCCISender.ADR1Column);
            }
            public void SetADR1Null() {
                this[this.tableCCISender.ADR1Column] = global::System.Convert.DBNull;
            }
            public bool IsADR2Null() {
                return this.IsNull(this.tableCCISender.ADR2Column);
            }
            public void SetADR2Null() {
                this[this.tableCCISender.ADR2Column] = global::System.Convert.DBNull;
            }
            public bool IsCITYNull() {
                return this.IsNull(this.tableCCISender.CITYColumn);
            }
            public void SetCITYNull() {
                this[this.tableCCISender.CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsST_CODENull() {
                return this.IsNull(this.tableCCISender.ST_CODEColumn);
            }
            public void SetST_CODENull() {
                this[this.tableCCISender.ST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsPOST_CODENull() {
                return this.IsNull(this.tableCCISender.POST_CODEColumn);
            }
            public void SetPOST_CODENull() {
                this[this.tableCCISender.POST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableCCISender.CNTY_CODEColumn);
            }
            public void SetCNTY_CODENull() {
                this[this.tableCCISender.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsF_PHONENull() {
                return this.IsNull(this.tableCCISender.F_PHONEColumn);
            }
            public void SetF_PHONENull() {
                this[this.tableCCISender.F_PHONEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIRS_EIN_NBRNull() {
                return this.IsNull(this.tableCCISender.IRS_EIN_NBRColumn);
            }
            public void SetIRS_EIN_NBRNull() {
                this[this.tableCCISender.IRS_EIN_NBRColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// True when SIGN holds DBNull.
            /// </summary>
            public bool IsSIGNNull() {
                return this.IsNull(this.tableCCISender.SIGNColumn);
            }
            /// <summary>
            /// Clears SIGN by storing DBNull.
            /// </summary>
            public void SetSIGNNull() {
                this[this.tableCCISender.SIGNColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CCIShipmentDataTable : global::System.Data.TypedTableBase<CCIShipmentRow> {
            /// <summary>
            /// Builds CCIShipment inside BeginInit and EndInit; all 18 columns come from spec
            /// strings.
            /// </summary>
            public CCIShipmentDataTable() {
                this.TableName = "CCIShipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy only; columns arrive through the dataset's Merge, and no column
            /// fields exist to bind.
            /// </summary>
            internal CCIShipmentDataTable(global::System.Data.DataTable table) {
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
            protected CCIShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CCIShipmentRow this[int index] {
                get {
                    return ((CCIShipmentRow)(this.Rows[index]));
                }
            }
            public void AddCCIShipmentRow(CCIShipmentRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CCIShipmentDataTable cln = ((CCIShipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CCIShipmentDataTable();
            }
            /// <summary>
            /// Empty because no column is cached; values are read by name.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
                // SHIPMEN_ID at ordinal 0 and IPD_MAWB_ID at 2 are Guid, SHIP_DATE at 4 is
                // DateTime, TOT_WEIGHT at 10 and CUST_VAL at 12 are decimal, and the remaining
                // thirteen are string, ending with DEST_LOC_ID at 17.
                IPDReportsDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G MASTER_NBR:S IPD_MAWB_ID:G IPD_MAWB_NBR:S SHIP_DATE:T SHIP_REF:S SHIP_STAT:S REAL_SERV_ID:S");
                IPDReportsDataSet.AddColumns(base.Columns, "FORM_ID:S TOT_PACKS:S TOT_WEIGHT:D WEIGHT_TYP:S CUST_VAL:D CUR:S DESCRIP:S URSA_PREF:S");
                IPDReportsDataSet.AddColumns(base.Columns, "URSA_SUFF:S DEST_LOC_ID:S");
            }
            public CCIShipmentRow NewCCIShipmentRow() {
                return ((CCIShipmentRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CCIShipmentRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CCIShipmentRow);
            }
            public void RemoveCCIShipmentRow(CCIShipmentRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CCIShipmentDataTable");
            }
        }
        public partial class CCIShipmentRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; the row offers no typed properties, so values are read by
            /// name, for example row["SHIP_STAT"].
            /// </summary>
            private CCIShipmentDataTable tableCCIShipment;
            internal CCIShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCCIShipment = ((CCIShipmentDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CRNCommodityDataTable : global::System.Data.TypedTableBase<CRNCommodityRow> {
            /// <summary>
            /// Cached references to SHIPMEN_ID and DESCRIP, the only two typed columns of the 15.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnDESCRIP;
            /// <summary>
            /// Builds CRNCommodity with its 15 columns inside BeginInit and EndInit.
            /// </summary>
            public CRNCommodityDataTable() {
                this.TableName = "CRNCommodity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy for deserialization; both column fields stay null until InitVars
            /// runs after Merge.
            /// </summary>
            internal CRNCommodityDataTable(global::System.Data.DataTable table) {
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
            protected CRNCommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public CRNCommodityRow this[int index] {
                get {
                    return ((CRNCommodityRow)(this.Rows[index]));
                }
            }
            public void AddCRNCommodityRow(CRNCommodityRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CRNCommodityDataTable cln = ((CRNCommodityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CRNCommodityDataTable();
            }
            /// <summary>
            /// Rebinds both fields by exact name.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            /// <summary>
            /// Creates SHIPMEN_ID as Guid at ordinal 0 and DESCRIP as string at 1.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                // Appends PACKCOM_ID as Guid at 2, MASTER_NBR at 3, IPD_MAWB_ID as Guid at 4,
                // SEQ_NBR as int at 5, HS_CODE and CNTY_MAN at 6 and 7, UNIT_QTY as decimal at 8
                // and UNIT_MEAS at 9.
                IPDReportsDataSet.AddColumns(base.Columns, "PACKCOM_ID:G MASTER_NBR:S IPD_MAWB_ID:G SEQ_NBR:I HS_CODE:S CNTY_MAN:S UNIT_QTY:D UNIT_MEAS:S");
                // UNIT_VALUE, TOT_VAL and TOT_WEIGHT are decimal at ordinals 10 to 12; WEIGHT_TYP
                // and CUR are string at 13 and 14.
                IPDReportsDataSet.AddColumns(base.Columns, "UNIT_VALUE:D TOT_VAL:D TOT_WEIGHT:D WEIGHT_TYP:S CUR:S");
            }
            public CRNCommodityRow NewCRNCommodityRow() {
                return ((CRNCommodityRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CRNCommodityRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CRNCommodityRow);
            }
            public void RemoveCRNCommodityRow(CRNCommodityRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CRNCommodityDataTable");
            }
        }
        public partial class CRNCommodityRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; only SHIPMEN_ID and DESCRIP have typed properties.
            /// </summary>
            private CRNCommodityDataTable tableCRNCommodity;
            internal CRNCommodityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCRNCommodity = ((CRNCommodityDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the stored value as Guid; DBNull fails the cast and is reported as
            /// StrongTypingException. A Guid cannot be null, so use SetSHIPMEN_IDNull to clear it.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCRNCommodity.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'CRNCommodity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNCommodity.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// DESCRIP reads as string; DBNull throws StrongTypingException.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableCRNCommodity.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'CRNCommodity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNCommodity.DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// True when SHIPMEN_ID holds DBNull; check before reading the Guid property.
            /// </summary>
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableCRNCommodity.SHIPMEN_IDColumn);
            }
            /// <summary>
            /// Clears SHIPMEN_ID by storing DBNull.
            /// </summary>
            public void SetSHIPMEN_IDNull() {
                this[this.tableCRNCommodity.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableCRNCommodity.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableCRNCommodity.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CRNPackageDataTableDataTable : global::System.Data.TypedTableBase<CRNPackageDataTableRow> {
            /// <summary>
            /// Cached references to the nineteen typed columns; IPD_MAWB_ID and TOT_PACKS from the
            /// spec string have none.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnShipmenFormID;
            private global::System.Data.DataColumn columnShipmenShipRef;
            private global::System.Data.DataColumn columnTOT_WEIGHT;
            private global::System.Data.DataColumn columnWEIGHT_TYP;
            private global::System.Data.DataColumn columnCUST_VAL;
            private global::System.Data.DataColumn columnCUR;
            private global::System.Data.DataColumn columnURSA_SUFF;
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnCONT_NAME;
            private global::System.Data.DataColumn columnADR1;
            private global::System.Data.DataColumn columnADR2;
            private global::System.Data.DataColumn columnCITY;
            private global::System.Data.DataColumn columnST_CODE;
            private global::System.Data.DataColumn columnPOST_CODE;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnF_PHONE;
            private global::System.Data.DataColumn columnIRS_EIN_NBR;
            /// <summary>
            /// Builds CRNPackageDataTable with its 21 columns inside BeginInit and EndInit.
            /// </summary>
            public CRNPackageDataTableDataTable() {
                this.TableName = "CRNPackageDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy for deserialization; the nineteen column fields stay null until
            /// InitVars after Merge.
            /// </summary>
            internal CRNPackageDataTableDataTable(global::System.Data.DataTable table) {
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
            protected CRNPackageDataTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn ShipmenFormIDColumn {
                get {
                    return this.columnShipmenFormID;
                }
            }
            public global::System.Data.DataColumn ShipmenShipRefColumn {
                get {
                    return this.columnShipmenShipRef;
                }
            }
            public global::System.Data.DataColumn TOT_WEIGHTColumn {
                get {
                    return this.columnTOT_WEIGHT;
                }
            }
            public global::System.Data.DataColumn WEIGHT_TYPColumn {
                get {
                    return this.columnWEIGHT_TYP;
                }
            }
            public global::System.Data.DataColumn CUST_VALColumn {
                get {
                    return this.columnCUST_VAL;
                }
            }
            public global::System.Data.DataColumn CURColumn {
                get {
                    return this.columnCUR;
                }
            }
            public global::System.Data.DataColumn URSA_SUFFColumn {
                get {
                    return this.columnURSA_SUFF;
                }
            }
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn CONT_NAMEColumn {
                get {
                    return this.columnCONT_NAME;
                }
            }
            public global::System.Data.DataColumn ADR1Column {
                get {
                    return this.columnADR1;
                }
            }
            public global::System.Data.DataColumn ADR2Column {
                get {
                    return this.columnADR2;
                }
            }
            public global::System.Data.DataColumn CITYColumn {
                get {
                    return this.columnCITY;
                }
            }
            public global::System.Data.DataColumn ST_CODEColumn {
                get {
                    return this.columnST_CODE;
                }
            }
            public global::System.Data.DataColumn POST_CODEColumn {
                get {
                    return this.columnPOST_CODE;
                }
            }
            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }
            public global::System.Data.DataColumn F_PHONEColumn {
                get {
                    return this.columnF_PHONE;
                }
            }
            public global::System.Data.DataColumn IRS_EIN_NBRColumn {
                get {
                    return this.columnIRS_EIN_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CRNPackageDataTableRow this[int index] {
                get {
                    return ((CRNPackageDataTableRow)(this.Rows[index]));
                }
            }
            public void AddCRNPackageDataTableRow(CRNPackageDataTableRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                CRNPackageDataTableDataTable cln = ((CRNPackageDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CRNPackageDataTableDataTable();
            }
            /// <summary>
            /// Rebinds the nineteen fields by exact name, including the mixed-case ShipmenFormID
            /// and ShipmenShipRef.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnShipmenFormID = base.Columns["ShipmenFormID"];
                this.columnShipmenShipRef = base.Columns["ShipmenShipRef"];
                this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
                this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
                this.columnCUST_VAL = base.Columns["CUST_VAL"];
                this.columnCUR = base.Columns["CUR"];
                this.columnURSA_SUFF = base.Columns["URSA_SUFF"];
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnCONT_NAME = base.Columns["CONT_NAME"];
                this.columnADR1 = base.Columns["ADR1"];
                this.columnADR2 = base.Columns["ADR2"];
                this.columnCITY = base.Columns["CITY"];
                this.columnST_CODE = base.Columns["ST_CODE"];
                this.columnPOST_CODE = base.Columns["POST_CODE"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnF_PHONE = base.Columns["F_PHONE"];
                this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
            }
            /// <summary>
            /// Creates SHIPMEN_ID as Guid at ordinal 0, TOT_WEIGHT and CUST_VAL as decimal at 4 and
            /// 6, and sixteen string columns, COMP_NAME through IRS_EIN_NBR at 9 to 18.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnShipmenFormID = new global::System.Data.DataColumn("ShipmenFormID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipmenFormID);
                this.columnShipmenShipRef = new global::System.Data.DataColumn("ShipmenShipRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipmenShipRef);
                this.columnTOT_WEIGHT = new global::System.Data.DataColumn("TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_WEIGHT);
                this.columnWEIGHT_TYP = new global::System.Data.DataColumn("WEIGHT_TYP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT_TYP);
                this.columnCUST_VAL = new global::System.Data.DataColumn("CUST_VAL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUST_VAL);
                this.columnCUR = new global::System.Data.DataColumn("CUR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUR);
                this.columnURSA_SUFF = new global::System.Data.DataColumn("URSA_SUFF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURSA_SUFF);
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnCONT_NAME = new global::System.Data.DataColumn("CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONT_NAME);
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
                this.columnF_PHONE = new global::System.Data.DataColumn("F_PHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_PHONE);
                this.columnIRS_EIN_NBR = new global::System.Data.DataColumn("IRS_EIN_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRS_EIN_NBR);
                // Appends IPD_MAWB_ID as Guid at ordinal 19 and TOT_PACKS as string at 20,
                // reachable only by name.
                IPDReportsDataSet.AddColumns(base.Columns, "IPD_MAWB_ID:G TOT_PACKS:S");
            }
            public CRNPackageDataTableRow NewCRNPackageDataTableRow() {
                return ((CRNPackageDataTableRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CRNPackageDataTableRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CRNPackageDataTableRow);
            }
            public void RemoveCRNPackageDataTableRow(CRNPackageDataTableRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "CRNPackageDataTableDataTable");
            }
        }
        public partial class CRNPackageDataTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; all nineteen typed properties use its column fields.
            /// </summary>
            private CRNPackageDataTableDataTable tableCRNPackageDataTable;
            internal CRNPackageDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCRNPackageDataTable = ((CRNPackageDataTableDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes SHIPMEN_ID as Guid; DBNull throws StrongTypingException, and clearing goes
            /// through SetSHIPMEN_IDNull.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCRNPackageDataTable.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.SHIPMEN_IDColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// ShipmenFormID is a string column; its getter throws StrongTypingException on DBNull.
            /// </summary>
            public string ShipmenFormID {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.ShipmenFormIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipmenFormID\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.ShipmenFormIDColumn] = value;
                }
            }
            public string ShipmenShipRef {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.ShipmenShipRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipmenShipRef\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.ShipmenShipRefColumn] = value;
                }
            }
            /// <summary>
            /// Unboxes TOT_WEIGHT as decimal; DBNull throws StrongTypingException.
            /// </summary>
            public decimal TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableCRNPackageDataTable.TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.TOT_WEIGHTColumn] = value;
                }
            }
            public string WEIGHT_TYP {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.WEIGHT_TYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.WEIGHT_TYPColumn] = value;
                }
            }
            /// <summary>
            /// Unboxes CUST_VAL as decimal; use IsCUST_VALNull before reading when the value may be
            /// absent.
            /// </summary>
            public decimal CUST_VAL {
                get {
                    try {
                        return ((decimal)(this[this.tableCRNPackageDataTable.CUST_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUST_VAL\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.CUST_VALColumn] = value;
                }
            }
            public string CUR {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.CURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUR\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.CURColumn] = value;
                }
            }
            public string URSA_SUFF {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.URSA_SUFFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URSA_SUFF\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.URSA_SUFFColumn] = value;
                }
            }
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.COMP_NAMEColumn] = value;
                }
            }
            public string CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONT_NAME\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.CONT_NAMEColumn] = value;
                }
            }
            public string ADR1 {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.ADR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR1\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.ADR1Column] = value;
                }
            }
            public string ADR2 {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.ADR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADR2\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.ADR2Column] = value;
                }
            }
            public string CITY {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITY\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.CITYColumn] = value;
                }
            }
            public string ST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.ST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST_CODE\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.ST_CODEColumn] = value;
                }
            }
            public string POST_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.POST_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POST_CODE\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.POST_CODEColumn] = value;
                }
            }
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.CNTY_CODEColumn] = value;
                }
            }
            public string F_PHONE {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.F_PHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'F_PHONE\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.F_PHONEColumn] = value;
                }
            }
            public string IRS_EIN_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCRNPackageDataTable.IRS_EIN_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'CRNPackageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCRNPackageDataTable.IRS_EIN_NBRColumn] = value;
                }
            }
            /// <summary>
            /// True when SHIPMEN_ID holds DBNull; each of the nineteen typed columns has the same
            /// Is and Set pair.
            /// </summary>
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableCRNPackageDataTable.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableCRNPackageDataTable.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableCRNPackageDataTable.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableCRNPackageDataTable.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsShipmenFormIDNull() {
                return this.IsNull(this.tableCRNPackageDataTable.ShipmenFormIDColumn);
            }
            public void SetShipmenFormIDNull() {
                this[this.tableCRNPackageDataTable.ShipmenFormIDColumn] = global::System.Convert.DBNull;
            }
            public bool IsShipmenShipRefNull() {
                return this.IsNull(this.tableCRNPackageDataTable.ShipmenShipRefColumn);
            }
            public void SetShipmenShipRefNull() {
                this[this.tableCRNPackageDataTable.ShipmenShipRefColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_WEIGHTNull() {
                return this.IsNull(this.tableCRNPackageDataTable.TOT_WEIGHTColumn);
            }
            public void SetTOT_WEIGHTNull() {
                this[this.tableCRNPackageDataTable.TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsWEIGHT_TYPNull() {
                return this.IsNull(this.tableCRNPackageDataTable.WEIGHT_TYPColumn);
            }
            public void SetWEIGHT_TYPNull() {
                this[this.tableCRNPackageDataTable.WEIGHT_TYPColumn] = global::System.Convert.DBNull;
            }
            public bool IsCUST_VALNull() {
                return this.IsNull(this.tableCRNPackageDataTable.CUST_VALColumn);
            }
            /// <summary>
            /// Clears CUST_VAL by storing DBNull, since the typed setter accepts only a decimal.
            /// </summary>
            public void SetCUST_VALNull() {
                this[this.tableCRNPackageDataTable.CUST_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsCURNull() {
                return this.IsNull(this.tableCRNPackageDataTable.CURColumn);
            }
            public void SetCURNull() {
                this[this.tableCRNPackageDataTable.CURColumn] = global::System.Convert.DBNull;
            }
            public bool IsURSA_SUFFNull() {
                return this.IsNull(this.tableCRNPackageDataTable.URSA_SUFFColumn);
            }
            public void SetURSA_SUFFNull() {
                this[this.tableCRNPackageDataTable.URSA_SUFFColumn] = global::System.Convert.DBNull;
            }
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tableCRNPackageDataTable.COMP_NAMEColumn);
            }
            public void SetCOMP_NAMENull() {
                this[this.tableCRNPackageDataTable.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCONT_NAMENull() {
                return this.IsNull(this.tableCRNPackageDataTable.CONT_NAMEColumn);
            }
            public void SetCONT_NAMENull() {
                this[this.tableCRNPackageDataTable.CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsADR1Null() {
                return this.IsNull(this.tableCRNPackageDataTable.ADR1Column);
            }
            public void SetADR1Null() {
                this[this.tableCRNPackageDataTable.ADR1Column] = global::System.Convert.DBNull;
            }
            public bool IsADR2Null() {
                return this.IsNull(this.tableCRNPackageDataTable.ADR2Column);
            }
            public void SetADR2Null() {
                this[this.tableCRNPackageDataTable.ADR2Column] = global::System.Convert.DBNull;
            }
            public bool IsCITYNull() {
                return this.IsNull(this.tableCRNPackageDataTable.CITYColumn);
            }
            public void SetCITYNull() {
                this[this.tableCRNPackageDataTable.CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsST_CODENull() {
                return this.IsNull(this.tableCRNPackageDataTable.ST_CODEColumn);
            }
            public void SetST_CODENull() {
                this[this.tableCRNPackageDataTable.ST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsPOST_CODENull() {
                return this.IsNull(this.tableCRNPackageDataTable.POST_CODEColumn);
            }
            public void SetPOST_CODENull() {
                this[this.tableCRNPackageDataTable.POST_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableCRNPackageDataTable.CNTY_CODEColumn);
            }
            public void SetCNTY_CODENull() {
                this[this.tableCRNPackageDataTable.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsF_PHONENull() {
                return this.IsNull(this.tableCRNPackageDataTable.F_PHONEColumn);
            }
            public void SetF_PHONENull() {
                this[this.tableCRNPackageDataTable.F_PHONEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIRS_EIN_NBRNull() {
                return this.IsNull(this.tableCRNPackageDataTable.IRS_EIN_NBRColumn);
            }
            public void SetIRS_EIN_NBRNull() {
                this[this.tableCRNPackageDataTable.IRS_EIN_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IPDClearanceReportDataTableDataTable : global::System.Data.TypedTableBase<IPDClearanceReportDataTableRow> {
            /// <summary>
            /// Builds IPDClearanceReportDataTable inside BeginInit and EndInit; all 17 columns come
            /// from spec strings.
            /// </summary>
            public IPDClearanceReportDataTableDataTable() {
                this.TableName = "IPDClearanceReportDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy only; columns arrive through Merge, and no column fields exist to
            /// bind.
            /// </summary>
            internal IPDClearanceReportDataTableDataTable(global::System.Data.DataTable table) {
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
            protected IPDClearanceReportDataTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public IPDClearanceReportDataTableRow this[int index] {
                get {
                    return ((IPDClearanceReportDataTableRow)(this.Rows[index]));
                }
            }
            public void AddIPDClearanceReportDataTableRow(IPDClearanceReportDataTableRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                IPDClearanceReportDataTableDataTable cln = ((IPDClearanceReportDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new IPDClearanceReportDataTableDataTable();
            }
            /// <summary>
            /// Empty because no column is cached; values are read by name.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
                // MAWB_ID at ordinal 0 is Guid, SHIP_DATE at 2 is DateTime and TOT_WEIGHT at 7 is
                // decimal; the other five here are string.
                IPDReportsDataSet.AddColumns(base.Columns, "MAWB_ID:G MAWB_NBR:S SHIP_DATE:T SHIP_REF:S SHIP_STAT:S REAL_SERV_ID:S TOT_PACKS:S TOT_WEIGHT:D");
                // CUST_VAL at ordinal 9 is decimal and CCI_FLAG at 11 is bool; WEIGHT_TYP, CUR and
                // the four RCL_ columns are string.
                IPDReportsDataSet.AddColumns(base.Columns, "WEIGHT_TYP:S CUST_VAL:D CUR:S CCI_FLAG:B RCL_COMP_NAME:S RCL_CITY:S RCL_CNTY_CODE:S RCL_CLEAR_LOC:S");
                // CRN_COUNT is the last column, at ordinal 16, and the only int column in this
                // table.
                IPDReportsDataSet.AddColumns(base.Columns, "CRN_COUNT:I");
            }
            public IPDClearanceReportDataTableRow NewIPDClearanceReportDataTableRow() {
                return ((IPDClearanceReportDataTableRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IPDClearanceReportDataTableRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(IPDClearanceReportDataTableRow);
            }
            public void RemoveIPDClearanceReportDataTableRow(IPDClearanceReportDataTableRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "IPDClearanceReportDataTableDataTable");
            }
        }
        public partial class IPDClearanceReportDataTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; the row has no typed properties, so values are read by name,
            /// for example row["CRN_COUNT"].
            /// </summary>
            private IPDClearanceReportDataTableDataTable tableIPDClearanceReportDataTable;
            internal IPDClearanceReportDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIPDClearanceReportDataTable = ((IPDClearanceReportDataTableDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MasterAWBSectionDataTable : global::System.Data.TypedTableBase<MasterAWBSectionRow> {
            /// <summary>
            /// Cached references to the eight typed string columns; the 26 spec-string columns have
            /// none.
            /// </summary>
            private global::System.Data.DataColumn columnIPDMASTER_MAWB_NBR;
            private global::System.Data.DataColumn columnMaster_Ursa_Suff;
            private global::System.Data.DataColumn columnIPDRecipientAddressOne;
            private global::System.Data.DataColumn columnIPDRecipientAddressTwo;
            private global::System.Data.DataColumn columnIPDRecipientCity;
            private global::System.Data.DataColumn columnIPDRecipientStateCode;
            private global::System.Data.DataColumn columnIPDRecipientPostCode;
            private global::System.Data.DataColumn columnIPDRecipientCountryCode;
            /// <summary>
            /// Builds MasterAWBSection with its 34 columns inside BeginInit and EndInit.
            /// </summary>
            public MasterAWBSectionDataTable() {
                this.TableName = "MasterAWBSection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy for deserialization; the eight fields stay null until InitVars
            /// after Merge.
            /// </summary>
            internal MasterAWBSectionDataTable(global::System.Data.DataTable table) {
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
            protected MasterAWBSectionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IPDMASTER_MAWB_NBRColumn {
                get {
                    return this.columnIPDMASTER_MAWB_NBR;
                }
            }
            public global::System.Data.DataColumn Master_Ursa_SuffColumn {
                get {
                    return this.columnMaster_Ursa_Suff;
                }
            }
            public global::System.Data.DataColumn IPDRecipientAddressOneColumn {
                get {
                    return this.columnIPDRecipientAddressOne;
                }
            }
            public global::System.Data.DataColumn IPDRecipientAddressTwoColumn {
                get {
                    return this.columnIPDRecipientAddressTwo;
                }
            }
            public global::System.Data.DataColumn IPDRecipientCityColumn {
                get {
                    return this.columnIPDRecipientCity;
                }
            }
            public global::System.Data.DataColumn IPDRecipientStateCodeColumn {
                get {
                    return this.columnIPDRecipientStateCode;
                }
            }
            public global::System.Data.DataColumn IPDRecipientPostCodeColumn {
                get {
                    return this.columnIPDRecipientPostCode;
                }
            }
            public global::System.Data.DataColumn IPDRecipientCountryCodeColumn {
                get {
                    return this.columnIPDRecipientCountryCode;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public MasterAWBSectionRow this[int index] {
                get {
                    return ((MasterAWBSectionRow)(this.Rows[index]));
                }
            }
            public void AddMasterAWBSectionRow(MasterAWBSectionRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                MasterAWBSectionDataTable cln = ((MasterAWBSectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterAWBSectionDataTable();
            }
            /// <summary>
            /// Rebinds the eight fields by exact name, including mixed-case names such as
            /// Master_Ursa_Suff.
            /// </summary>
            internal void InitVars() {
                this.columnIPDMASTER_MAWB_NBR = base.Columns["IPDMASTER_MAWB_NBR"];
                this.columnMaster_Ursa_Suff = base.Columns["Master_Ursa_Suff"];
                this.columnIPDRecipientAddressOne = base.Columns["IPDRecipientAddressOne"];
                this.columnIPDRecipientAddressTwo = base.Columns["IPDRecipientAddressTwo"];
                this.columnIPDRecipientCity = base.Columns["IPDRecipientCity"];
                this.columnIPDRecipientStateCode = base.Columns["IPDRecipientStateCode"];
                this.columnIPDRecipientPostCode = base.Columns["IPDRecipientPostCode"];
                this.columnIPDRecipientCountryCode = base.Columns["IPDRecipientCountryCode"];
            }
            /// <summary>
            /// Creates eight string columns at ordinals 0 to 7, IPDMASTER_MAWB_NBR first and
            /// IPDRecipientCountryCode last.
            /// </summary>
            private void InitClass() {
                this.columnIPDMASTER_MAWB_NBR = new global::System.Data.DataColumn("IPDMASTER_MAWB_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDMASTER_MAWB_NBR);
                this.columnMaster_Ursa_Suff = new global::System.Data.DataColumn("Master_Ursa_Suff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaster_Ursa_Suff);
                this.columnIPDRecipientAddressOne = new global::System.Data.DataColumn("IPDRecipientAddressOne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientAddressOne);
                this.columnIPDRecipientAddressTwo = new global::System.Data.DataColumn("IPDRecipientAddressTwo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientAddressTwo);
                this.columnIPDRecipientCity = new global::System.Data.DataColumn("IPDRecipientCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientCity);
                this.columnIPDRecipientStateCode = new global::System.Data.DataColumn("IPDRecipientStateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientStateCode);
                this.columnIPDRecipientPostCode = new global::System.Data.DataColumn("IPDRecipientPostCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientPostCode);
                this.columnIPDRecipientCountryCode = new global::System.Data.DataColumn("IPDRecipientCountryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPDRecipientCountryCode);
                // Appends MAWB_ID as Guid at 8, SHIP_DATE as DateTime at 9, TOT_WEIGHT and
                // CUST_VAL as decimal at 13 and 15, and four string columns between them.
                IPDReportsDataSet.AddColumns(base.Columns, "MAWB_ID:G SHIP_DATE:T SHIP_REF:S REAL_SERV_ID:S TOT_PACKS:S TOT_WEIGHT:D WEIGHT_TYP:S CUST_VAL:D");
                // Every column in this and the next two strings is string, from CUR at ordinal 16
                // to RCL_CLEAR_LOC at 33.
                IPDReportsDataSet.AddColumns(base.Columns, "CUR:S DESCRIP:S FORM_ID:S URSA_PREF:S SNL_COMP_NAME:S SNL_CONT_NAME:S SNL_ADR1:S SNL_ADR2:S");
                IPDReportsDataSet.AddColumns(base.Columns, "SNL_CITY:S SNL_ST_CODE:S SNL_POST_CODE:S SNL_CNTY_CODE:S SNL_F_PHONE:S SNL_ACCT:S RCL_COMP_NAME:S RCL_CONT_NAME:S");
                IPDReportsDataSet.AddColumns(base.Columns, "RCL_F_PHONE:S RCL_CLEAR_LOC:S");
            }
            public MasterAWBSectionRow NewMasterAWBSectionRow() {
                return ((MasterAWBSectionRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterAWBSectionRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(MasterAWBSectionRow);
            }
            public void RemoveMasterAWBSectionRow(MasterAWBSectionRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "MasterAWBSectionDataTable");
            }
        }
        public partial class MasterAWBSectionRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; the eight typed properties use its column fields.
            /// </summary>
            private MasterAWBSectionDataTable tableMasterAWBSection;
            internal MasterAWBSectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterAWBSection = ((MasterAWBSectionDataTable)(this.Table));
            }
            /// <summary>
            /// Reads IPDMASTER_MAWB_NBR as string; DBNull throws StrongTypingException naming the
            /// column and table.
            /// </summary>
            public string IPDMASTER_MAWB_NBR {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDMASTER_MAWB_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDMASTER_MAWB_NBR\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDMASTER_MAWB_NBRColumn] = value;
                }
            }
            public string Master_Ursa_Suff {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.Master_Ursa_SuffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Master_Ursa_Suff\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.Master_Ursa_SuffColumn] = value;
                }
            }
            public string IPDRecipientAddressOne {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientAddressOneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientAddressOne\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientAddressOneColumn] = value;
                }
            }
            public string IPDRecipientAddressTwo {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientAddressTwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientAddressTwo\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientAddressTwoColumn] = value;
                }
            }
            public string IPDRecipientCity {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientCity\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientCityColumn] = value;
                }
            }
            public string IPDRecipientStateCode {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientStateCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientStateCode\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientStateCodeColumn] = value;
                }
            }
            public string IPDRecipientPostCode {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientPostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientPostCode\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientPostCodeColumn] = value;
                }
            }
            public string IPDRecipientCountryCode {
                get {
                    try {
                        return ((string)(this[this.tableMasterAWBSection.IPDRecipientCountryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPDRecipientCountryCode\' in table \'MasterAWBSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterAWBSection.IPDRecipientCountryCodeColumn] = value;
                }
            }
            /// <summary>
            /// True when IPDMASTER_MAWB_NBR holds DBNull; the other seven typed columns have the
            /// same Is and Set pair.
            /// </summary>
            public bool IsIPDMASTER_MAWB_NBRNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDMASTER_MAWB_NBRColumn);
            }
            /// <summary>
            /// Clears IPDMASTER_MAWB_NBR by storing DBNull.
            /// </summary>
            public void SetIPDMASTER_MAWB_NBRNull() {
                this[this.tableMasterAWBSection.IPDMASTER_MAWB_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsMaster_Ursa_SuffNull() {
                return this.IsNull(this.tableMasterAWBSection.Master_Ursa_SuffColumn);
            }
            public void SetMaster_Ursa_SuffNull() {
                this[this.tableMasterAWBSection.Master_Ursa_SuffColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientAddressOneNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientAddressOneColumn);
            }
            public void SetIPDRecipientAddressOneNull() {
                this[this.tableMasterAWBSection.IPDRecipientAddressOneColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientAddressTwoNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientAddressTwoColumn);
            }
            public void SetIPDRecipientAddressTwoNull() {
                this[this.tableMasterAWBSection.IPDRecipientAddressTwoColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientCityNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientCityColumn);
            }
            public void SetIPDRecipientCityNull() {
                this[this.tableMasterAWBSection.IPDRecipientCityColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientStateCodeNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientStateCodeColumn);
            }
            public void SetIPDRecipientStateCodeNull() {
                this[this.tableMasterAWBSection.IPDRecipientStateCodeColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientPostCodeNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientPostCodeColumn);
            }
            public void SetIPDRecipientPostCodeNull() {
                this[this.tableMasterAWBSection.IPDRecipientPostCodeColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPDRecipientCountryCodeNull() {
                return this.IsNull(this.tableMasterAWBSection.IPDRecipientCountryCodeColumn);
            }
            public void SetIPDRecipientCountryCodeNull() {
                this[this.tableMasterAWBSection.IPDRecipientCountryCodeColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PreAlertShipmentDataTable : global::System.Data.TypedTableBase<PreAlertShipmentRow> {
            /// <summary>
            /// Cached reference to SHIPMEN_MASTER_NBR, the only typed column of the 24.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_MASTER_NBR;
            /// <summary>
            /// Builds PreAlertShipment with its 24 columns inside BeginInit and EndInit.
            /// </summary>
            public PreAlertShipmentDataTable() {
                this.TableName = "PreAlertShipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level copy for deserialization; the single column field stays null until
            /// InitVars after Merge.
            /// </summary>
            internal PreAlertShipmentDataTable(global::System.Data.DataTable table) {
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
            protected PreAlertShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_MASTER_NBRColumn {
                get {
                    return this.columnSHIPMEN_MASTER_NBR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public PreAlertShipmentRow this[int index] {
                get {
                    return ((PreAlertShipmentRow)(this.Rows[index]));
                }
            }
            public void AddPreAlertShipmentRow(PreAlertShipmentRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PreAlertShipmentDataTable cln = ((PreAlertShipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PreAlertShipmentDataTable();
            }
            /// <summary>
            /// Rebinds the one field by exact name; it stays null if the schema lacks
            /// SHIPMEN_MASTER_NBR.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_MASTER_NBR = base.Columns["SHIPMEN_MASTER_NBR"];
            }
            /// <summary>
            /// SHIPMEN_MASTER_NBR is created first, at ordinal 0, before the spec columns.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_MASTER_NBR = new global::System.Data.DataColumn("SHIPMEN_MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_MASTER_NBR);
                // Appends SHIPMEN_ID and IPD_MAWB_ID as Guid at 1 and 2 and SHIP_DATE as DateTime
                // at 4; the rest of this string is string.
                IPDReportsDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G IPD_MAWB_ID:G IPD_MAWB_NBR:S SHIP_DATE:T SHIP_REF:S SHIP_STAT:S REAL_SERV_ID:S FORM_ID:S");
                // TOT_WEIGHT at ordinal 10 and CUST_VAL at 12 are decimal; the rest of this
                // string, and all of the next, are string, ending with RCL_CNTY_CODE at 23.
                IPDReportsDataSet.AddColumns(base.Columns, "TOT_PACKS:S TOT_WEIGHT:D WEIGHT_TYP:S CUST_VAL:D CUR:S DESCRIP:S URSA_PREF:S URSA_SUFF:S");
                IPDReportsDataSet.AddColumns(base.Columns, "DEST_LOC_ID:S RCL_COMP_NAME:S RCL_CONT_NAME:S RCL_ADR1:S RCL_CITY:S RCL_POST_CODE:S RCL_CNTY_CODE:S");
            }
            public PreAlertShipmentRow NewPreAlertShipmentRow() {
                return ((PreAlertShipmentRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PreAlertShipmentRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PreAlertShipmentRow);
            }
            public void RemovePreAlertShipmentRow(PreAlertShipmentRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return IPDReportsDataSet.GetTypedTableSchema(xs, "PreAlertShipmentDataTable");
            }
        }
        public partial class PreAlertShipmentRow : global::System.Data.DataRow {
            /// <summary>
            /// Owner table, cast once; only SHIPMEN_MASTER_NBR has a typed property.
            /// </summary>
            private PreAlertShipmentDataTable tablePreAlertShipment;
            internal PreAlertShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePreAlertShipment = ((PreAlertShipmentDataTable)(this.Table));
            }
            /// <summary>
            /// Reads SHIPMEN_MASTER_NBR as string; DBNull throws StrongTypingException.
            /// </summary>
            public string SHIPMEN_MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tablePreAlertShipment.SHIPMEN_MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_MASTER_NBR\' in table \'PreAlertShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreAlertShipment.SHIPMEN_MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// True when SHIPMEN_MASTER_NBR holds DBNull.
            /// </summary>
            public bool IsSHIPMEN_MASTER_NBRNull() {
                return this.IsNull(this.tablePreAlertShipment.SHIPMEN_MASTER_NBRColumn);
            }
            /// <summary>
            /// Clears SHIPMEN_MASTER_NBR by storing DBNull.
            /// </summary>
            public void SetSHIPMEN_MASTER_NBRNull() {
                this[this.tablePreAlertShipment.SHIPMEN_MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
