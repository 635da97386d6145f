namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ExportDocDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ExportDocDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached handle to the table named "CI". InitClass sets it at construction, and InitVars
        /// reads it again after deserialization, cloning or a table removal, so it is null whenever
        /// no table of that name is in Tables. The nine table fields below follow the same rule for
        /// their own table names, and every typed table property simply returns its field.
        /// </summary>
        private CIDataTable tableCI;
        private CILinesDataTable tableCILines;
        private CrnCommodityDetailDataTable tableCrnCommodityDetail;
        private IpdMasterDetailDataTable tableIpdMasterDetail;
        private PACKCOMDataTable tablePACKCOM;
        private PrinterLocationDataTable tablePrinterLocation;
        private ShipDocDataTable tableShipDoc;
        private ShipDocFieldsDataTable tableShipDocFields;
        private ShipmentDataTable tableShipment;
        private ShipmentDetailDataTable tableShipmentDetail;
        /// <summary>
        /// Starts at IncludeSchema, so serialized output carries its own schema unless a caller
        /// switches to ExcludeSchema. The value lives outside the schema, which is why Clone copies
        /// it explicitly onto the new instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Builds the complete ten-table schema. BeginInit and EndInit bracket InitClass so that
        /// all tables are added as one initialization step. The CollectionChanged handlers are
        /// attached only after InitClass, so the ten initial Add calls never reach SchemaChanged.
        /// </summary>
        public ExportDocDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both the table and the relation collections.
            // SchemaChanged acts only on Remove, so any removal from either collection triggers a
            // full InitVars rebind.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Serialization constructor. Passing false to the base skips its own schema construction,
        /// so the code below chooses how to rebuild the schema from the payload: binary, XML with
        /// an embedded schema, or XML without one.
        /// </summary>
        protected ExportDocDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the base has already restored the tables as typed instances, each
            // through its own serialization constructor, which calls that table's InitVars. Only
            // the dataset-level fields still need binding, hence InitVars(false); the handlers are
            // attached and the constructor returns early without touching the XML schema text.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Both XML branches start from the schema text stored under the "XmlSchema" key of the
            // serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an embedded schema, the text is parsed into a throwaway plain DataSet. A typed
            // table is then created for each expected table name it contains, so the Merge below
            // fills these typed instances instead of adding plain DataTables under the same names.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each name check lets a schema that lacks a table skip it; that table's property
                // then returns null after InitVars. The typed constructor used here copies only
                // name-level metadata from the parsed table, not its columns, which arrive through
                // Merge.
                if ((ds.Tables["CI"] != null)) {
                    base.Tables.Add(new CIDataTable(ds.Tables["CI"]));
                }
                if ((ds.Tables["CILines"] != null)) {
                    base.Tables.Add(new CILinesDataTable(ds.Tables["CILines"]));
                }
                if ((ds.Tables["CrnCommodityDetail"] != null)) {
                    base.Tables.Add(new CrnCommodityDetailDataTable(ds.Tables["CrnCommodityDetail"]));
                }
                if ((ds.Tables["IpdMasterDetail"] != null)) {
                    base.Tables.Add(new IpdMasterDetailDataTable(ds.Tables["IpdMasterDetail"]));
                }
                if ((ds.Tables["PACKCOM"] != null)) {
                    base.Tables.Add(new PACKCOMDataTable(ds.Tables["PACKCOM"]));
                }
                if ((ds.Tables["PrinterLocation"] != null)) {
                    base.Tables.Add(new PrinterLocationDataTable(ds.Tables["PrinterLocation"]));
                }
                if ((ds.Tables["ShipDoc"] != null)) {
                    base.Tables.Add(new ShipDocDataTable(ds.Tables["ShipDoc"]));
                }
                if ((ds.Tables["ShipDocFields"] != null)) {
                    base.Tables.Add(new ShipDocFieldsDataTable(ds.Tables["ShipDocFields"]));
                }
                if ((ds.Tables["Shipment"] != null)) {
                    base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
                }
                if ((ds.Tables["ShipmentDetail"] != null)) {
                    base.Tables.Add(new ShipmentDetailDataTable(ds.Tables["ShipmentDetail"]));
                }
                // Dataset-level settings are copied from the parsed schema before Merge, so the
                // merged tables are read under the same name, prefix, namespace, locale and
                // case-sensitivity rules as the source.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints comes from the parsed schema as well. If the payload turned
                // it off, duplicate keys in the four keyed tables are accepted until it is
                // switched back on.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the columns
                // and constraints of the parsed schema into the typed tables added above. Any
                // table in the schema under a name not listed here is added as a plain DataTable
                // with no typed property.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the dataset fields and each table's column fields. Both are still null at
                // this point, because the typed tables were built through the metadata-only
                // constructor rather than through InitClass.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the stored schema text is applied directly to this instance
                // instead of through a temporary set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows. This must follow the schema setup above, because the rows
            // are placed into tables that must already exist with matching columns.
            this.GetSerializationData(info, context);
            // The handlers are attached only after all tables and rows are restored, so the
            // loading steps above never trigger a rebind partway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Typed access to the CI table. Browsable(false) hides it from property grids, and Content
        /// visibility tells designer serialization to treat the table's contents rather than the
        /// reference. It returns null after the table is removed or when a loaded schema lacked it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIDataTable CI {
            get {
                return this.tableCI;
            }
        }
        /// <summary>
        /// Typed access to the CILines table; null under the same conditions as CI.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CILinesDataTable CILines {
            get {
                return this.tableCILines;
            }
        }
        /// <summary>
        /// Typed access to CrnCommodityDetail; returns the field that InitVars rebinds by the name
        /// "CrnCommodityDetail".
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CrnCommodityDetailDataTable CrnCommodityDetail {
            get {
                return this.tableCrnCommodityDetail;
            }
        }
        /// <summary>
        /// Typed access to IpdMasterDetail; only four of its 21 columns have typed row properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IpdMasterDetailDataTable IpdMasterDetail {
            get {
                return this.tableIpdMasterDetail;
            }
        }
        /// <summary>
        /// Typed access to PACKCOM, whose columns are all appended by AddColumns, so its rows
        /// expose no typed properties at all.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PACKCOMDataTable PACKCOM {
            get {
                return this.tablePACKCOM;
            }
        }
        /// <summary>
        /// Typed access to PrinterLocation, keyed by DocName.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrinterLocationDataTable PrinterLocation {
            get {
                return this.tablePrinterLocation;
            }
        }
        /// <summary>
        /// Typed access to ShipDoc, keyed by DOC_NAME.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipDocDataTable ShipDoc {
            get {
                return this.tableShipDoc;
            }
        }
        /// <summary>
        /// Typed access to ShipDocFields, keyed by the DOC_NAME and FLD_NAME pair.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipDocFieldsDataTable ShipDocFields {
            get {
                return this.tableShipDocFields;
            }
        }
        /// <summary>
        /// Typed access to Shipment, keyed by SHIPMEN_ID.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipmentDataTable Shipment {
            get {
                return this.tableShipment;
            }
        }
        /// <summary>
        /// Typed access to ShipmentDetail, the widest table with 102 columns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipmentDetailDataTable ShipmentDetail {
            get {
                return this.tableShipmentDetail;
            }
        }
        /// <summary>
        /// Overrides the base property so the chosen mode is kept in _schemaSerializationMode. The
        /// base serialization paths read this property: IncludeSchema writes the schema alongside
        /// the data, and ExcludeSchema writes data only and relies on the reader building the typed
        /// schema itself.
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
        /// Hides the base Tables property only to mark it Hidden for designer serialization; it
        /// returns the very same collection.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        /// <summary>
        /// Like Tables, this returns the base collection unchanged and only changes its designer
        /// serialization visibility. The collection is empty because InitClass defines no
        /// relations.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        /// <summary>
        /// Base-class hook for rebuilding a derived set's schema. It runs the same BeginInit,
        /// InitClass and EndInit sequence as the public constructor but does not attach the change
        /// handlers.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone returns a new instance of this type holding a copy of the schema and no rows.
        /// InitVars then points the clone's fields at the clone's own tables; without it they would
        /// stay bound to whatever the clone's constructor created. The serialization mode is copied
        /// last because it is not part of the schema.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            ExportDocDataSet cln = ((ExportDocDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps the base from persisting the Tables collection through designer or
        /// property serialization, since every construction rebuilds the tables through InitClass
        /// anyway.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        /// <summary>
        /// Same reasoning as ShouldSerializeTables, applied to the Relations collection, which this
        /// schema leaves empty.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// XML read hook. With an inline schema, it resets this instance and rebuilds it from a
        /// temporary DataSet exactly as the serialization constructor does. Without one, it reads
        /// straight into the existing typed tables and then rebinds.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops every table and relation. Each removal fires SchemaChanged, so the
                // typed fields stay null from here until the InitVars call at the end of this
                // branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain set consumes both the inline schema and the data from the
                // reader, so ds already holds rows when the typed tables are created below.
                ds.ReadXml(reader);
                // Same per-name check as in the serialization constructor: a missing table is
                // skipped, and its property becomes null after InitVars.
                if ((ds.Tables["CI"] != null)) {
                    base.Tables.Add(new CIDataTable(ds.Tables["CI"]));
                }
                if ((ds.Tables["CILines"] != null)) {
                    base.Tables.Add(new CILinesDataTable(ds.Tables["CILines"]));
                }
                if ((ds.Tables["CrnCommodityDetail"] != null)) {
                    base.Tables.Add(new CrnCommodityDetailDataTable(ds.Tables["CrnCommodityDetail"]));
                }
                if ((ds.Tables["IpdMasterDetail"] != null)) {
                    base.Tables.Add(new IpdMasterDetailDataTable(ds.Tables["IpdMasterDetail"]));
                }
                if ((ds.Tables["PACKCOM"] != null)) {
                    base.Tables.Add(new PACKCOMDataTable(ds.Tables["PACKCOM"]));
                }
                if ((ds.Tables["PrinterLocation"] != null)) {
                    base.Tables.Add(new PrinterLocationDataTable(ds.Tables["PrinterLocation"]));
                }
                if ((ds.Tables["ShipDoc"] != null)) {
                    base.Tables.Add(new ShipDocDataTable(ds.Tables["ShipDoc"]));
                }
                if ((ds.Tables["ShipDocFields"] != null)) {
                    base.Tables.Add(new ShipDocFieldsDataTable(ds.Tables["ShipDocFields"]));
                }
                if ((ds.Tables["Shipment"] != null)) {
                    base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
                }
                if ((ds.Tables["ShipmentDetail"] != null)) {
                    base.Tables.Add(new ShipmentDetailDataTable(ds.Tables["ShipmentDetail"]));
                }
                // Dataset-level properties are copied before Merge so that the incoming rows are
                // compared and stored under the source's locale and case rules.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // This one Merge brings over both schema and rows. The rows land in the typed
                // tables because those were added under matching names first; without that step
                // Merge would create plain tables.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema: the reader carries data only. It is read into the tables the
                // constructor built, and InitVars then refreshes every cached handle.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Produces this set's schema as an XmlSchema object by writing it to an in-memory stream
        /// and reading it back. Resetting Position to 0 is required, or the reader would start at
        /// the end of the stream and find nothing. A null encoding makes XmlTextWriter write UTF-8.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Shorthand for a full rebind of both the dataset fields and each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks up each table by name; the indexer returns null for a missing name, which leaves
        /// that field null. The direct cast assumes that any table registered under one of these
        /// names is the typed class, so a plain DataTable with the same name would throw
        /// InvalidCastException here. With initTable false, only the dataset fields change and each
        /// table keeps its current column handles.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableCI = ((CIDataTable)(base.Tables["CI"]));
            // Table-level InitVars runs only when asked for and only on a table that exists, so a
            // missing table never causes a call on null.
            if ((initTable == true)) {
                if ((this.tableCI != null)) {
                    this.tableCI.InitVars();
                }
            }
            this.tableCILines = ((CILinesDataTable)(base.Tables["CILines"]));
            if ((initTable == true)) {
                if ((this.tableCILines != null)) {
                    this.tableCILines.InitVars();
                }
            }
            this.tableCrnCommodityDetail = ((CrnCommodityDetailDataTable)(base.Tables["CrnCommodityDetail"]));
            if ((initTable == true)) {
                if ((this.tableCrnCommodityDetail != null)) {
                    this.tableCrnCommodityDetail.InitVars();
                }
            }
            this.tableIpdMasterDetail = ((IpdMasterDetailDataTable)(base.Tables["IpdMasterDetail"]));
            if ((initTable == true)) {
                if ((this.tableIpdMasterDetail != null)) {
                    this.tableIpdMasterDetail.InitVars();
                }
            }
            this.tablePACKCOM = ((PACKCOMDataTable)(base.Tables["PACKCOM"]));
            if ((initTable == true)) {
                if ((this.tablePACKCOM != null)) {
                    this.tablePACKCOM.InitVars();
                }
            }
            this.tablePrinterLocation = ((PrinterLocationDataTable)(base.Tables["PrinterLocation"]));
            if ((initTable == true)) {
                if ((this.tablePrinterLocation != null)) {
                    this.tablePrinterLocation.InitVars();
                }
            }
            this.tableShipDoc = ((ShipDocDataTable)(base.Tables["ShipDoc"]));
            if ((initTable == true)) {
                if ((this.tableShipDoc != null)) {
                    this.tableShipDoc.InitVars();
                }
            }
            this.tableShipDocFields = ((ShipDocFieldsDataTable)(base.Tables["ShipDocFields"]));
            if ((initTable == true)) {
                if ((this.tableShipDocFields != null)) {
                    this.tableShipDocFields.InitVars();
                }
            }
            this.tableShipment = ((ShipmentDataTable)(base.Tables["Shipment"]));
            if ((initTable == true)) {
                if ((this.tableShipment != null)) {
                    this.tableShipment.InitVars();
                }
            }
            this.tableShipmentDetail = ((ShipmentDetailDataTable)(base.Tables["ShipmentDetail"]));
            if ((initTable == true)) {
                if ((this.tableShipmentDetail != null)) {
                    this.tableShipmentDetail.InitVars();
                }
            }
        }
        /// <summary>
        /// Fixes the dataset name, an empty prefix, the schema's XML namespace, enforced
        /// constraints and included-schema serialization. Tables are created and added in this
        /// order, which becomes the order of the Tables collection and of XML output. No relations
        /// are created between them.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ExportDocDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ExportDocDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table builds its own columns in its constructor, so it is complete before
            // it joins Tables.
            this.tableCI = new CIDataTable();
            base.Tables.Add(this.tableCI);
            this.tableCILines = new CILinesDataTable();
            base.Tables.Add(this.tableCILines);
            this.tableCrnCommodityDetail = new CrnCommodityDetailDataTable();
            base.Tables.Add(this.tableCrnCommodityDetail);
            this.tableIpdMasterDetail = new IpdMasterDetailDataTable();
            base.Tables.Add(this.tableIpdMasterDetail);
            this.tablePACKCOM = new PACKCOMDataTable();
            base.Tables.Add(this.tablePACKCOM);
            this.tablePrinterLocation = new PrinterLocationDataTable();
            base.Tables.Add(this.tablePrinterLocation);
            this.tableShipDoc = new ShipDocDataTable();
            base.Tables.Add(this.tableShipDoc);
            this.tableShipDocFields = new ShipDocFieldsDataTable();
            base.Tables.Add(this.tableShipDocFields);
            this.tableShipment = new ShipmentDataTable();
            base.Tables.Add(this.tableShipment);
            this.tableShipmentDetail = new ShipmentDetailDataTable();
            base.Tables.Add(this.tableShipmentDetail);
        }
        /// <summary>
        /// The private ShouldSerialize methods all return false, so designer serialization never
        /// persists a table property on its own; the tables are rebuilt by construction instead.
        /// </summary>
        private bool ShouldSerializeCI() {
            return false;
        }
        private bool ShouldSerializeCILines() {
            return false;
        }
        private bool ShouldSerializeCrnCommodityDetail() {
            return false;
        }
        private bool ShouldSerializeIpdMasterDetail() {
            return false;
        }
        private bool ShouldSerializePACKCOM() {
            return false;
        }
        private bool ShouldSerializePrinterLocation() {
            return false;
        }
        private bool ShouldSerializeShipDoc() {
            return false;
        }
        private bool ShouldSerializeShipDocFields() {
            return false;
        }
        private bool ShouldSerializeShipment() {
            return false;
        }
        private bool ShouldSerializeShipmentDetail() {
            return false;
        }
        /// <summary>
        /// Rebinds every field when a table or relation is removed, so a removed table's property
        /// becomes null instead of pointing at a detached table. Add actions are ignored, so a
        /// table added later under one of the expected names is picked up only by the next InitVars
        /// call.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Schema provider named by the class-level XmlSchemaProvider attribute. It returns a
        /// complex type whose content is a single xs:any element in the dataset namespace, and it
        /// makes sure xs holds this dataset's full schema.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A full instance, with all ten tables, is built just to obtain the current namespace
            // and schema.
            ExportDocDataSet ds = new ExportDocDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already has schemas for this target namespace, each one is serialized and
            // compared with this set's schema. The first candidate that passes the comparison ends
            // the search, and the type is returned without adding a second copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // This set's schema is written once into s1 and reused for every candidate
                    // comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so that bytes from an earlier, longer
                        // candidate cannot remain past the new content.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths must match before any bytes are compared; for example, a
                        // 4,000-byte schema against a 4,012-byte candidate skips the byte loop for
                        // that candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until s1 is exhausted or a read pair
                            // differs. The test after the loop treats reaching the end of s1 as a
                            // match.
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
                    // The finally block closes both streams on every path, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate passed the comparison, or none existed for the namespace, so this set's
            // schema is added to xs.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Shared schema provider for all ten tables, called through each table's own
        /// GetTypedTableSchema with that table's class name. The type describes any number of XML
        /// Schema elements followed by at least one diffgram element, both processed laxly. It also
        /// has two fixed attributes, one giving the dataset namespace and one giving the table type
        /// name.
        /// </summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            ExportDocDataSet ds = new ExportDocDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // The schema object model represents unbounded occurrence as decimal.MaxValue, so this
            // sequence entry allows any count from zero upward.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs 1 requires at least one diffgram element, while MaxOccurs keeps its
            // default of one.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            // The fixed tableTypeName attribute is the only part of the type that differs from
            // table to table, for example "ShipDocDataTable".
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            // Registering the dataset schema repeats the compare-then-add logic of
            // GetTypedDataSetSchema, so all ten tables share one registered schema rather than
            // each adding its own.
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
        /// Appends columns from a compact spec. The spec is split on single spaces and each entry
        /// on ':'; the first part is the column name and the second the type code. For example,
        /// "CI_ID:G SHIPMEN_ID:G MASTER_NBR:S" adds three element-mapped columns of type Guid, Guid
        /// and string, in that order. An entry without ':', or an empty entry from a doubled space,
        /// leaves parts with one element, so parts[1] throws IndexOutOfRangeException. A name
        /// already in the collection makes Add throw DuplicateNameException, and parts after the
        /// second are ignored.
        /// </summary>
        internal static void AddColumns(global::System.Data.DataColumnCollection columns, string spec) {
            foreach (string column in spec.Split(' ')) {
                string[] parts = column.Split(':');
                // Columns are added in spec order with no default value, so every appended column
                // starts as DBNull in a new row, and its ordinal follows all columns already
                // present.
                columns.Add(new global::System.Data.DataColumn(parts[0], ColumnType(parts[1]), null, global::System.Data.MappingType.Element));
            }
        }
        /// <summary>
        /// Maps one-letter codes to column types. Matching is exact and case-sensitive, and any
        /// other code, including a lowercase letter or a longer string, falls back to string. A
        /// mistyped code therefore yields a string column without any error.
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
        public partial class CIDataTable : global::System.Data.TypedTableBase<CIRow> {
            /// <summary>
            /// Column handles are assigned in InitClass and looked up again by name in InitVars;
            /// each is null if its column is absent from the table.
            /// </summary>
            private global::System.Data.DataColumn columnINV_REF;
            private global::System.Data.DataColumn columnCHAR_FLAG;
            private global::System.Data.DataColumn columnCHAR_DESC;
            private global::System.Data.DataColumn columnFREIGHT_CHAR;
            private global::System.Data.DataColumn columnINS_COST;
            private global::System.Data.DataColumn columnOTHER_COST;
            private global::System.Data.DataColumn columnTAX_AMT;
            private global::System.Data.DataColumn columnCI_INFO;
            private global::System.Data.DataColumn columnPROFORMA_FLAG;
            private global::System.Data.DataColumn columnTEXP_FLAG;
            private global::System.Data.DataColumn columnPURPOSE_SHIP;
            /// <summary>
            /// TableName is set before InitClass so the columns are created on an already named
            /// table; BeginInit and EndInit bracket the column setup.
            /// </summary>
            public CIDataTable() {
                this.TableName = "CI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy used when rebuilding from a parsed schema. Name, prefix and
            /// minimum capacity are always copied, but case sensitivity, locale and namespace are
            /// copied only where the source table differs from its own DataSet, so otherwise this
            /// table inherits them from the set it joins. No columns or rows are copied, and the
            /// column fields stay null until InitVars. The comparisons require table.DataSet to be
            /// non-null.
            /// </summary>
            internal CIDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, for example "en-US" against
                // "de-DE", rather than by object reference.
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
            /// Binary deserialization: the base restores columns and rows, and InitVars then binds
            /// the column fields to the restored columns.
            /// </summary>
            protected CIDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Handle for INV_REF. Indexing a row or building an expression with the handle avoids
            /// looking the column up by name each time.
            /// </summary>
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
            public global::System.Data.DataColumn PROFORMA_FLAGColumn {
                get {
                    return this.columnPROFORMA_FLAG;
                }
            }
            public global::System.Data.DataColumn TEXP_FLAGColumn {
                get {
                    return this.columnTEXP_FLAG;
                }
            }
            public global::System.Data.DataColumn PURPOSE_SHIPColumn {
                get {
                    return this.columnPURPOSE_SHIP;
                }
            }
            /// <summary>
            /// Returns Rows.Count, which also counts rows marked Deleted that have not yet been
            /// accepted; it is hidden from property grids.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// An index outside 0 to Count-1 throws. The cast always holds, because
            /// NewRowFromBuilder creates only CIRow instances.
            /// </summary>
            public CIRow this[int index] {
                get {
                    return ((CIRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row must come from NewCIRow on this table and must not already be attached, or
            /// Rows.Add throws. Once added, the row is in the Added state until changes are
            /// accepted.
            /// </summary>
            public void AddCIRow(CIRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// base.Clone builds a new CIDataTable through CreateInstance and copies columns and
            /// constraints but no rows. InitVars then points the column fields at the clone's own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CIDataTable cln = ((CIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Base operations that need a fresh instance, such as Clone, call this, so the result
            /// is a CIDataTable rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIDataTable();
            }
            /// <summary>
            /// Name lookups return null for missing columns. Any row property that reads through a
            /// null handle then throws instead of returning a value.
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
                this.columnPROFORMA_FLAG = base.Columns["PROFORMA_FLAG"];
                this.columnTEXP_FLAG = base.Columns["TEXP_FLAG"];
                this.columnPURPOSE_SHIP = base.Columns["PURPOSE_SHIP"];
            }
            /// <summary>
            /// Declared columns come first, in this order, so they take ordinals 0 to 10 and the
            /// appended columns take 11 to 16. MappingType.Element writes each column as a child
            /// element in XML.
            /// </summary>
            private void InitClass() {
                this.columnINV_REF = new global::System.Data.DataColumn("INV_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINV_REF);
                this.columnCHAR_FLAG = new global::System.Data.DataColumn("CHAR_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHAR_FLAG);
                this.columnCHAR_DESC = new global::System.Data.DataColumn("CHAR_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHAR_DESC);
                // FREIGHT_CHAR, INS_COST, OTHER_COST and TAX_AMT are decimal columns with no
                // expression, so each holds only what a caller stores in it.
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
                this.columnPROFORMA_FLAG = new global::System.Data.DataColumn("PROFORMA_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROFORMA_FLAG);
                this.columnTEXP_FLAG = new global::System.Data.DataColumn("TEXP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEXP_FLAG);
                this.columnPURPOSE_SHIP = new global::System.Data.DataColumn("PURPOSE_SHIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPURPOSE_SHIP);
                // Appended columns: CI_ID and SHIPMEN_ID are Guid; MASTER_NBR, TAXCHARCODE and
                // CNTY_ULTDEST are string; CONSOL_FLAG is bool. They have no typed properties and
                // are read as, for example, row["CI_ID"].
                ExportDocDataSet.AddColumns(base.Columns, "CI_ID:G SHIPMEN_ID:G MASTER_NBR:S TAXCHARCODE:S CNTY_ULTDEST:S CONSOL_FLAG:B");
            }
            /// <summary>
            /// Returns a new detached row with every column DBNull, since no defaults are set; call
            /// AddCIRow to attach it.
            /// </summary>
            public CIRow NewCIRow() {
                return ((CIRow)(this.NewRow()));
            }
            /// <summary>
            /// The base calls this factory for every new row, which is why the indexer and NewCIRow
            /// casts always succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIRow(builder);
            }
            /// <summary>
            /// Reports the row type the base uses when it creates typed row arrays for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CIRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the table outright instead of marking it Deleted,
            /// so no deletion remains for change tracking; row.Delete() keeps one.
            /// </summary>
            public void RemoveCIRow(CIRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Schema provider named by the class attribute; it passes "CIDataTable" to the shared
            /// dataset-level provider.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "CIDataTable");
            }
        }
        public partial class CIRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table is cached at construction so the accessors avoid casting Table on
            /// each call; a row never moves to another table, so the reference stays valid.
            /// </summary>
            private CIDataTable tableCI;
            internal CIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCI = ((CIDataTable)(this.Table));
            }
            /// <summary>
            /// The getter casts the stored value. A DBNull value fails the cast with
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as inner exception. Nullable data should be checked with IsINV_REFNull first. The
            /// setter stores the value directly, so type or constraint errors come from the base
            /// indexer.
            /// </summary>
            public string INV_REF {
                get {
                    try {
                        return ((string)(this[this.tableCI.INV_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INV_REF\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.INV_REFColumn] = value;
                }
            }
            /// <summary>
            /// Same read pattern as INV_REF; CHAR_FLAG is a string column, so any text is stored as
            /// given.
            /// </summary>
            public string CHAR_FLAG {
                get {
                    try {
                        return ((string)(this[this.tableCI.CHAR_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHAR_FLAG\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.CHAR_FLAGColumn] = value;
                }
            }
            public string CHAR_DESC {
                get {
                    try {
                        return ((string)(this[this.tableCI.CHAR_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHAR_DESC\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.CHAR_DESCColumn] = value;
                }
            }
            /// <summary>
            /// A DBNull value cannot be unboxed to decimal, so an unset FREIGHT_CHAR throws
            /// StrongTypingException rather than reading as 0.
            /// </summary>
            public decimal FREIGHT_CHAR {
                get {
                    try {
                        return ((decimal)(this[this.tableCI.FREIGHT_CHARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FREIGHT_CHAR\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.FREIGHT_CHARColumn] = value;
                }
            }
            /// <summary>
            /// INS_COST uses the same decimal pattern. A fresh row reads as DBNull, so it throws
            /// until the column is assigned.
            /// </summary>
            public decimal INS_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableCI.INS_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INS_COST\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.INS_COSTColumn] = value;
                }
            }
            public decimal OTHER_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableCI.OTHER_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTHER_COST\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.OTHER_COSTColumn] = value;
                }
            }
            public decimal TAX_AMT {
                get {
                    try {
                        return ((decimal)(this[this.tableCI.TAX_AMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TAX_AMT\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.TAX_AMTColumn] = value;
                }
            }
            public string CI_INFO {
                get {
                    try {
                        return ((string)(this[this.tableCI.CI_INFOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CI_INFO\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.CI_INFOColumn] = value;
                }
            }
            /// <summary>
            /// PROFORMA_FLAG has no default, so a new row holds DBNull, and reading before
            /// assigning throws instead of returning false.
            /// </summary>
            public bool PROFORMA_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableCI.PROFORMA_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROFORMA_FLAG\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.PROFORMA_FLAGColumn] = value;
                }
            }
            /// <summary>
            /// TEXP_FLAG behaves like PROFORMA_FLAG: it is tri-state in storage (true, false or
            /// DBNull) but only two-valued through this property.
            /// </summary>
            public bool TEXP_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableCI.TEXP_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEXP_FLAG\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.TEXP_FLAGColumn] = value;
                }
            }
            public string PURPOSE_SHIP {
                get {
                    try {
                        return ((string)(this[this.tableCI.PURPOSE_SHIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PURPOSE_SHIP\' in table \'CI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCI.PURPOSE_SHIPColumn] = value;
                }
            }
            /// <summary>
            /// Tests for DBNull through the base IsNull on the cached handle; this is the safe
            /// check before calling the getter.
            /// </summary>
            public bool IsINV_REFNull() {
                return this.IsNull(this.tableCI.INV_REFColumn);
            }
            /// <summary>
            /// Stores DBNull to mark the column unset, after which the getter throws until a value
            /// is assigned again.
            /// </summary>
            public void SetINV_REFNull() {
                this[this.tableCI.INV_REFColumn] = global::System.Convert.DBNull;
            }
            public bool IsCHAR_FLAGNull() {
                return this.IsNull(this.tableCI.CHAR_FLAGColumn);
            }
            public void SetCHAR_FLAGNull() {
                this[this.tableCI.CHAR_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsCHAR_DESCNull() {
                return this.IsNull(this.tableCI.CHAR_DESCColumn);
            }
            public void SetCHAR_DESCNull() {
                this[this.tableCI.CHAR_DESCColumn] = global::System.Convert.DBNull;
            }
            public bool IsFREIGHT_CHARNull() {
                return this.IsNull(this.tableCI.FREIGHT_CHARColumn);
            }
            public void SetFREIGHT_CHARNull() {
                this[this.tableCI.FREIGHT_CHARColumn] = global::System.Convert.DBNull;
            }
            public bool IsINS_COSTNull() {
                return this.IsNull(this.tableCI.INS_COSTColumn);
            }
            public void SetINS_COSTNull() {
                this[this.tableCI.INS_COSTColumn] = global::System.Convert.DBNull;
            }
            public bool IsOTHER_COSTNull() {
                return this.IsNull(this.tableCI.OTHER_COSTColumn);
            }
            public void SetOTHER_COSTNull() {
                this[this.tableCI.OTHER_COSTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTAX_AMTNull() {
                return this.IsNull(this.tableCI.TAX_AMTColumn);
            }
            public void SetTAX_AMTNull() {
                this[this.tableCI.TAX_AMTColumn] = global::System.Convert.DBNull;
            }
            public bool IsCI_INFONull() {
                return this.IsNull(this.tableCI.CI_INFOColumn);
            }
            public void SetCI_INFONull() {
                this[this.tableCI.CI_INFOColumn] = global::System.Convert.DBNull;
            }
            public bool IsPROFORMA_FLAGNull() {
                return this.IsNull(this.tableCI.PROFORMA_FLAGColumn);
            }
            public void SetPROFORMA_FLAGNull() {
                this[this.tableCI.PROFORMA_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsTEXP_FLAGNull() {
                return this.IsNull(this.tableCI.TEXP_FLAGColumn);
            }
            public void SetTEXP_FLAGNull() {
                this[this.tableCI.TEXP_FLAGColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// PURPOSE_SHIP here is a declared column of CI, separate from the appended column of
            /// the same name in ShipmentDetail.
            /// </summary>
            public bool IsPURPOSE_SHIPNull() {
                return this.IsNull(this.tableCI.PURPOSE_SHIPColumn);
            }
            public void SetPURPOSE_SHIPNull() {
                this[this.tableCI.PURPOSE_SHIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CILinesDataTable : global::System.Data.TypedTableBase<CILinesRow> {
            private global::System.Data.DataColumn columnMARK_NBR;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnHS_CODE;
            private global::System.Data.DataColumn columnCNTY_MAN;
            private global::System.Data.DataColumn columnUNIT_QTY;
            private global::System.Data.DataColumn columnUNIT_MEAS;
            private global::System.Data.DataColumn columnUNIT_VALUE;
            private global::System.Data.DataColumn columnTOT_VAL;
            /// <summary>
            /// TableName is fixed to "CILines" before the columns are built; the schema rebuild
            /// paths find the table by this name.
            /// </summary>
            public CILinesDataTable() {
                this.TableName = "CILines";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy, as in CIDataTable. Locale and namespace are set only where the
            /// source table overrides its set, and the columns come later through Merge.
            /// </summary>
            internal CILinesDataTable(global::System.Data.DataTable table) {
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
            /// The base restores columns and rows from the binary payload, and InitVars binds the 8
            /// declared handles; the appended columns need no handle.
            /// </summary>
            protected CILinesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn MARK_NBRColumn {
                get {
                    return this.columnMARK_NBR;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn HS_CODEColumn {
                get {
                    return this.columnHS_CODE;
                }
            }
            public global::System.Data.DataColumn CNTY_MANColumn {
                get {
                    return this.columnCNTY_MAN;
                }
            }
            public global::System.Data.DataColumn UNIT_QTYColumn {
                get {
                    return this.columnUNIT_QTY;
                }
            }
            public global::System.Data.DataColumn UNIT_MEASColumn {
                get {
                    return this.columnUNIT_MEAS;
                }
            }
            public global::System.Data.DataColumn UNIT_VALUEColumn {
                get {
                    return this.columnUNIT_VALUE;
                }
            }
            public global::System.Data.DataColumn TOT_VALColumn {
                get {
                    return this.columnTOT_VAL;
                }
            }
            /// <summary>
            /// Row count, including rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CILinesRow this[int index] {
                get {
                    return ((CILinesRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rows.Add attaches a row made by NewCILinesRow; adding a row from another table, or
            /// one already attached, throws.
            /// </summary>
            public void AddCILinesRow(CILinesRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The clone gets this schema but no rows, and InitVars rebinds its handles to the
            /// cloned columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CILinesDataTable cln = ((CILinesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CILinesDataTable();
            }
            /// <summary>
            /// Missing names leave a handle null, so the matching row property throws when used.
            /// </summary>
            internal void InitVars() {
                this.columnMARK_NBR = base.Columns["MARK_NBR"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnHS_CODE = base.Columns["HS_CODE"];
                this.columnCNTY_MAN = base.Columns["CNTY_MAN"];
                this.columnUNIT_QTY = base.Columns["UNIT_QTY"];
                this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
                this.columnUNIT_VALUE = base.Columns["UNIT_VALUE"];
                this.columnTOT_VAL = base.Columns["TOT_VAL"];
            }
            /// <summary>
            /// The declared columns take ordinals 0 to 7 and the appended ones 8 to 14, so
            /// positional ItemArray access must follow this order.
            /// </summary>
            private void InitClass() {
                this.columnMARK_NBR = new global::System.Data.DataColumn("MARK_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARK_NBR);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnHS_CODE = new global::System.Data.DataColumn("HS_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHS_CODE);
                this.columnCNTY_MAN = new global::System.Data.DataColumn("CNTY_MAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_MAN);
                this.columnUNIT_QTY = new global::System.Data.DataColumn("UNIT_QTY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIT_QTY);
                this.columnUNIT_MEAS = new global::System.Data.DataColumn("UNIT_MEAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIT_MEAS);
                this.columnUNIT_VALUE = new global::System.Data.DataColumn("UNIT_VALUE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIT_VALUE);
                this.columnTOT_VAL = new global::System.Data.DataColumn("TOT_VAL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_VAL);
                // SEQ_NBR here allows DBNull, unlike the declared SEQ_NBR in CrnCommodityDetail.
                ExportDocDataSet.AddColumns(base.Columns, "PACKCOM_ID:G SHIPMEN_ID:G MASTER_NBR:S SEQ_NBR:I WEIGHT:D TOT_WEIGHT:D WEIGHT_TYP:S");
            }
            /// <summary>
            /// New detached row, all DBNull; attach it with AddCILinesRow.
            /// </summary>
            public CILinesRow NewCILinesRow() {
                return ((CILinesRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CILinesRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CILinesRow);
            }
            /// <summary>
            /// Removes the row outright; use Delete on the row to keep a pending deletion.
            /// </summary>
            public void RemoveCILinesRow(CILinesRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "CILinesDataTable");
            }
        }
        public partial class CILinesRow : global::System.Data.DataRow {
            private CILinesDataTable tableCILines;
            internal CILinesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCILines = ((CILinesDataTable)(this.Table));
            }
            /// <summary>
            /// Reading MARK_NBR while it is DBNull throws StrongTypingException, so check
            /// IsMARK_NBRNull first.
            /// </summary>
            public string MARK_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCILines.MARK_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARK_NBR\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.MARK_NBRColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableCILines.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// HS_CODE is stored as text, so leading zeros survive, for example "0101" stays
            /// "0101".
            /// </summary>
            public string HS_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCILines.HS_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HS_CODE\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.HS_CODEColumn] = value;
                }
            }
            public string CNTY_MAN {
                get {
                    try {
                        return ((string)(this[this.tableCILines.CNTY_MANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_MAN\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.CNTY_MANColumn] = value;
                }
            }
            /// <summary>
            /// UNIT_QTY, UNIT_VALUE and TOT_VAL are independent stored decimals; no column
            /// expression ties TOT_VAL to quantity times unit value, so callers keep them
            /// consistent.
            /// </summary>
            public decimal UNIT_QTY {
                get {
                    try {
                        return ((decimal)(this[this.tableCILines.UNIT_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNIT_QTY\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.UNIT_QTYColumn] = value;
                }
            }
            public string UNIT_MEAS {
                get {
                    try {
                        return ((string)(this[this.tableCILines.UNIT_MEASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNIT_MEAS\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.UNIT_MEASColumn] = value;
                }
            }
            public decimal UNIT_VALUE {
                get {
                    try {
                        return ((decimal)(this[this.tableCILines.UNIT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNIT_VALUE\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.UNIT_VALUEColumn] = value;
                }
            }
            /// <summary>
            /// Unset TOT_VAL throws StrongTypingException on read rather than reading as zero.
            /// </summary>
            public decimal TOT_VAL {
                get {
                    try {
                        return ((decimal)(this[this.tableCILines.TOT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_VAL\' in table \'CILines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCILines.TOT_VALColumn] = value;
                }
            }
            /// <summary>
            /// DBNull test for MARK_NBR.
            /// </summary>
            public bool IsMARK_NBRNull() {
                return this.IsNull(this.tableCILines.MARK_NBRColumn);
            }
            public void SetMARK_NBRNull() {
                this[this.tableCILines.MARK_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableCILines.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableCILines.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsHS_CODENull() {
                return this.IsNull(this.tableCILines.HS_CODEColumn);
            }
            public void SetHS_CODENull() {
                this[this.tableCILines.HS_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_MANNull() {
                return this.IsNull(this.tableCILines.CNTY_MANColumn);
            }
            public void SetCNTY_MANNull() {
                this[this.tableCILines.CNTY_MANColumn] = global::System.Convert.DBNull;
            }
            public bool IsUNIT_QTYNull() {
                return this.IsNull(this.tableCILines.UNIT_QTYColumn);
            }
            public void SetUNIT_QTYNull() {
                this[this.tableCILines.UNIT_QTYColumn] = global::System.Convert.DBNull;
            }
            public bool IsUNIT_MEASNull() {
                return this.IsNull(this.tableCILines.UNIT_MEASColumn);
            }
            public void SetUNIT_MEASNull() {
                this[this.tableCILines.UNIT_MEASColumn] = global::System.Convert.DBNull;
            }
            public bool IsUNIT_VALUENull() {
                return this.IsNull(this.tableCILines.UNIT_VALUEColumn);
            }
            public void SetUNIT_VALUENull() {
                this[this.tableCILines.UNIT_VALUEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DBNull test for TOT_VAL; each declared column has one of these paired with a setter.
            /// </summary>
            public bool IsTOT_VALNull() {
                return this.IsNull(this.tableCILines.TOT_VALColumn);
            }
            public void SetTOT_VALNull() {
                this[this.tableCILines.TOT_VALColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CrnCommodityDetailDataTable : global::System.Data.TypedTableBase<CrnCommodityDetailRow> {
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnSEQ_NBR;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnHS_CODE;
            private global::System.Data.DataColumn columnUNIT_QTY;
            private global::System.Data.DataColumn columnUNIT_MEAS;
            private global::System.Data.DataColumn columnSERIAL_NBR;
            private global::System.Data.DataColumn columnTOT_WEIGHT;
            private global::System.Data.DataColumn columnWEIGHT_TYP;
            private global::System.Data.DataColumn columnLENGTH;
            private global::System.Data.DataColumn columnWIDTH;
            private global::System.Data.DataColumn columnHEIGHT;
            public CrnCommodityDetailDataTable() {
                this.TableName = "CrnCommodityDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy used during schema rebuilds; AllowDBNull on SEQ_NBR arrives with
            /// the columns through Merge.
            /// </summary>
            internal CrnCommodityDetailDataTable(global::System.Data.DataTable table) {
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
            /// The base restores the binary payload, and InitVars rebinds the 12 declared handles.
            /// </summary>
            protected CrnCommodityDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SEQ_NBRColumn {
                get {
                    return this.columnSEQ_NBR;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn HS_CODEColumn {
                get {
                    return this.columnHS_CODE;
                }
            }
            public global::System.Data.DataColumn UNIT_QTYColumn {
                get {
                    return this.columnUNIT_QTY;
                }
            }
            public global::System.Data.DataColumn UNIT_MEASColumn {
                get {
                    return this.columnUNIT_MEAS;
                }
            }
            public global::System.Data.DataColumn SERIAL_NBRColumn {
                get {
                    return this.columnSERIAL_NBR;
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
            public global::System.Data.DataColumn LENGTHColumn {
                get {
                    return this.columnLENGTH;
                }
            }
            public global::System.Data.DataColumn WIDTHColumn {
                get {
                    return this.columnWIDTH;
                }
            }
            public global::System.Data.DataColumn HEIGHTColumn {
                get {
                    return this.columnHEIGHT;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public CrnCommodityDetailRow this[int index] {
                get {
                    return ((CrnCommodityDetailRow)(this.Rows[index]));
                }
            }
            public void AddCrnCommodityDetailRow(CrnCommodityDetailRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Clone copies the schema, including SEQ_NBR's AllowDBNull setting, but no rows, then
            /// rebinds its handles.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CrnCommodityDetailDataTable cln = ((CrnCommodityDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CrnCommodityDetailDataTable();
            }
            internal void InitVars() {
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnSEQ_NBR = base.Columns["SEQ_NBR"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnHS_CODE = base.Columns["HS_CODE"];
                this.columnUNIT_QTY = base.Columns["UNIT_QTY"];
                this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
                this.columnSERIAL_NBR = base.Columns["SERIAL_NBR"];
                this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
                this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnWIDTH = base.Columns["WIDTH"];
                this.columnHEIGHT = base.Columns["HEIGHT"];
            }
            /// <summary>
            /// Declared ordinals run 0 to 11, and SHIPMEN_ID takes ordinal 12.
            /// </summary>
            private void InitClass() {
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                // SEQ_NBR is an int column; it is the only int among the declared columns of this
                // table.
                this.columnSEQ_NBR = new global::System.Data.DataColumn("SEQ_NBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQ_NBR);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnHS_CODE = new global::System.Data.DataColumn("HS_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHS_CODE);
                this.columnUNIT_QTY = new global::System.Data.DataColumn("UNIT_QTY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIT_QTY);
                this.columnUNIT_MEAS = new global::System.Data.DataColumn("UNIT_MEAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIT_MEAS);
                this.columnSERIAL_NBR = new global::System.Data.DataColumn("SERIAL_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERIAL_NBR);
                this.columnTOT_WEIGHT = new global::System.Data.DataColumn("TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_WEIGHT);
                this.columnWEIGHT_TYP = new global::System.Data.DataColumn("WEIGHT_TYP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT_TYP);
                this.columnLENGTH = new global::System.Data.DataColumn("LENGTH", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLENGTH);
                this.columnWIDTH = new global::System.Data.DataColumn("WIDTH", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWIDTH);
                this.columnHEIGHT = new global::System.Data.DataColumn("HEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEIGHT);
                ExportDocDataSet.AddColumns(base.Columns, "SHIPMEN_ID:G");
                // AllowDBNull is switched off after all columns exist. Adding a row whose SEQ_NBR
                // is still DBNull throws NoNullAllowedException, so SEQ_NBR must be set before
                // AddCrnCommodityDetailRow.
                this.columnSEQ_NBR.AllowDBNull = false;
            }
            /// <summary>
            /// New rows start with SEQ_NBR as DBNull and must be given a value before they are
            /// added.
            /// </summary>
            public CrnCommodityDetailRow NewCrnCommodityDetailRow() {
                return ((CrnCommodityDetailRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CrnCommodityDetailRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CrnCommodityDetailRow);
            }
            public void RemoveCrnCommodityDetailRow(CrnCommodityDetailRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "CrnCommodityDetailDataTable");
            }
        }
        public partial class CrnCommodityDetailRow : global::System.Data.DataRow {
            private CrnCommodityDetailDataTable tableCrnCommodityDetail;
            internal CrnCommodityDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCrnCommodityDetail = ((CrnCommodityDetailDataTable)(this.Table));
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// This getter has no StrongTypingException wrapper, because the column rejects DBNull
            /// once a row is in the table. On a detached row whose SEQ_NBR is still unset, the raw
            /// cast throws InvalidCastException.
            /// </summary>
            public int SEQ_NBR {
                get {
                    return ((int)(this[this.tableCrnCommodityDetail.SEQ_NBRColumn]));
                }
                set {
                    this[this.tableCrnCommodityDetail.SEQ_NBRColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.DESCRIPColumn] = value;
                }
            }
            public string HS_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.HS_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HS_CODE\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.HS_CODEColumn] = value;
                }
            }
            public decimal UNIT_QTY {
                get {
                    try {
                        return ((decimal)(this[this.tableCrnCommodityDetail.UNIT_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNIT_QTY\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.UNIT_QTYColumn] = value;
                }
            }
            public string UNIT_MEAS {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.UNIT_MEASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNIT_MEAS\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.UNIT_MEASColumn] = value;
                }
            }
            /// <summary>
            /// SERIAL_NBR is text and may be DBNull; check IsSERIAL_NBRNull before reading.
            /// </summary>
            public string SERIAL_NBR {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.SERIAL_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SERIAL_NBR\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.SERIAL_NBRColumn] = value;
                }
            }
            /// <summary>
            /// TOT_WEIGHT and WEIGHT_TYP are separate columns; no code here converts between weight
            /// units.
            /// </summary>
            public decimal TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableCrnCommodityDetail.TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.TOT_WEIGHTColumn] = value;
                }
            }
            public string WEIGHT_TYP {
                get {
                    try {
                        return ((string)(this[this.tableCrnCommodityDetail.WEIGHT_TYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.WEIGHT_TYPColumn] = value;
                }
            }
            /// <summary>
            /// LENGTH, WIDTH and HEIGHT are plain decimals, each nullable on its own, so a row may
            /// carry some dimensions and not others.
            /// </summary>
            public decimal LENGTH {
                get {
                    try {
                        return ((decimal)(this[this.tableCrnCommodityDetail.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.LENGTHColumn] = value;
                }
            }
            public decimal WIDTH {
                get {
                    try {
                        return ((decimal)(this[this.tableCrnCommodityDetail.WIDTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WIDTH\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.WIDTHColumn] = value;
                }
            }
            public decimal HEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableCrnCommodityDetail.HEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEIGHT\' in table \'CrnCommodityDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrnCommodityDetail.HEIGHTColumn] = value;
                }
            }
            /// <summary>
            /// There is no IsSEQ_NBRNull pair, because SEQ_NBR rejects DBNull; every other declared
            /// column has one.
            /// </summary>
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableCrnCommodityDetail.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableCrnCommodityDetail.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableCrnCommodityDetail.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableCrnCommodityDetail.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsHS_CODENull() {
                return this.IsNull(this.tableCrnCommodityDetail.HS_CODEColumn);
            }
            public void SetHS_CODENull() {
                this[this.tableCrnCommodityDetail.HS_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsUNIT_QTYNull() {
                return this.IsNull(this.tableCrnCommodityDetail.UNIT_QTYColumn);
            }
            public void SetUNIT_QTYNull() {
                this[this.tableCrnCommodityDetail.UNIT_QTYColumn] = global::System.Convert.DBNull;
            }
            public bool IsUNIT_MEASNull() {
                return this.IsNull(this.tableCrnCommodityDetail.UNIT_MEASColumn);
            }
            public void SetUNIT_MEASNull() {
                this[this.tableCrnCommodityDetail.UNIT_MEASColumn] = global::System.Convert.DBNull;
            }
            public bool IsSERIAL_NBRNull() {
                return this.IsNull(this.tableCrnCommodityDetail.SERIAL_NBRColumn);
            }
            public void SetSERIAL_NBRNull() {
                this[this.tableCrnCommodityDetail.SERIAL_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_WEIGHTNull() {
                return this.IsNull(this.tableCrnCommodityDetail.TOT_WEIGHTColumn);
            }
            public void SetTOT_WEIGHTNull() {
                this[this.tableCrnCommodityDetail.TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsWEIGHT_TYPNull() {
                return this.IsNull(this.tableCrnCommodityDetail.WEIGHT_TYPColumn);
            }
            public void SetWEIGHT_TYPNull() {
                this[this.tableCrnCommodityDetail.WEIGHT_TYPColumn] = global::System.Convert.DBNull;
            }
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableCrnCommodityDetail.LENGTHColumn);
            }
            public void SetLENGTHNull() {
                this[this.tableCrnCommodityDetail.LENGTHColumn] = global::System.Convert.DBNull;
            }
            public bool IsWIDTHNull() {
                return this.IsNull(this.tableCrnCommodityDetail.WIDTHColumn);
            }
            public void SetWIDTHNull() {
                this[this.tableCrnCommodityDetail.WIDTHColumn] = global::System.Convert.DBNull;
            }
            public bool IsHEIGHTNull() {
                return this.IsNull(this.tableCrnCommodityDetail.HEIGHTColumn);
            }
            public void SetHEIGHTNull() {
                this[this.tableCrnCommodityDetail.HEIGHTColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IpdMasterDetailDataTable : global::System.Data.TypedTableBase<IpdMasterDetailRow> {
            private global::System.Data.DataColumn columnMAWB_ID;
            private global::System.Data.DataColumn columnMAWB_NBR;
            private global::System.Data.DataColumn columnSENDER_ID;
            private global::System.Data.DataColumn columnIOR_ID;
            public IpdMasterDetailDataTable() {
                this.TableName = "IpdMasterDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy used during schema rebuilds.
            /// </summary>
            internal IpdMasterDetailDataTable(global::System.Data.DataTable table) {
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
            /// Binary restore followed by binding the 4 declared handles.
            /// </summary>
            protected IpdMasterDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn MAWB_IDColumn {
                get {
                    return this.columnMAWB_ID;
                }
            }
            public global::System.Data.DataColumn MAWB_NBRColumn {
                get {
                    return this.columnMAWB_NBR;
                }
            }
            public global::System.Data.DataColumn SENDER_IDColumn {
                get {
                    return this.columnSENDER_ID;
                }
            }
            public global::System.Data.DataColumn IOR_IDColumn {
                get {
                    return this.columnIOR_ID;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public IpdMasterDetailRow this[int index] {
                get {
                    return ((IpdMasterDetailRow)(this.Rows[index]));
                }
            }
            public void AddIpdMasterDetailRow(IpdMasterDetailRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                IpdMasterDetailDataTable cln = ((IpdMasterDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new IpdMasterDetailDataTable();
            }
            /// <summary>
            /// Only the declared handles are looked up; the 17 appended columns are reached by
            /// name.
            /// </summary>
            internal void InitVars() {
                this.columnMAWB_ID = base.Columns["MAWB_ID"];
                this.columnMAWB_NBR = base.Columns["MAWB_NBR"];
                this.columnSENDER_ID = base.Columns["SENDER_ID"];
                this.columnIOR_ID = base.Columns["IOR_ID"];
            }
            private void InitClass() {
                this.columnMAWB_ID = new global::System.Data.DataColumn("MAWB_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAWB_ID);
                this.columnMAWB_NBR = new global::System.Data.DataColumn("MAWB_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAWB_NBR);
                this.columnSENDER_ID = new global::System.Data.DataColumn("SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_ID);
                this.columnIOR_ID = new global::System.Data.DataColumn("IOR_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIOR_ID);
                // The appended columns come from three calls, which give the same result as one,
                // since each call adds in order after the last. SHIP_DATE is DateTime; CARRIAGE,
                // CUST_VAL and TOT_WEIGHT are decimal; ALT_RETURN_ID is Guid; the rest, including
                // TOT_PACKS, are string. They take ordinals 4 to 20.
                ExportDocDataSet.AddColumns(base.Columns, "ALT_RETURN_ID:G CARRIAGE:D CUST_VAL:D CUR:S SHIP_DATE:T SHIP_REF:S DESCRIP:S REAL_SERV_ID:S");
                ExportDocDataSet.AddColumns(base.Columns, "TOT_PACKS:S TOT_WEIGHT:D WEIGHT_TYP:S FORM_ID:S SHIP_STAT:S TRANS_PAY:S TRANS_ACCT:S DT_PAY:S");
                ExportDocDataSet.AddColumns(base.Columns, "DT_ACCT:S");
            }
            public IpdMasterDetailRow NewIpdMasterDetailRow() {
                return ((IpdMasterDetailRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IpdMasterDetailRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(IpdMasterDetailRow);
            }
            public void RemoveIpdMasterDetailRow(IpdMasterDetailRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "IpdMasterDetailDataTable");
            }
        }
        public partial class IpdMasterDetailRow : global::System.Data.DataRow {
            private IpdMasterDetailDataTable tableIpdMasterDetail;
            internal IpdMasterDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIpdMasterDetail = ((IpdMasterDetailDataTable)(this.Table));
            }
            /// <summary>
            /// A Guid is a value type, so an unset MAWB_ID fails the unbox and throws
            /// StrongTypingException instead of returning Guid.Empty.
            /// </summary>
            public global::System.Guid MAWB_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIpdMasterDetail.MAWB_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAWB_ID\' in table \'IpdMasterDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIpdMasterDetail.MAWB_IDColumn] = value;
                }
            }
            public string MAWB_NBR {
                get {
                    try {
                        return ((string)(this[this.tableIpdMasterDetail.MAWB_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAWB_NBR\' in table \'IpdMasterDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIpdMasterDetail.MAWB_NBRColumn] = value;
                }
            }
            public global::System.Guid SENDER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIpdMasterDetail.SENDER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_ID\' in table \'IpdMasterDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIpdMasterDetail.SENDER_IDColumn] = value;
                }
            }
            public global::System.Guid IOR_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableIpdMasterDetail.IOR_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IOR_ID\' in table \'IpdMasterDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIpdMasterDetail.IOR_IDColumn] = value;
                }
            }
            /// <summary>
            /// DBNull test for MAWB_ID; use it to tell an unset ID from a stored value.
            /// </summary>
            public bool IsMAWB_IDNull() {
                return this.IsNull(this.tableIpdMasterDetail.MAWB_IDColumn);
            }
            public void SetMAWB_IDNull() {
                this[this.tableIpdMasterDetail.MAWB_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsMAWB_NBRNull() {
                return this.IsNull(this.tableIpdMasterDetail.MAWB_NBRColumn);
            }
            public void SetMAWB_NBRNull() {
                this[this.tableIpdMasterDetail.MAWB_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_IDNull() {
                return this.IsNull(this.tableIpdMasterDetail.SENDER_IDColumn);
            }
            public void SetSENDER_IDNull() {
                this[this.tableIpdMasterDetail.SENDER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsIOR_IDNull() {
                return this.IsNull(this.tableIpdMasterDetail.IOR_IDColumn);
            }
            public void SetIOR_IDNull() {
                this[this.tableIpdMasterDetail.IOR_IDColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PACKCOMDataTable : global::System.Data.TypedTableBase<PACKCOMRow> {
            public PACKCOMDataTable() {
                this.TableName = "PACKCOM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds; the 19 columns arrive through Merge.
            /// </summary>
            internal PACKCOMDataTable(global::System.Data.DataTable table) {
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
            /// The base restores columns and rows; the InitVars call that follows has no fields to
            /// set.
            /// </summary>
            protected PACKCOMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public PACKCOMRow this[int index] {
                get {
                    return ((PACKCOMRow)(this.Rows[index]));
                }
            }
            public void AddPACKCOMRow(PACKCOMRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                PACKCOMDataTable cln = ((PACKCOMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PACKCOMDataTable();
            }
            /// <summary>
            /// Nothing to bind, because the table keeps no column handles; callers such as Clone
            /// and the serialization constructor find no state to refresh.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
                // Ordinals 0 to 7 hold PACKCOM_ID through SHORT_DESC, with PACKCOM_ID and
                // SHIPMEN_ID as Guid and SEQ_NBR as int.
                ExportDocDataSet.AddColumns(base.Columns, "PACKCOM_ID:G SHIPMEN_ID:G MASTER_NBR:S CROSS_NBR:S SEQ_NBR:I MARK_NBR:S DESCRIP:S SHORT_DESC:S");
                // Ordinals 8 to 15 hold HS_CODE through TOT_WEIGHT; UNIT_QTY, UNIT_VALUE, TOT_VAL,
                // WEIGHT and TOT_WEIGHT are decimal.
                ExportDocDataSet.AddColumns(base.Columns, "HS_CODE:S CNTY_MAN:S UNIT_QTY:D UNIT_MEAS:S UNIT_VALUE:D TOT_VAL:D WEIGHT:D TOT_WEIGHT:D");
                // Ordinals 16 to 18 hold WEIGHT_TYP, SERIAL_NBR and CAT_NBR, all string.
                ExportDocDataSet.AddColumns(base.Columns, "WEIGHT_TYP:S SERIAL_NBR:S CAT_NBR:S");
            }
            /// <summary>
            /// New detached row with all 19 columns DBNull; values are set by name, for example
            /// row["DESCRIP"].
            /// </summary>
            public PACKCOMRow NewPACKCOMRow() {
                return ((PACKCOMRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PACKCOMRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PACKCOMRow);
            }
            public void RemovePACKCOMRow(PACKCOMRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "PACKCOMDataTable");
            }
        }
        public partial class PACKCOMRow : global::System.Data.DataRow {
            private PACKCOMDataTable tablePACKCOM;
            internal PACKCOMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePACKCOM = ((PACKCOMDataTable)(this.Table));
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PrinterLocationDataTable : global::System.Data.TypedTableBase<PrinterLocationRow> {
            private global::System.Data.DataColumn columnDocName;
            private global::System.Data.DataColumn columnOutboundDestination;
            private global::System.Data.DataColumn columnReturnDestination;
            public PrinterLocationDataTable() {
                this.TableName = "PrinterLocation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds; the primary key arrives with the columns
            /// through Merge.
            /// </summary>
            internal PrinterLocationDataTable(global::System.Data.DataTable table) {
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
            protected PrinterLocationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn DocNameColumn {
                get {
                    return this.columnDocName;
                }
            }
            public global::System.Data.DataColumn OutboundDestinationColumn {
                get {
                    return this.columnOutboundDestination;
                }
            }
            public global::System.Data.DataColumn ReturnDestinationColumn {
                get {
                    return this.columnReturnDestination;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public PrinterLocationRow this[int index] {
                get {
                    return ((PrinterLocationRow)(this.Rows[index]));
                }
            }
            public void AddPrinterLocationRow(PrinterLocationRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Creates, fills and attaches a row in one call. The values are assigned positionally,
            /// so their order must match the column order in InitClass: DocName,
            /// OutboundDestination, ReturnDestination. A null DocName is rejected because the
            /// column disallows DBNull, and a DocName already in the table throws
            /// ConstraintException while constraints are enforced.
            /// </summary>
            public PrinterLocationRow AddPrinterLocationRow(string DocName, string OutboundDestination, string ReturnDestination) {
                PrinterLocationRow rowPrinterLocationRow = ((PrinterLocationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DocName, OutboundDestination, ReturnDestination};
                // ItemArray assigns by ordinal, so reordering the columns in InitClass would
                // silently swap the destination values.
                rowPrinterLocationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrinterLocationRow);
                return rowPrinterLocationRow;
            }
            public override global::System.Data.DataTable Clone() {
                PrinterLocationDataTable cln = ((PrinterLocationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrinterLocationDataTable();
            }
            internal void InitVars() {
                this.columnDocName = base.Columns["DocName"];
                this.columnOutboundDestination = base.Columns["OutboundDestination"];
                this.columnReturnDestination = base.Columns["ReturnDestination"];
            }
            private void InitClass() {
                this.columnDocName = new global::System.Data.DataColumn("DocName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocName);
                this.columnOutboundDestination = new global::System.Data.DataColumn("OutboundDestination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutboundDestination);
                this.columnReturnDestination = new global::System.Data.DataColumn("ReturnDestination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnDestination);
                // Passing true makes the unique constraint the table's PrimaryKey, so
                // Rows.Find(docName) looks rows up by DocName and duplicates are rejected while
                // the dataset enforces constraints.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDocName}, true));
                // Null DocName values are rejected, so every attached row has a key for Rows.Find.
                this.columnDocName.AllowDBNull = false;
            }
            public PrinterLocationRow NewPrinterLocationRow() {
                return ((PrinterLocationRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrinterLocationRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PrinterLocationRow);
            }
            public void RemovePrinterLocationRow(PrinterLocationRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "PrinterLocationDataTable");
            }
        }
        public partial class PrinterLocationRow : global::System.Data.DataRow {
            private PrinterLocationDataTable tablePrinterLocation;
            internal PrinterLocationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrinterLocation = ((PrinterLocationDataTable)(this.Table));
            }
            /// <summary>
            /// There is no StrongTypingException wrapper and no IsDocNameNull method, because an
            /// attached row always holds a non-null DocName.
            /// </summary>
            public string DocName {
                get {
                    return ((string)(this[this.tablePrinterLocation.DocNameColumn]));
                }
                set {
                    this[this.tablePrinterLocation.DocNameColumn] = value;
                }
            }
            /// <summary>
            /// OutboundDestination may be DBNull; check IsOutboundDestinationNull before reading
            /// it.
            /// </summary>
            public string OutboundDestination {
                get {
                    try {
                        return ((string)(this[this.tablePrinterLocation.OutboundDestinationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutboundDestination\' in table \'PrinterLocation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrinterLocation.OutboundDestinationColumn] = value;
                }
            }
            /// <summary>
            /// ReturnDestination is handled like OutboundDestination: it is nullable, and reading
            /// it while DBNull throws StrongTypingException.
            /// </summary>
            public string ReturnDestination {
                get {
                    try {
                        return ((string)(this[this.tablePrinterLocation.ReturnDestinationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnDestination\' in table \'PrinterLocation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrinterLocation.ReturnDestinationColumn] = value;
                }
            }
            public bool IsOutboundDestinationNull() {
                return this.IsNull(this.tablePrinterLocation.OutboundDestinationColumn);
            }
            public void SetOutboundDestinationNull() {
                this[this.tablePrinterLocation.OutboundDestinationColumn] = global::System.Convert.DBNull;
            }
            public bool IsReturnDestinationNull() {
                return this.IsNull(this.tablePrinterLocation.ReturnDestinationColumn);
            }
            public void SetReturnDestinationNull() {
                this[this.tablePrinterLocation.ReturnDestinationColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipDocDataTable : global::System.Data.TypedTableBase<ShipDocRow> {
            private global::System.Data.DataColumn columnDOC_NAME;
            private global::System.Data.DataColumn columnDOC_DESC;
            private global::System.Data.DataColumn columnNBR_COPIES;
            private global::System.Data.DataColumn columnNBR_COPIES_RETURN;
            private global::System.Data.DataColumn columnPRINT_FLAG;
            public ShipDocDataTable() {
                this.TableName = "ShipDoc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds.
            /// </summary>
            internal ShipDocDataTable(global::System.Data.DataTable table) {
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
            protected ShipDocDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn DOC_NAMEColumn {
                get {
                    return this.columnDOC_NAME;
                }
            }
            public global::System.Data.DataColumn DOC_DESCColumn {
                get {
                    return this.columnDOC_DESC;
                }
            }
            public global::System.Data.DataColumn NBR_COPIESColumn {
                get {
                    return this.columnNBR_COPIES;
                }
            }
            public global::System.Data.DataColumn NBR_COPIES_RETURNColumn {
                get {
                    return this.columnNBR_COPIES_RETURN;
                }
            }
            public global::System.Data.DataColumn PRINT_FLAGColumn {
                get {
                    return this.columnPRINT_FLAG;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipDocRow this[int index] {
                get {
                    return ((ShipDocRow)(this.Rows[index]));
                }
            }
            public void AddShipDocRow(ShipDocRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipDocDataTable cln = ((ShipDocDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipDocDataTable();
            }
            internal void InitVars() {
                this.columnDOC_NAME = base.Columns["DOC_NAME"];
                this.columnDOC_DESC = base.Columns["DOC_DESC"];
                this.columnNBR_COPIES = base.Columns["NBR_COPIES"];
                this.columnNBR_COPIES_RETURN = base.Columns["NBR_COPIES_RETURN"];
                this.columnPRINT_FLAG = base.Columns["PRINT_FLAG"];
            }
            private void InitClass() {
                this.columnDOC_NAME = new global::System.Data.DataColumn("DOC_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_NAME);
                this.columnDOC_DESC = new global::System.Data.DataColumn("DOC_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_DESC);
                this.columnNBR_COPIES = new global::System.Data.DataColumn("NBR_COPIES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNBR_COPIES);
                this.columnNBR_COPIES_RETURN = new global::System.Data.DataColumn("NBR_COPIES_RETURN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNBR_COPIES_RETURN);
                this.columnPRINT_FLAG = new global::System.Data.DataColumn("PRINT_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_FLAG);
                // With isPrimaryKey true, DOC_NAME becomes PrimaryKey: Rows.Find takes one name,
                // and a second row with the same name throws ConstraintException while constraints
                // are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDOC_NAME}, true));
                // A DBNull DOC_NAME is rejected, so the key is always present on attached rows.
                this.columnDOC_NAME.AllowDBNull = false;
            }
            public ShipDocRow NewShipDocRow() {
                return ((ShipDocRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipDocRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipDocRow);
            }
            public void RemoveShipDocRow(ShipDocRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "ShipDocDataTable");
            }
        }
        public partial class ShipDocRow : global::System.Data.DataRow {
            private ShipDocDataTable tableShipDoc;
            internal ShipDocRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipDoc = ((ShipDocDataTable)(this.Table));
            }
            /// <summary>
            /// This getter has no null wrapper because DOC_NAME rejects DBNull once the row is
            /// attached.
            /// </summary>
            public string DOC_NAME {
                get {
                    return ((string)(this[this.tableShipDoc.DOC_NAMEColumn]));
                }
                set {
                    this[this.tableShipDoc.DOC_NAMEColumn] = value;
                }
            }
            public string DOC_DESC {
                get {
                    try {
                        return ((string)(this[this.tableShipDoc.DOC_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOC_DESC\' in table \'ShipDoc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDoc.DOC_DESCColumn] = value;
                }
            }
            /// <summary>
            /// NBR_COPIES is stored as text, so a value like "2" must be parsed by the caller, and
            /// non-numeric text is stored without complaint.
            /// </summary>
            public string NBR_COPIES {
                get {
                    try {
                        return ((string)(this[this.tableShipDoc.NBR_COPIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NBR_COPIES\' in table \'ShipDoc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDoc.NBR_COPIESColumn] = value;
                }
            }
            public string NBR_COPIES_RETURN {
                get {
                    try {
                        return ((string)(this[this.tableShipDoc.NBR_COPIES_RETURNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NBR_COPIES_RETURN\' in table \'ShipDoc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDoc.NBR_COPIES_RETURNColumn] = value;
                }
            }
            /// <summary>
            /// PRINT_FLAG is nullable, so check IsPRINT_FLAGNull before reading it as a bool.
            /// </summary>
            public bool PRINT_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipDoc.PRINT_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRINT_FLAG\' in table \'ShipDoc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDoc.PRINT_FLAGColumn] = value;
                }
            }
            public bool IsDOC_DESCNull() {
                return this.IsNull(this.tableShipDoc.DOC_DESCColumn);
            }
            public void SetDOC_DESCNull() {
                this[this.tableShipDoc.DOC_DESCColumn] = global::System.Convert.DBNull;
            }
            public bool IsNBR_COPIESNull() {
                return this.IsNull(this.tableShipDoc.NBR_COPIESColumn);
            }
            public void SetNBR_COPIESNull() {
                this[this.tableShipDoc.NBR_COPIESColumn] = global::System.Convert.DBNull;
            }
            public bool IsNBR_COPIES_RETURNNull() {
                return this.IsNull(this.tableShipDoc.NBR_COPIES_RETURNColumn);
            }
            public void SetNBR_COPIES_RETURNNull() {
                this[this.tableShipDoc.NBR_COPIES_RETURNColumn] = global::System.Convert.DBNull;
            }
            public bool IsPRINT_FLAGNull() {
                return this.IsNull(this.tableShipDoc.PRINT_FLAGColumn);
            }
            public void SetPRINT_FLAGNull() {
                this[this.tableShipDoc.PRINT_FLAGColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipDocFieldsDataTable : global::System.Data.TypedTableBase<ShipDocFieldsRow> {
            private global::System.Data.DataColumn columnDOC_NAME;
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnFLD_VAL;
            public ShipDocFieldsDataTable() {
                this.TableName = "ShipDocFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds; the composite key arrives through Merge.
            /// </summary>
            internal ShipDocFieldsDataTable(global::System.Data.DataTable table) {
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
            protected ShipDocFieldsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn DOC_NAMEColumn {
                get {
                    return this.columnDOC_NAME;
                }
            }
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }
            public global::System.Data.DataColumn FLD_VALColumn {
                get {
                    return this.columnFLD_VAL;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipDocFieldsRow this[int index] {
                get {
                    return ((ShipDocFieldsRow)(this.Rows[index]));
                }
            }
            public void AddShipDocFieldsRow(ShipDocFieldsRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipDocFieldsDataTable cln = ((ShipDocFieldsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipDocFieldsDataTable();
            }
            internal void InitVars() {
                this.columnDOC_NAME = base.Columns["DOC_NAME"];
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnFLD_VAL = base.Columns["FLD_VAL"];
            }
            private void InitClass() {
                this.columnDOC_NAME = new global::System.Data.DataColumn("DOC_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_NAME);
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnFLD_VAL = new global::System.Data.DataColumn("FLD_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL);
                // Composite primary key: rows ("INV", "A") and ("INV", "B") can coexist, but a
                // second ("INV", "A") throws ConstraintException. Rows.Find takes both values in
                // this order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDOC_NAME, this.columnFLD_NAME}, true));
                // Both key columns reject DBNull, so neither half of the key can be missing on an
                // attached row.
                this.columnDOC_NAME.AllowDBNull = false;
                this.columnFLD_NAME.AllowDBNull = false;
            }
            public ShipDocFieldsRow NewShipDocFieldsRow() {
                return ((ShipDocFieldsRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipDocFieldsRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipDocFieldsRow);
            }
            public void RemoveShipDocFieldsRow(ShipDocFieldsRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "ShipDocFieldsDataTable");
            }
        }
        public partial class ShipDocFieldsRow : global::System.Data.DataRow {
            private ShipDocFieldsDataTable tableShipDocFields;
            internal ShipDocFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipDocFields = ((ShipDocFieldsDataTable)(this.Table));
            }
            /// <summary>
            /// Unwrapped getter, because DOC_NAME rejects DBNull.
            /// </summary>
            public string DOC_NAME {
                get {
                    return ((string)(this[this.tableShipDocFields.DOC_NAMEColumn]));
                }
                set {
                    this[this.tableShipDocFields.DOC_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// Unwrapped getter, because FLD_NAME rejects DBNull like DOC_NAME.
            /// </summary>
            public string FLD_NAME {
                get {
                    return ((string)(this[this.tableShipDocFields.FLD_NAMEColumn]));
                }
                set {
                    this[this.tableShipDocFields.FLD_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// FLD_VAL is the only nullable column here; a DBNull value throws on read, so check
            /// IsFLD_VALNull first.
            /// </summary>
            public string FLD_VAL {
                get {
                    try {
                        return ((string)(this[this.tableShipDocFields.FLD_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL\' in table \'ShipDocFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDocFields.FLD_VALColumn] = value;
                }
            }
            public bool IsFLD_VALNull() {
                return this.IsNull(this.tableShipDocFields.FLD_VALColumn);
            }
            public void SetFLD_VALNull() {
                this[this.tableShipDocFields.FLD_VALColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipmentDataTable : global::System.Data.TypedTableBase<ShipmentRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnMASTER_NBR;
            public ShipmentDataTable() {
                this.TableName = "Shipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds.
            /// </summary>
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
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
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
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
            }
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                // Appended columns: SHIP_DATE is DateTime, CATEGORY is int, and SHIP_STAT,
                // SHIP_REF, REAL_SERV_ID and CI_TYPE are string; they take ordinals 2 to 7.
                ExportDocDataSet.AddColumns(base.Columns, "SHIP_DATE:T SHIP_STAT:S SHIP_REF:S REAL_SERV_ID:S CI_TYPE:S CATEGORY:I");
                // The key is added after the appended columns, which does not change any ordinal.
                // Rows.Find takes a single Guid.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSHIPMEN_ID}, true));
                // A DBNull SHIPMEN_ID is rejected, so every attached row has a findable key.
                this.columnSHIPMEN_ID.AllowDBNull = false;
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
                return ExportDocDataSet.GetTypedTableSchema(xs, "ShipmentDataTable");
            }
        }
        public partial class ShipmentRow : global::System.Data.DataRow {
            private ShipmentDataTable tableShipment;
            internal ShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipment = ((ShipmentDataTable)(this.Table));
            }
            /// <summary>
            /// This getter has no wrapper because the key column rejects DBNull; on a detached row
            /// that has not been assigned, the raw cast throws InvalidCastException.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tableShipment.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tableShipment.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// MASTER_NBR is nullable here, unlike the key.
            /// </summary>
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipment.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'Shipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipment.MASTER_NBRColumn] = value;
                }
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableShipment.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableShipment.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipmentDetailDataTable : global::System.Data.TypedTableBase<ShipmentDetailRow> {
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnITAR_FLAG;
            private global::System.Data.DataColumn columnITAR_LICENSE;
            private global::System.Data.DataColumn columnNFC_FLAG;
            private global::System.Data.DataColumn columnSENDER_ID;
            private global::System.Data.DataColumn columnWEIGHT_TYP;
            private global::System.Data.DataColumn columnCUR;
            private global::System.Data.DataColumn columnSHIP_REF;
            private global::System.Data.DataColumn columnIMPORTER_ID;
            private global::System.Data.DataColumn columnRECIPIENT_ID;
            private global::System.Data.DataColumn columnSHIP_DATE;
            private global::System.Data.DataColumn columnTOT_WEIGHT;
            private global::System.Data.DataColumn columnTOT_PACKS;
            private global::System.Data.DataColumn columnCI_TYPE;
            private global::System.Data.DataColumn columnRETURN_OTHER_REASON;
            private global::System.Data.DataColumn columnRET_CLR_FLAG;
            private global::System.Data.DataColumn columnReturnFlag;
            private global::System.Data.DataColumn columnRETURN_REASON_TYPE;
            public ShipmentDetailDataTable() {
                this.TableName = "ShipmentDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Metadata-only copy during schema rebuilds.
            /// </summary>
            internal ShipmentDetailDataTable(global::System.Data.DataTable table) {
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
            /// Binary restore, then InitVars binds the 19 declared handles.
            /// </summary>
            protected ShipmentDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ITAR_FLAGColumn {
                get {
                    return this.columnITAR_FLAG;
                }
            }
            public global::System.Data.DataColumn ITAR_LICENSEColumn {
                get {
                    return this.columnITAR_LICENSE;
                }
            }
            public global::System.Data.DataColumn NFC_FLAGColumn {
                get {
                    return this.columnNFC_FLAG;
                }
            }
            public global::System.Data.DataColumn SENDER_IDColumn {
                get {
                    return this.columnSENDER_ID;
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
            public global::System.Data.DataColumn SHIP_REFColumn {
                get {
                    return this.columnSHIP_REF;
                }
            }
            public global::System.Data.DataColumn IMPORTER_IDColumn {
                get {
                    return this.columnIMPORTER_ID;
                }
            }
            public global::System.Data.DataColumn RECIPIENT_IDColumn {
                get {
                    return this.columnRECIPIENT_ID;
                }
            }
            public global::System.Data.DataColumn SHIP_DATEColumn {
                get {
                    return this.columnSHIP_DATE;
                }
            }
            public global::System.Data.DataColumn TOT_WEIGHTColumn {
                get {
                    return this.columnTOT_WEIGHT;
                }
            }
            public global::System.Data.DataColumn TOT_PACKSColumn {
                get {
                    return this.columnTOT_PACKS;
                }
            }
            public global::System.Data.DataColumn CI_TYPEColumn {
                get {
                    return this.columnCI_TYPE;
                }
            }
            public global::System.Data.DataColumn RETURN_OTHER_REASONColumn {
                get {
                    return this.columnRETURN_OTHER_REASON;
                }
            }
            public global::System.Data.DataColumn RET_CLR_FLAGColumn {
                get {
                    return this.columnRET_CLR_FLAG;
                }
            }
            public global::System.Data.DataColumn ReturnFlagColumn {
                get {
                    return this.columnReturnFlag;
                }
            }
            public global::System.Data.DataColumn RETURN_REASON_TYPEColumn {
                get {
                    return this.columnRETURN_REASON_TYPE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipmentDetailRow this[int index] {
                get {
                    return ((ShipmentDetailRow)(this.Rows[index]));
                }
            }
            public void AddShipmentDetailRow(ShipmentDetailRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Sets the same table name and builds the same columns as the parameterless
            /// constructor.
            /// </summary>
            public ShipmentDetailDataTable(bool initExpressions) {
                this.TableName = "ShipmentDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public override global::System.Data.DataTable Clone() {
                ShipmentDetailDataTable cln = ((ShipmentDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipmentDetailDataTable();
            }
            /// <summary>
            /// Only the declared handles are looked up; all 83 appended columns are reached by name
            /// through the row indexer.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnITAR_FLAG = base.Columns["ITAR_FLAG"];
                this.columnITAR_LICENSE = base.Columns["ITAR_LICENSE"];
                this.columnNFC_FLAG = base.Columns["NFC_FLAG"];
                this.columnSENDER_ID = base.Columns["SENDER_ID"];
                this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
                this.columnCUR = base.Columns["CUR"];
                this.columnSHIP_REF = base.Columns["SHIP_REF"];
                this.columnIMPORTER_ID = base.Columns["IMPORTER_ID"];
                this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
                this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
                this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
                this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
                this.columnCI_TYPE = base.Columns["CI_TYPE"];
                this.columnRETURN_OTHER_REASON = base.Columns["RETURN_OTHER_REASON"];
                this.columnRET_CLR_FLAG = base.Columns["RET_CLR_FLAG"];
                this.columnReturnFlag = base.Columns["ReturnFlag"];
                this.columnRETURN_REASON_TYPE = base.Columns["RETURN_REASON_TYPE"];
            }
            /// <summary>
            /// The declared columns take ordinals 0 to 18.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnITAR_FLAG = new global::System.Data.DataColumn("ITAR_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITAR_FLAG);
                this.columnITAR_LICENSE = new global::System.Data.DataColumn("ITAR_LICENSE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITAR_LICENSE);
                this.columnNFC_FLAG = new global::System.Data.DataColumn("NFC_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNFC_FLAG);
                this.columnSENDER_ID = new global::System.Data.DataColumn("SENDER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_ID);
                this.columnWEIGHT_TYP = new global::System.Data.DataColumn("WEIGHT_TYP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT_TYP);
                this.columnCUR = new global::System.Data.DataColumn("CUR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUR);
                this.columnSHIP_REF = new global::System.Data.DataColumn("SHIP_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_REF);
                this.columnIMPORTER_ID = new global::System.Data.DataColumn("IMPORTER_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPORTER_ID);
                this.columnRECIPIENT_ID = new global::System.Data.DataColumn("RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENT_ID);
                this.columnSHIP_DATE = new global::System.Data.DataColumn("SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_DATE);
                this.columnTOT_WEIGHT = new global::System.Data.DataColumn("TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_WEIGHT);
                this.columnTOT_PACKS = new global::System.Data.DataColumn("TOT_PACKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_PACKS);
                this.columnCI_TYPE = new global::System.Data.DataColumn("CI_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCI_TYPE);
                this.columnRETURN_OTHER_REASON = new global::System.Data.DataColumn("RETURN_OTHER_REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_OTHER_REASON);
                this.columnRET_CLR_FLAG = new global::System.Data.DataColumn("RET_CLR_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRET_CLR_FLAG);
                this.columnReturnFlag = new global::System.Data.DataColumn("ReturnFlag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnFlag);
                // RETURN_REASON_TYPE is an unsigned 32-bit column, the only uint column in the
                // set.
                this.columnRETURN_REASON_TYPE = new global::System.Data.DataColumn("RETURN_REASON_TYPE", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_REASON_TYPE);
                ExportDocDataSet.AddColumns(base.Columns, "FORM_ID:S REAL_SERV_ID:S PACKAGING:S HAL_PHONE:S HAL_FLAG:B ROC_FLAG:B BSO_FLAG:B WEEK_FLAG:B");
                ExportDocDataSet.AddColumns(base.Columns, "SAD_FLAG:B SAP_FLAG:B SUN_FLAG:B ICE_FLAG:B CARG_FLAG:B CF_FLAG:B TRANS_PAY:S TRANS_ACCT:S");
                ExportDocDataSet.AddColumns(base.Columns, "DT_PAY:S DT_ACCT:S DT_CRED:S CARRIAGE:D CUST_VAL:D PICK:S RECIPIENTGROUP_ID:G BROKER_ID:G");
                ExportDocDataSet.AddColumns(base.Columns, "SHIP_STAT:S HEIGHT:D WIDTH:D LENGTH:D UNIT_MEAS:S DIM_WEIGHT:D RATE_QUOTE:D RATE_CUR:S");
                ExportDocDataSet.AddColumns(base.Columns, "RATE_BASE:D RATE_DISCOUNT:D RATE_SURCHARGE:D PALLET_COUNT:I BOOKING_NBR:S DEPT_NOTE:S DESCRIP:S SPOC_FLAG:B");
                // GROUPNR is decimal and USERID is string; the names do not determine the types,
                // only the codes do.
                ExportDocDataSet.AddColumns(base.Columns, "URSA_PREF:S URSA_SUFF:S DG_TYPE:S PACK_LIST:S LOC_NAME:S TRANS_ID:S GROUPNR:D USERID:S");
                ExportDocDataSet.AddColumns(base.Columns, "VISIBILITY:S DEL_DATE:T ASTRA:S OPENSHIPINDEX:S EXPECTED_PACKS:S CLR_FLAG:B RETURN_SEND:S SURCHARGE_LIST:S");
                ExportDocDataSet.AddColumns(base.Columns, "DG_NUMBER_OF_PACKS:I TPC_FLAG:B PACKAGING_TYPE:S HISTORY_FLAG:B IPD_MAWB_ID:G IPD_MAWB_NBR:S DEST_LOC_ID:S PERISHABLES:S");
                ExportDocDataSet.AddColumns(base.Columns, "AD_FLAG:B PCV_FLAG:B PCV_NBR:S PCV_AD_PAY:S PCV_AD_ACCT:S FDX_CONNECT:S LAST_MODIF:T BILL_WEIGHT:D");
                // ETD_FLAG is a short (code H), so it is read as row["ETD_FLAG"] and cast to
                // short, not to bool.
                ExportDocDataSet.AddColumns(base.Columns, "TC_LANG:S ETD_FLAG:H ETD_STATUS:S ETD_SHIP_ERROR:S ASTRA_ELEMENTS:S ACCT:S METER:S PURPOSE_SHIP:S");
                // SENDER_LOGO is the only byte[] column (code Y); reading it while DBNull with a
                // direct byte[] cast throws.
                ExportDocDataSet.AddColumns(base.Columns, "SENDER_LOGO:Y USE_SENDER_LOGO:B SIGNATURE_TYPE:S");
            }
            /// <summary>
            /// New detached row with all 102 columns DBNull.
            /// </summary>
            public ShipmentDetailRow NewShipmentDetailRow() {
                return ((ShipmentDetailRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipmentDetailRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipmentDetailRow);
            }
            public void RemoveShipmentDetailRow(ShipmentDetailRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ExportDocDataSet.GetTypedTableSchema(xs, "ShipmentDetailDataTable");
            }
        }
        public partial class ShipmentDetailRow : global::System.Data.DataRow {
            private ShipmentDetailDataTable tableShipmentDetail;
            internal ShipmentDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipmentDetail = ((ShipmentDetailDataTable)(this.Table));
            }
            /// <summary>
            /// SHIPMEN_ID is not a key here, so it may be DBNull, and the getter wraps the failed
            /// cast in StrongTypingException.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipmentDetail.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.SHIPMEN_IDColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.MASTER_NBRColumn] = value;
                }
            }
            public bool ITAR_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipmentDetail.ITAR_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITAR_FLAG\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.ITAR_FLAGColumn] = value;
                }
            }
            public string ITAR_LICENSE {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.ITAR_LICENSEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITAR_LICENSE\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.ITAR_LICENSEColumn] = value;
                }
            }
            public bool NFC_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipmentDetail.NFC_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NFC_FLAG\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.NFC_FLAGColumn] = value;
                }
            }
            public global::System.Guid SENDER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipmentDetail.SENDER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_ID\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.SENDER_IDColumn] = value;
                }
            }
            public string WEIGHT_TYP {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.WEIGHT_TYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.WEIGHT_TYPColumn] = value;
                }
            }
            public string CUR {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.CURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUR\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.CURColumn] = value;
                }
            }
            public string SHIP_REF {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.SHIP_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_REF\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.SHIP_REFColumn] = value;
                }
            }
            public global::System.Guid IMPORTER_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipmentDetail.IMPORTER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMPORTER_ID\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.IMPORTER_IDColumn] = value;
                }
            }
            public global::System.Guid RECIPIENT_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipmentDetail.RECIPIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIPIENT_ID\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.RECIPIENT_IDColumn] = value;
                }
            }
            /// <summary>
            /// SHIP_DATE is DateTime; an unset value throws rather than returning
            /// DateTime.MinValue.
            /// </summary>
            public global::System.DateTime SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShipmentDetail.SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_DATE\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.SHIP_DATEColumn] = value;
                }
            }
            /// <summary>
            /// TOT_WEIGHT is stored as decimal, while the TOT_PACKS column next to it is string.
            /// </summary>
            public decimal TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipmentDetail.TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.TOT_WEIGHTColumn] = value;
                }
            }
            public string TOT_PACKS {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.TOT_PACKSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_PACKS\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.TOT_PACKSColumn] = value;
                }
            }
            public string CI_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.CI_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CI_TYPE\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.CI_TYPEColumn] = value;
                }
            }
            public string RETURN_OTHER_REASON {
                get {
                    try {
                        return ((string)(this[this.tableShipmentDetail.RETURN_OTHER_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_OTHER_REASON\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.RETURN_OTHER_REASONColumn] = value;
                }
            }
            public bool RET_CLR_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipmentDetail.RET_CLR_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RET_CLR_FLAG\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.RET_CLR_FLAGColumn] = value;
                }
            }
            /// <summary>
            /// ReturnFlag and RET_CLR_FLAG are independent nullable bools; no code here relates
            /// them.
            /// </summary>
            public bool ReturnFlag {
                get {
                    try {
                        return ((bool)(this[this.tableShipmentDetail.ReturnFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnFlag\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.ReturnFlagColumn] = value;
                }
            }
            /// <summary>
            /// The getter unboxes the stored value as uint, and an unset value throws
            /// StrongTypingException.
            /// </summary>
            public uint RETURN_REASON_TYPE {
                get {
                    try {
                        return ((uint)(this[this.tableShipmentDetail.RETURN_REASON_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_REASON_TYPE\' in table \'ShipmentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentDetail.RETURN_REASON_TYPEColumn] = value;
                }
            }
            /// <summary>
            /// DBNull test for SHIPMEN_ID; a detail row can exist without one because the column
            /// has no key.
            /// </summary>
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShipmentDetail.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShipmentDetail.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableShipmentDetail.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableShipmentDetail.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsITAR_FLAGNull() {
                return this.IsNull(this.tableShipmentDetail.ITAR_FLAGColumn);
            }
            public void SetITAR_FLAGNull() {
                this[this.tableShipmentDetail.ITAR_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsITAR_LICENSENull() {
                return this.IsNull(this.tableShipmentDetail.ITAR_LICENSEColumn);
            }
            public void SetITAR_LICENSENull() {
                this[this.tableShipmentDetail.ITAR_LICENSEColumn] = global::System.Convert.DBNull;
            }
            public bool IsNFC_FLAGNull() {
                return this.IsNull(this.tableShipmentDetail.NFC_FLAGColumn);
            }
            public void SetNFC_FLAGNull() {
                this[this.tableShipmentDetail.NFC_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_IDNull() {
                return this.IsNull(this.tableShipmentDetail.SENDER_IDColumn);
            }
            public void SetSENDER_IDNull() {
                this[this.tableShipmentDetail.SENDER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsWEIGHT_TYPNull() {
                return this.IsNull(this.tableShipmentDetail.WEIGHT_TYPColumn);
            }
            public void SetWEIGHT_TYPNull() {
                this[this.tableShipmentDetail.WEIGHT_TYPColumn] = global::System.Convert.DBNull;
            }
            public bool IsCURNull() {
                return this.IsNull(this.tableShipmentDetail.CURColumn);
            }
            public void SetCURNull() {
                this[this.tableShipmentDetail.CURColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_REFNull() {
                return this.IsNull(this.tableShipmentDetail.SHIP_REFColumn);
            }
            public void SetSHIP_REFNull() {
                this[this.tableShipmentDetail.SHIP_REFColumn] = global::System.Convert.DBNull;
            }
            public bool IsIMPORTER_IDNull() {
                return this.IsNull(this.tableShipmentDetail.IMPORTER_IDColumn);
            }
            public void SetIMPORTER_IDNull() {
                this[this.tableShipmentDetail.IMPORTER_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIPIENT_IDNull() {
                return this.IsNull(this.tableShipmentDetail.RECIPIENT_IDColumn);
            }
            public void SetRECIPIENT_IDNull() {
                this[this.tableShipmentDetail.RECIPIENT_IDColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DBNull test for SHIP_DATE; use it before reading the DateTime property.
            /// </summary>
            public bool IsSHIP_DATENull() {
                return this.IsNull(this.tableShipmentDetail.SHIP_DATEColumn);
            }
            public void SetSHIP_DATENull() {
                this[this.tableShipmentDetail.SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_WEIGHTNull() {
                return this.IsNull(this.tableShipmentDetail.TOT_WEIGHTColumn);
            }
            public void SetTOT_WEIGHTNull() {
                this[this.tableShipmentDetail.TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTOT_PACKSNull() {
                return this.IsNull(this.tableShipmentDetail.TOT_PACKSColumn);
            }
            public void SetTOT_PACKSNull() {
                this[this.tableShipmentDetail.TOT_PACKSColumn] = global::System.Convert.DBNull;
            }
            public bool IsCI_TYPENull() {
                return this.IsNull(this.tableShipmentDetail.CI_TYPEColumn);
            }
            public void SetCI_TYPENull() {
                this[this.tableShipmentDetail.CI_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_OTHER_REASONNull() {
                return this.IsNull(this.tableShipmentDetail.RETURN_OTHER_REASONColumn);
            }
            public void SetRETURN_OTHER_REASONNull() {
                this[this.tableShipmentDetail.RETURN_OTHER_REASONColumn] = global::System.Convert.DBNull;
            }
            public bool IsRET_CLR_FLAGNull() {
                return this.IsNull(this.tableShipmentDetail.RET_CLR_FLAGColumn);
            }
            public void SetRET_CLR_FLAGNull() {
                this[this.tableShipmentDetail.RET_CLR_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsReturnFlagNull() {
                return this.IsNull(this.tableShipmentDetail.ReturnFlagColumn);
            }
            public void SetReturnFlagNull() {
                this[this.tableShipmentDetail.ReturnFlagColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// DBNull test for RETURN_REASON_TYPE, the last typed column of ShipmentDetail.
            /// </summary>
            public bool IsRETURN_REASON_TYPENull() {
                return this.IsNull(this.tableShipmentDetail.RETURN_REASON_TYPEColumn);
            }
            /// <summary>
            /// Stores DBNull in RETURN_REASON_TYPE, after which its getter throws until a value is
            /// assigned.
            /// </summary>
            public void SetRETURN_REASON_TYPENull() {
                this[this.tableShipmentDetail.RETURN_REASON_TYPEColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
