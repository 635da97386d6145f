/*
 * Holds shipment tracking data in memory as four typed tables on top of System.Data: a wide
 * ShippingHistory table, a Scan table keyed on four columns, a ShipmentPackage table and a
 * NoRefund table keyed on CROSS_NBR. The set builds its tables in its constructor, or rebuilds
 * them from a schema string or an XML reader when deserialized. In each case it then rebinds its
 * cached table fields by name through InitVars, and each table rebinds its cached DataColumn
 * fields the same way. Each row class reads and writes through those cached columns and turns a
 * failed cast into a StrongTypingException. Static schema-provider methods publish the set's XML
 * schema into a shared XmlSchemaSet and skip the add when a matching schema is already there.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TrackHistoryDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class TrackHistoryDataSet : global::System.Data.DataSet {
        /// <summary>
        /// These four fields are shortcuts to tables that live in base.Tables. InitVars reassigns
        /// them by table name, so they go stale or null whenever the collection's contents are
        /// replaced and InitVars has not run since.
        /// </summary>
        private ShippingHistoryDataTable tableShippingHistory;
        private ScanDataTable tableScan;
        private ShipmentPackageDataTable tableShipmentPackage;
        private NoRefundDataTable tableNoRefund;
        /// <summary>
        /// Decides whether serialization carries the schema along with the data. It starts as
        /// IncludeSchema, InitClass sets the same value again, and Clone copies it onto the copy.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket the schema build so the base set treats the four table
        /// additions as one initialization step. The schema-change handler is attached only after
        /// InitClass, so adding the tables never reaches SchemaChanged.
        /// </summary>
        public TrackHistoryDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // One handler watches both tables and relations. SchemaChanged acts only on removals:
            // it calls InitVars so a removed table's field becomes null instead of pointing at a
            // detached table.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Deserialization constructor. The false passed to the base constructor tells DataSet not
        /// to build the schema itself, so the tables come either from the binary payload or from
        /// the XML schema string read below.
        /// </summary>
        protected TrackHistoryDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the base has already restored the tables, and each typed table's own
            // serialization constructor has rebound its columns. InitVars(false) therefore rebinds
            // only the set-level table fields and does not ask the tables to rebind again.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path keeps the schema as a string stored under the key "XmlSchema". This
            // line reads it first because both branches below parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a plain DataSet. Each of the four
            // known table names is then wrapped in its typed table class. A name missing from the
            // schema is skipped, so the matching field is null after InitVars.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ShippingHistory"] != null)) {
                    // The wrapping constructor copies only table-level settings, not columns.
                    // Columns, constraints and relations arrive later, through the Merge call with
                    // MissingSchemaAction.Add.
                    base.Tables.Add(new ShippingHistoryDataTable(ds.Tables["ShippingHistory"]));
                }
                if ((ds.Tables["Scan"] != null)) {
                    base.Tables.Add(new ScanDataTable(ds.Tables["Scan"]));
                }
                if ((ds.Tables["ShipmentPackage"] != null)) {
                    base.Tables.Add(new ShipmentPackageDataTable(ds.Tables["ShipmentPackage"]));
                }
                if ((ds.Tables["NoRefund"] != null)) {
                    base.Tables.Add(new NoRefundDataTable(ds.Tables["NoRefund"]));
                }
                // The set-level settings are copied from the parsed schema before merging. This
                // way the typed set carries the serialized name, namespace, locale, case rule and
                // constraint enforcement instead of the InitClass values.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The merge runs with preserveChanges false and MissingSchemaAction.Add. It pours
                // the parsed schema's columns and constraints into the typed tables that already
                // sit in base.Tables under the same names. InitVars must follow it, because the
                // column fields can only bind once those columns exist.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema string is read straight into this set rather than
                // staged in a separate DataSet. This branch does not call InitVars.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is restored from the serialization info only after the schema is in place,
            // because the rows need their columns to exist. The handlers are attached last so none
            // of the rebuild above triggers SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached table field. The value is null if the table was missing from a
        /// deserialized schema, or if the table was removed from Tables.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShippingHistoryDataTable ShippingHistory {
            get {
                return this.tableShippingHistory;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ScanDataTable Scan {
            get {
                return this.tableScan;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipmentPackageDataTable ShipmentPackage {
            get {
                return this.tableShipmentPackage;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NoRefundDataTable NoRefund {
            get {
                return this.tableNoRefund;
            }
        }
        /// <summary>
        /// Overrides the base property so the value lives in _schemaSerializationMode. Both the
        /// setter and Clone write it, and serialization reads it to decide whether the schema goes
        /// out with the data.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        /// <summary>
        /// Hides the base Tables collection from designer code serialization but returns the same
        /// collection object. Lookups by name through it therefore see exactly what InitVars sees.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        /// <summary>
        /// The base DataSet calls this when it needs the typed schema built. It repeats the default
        /// constructor's BeginInit, InitClass and EndInit steps but does not attach the
        /// schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone creates a new instance of this class and copies the schema into it, so the
        /// copy's tables are new objects. InitVars then points the copy's fields at its own tables.
        /// The serialization mode is copied by hand because the base clone does not carry this
        /// override's field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            TrackHistoryDataSet cln = ((TrackHistoryDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps the Tables and Relations collections out of designer code
        /// serialization, since InitClass recreates them whenever the set is constructed.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// XML-serializer read path. In IncludeSchema mode the reader holds schema and data
        /// together. They are parsed into a plain DataSet and then wrapped and merged exactly as in
        /// the deserialization constructor. Otherwise the XML is read straight into this set and
        /// the fields are rebound.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this set first. Without it, the four tables built by the
                // constructor would still hold their names and adding the typed wrappers below
                // would fail with a duplicate name. The removals also fire SchemaChanged, which
                // nulls the table fields until the InitVars call at the end.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the rows from the
                // same reader, so the merge below brings data as well as structure.
                ds.ReadXml(reader);
                if ((ds.Tables["ShippingHistory"] != null)) {
                    base.Tables.Add(new ShippingHistoryDataTable(ds.Tables["ShippingHistory"]));
                }
                if ((ds.Tables["Scan"] != null)) {
                    base.Tables.Add(new ScanDataTable(ds.Tables["Scan"]));
                }
                if ((ds.Tables["ShipmentPackage"] != null)) {
                    base.Tables.Add(new ShipmentPackageDataTable(ds.Tables["ShipmentPackage"]));
                }
                if ((ds.Tables["NoRefund"] != null)) {
                    base.Tables.Add(new NoRefundDataTable(ds.Tables["NoRefund"]));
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
                // The reader is consumed directly into the existing typed tables. The InitVars
                // call that follows refreshes both the table fields and each table's column
                // fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Produces the set's XML schema as an XmlSchema object. It writes the schema text into a
        /// memory stream and parses it back. A null encoding makes XmlTextWriter write UTF-8, and
        /// the null validation handler means schema errors surface as exceptions.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing; otherwise XmlSchema.Read would start at
            // the end and see no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Shorthand used by Clone, the schema readers and SchemaChanged. It rebinds both the table
        /// fields and each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks each table up by name and casts it to its typed class. A missing name gives null,
        /// and the method skips that table's column rebinding. A table present under the name but
        /// of a plain DataTable type would make the cast throw InvalidCastException. With initTable
        /// false, only the set-level fields are refreshed.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableShippingHistory = ((ShippingHistoryDataTable)(base.Tables["ShippingHistory"]));
            if ((initTable == true)) {
                if ((this.tableShippingHistory != null)) {
                    this.tableShippingHistory.InitVars();
                }
            }
            this.tableScan = ((ScanDataTable)(base.Tables["Scan"]));
            if ((initTable == true)) {
                if ((this.tableScan != null)) {
                    this.tableScan.InitVars();
                }
            }
            this.tableShipmentPackage = ((ShipmentPackageDataTable)(base.Tables["ShipmentPackage"]));
            if ((initTable == true)) {
                if ((this.tableShipmentPackage != null)) {
                    this.tableShipmentPackage.InitVars();
                }
            }
            this.tableNoRefund = ((NoRefundDataTable)(base.Tables["NoRefund"]));
            if ((initTable == true)) {
                if ((this.tableNoRefund != null)) {
                    this.tableNoRefund.InitVars();
                }
            }
        }
        /// <summary>
        /// Sets the identity that XML reading and writing use for this set. The namespace here also
        /// becomes the target namespace that GetSchemaSerializable writes, and the schema-provider
        /// methods match schemas in the XmlSchemaSet by that target namespace.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "TrackHistoryDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/TrackHistoryDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each field is assigned before its table is added, so the properties work as soon as
            // the constructor returns. The add order fixes the index positions in Tables:
            // ShippingHistory at 0, Scan at 1, ShipmentPackage at 2, NoRefund at 3.
            this.tableShippingHistory = new ShippingHistoryDataTable();
            base.Tables.Add(this.tableShippingHistory);
            this.tableScan = new ScanDataTable();
            base.Tables.Add(this.tableScan);
            this.tableShipmentPackage = new ShipmentPackageDataTable();
            base.Tables.Add(this.tableShipmentPackage);
            this.tableNoRefund = new NoRefundDataTable();
            base.Tables.Add(this.tableNoRefund);
        }
        /// <summary>
        /// By the ShouldSerialize naming convention, which component serialization finds by
        /// reflection, this false return keeps the ShippingHistory property out of
        /// designer-serialized code. The three methods below do the same for the other tables.
        /// </summary>
        private bool ShouldSerializeShippingHistory() {
            return false;
        }
        private bool ShouldSerializeScan() {
            return false;
        }
        private bool ShouldSerializeShipmentPackage() {
            return false;
        }
        private bool ShouldSerializeNoRefund() {
            return false;
        }
        /// <summary>
        /// Handler for both the Tables and Relations collections. Add and Refresh actions are
        /// ignored. On a Remove, InitVars rebinds every field. For example, removing the Scan table
        /// leaves tableScan null, so the Scan property then returns null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Named in the class's XmlSchemaProviderAttribute, so XmlSerializer calls it to describe
        /// this type. It returns a complex type whose only content is a sequence holding one xs:any
        /// in the set's namespace. As a side effect it registers the full set schema in xs unless a
        /// matching one is already there.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A temporary instance is built only to read its namespace and produce its schema.
            // Every call therefore runs the full constructor, including InitClass.
            TrackHistoryDataSet ds = new TrackHistoryDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas registered under the same target namespace are candidates. When none
            // exist, control drops straight to the Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The new schema is serialized once into s1. Each candidate already in the set
                    // is then serialized into s2 and compared against it byte by byte.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written. If a 900-byte
                        // candidate were followed by an 800-byte one without this step, s2 would
                        // keep 900 bytes and the length check would compare stale tail bytes.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths are skipped without reading. For equal
                        // lengths, both positions are rewound and the empty-bodied loop advances
                        // them together through ReadByte, stopping when s1 runs out or a byte pair
                        // differs.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position reaches its length, the method treats the
                            // existing schema as already registered and returns without adding.
                            // For example, with two 100-byte streams whose bytes all agree, the
                            // position ends at 100, equal to the length.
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
            // Reached when the namespace is new or no candidate passed the comparison. The set
            // schema is added, so a namespace can end up holding more than one schema.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShippingHistoryDataTable : global::System.Data.TypedTableBase<ShippingHistoryRow> {
            /// <summary>
            /// One cached DataColumn per column of the table. InitClass creates them, InitVars
            /// rebinds them by name, and the xxxColumn properties and ShippingHistoryRow read them
            /// on every access.
            /// </summary>
            private global::System.Data.DataColumn columnSHIP_DATE;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnRECIP_MODIF;
            private global::System.Data.DataColumn columnSEND_MODIF;
            private global::System.Data.DataColumn columnSHIP_SHIP_REF;
            private global::System.Data.DataColumn columnREAL_SERV_ID;
            private global::System.Data.DataColumn columnSHIP_STAT;
            private global::System.Data.DataColumn columnRETURN_SEND;
            private global::System.Data.DataColumn columnCROSS_NBR;
            private global::System.Data.DataColumn columnAGENT;
            private global::System.Data.DataColumn columnTRACK_ME;
            private global::System.Data.DataColumn columnWEIGHT;
            private global::System.Data.DataColumn columnTRA_DATE;
            private global::System.Data.DataColumn columnDEL_SIGN;
            private global::System.Data.DataColumn columnRECIP_COMP_ID;
            private global::System.Data.DataColumn columnRECIP_COMP_NAME;
            private global::System.Data.DataColumn columnRECIP_CONT_NAME;
            private global::System.Data.DataColumn columnRECIP_CITY;
            private global::System.Data.DataColumn columnRECIP_CNTY_CODE;
            private global::System.Data.DataColumn columnRECIP_TEMP_FLAG;
            private global::System.Data.DataColumn columnSENDER_COMP_NAME;
            private global::System.Data.DataColumn columnSENDER_COMP_ID;
            private global::System.Data.DataColumn columnSENDER_CONT_NAME;
            private global::System.Data.DataColumn columnSENDER_TEMP_FLAG;
            private global::System.Data.DataColumn columnIMPORT_COMP_ID;
            private global::System.Data.DataColumn columnIMPORT_COMP_NAME;
            private global::System.Data.DataColumn columnIMPORT_CONT_NAME;
            private global::System.Data.DataColumn columnIMP_MODIF;
            private global::System.Data.DataColumn columnBROKER_COMP_ID;
            private global::System.Data.DataColumn columnBROKER_COMP_NAME;
            private global::System.Data.DataColumn columnBROKER_CONT_NAME;
            private global::System.Data.DataColumn columnBRK_MODIF;
            private global::System.Data.DataColumn columnCNTY_ULTDEST;
            private global::System.Data.DataColumn columnDEL_LOC;
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnSCANTYPE;
            private global::System.Data.DataColumn columnSCANSTATUS;
            private global::System.Data.DataColumn columnSCANTYPE_DESCR;
            private global::System.Data.DataColumn columnSCANSTATUS_DESCR;
            private global::System.Data.DataColumn columnRES_INFO;
            private global::System.Data.DataColumn columnMAWB_NBR;
            private global::System.Data.DataColumn columnPOD;
            private global::System.Data.DataColumn columnDIA_FLAG;
            private global::System.Data.DataColumn columnIPD_MAWB_NBR;
            private global::System.Data.DataColumn columnIPD_MAWB_ID;
            private global::System.Data.DataColumn columnCOD_FLAG;
            private global::System.Data.DataColumn columnSENDER_CNTY_CODE;
            private global::System.Data.DataColumn columnRETURN_FLAG;
            private global::System.Data.DataColumn columnIsExpressTag;
            private global::System.Data.DataColumn columnIsExpressOrReturn;
            private global::System.Data.DataColumn columnIsEmailReturn;
            /// <summary>
            /// The table name is set before InitClass, so it is in place when the columns are added
            /// and when the set later looks the table up by this name in InitVars.
            /// </summary>
            public ShippingHistoryDataTable() {
                this.TableName = "ShippingHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wraps a table parsed from a schema. CaseSensitive, Locale and Namespace are copied
            /// only when they differ from the source table's own DataSet, so settings that merely
            /// followed the set stay unset here and keep following the set this table joins. The
            /// source table must belong to a DataSet, because the comparisons read table.DataSet.
            /// </summary>
            internal ShippingHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. For example, "en-US" on both sides
                // is treated as equal and not copied, while a table set to "fr-FR" under an
                // "en-US" set keeps its own locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally. No columns are created
                // here; the caller merges them in afterwards.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// The base constructor restores columns and rows from the binary payload without
            /// running InitClass. InitVars is needed so the cached column fields point at the
            /// restored columns.
            /// </summary>
            protected ShippingHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Like every accessor in this block, this returns the cached column and is null if
            /// InitVars found no column by that name, as after loading a schema that lacks it.
            /// </summary>
            public global::System.Data.DataColumn SHIP_DATEColumn {
                get {
                    return this.columnSHIP_DATE;
                }
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn RECIP_MODIFColumn {
                get {
                    return this.columnRECIP_MODIF;
                }
            }
            public global::System.Data.DataColumn SEND_MODIFColumn {
                get {
                    return this.columnSEND_MODIF;
                }
            }
            public global::System.Data.DataColumn SHIP_SHIP_REFColumn {
                get {
                    return this.columnSHIP_SHIP_REF;
                }
            }
            public global::System.Data.DataColumn REAL_SERV_IDColumn {
                get {
                    return this.columnREAL_SERV_ID;
                }
            }
            public global::System.Data.DataColumn SHIP_STATColumn {
                get {
                    return this.columnSHIP_STAT;
                }
            }
            public global::System.Data.DataColumn RETURN_SENDColumn {
                get {
                    return this.columnRETURN_SEND;
                }
            }
            public global::System.Data.DataColumn CROSS_NBRColumn {
                get {
                    return this.columnCROSS_NBR;
                }
            }
            public global::System.Data.DataColumn AGENTColumn {
                get {
                    return this.columnAGENT;
                }
            }
            public global::System.Data.DataColumn TRACK_MEColumn {
                get {
                    return this.columnTRACK_ME;
                }
            }
            public global::System.Data.DataColumn WEIGHTColumn {
                get {
                    return this.columnWEIGHT;
                }
            }
            public global::System.Data.DataColumn TRA_DATEColumn {
                get {
                    return this.columnTRA_DATE;
                }
            }
            public global::System.Data.DataColumn DEL_SIGNColumn {
                get {
                    return this.columnDEL_SIGN;
                }
            }
            public global::System.Data.DataColumn RECIP_COMP_IDColumn {
                get {
                    return this.columnRECIP_COMP_ID;
                }
            }
            public global::System.Data.DataColumn RECIP_COMP_NAMEColumn {
                get {
                    return this.columnRECIP_COMP_NAME;
                }
            }
            public global::System.Data.DataColumn RECIP_CONT_NAMEColumn {
                get {
                    return this.columnRECIP_CONT_NAME;
                }
            }
            public global::System.Data.DataColumn RECIP_CITYColumn {
                get {
                    return this.columnRECIP_CITY;
                }
            }
            public global::System.Data.DataColumn RECIP_CNTY_CODEColumn {
                get {
                    return this.columnRECIP_CNTY_CODE;
                }
            }
            public global::System.Data.DataColumn RECIP_TEMP_FLAGColumn {
                get {
                    return this.columnRECIP_TEMP_FLAG;
                }
            }
            public global::System.Data.DataColumn SENDER_COMP_NAMEColumn {
                get {
                    return this.columnSENDER_COMP_NAME;
                }
            }
            public global::System.Data.DataColumn SENDER_COMP_IDColumn {
                get {
                    return this.columnSENDER_COMP_ID;
                }
            }
            public global::System.Data.DataColumn SENDER_CONT_NAMEColumn {
                get {
                    return this.columnSENDER_CONT_NAME;
                }
            }
            public global::System.Data.DataColumn SENDER_TEMP_FLAGColumn {
                get {
                    return this.columnSENDER_TEMP_FLAG;
                }
            }
            public global::System.Data.DataColumn IMPORT_COMP_IDColumn {
                get {
                    return this.columnIMPORT_COMP_ID;
                }
            }
            public global::System.Data.DataColumn IMPORT_COMP_NAMEColumn {
                get {
                    return this.columnIMPORT_COMP_NAME;
                }
            }
            public global::System.Data.DataColumn IMPORT_CONT_NAMEColumn {
                get {
                    return this.columnIMPORT_CONT_NAME;
                }
            }
            public global::System.Data.DataColumn IMP_MODIFColumn {
                get {
                    return this.columnIMP_MODIF;
                }
            }
            public global::System.Data.DataColumn BROKER_COMP_IDColumn {
                get {
                    return this.columnBROKER_COMP_ID;
                }
            }
            public global::System.Data.DataColumn BROKER_COMP_NAMEColumn {
                get {
                    return this.columnBROKER_COMP_NAME;
                }
            }
            public global::System.Data.DataColumn BROKER_CONT_NAMEColumn {
                get {
                    return this.columnBROKER_CONT_NAME;
                }
            }
            public global::System.Data.DataColumn BRK_MODIFColumn {
                get {
                    return this.columnBRK_MODIF;
                }
            }
            public global::System.Data.DataColumn CNTY_ULTDESTColumn {
                get {
                    return this.columnCNTY_ULTDEST;
                }
            }
            public global::System.Data.DataColumn DEL_LOCColumn {
                get {
                    return this.columnDEL_LOC;
                }
            }
            /// <summary>
            /// The column behind this accessor is named "SHIPMEN_ID" and holds a Guid. It is a
            /// different column from ShipmentPackage's lowercase "shipmen_id", even though both
            /// carry Guids.
            /// </summary>
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn SCANTYPEColumn {
                get {
                    return this.columnSCANTYPE;
                }
            }
            public global::System.Data.DataColumn SCANSTATUSColumn {
                get {
                    return this.columnSCANSTATUS;
                }
            }
            public global::System.Data.DataColumn SCANTYPE_DESCRColumn {
                get {
                    return this.columnSCANTYPE_DESCR;
                }
            }
            public global::System.Data.DataColumn SCANSTATUS_DESCRColumn {
                get {
                    return this.columnSCANSTATUS_DESCR;
                }
            }
            public global::System.Data.DataColumn RES_INFOColumn {
                get {
                    return this.columnRES_INFO;
                }
            }
            public global::System.Data.DataColumn MAWB_NBRColumn {
                get {
                    return this.columnMAWB_NBR;
                }
            }
            public global::System.Data.DataColumn PODColumn {
                get {
                    return this.columnPOD;
                }
            }
            public global::System.Data.DataColumn DIA_FLAGColumn {
                get {
                    return this.columnDIA_FLAG;
                }
            }
            public global::System.Data.DataColumn IPD_MAWB_NBRColumn {
                get {
                    return this.columnIPD_MAWB_NBR;
                }
            }
            public global::System.Data.DataColumn IPD_MAWB_IDColumn {
                get {
                    return this.columnIPD_MAWB_ID;
                }
            }
            public global::System.Data.DataColumn COD_FLAGColumn {
                get {
                    return this.columnCOD_FLAG;
                }
            }
            public global::System.Data.DataColumn SENDER_CNTY_CODEColumn {
                get {
                    return this.columnSENDER_CNTY_CODE;
                }
            }
            public global::System.Data.DataColumn RETURN_FLAGColumn {
                get {
                    return this.columnRETURN_FLAG;
                }
            }
            public global::System.Data.DataColumn IsExpressTagColumn {
                get {
                    return this.columnIsExpressTag;
                }
            }
            public global::System.Data.DataColumn IsExpressOrReturnColumn {
                get {
                    return this.columnIsExpressOrReturn;
                }
            }
            public global::System.Data.DataColumn IsEmailReturnColumn {
                get {
                    return this.columnIsEmailReturn;
                }
            }
            /// <summary>
            /// Hidden from property browsers. It reports all rows in Rows, counting rows marked
            /// Deleted until their changes are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast holds for every row in this table, because NewRowFromBuilder only ever
            /// creates ShippingHistoryRow instances. An index outside 0 to Count-1 throws from
            /// Rows.
            /// </summary>
            public ShippingHistoryRow this[int index] {
                get {
                    return ((ShippingHistoryRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row must come from this table's NewShippingHistoryRow and must not already be in
            /// a table; Rows.Add rejects rows that belong elsewhere. Adding it makes the row Added.
            /// </summary>
            public void AddShippingHistoryRow(ShippingHistoryRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The base clone copies columns and constraints but no rows into a new instance made
            /// by CreateInstance. The copy's column fields are then rebound to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ShippingHistoryDataTable cln = ((ShippingHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Hook the base DataTable uses whenever it needs a new empty table of this exact type,
            /// for example while cloning. The returned table already has its columns from
            /// InitClass.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShippingHistoryDataTable();
            }
            /// <summary>
            /// Rebinds every column field by exact name; the order does not matter. A name that has
            /// no column leaves its field null, and row properties using that field then fail.
            /// </summary>
            internal void InitVars() {
                this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnRECIP_MODIF = base.Columns["RECIP_MODIF"];
                this.columnSEND_MODIF = base.Columns["SEND_MODIF"];
                this.columnSHIP_SHIP_REF = base.Columns["SHIP_SHIP_REF"];
                this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
                this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
                this.columnRETURN_SEND = base.Columns["RETURN_SEND"];
                this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
                this.columnAGENT = base.Columns["AGENT"];
                this.columnTRACK_ME = base.Columns["TRACK_ME"];
                this.columnWEIGHT = base.Columns["WEIGHT"];
                this.columnTRA_DATE = base.Columns["TRA_DATE"];
                this.columnDEL_SIGN = base.Columns["DEL_SIGN"];
                this.columnRECIP_COMP_ID = base.Columns["RECIP_COMP_ID"];
                this.columnRECIP_COMP_NAME = base.Columns["RECIP_COMP_NAME"];
                this.columnRECIP_CONT_NAME = base.Columns["RECIP_CONT_NAME"];
                this.columnRECIP_CITY = base.Columns["RECIP_CITY"];
                this.columnRECIP_CNTY_CODE = base.Columns["RECIP_CNTY_CODE"];
                this.columnRECIP_TEMP_FLAG = base.Columns["RECIP_TEMP_FLAG"];
                this.columnSENDER_COMP_NAME = base.Columns["SENDER_COMP_NAME"];
                this.columnSENDER_COMP_ID = base.Columns["SENDER_COMP_ID"];
                this.columnSENDER_CONT_NAME = base.Columns["SENDER_CONT_NAME"];
                this.columnSENDER_TEMP_FLAG = base.Columns["SENDER_TEMP_FLAG"];
                this.columnIMPORT_COMP_ID = base.Columns["IMPORT_COMP_ID"];
                this.columnIMPORT_COMP_NAME = base.Columns["IMPORT_COMP_NAME"];
                this.columnIMPORT_CONT_NAME = base.Columns["IMPORT_CONT_NAME"];
                this.columnIMP_MODIF = base.Columns["IMP_MODIF"];
                this.columnBROKER_COMP_ID = base.Columns["BROKER_COMP_ID"];
                this.columnBROKER_COMP_NAME = base.Columns["BROKER_COMP_NAME"];
                this.columnBROKER_CONT_NAME = base.Columns["BROKER_CONT_NAME"];
                this.columnBRK_MODIF = base.Columns["BRK_MODIF"];
                this.columnCNTY_ULTDEST = base.Columns["CNTY_ULTDEST"];
                this.columnDEL_LOC = base.Columns["DEL_LOC"];
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnSCANTYPE = base.Columns["SCANTYPE"];
                this.columnSCANSTATUS = base.Columns["SCANSTATUS"];
                this.columnSCANTYPE_DESCR = base.Columns["SCANTYPE_DESCR"];
                this.columnSCANSTATUS_DESCR = base.Columns["SCANSTATUS_DESCR"];
                this.columnRES_INFO = base.Columns["RES_INFO"];
                this.columnMAWB_NBR = base.Columns["MAWB_NBR"];
                this.columnPOD = base.Columns["POD"];
                this.columnDIA_FLAG = base.Columns["DIA_FLAG"];
                this.columnIPD_MAWB_NBR = base.Columns["IPD_MAWB_NBR"];
                this.columnIPD_MAWB_ID = base.Columns["IPD_MAWB_ID"];
                this.columnCOD_FLAG = base.Columns["COD_FLAG"];
                this.columnSENDER_CNTY_CODE = base.Columns["SENDER_CNTY_CODE"];
                this.columnRETURN_FLAG = base.Columns["RETURN_FLAG"];
                this.columnIsExpressTag = base.Columns["IsExpressTag"];
                this.columnIsExpressOrReturn = base.Columns["IsExpressOrReturn"];
                this.columnIsEmailReturn = base.Columns["IsEmailReturn"];
            }
            /// <summary>
            /// Creates each column with a null expression and MappingType.Element, so every value
            /// is read and written as a child element in XML. The add order here sets the column
            /// ordinals, SHIP_DATE at 0 through IsEmailReturn at 50, which positional consumers
            /// depend on.
            /// </summary>
            private void InitClass() {
                // The DateTime columns are SHIP_DATE, RECIP_MODIF, SEND_MODIF, TRA_DATE, IMP_MODIF
                // and BRK_MODIF. The typed row getters cast these to DateTime without conversion.
                this.columnSHIP_DATE = new global::System.Data.DataColumn("SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_DATE);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnRECIP_MODIF = new global::System.Data.DataColumn("RECIP_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_MODIF);
                this.columnSEND_MODIF = new global::System.Data.DataColumn("SEND_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEND_MODIF);
                this.columnSHIP_SHIP_REF = new global::System.Data.DataColumn("SHIP_SHIP_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_SHIP_REF);
                this.columnREAL_SERV_ID = new global::System.Data.DataColumn("REAL_SERV_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREAL_SERV_ID);
                this.columnSHIP_STAT = new global::System.Data.DataColumn("SHIP_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_STAT);
                this.columnRETURN_SEND = new global::System.Data.DataColumn("RETURN_SEND", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_SEND);
                this.columnCROSS_NBR = new global::System.Data.DataColumn("CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCROSS_NBR);
                this.columnAGENT = new global::System.Data.DataColumn("AGENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGENT);
                this.columnTRACK_ME = new global::System.Data.DataColumn("TRACK_ME", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRACK_ME);
                // WEIGHT is the only decimal column in the table, so a missing weight is DBNull,
                // never zero.
                this.columnWEIGHT = new global::System.Data.DataColumn("WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT);
                this.columnTRA_DATE = new global::System.Data.DataColumn("TRA_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRA_DATE);
                this.columnDEL_SIGN = new global::System.Data.DataColumn("DEL_SIGN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEL_SIGN);
                this.columnRECIP_COMP_ID = new global::System.Data.DataColumn("RECIP_COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_COMP_ID);
                this.columnRECIP_COMP_NAME = new global::System.Data.DataColumn("RECIP_COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_COMP_NAME);
                this.columnRECIP_CONT_NAME = new global::System.Data.DataColumn("RECIP_CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_CONT_NAME);
                this.columnRECIP_CITY = new global::System.Data.DataColumn("RECIP_CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_CITY);
                this.columnRECIP_CNTY_CODE = new global::System.Data.DataColumn("RECIP_CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_CNTY_CODE);
                this.columnRECIP_TEMP_FLAG = new global::System.Data.DataColumn("RECIP_TEMP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_TEMP_FLAG);
                this.columnSENDER_COMP_NAME = new global::System.Data.DataColumn("SENDER_COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_COMP_NAME);
                this.columnSENDER_COMP_ID = new global::System.Data.DataColumn("SENDER_COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_COMP_ID);
                this.columnSENDER_CONT_NAME = new global::System.Data.DataColumn("SENDER_CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_CONT_NAME);
                this.columnSENDER_TEMP_FLAG = new global::System.Data.DataColumn("SENDER_TEMP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_TEMP_FLAG);
                this.columnIMPORT_COMP_ID = new global::System.Data.DataColumn("IMPORT_COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPORT_COMP_ID);
                this.columnIMPORT_COMP_NAME = new global::System.Data.DataColumn("IMPORT_COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPORT_COMP_NAME);
                this.columnIMPORT_CONT_NAME = new global::System.Data.DataColumn("IMPORT_CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMPORT_CONT_NAME);
                this.columnIMP_MODIF = new global::System.Data.DataColumn("IMP_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMP_MODIF);
                this.columnBROKER_COMP_ID = new global::System.Data.DataColumn("BROKER_COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROKER_COMP_ID);
                this.columnBROKER_COMP_NAME = new global::System.Data.DataColumn("BROKER_COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROKER_COMP_NAME);
                this.columnBROKER_CONT_NAME = new global::System.Data.DataColumn("BROKER_CONT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBROKER_CONT_NAME);
                this.columnBRK_MODIF = new global::System.Data.DataColumn("BRK_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRK_MODIF);
                this.columnCNTY_ULTDEST = new global::System.Data.DataColumn("CNTY_ULTDEST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_ULTDEST);
                this.columnDEL_LOC = new global::System.Data.DataColumn("DEL_LOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEL_LOC);
                // The two Guid columns are SHIPMEN_ID and IPD_MAWB_ID. Guid.Empty is a stored
                // value here and counts as present, not as null.
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnSCANTYPE = new global::System.Data.DataColumn("SCANTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCANTYPE);
                this.columnSCANSTATUS = new global::System.Data.DataColumn("SCANSTATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCANSTATUS);
                this.columnSCANTYPE_DESCR = new global::System.Data.DataColumn("SCANTYPE_DESCR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCANTYPE_DESCR);
                this.columnSCANSTATUS_DESCR = new global::System.Data.DataColumn("SCANSTATUS_DESCR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCANSTATUS_DESCR);
                this.columnRES_INFO = new global::System.Data.DataColumn("RES_INFO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_INFO);
                this.columnMAWB_NBR = new global::System.Data.DataColumn("MAWB_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAWB_NBR);
                this.columnPOD = new global::System.Data.DataColumn("POD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOD);
                this.columnDIA_FLAG = new global::System.Data.DataColumn("DIA_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIA_FLAG);
                this.columnIPD_MAWB_NBR = new global::System.Data.DataColumn("IPD_MAWB_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPD_MAWB_NBR);
                this.columnIPD_MAWB_ID = new global::System.Data.DataColumn("IPD_MAWB_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPD_MAWB_ID);
                this.columnCOD_FLAG = new global::System.Data.DataColumn("COD_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOD_FLAG);
                this.columnSENDER_CNTY_CODE = new global::System.Data.DataColumn("SENDER_CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_CNTY_CODE);
                this.columnRETURN_FLAG = new global::System.Data.DataColumn("RETURN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_FLAG);
                this.columnIsExpressTag = new global::System.Data.DataColumn("IsExpressTag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsExpressTag);
                this.columnIsExpressOrReturn = new global::System.Data.DataColumn("IsExpressOrReturn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsExpressOrReturn);
                this.columnIsEmailReturn = new global::System.Data.DataColumn("IsEmailReturn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsEmailReturn);
            }
            /// <summary>
            /// Returns a detached row whose columns all start as DBNull, since no defaults are set.
            /// Reading any typed property before assigning it therefore throws
            /// StrongTypingException. The row joins the table only through AddShippingHistoryRow.
            /// </summary>
            public ShippingHistoryRow NewShippingHistoryRow() {
                return ((ShippingHistoryRow)(this.NewRow()));
            }
            /// <summary>
            /// The base table calls this for every row it creates, including rows made by merge,
            /// load and deserialization, which is why the indexer's cast always holds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShippingHistoryRow(builder);
            }
            /// <summary>
            /// Tells the base table which row type to use when it allocates row arrays, so such
            /// arrays have ShippingHistoryRow as their element type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ShippingHistoryRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the table entirely instead of marking it Deleted,
            /// so no pending delete remains for later change processing.
            /// </summary>
            public void RemoveShippingHistoryRow(ShippingHistoryRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Named in this table's XmlSchemaProviderAttribute. The returned type describes a
            /// table's XML form: optional schema elements followed by one required diffgram
            /// element, plus two fixed attributes naming the namespace and table type. The set
            /// schema is registered in xs with the same comparison as GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TrackHistoryDataSet ds = new TrackHistoryDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // A MaxOccurs of decimal.MaxValue is how System.Xml.Schema spells unbounded, so
                // any number of schema elements, including none, may precede the diffgram.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Lax processing validates children of this namespace only when a schema for them
                // is known and lets the rest through unchecked.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attribute values pin the namespace to the set's and the table type name to
                // "ShippingHistoryDataTable", so XML for a different table type does not match
                // this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ShippingHistoryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The same comparison as in GetTypedDataSetSchema: the full set schema is
                // compared, not just this table's part. Calling the provider for all four tables
                // therefore registers the set schema at most once, as long as later calls find the
                // first copy matching.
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
                                for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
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
                // When no candidate passed the comparison, the whole set schema is added, since
                // this table's definition lives inside it.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class ShippingHistoryRow : global::System.Data.DataRow {
            /// <summary>
            /// Captured once in the constructor from this.Table, so every accessor uses the table
            /// that created the row.
            /// </summary>
            private ShippingHistoryDataTable tableShippingHistory;
            /// <summary>
            /// Called only from ShippingHistoryDataTable.NewRowFromBuilder. The builder ties the
            /// row to that table, and the cast here relies on it.
            /// </summary>
            internal ShippingHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShippingHistory = ((ShippingHistoryDataTable)(this.Table));
            }
            /// <summary>
            /// A DBNull value cannot be cast to DateTime, so the cast throws InvalidCastException
            /// and the getter rethrows it as StrongTypingException with the column and table named.
            /// Call IsSHIP_DATENull first when the value may be missing. The setter cannot store
            /// null; SetSHIP_DATENull does that.
            /// </summary>
            public global::System.DateTime SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_DATE\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SHIP_DATEColumn] = value;
                }
            }
            /// <summary>
            /// String columns throw on DBNull as well, because DBNull is not a string. Callers get
            /// an exception rather than null and should test IsMASTER_NBRNull first.
            /// </summary>
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Same pattern as SHIP_DATE. An empty RECIP_MODIF surfaces as StrongTypingException,
            /// not as DateTime.MinValue.
            /// </summary>
            public global::System.DateTime RECIP_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.RECIP_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_MODIF\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_MODIFColumn] = value;
                }
            }
            public global::System.DateTime SEND_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.SEND_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEND_MODIF\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SEND_MODIFColumn] = value;
                }
            }
            public string SHIP_SHIP_REF {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SHIP_SHIP_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_SHIP_REF\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SHIP_SHIP_REFColumn] = value;
                }
            }
            public string REAL_SERV_ID {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.REAL_SERV_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.REAL_SERV_IDColumn] = value;
                }
            }
            public string SHIP_STAT {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SHIP_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_STAT\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SHIP_STATColumn] = value;
                }
            }
            /// <summary>
            /// DBNull does not read as false. An unset RETURN_SEND throws, so a three-state check
            /// needs IsRETURN_SENDNull before reading the bool.
            /// </summary>
            public bool RETURN_SEND {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.RETURN_SENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_SEND\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RETURN_SENDColumn] = value;
                }
            }
            public string CROSS_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.CROSS_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CROSS_NBR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.CROSS_NBRColumn] = value;
                }
            }
            public string AGENT {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.AGENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AGENT\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.AGENTColumn] = value;
                }
            }
            public bool TRACK_ME {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.TRACK_MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRACK_ME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                // Writing through the indexer on a row already in the table raises the table's
                // column and row change events and marks the row Modified. The same holds for
                // every setter in this class.
                set {
                    this[this.tableShippingHistory.TRACK_MEColumn] = value;
                }
            }
            /// <summary>
            /// The getter casts straight to decimal. A missing weight throws instead of reading as
            /// 0, so totals over rows must skip rows where IsWEIGHTNull is true.
            /// </summary>
            public decimal WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShippingHistory.WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.WEIGHTColumn] = value;
                }
            }
            /// <summary>
            /// Reads the stored DateTime as is; the getter applies no time-zone or kind conversion.
            /// </summary>
            public global::System.DateTime TRA_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.TRA_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRA_DATE\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.TRA_DATEColumn] = value;
                }
            }
            public string DEL_SIGN {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.DEL_SIGNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEL_SIGN\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.DEL_SIGNColumn] = value;
                }
            }
            /// <summary>
            /// Identifier columns such as this one are plain strings with no length limit in this
            /// table, so any length is accepted on set.
            /// </summary>
            public string RECIP_COMP_ID {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RECIP_COMP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_COMP_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_COMP_IDColumn] = value;
                }
            }
            public string RECIP_COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RECIP_COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_COMP_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_COMP_NAMEColumn] = value;
                }
            }
            public string RECIP_CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RECIP_CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_CONT_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_CONT_NAMEColumn] = value;
                }
            }
            public string RECIP_CITY {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RECIP_CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_CITY\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_CITYColumn] = value;
                }
            }
            public string RECIP_CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RECIP_CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_CNTY_CODE\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_CNTY_CODEColumn] = value;
                }
            }
            /// <summary>
            /// A nullable flag: the column has three possible states (true, false, DBNull), and
            /// only the first two can be read through this property.
            /// </summary>
            public bool RECIP_TEMP_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.RECIP_TEMP_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_TEMP_FLAG\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RECIP_TEMP_FLAGColumn] = value;
                }
            }
            public string SENDER_COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SENDER_COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_COMP_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SENDER_COMP_NAMEColumn] = value;
                }
            }
            public string SENDER_COMP_ID {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SENDER_COMP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_COMP_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SENDER_COMP_IDColumn] = value;
                }
            }
            public string SENDER_CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SENDER_CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_CONT_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SENDER_CONT_NAMEColumn] = value;
                }
            }
            public bool SENDER_TEMP_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.SENDER_TEMP_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_TEMP_FLAG\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SENDER_TEMP_FLAGColumn] = value;
                }
            }
            public string IMPORT_COMP_ID {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.IMPORT_COMP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMPORT_COMP_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IMPORT_COMP_IDColumn] = value;
                }
            }
            public string IMPORT_COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.IMPORT_COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMPORT_COMP_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IMPORT_COMP_NAMEColumn] = value;
                }
            }
            public string IMPORT_CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.IMPORT_CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMPORT_CONT_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IMPORT_CONT_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// Same DateTime pattern. An empty modification stamp throws on read, so
            /// IsIMP_MODIFNull is the way to detect it.
            /// </summary>
            public global::System.DateTime IMP_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.IMP_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMP_MODIF\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IMP_MODIFColumn] = value;
                }
            }
            public string BROKER_COMP_ID {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.BROKER_COMP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BROKER_COMP_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.BROKER_COMP_IDColumn] = value;
                }
            }
            public string BROKER_COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.BROKER_COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BROKER_COMP_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.BROKER_COMP_NAMEColumn] = value;
                }
            }
            public string BROKER_CONT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.BROKER_CONT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BROKER_CONT_NAME\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.BROKER_CONT_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// BRK_MODIF follows the same DateTime rule, with SetBRK_MODIFNull as the only way to
            /// clear it.
            /// </summary>
            public global::System.DateTime BRK_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableShippingHistory.BRK_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRK_MODIF\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.BRK_MODIFColumn] = value;
                }
            }
            public string CNTY_ULTDEST {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.CNTY_ULTDESTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_ULTDEST\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.CNTY_ULTDESTColumn] = value;
                }
            }
            public string DEL_LOC {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.DEL_LOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEL_LOC\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.DEL_LOCColumn] = value;
                }
            }
            /// <summary>
            /// The cast to Guid throws on DBNull, while Guid.Empty is returned normally. An empty
            /// key and a missing one therefore behave differently here.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShippingHistory.SHIPMEN_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// Holds the scan type as text on the history row itself. It is read independently of
            /// the Scan table; no relation links the two.
            /// </summary>
            public string SCANTYPE {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SCANTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCANTYPE\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SCANTYPEColumn] = value;
                }
            }
            public string SCANSTATUS {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SCANSTATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCANSTATUS\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SCANSTATUSColumn] = value;
                }
            }
            public string SCANTYPE_DESCR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SCANTYPE_DESCRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCANTYPE_DESCR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SCANTYPE_DESCRColumn] = value;
                }
            }
            public string SCANSTATUS_DESCR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SCANSTATUS_DESCRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCANSTATUS_DESCR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SCANSTATUS_DESCRColumn] = value;
                }
            }
            public string RES_INFO {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.RES_INFOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_INFO\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RES_INFOColumn] = value;
                }
            }
            public string MAWB_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.MAWB_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAWB_NBR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.MAWB_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Same string pattern: DBNull throws StrongTypingException, so check IsPODNull before
            /// reading.
            /// </summary>
            public string POD {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.PODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POD\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.PODColumn] = value;
                }
            }
            public bool DIA_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.DIA_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIA_FLAG\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.DIA_FLAGColumn] = value;
                }
            }
            public string IPD_MAWB_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.IPD_MAWB_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPD_MAWB_NBR\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IPD_MAWB_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Second Guid column. Same rule as SHIPMEN_ID: DBNull throws, Guid.Empty does not.
            /// </summary>
            public global::System.Guid IPD_MAWB_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShippingHistory.IPD_MAWB_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPD_MAWB_ID\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IPD_MAWB_IDColumn] = value;
                }
            }
            /// <summary>
            /// Nullable bool flag; read it only after IsCOD_FLAGNull returns false.
            /// </summary>
            public bool COD_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.COD_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COD_FLAG\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.COD_FLAGColumn] = value;
                }
            }
            public string SENDER_CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableShippingHistory.SENDER_CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_CNTY_CODE\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.SENDER_CNTY_CODEColumn] = value;
                }
            }
            public bool RETURN_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.RETURN_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_FLAG\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.RETURN_FLAGColumn] = value;
                }
            }
            /// <summary>
            /// Because this property name already starts with "Is", its null test is named
            /// IsIsExpressTagNull.
            /// </summary>
            public bool IsExpressTag {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.IsExpressTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsExpressTag\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IsExpressTagColumn] = value;
                }
            }
            public bool IsExpressOrReturn {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.IsExpressOrReturnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsExpressOrReturn\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IsExpressOrReturnColumn] = value;
                }
            }
            /// <summary>
            /// Last column of the table; its null helpers are IsIsEmailReturnNull and
            /// SetIsEmailReturnNull.
            /// </summary>
            public bool IsEmailReturn {
                get {
                    try {
                        return ((bool)(this[this.tableShippingHistory.IsEmailReturnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsEmailReturn\' in table \'ShippingHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingHistory.IsEmailReturnColumn] = value;
                }
            }
            /// <summary>
            /// Returns true when the column holds DBNull, which is the state of every column on a
            /// freshly created row.
            /// </summary>
            public bool IsSHIP_DATENull() {
                return this.IsNull(this.tableShippingHistory.SHIP_DATEColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value. Every ShippingHistory column allows DBNull, so these
            /// Set...Null helpers are never rejected, and they go through the same change tracking
            /// as an ordinary assignment.
            /// </summary>
            public void SetSHIP_DATENull() {
                this[this.tableShippingHistory.SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableShippingHistory.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableShippingHistory.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_MODIFNull() {
                return this.IsNull(this.tableShippingHistory.RECIP_MODIFColumn);
            }
            public void SetRECIP_MODIFNull() {
                this[this.tableShippingHistory.RECIP_MODIFColumn] = global::System.Convert.DBNull;
            }
            public bool IsSEND_MODIFNull() {
                return this.IsNull(this.tableShippingHistory.SEND_MODIFColumn);
            }
            public void SetSEND_MODIFNull() {
                this[this.tableShippingHistory.SEND_MODIFColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_SHIP_REFNull() {
                return this.IsNull(this.tableShippingHistory.SHIP_SHIP_REFColumn);
            }
            public void SetSHIP_SHIP_REFNull() {
                this[this.tableShippingHistory.SHIP_SHIP_REFColumn] = global::System.Convert.DBNull;
            }
            public bool IsREAL_SERV_IDNull() {
                return this.IsNull(this.tableShippingHistory.REAL_SERV_IDColumn);
            }
            public void SetREAL_SERV_IDNull() {
                this[this.tableShippingHistory.REAL_SERV_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_STATNull() {
                return this.IsNull(this.tableShippingHistory.SHIP_STATColumn);
            }
            public void SetSHIP_STATNull() {
                this[this.tableShippingHistory.SHIP_STATColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_SENDNull() {
                return this.IsNull(this.tableShippingHistory.RETURN_SENDColumn);
            }
            public void SetRETURN_SENDNull() {
                this[this.tableShippingHistory.RETURN_SENDColumn] = global::System.Convert.DBNull;
            }
            public bool IsCROSS_NBRNull() {
                return this.IsNull(this.tableShippingHistory.CROSS_NBRColumn);
            }
            public void SetCROSS_NBRNull() {
                this[this.tableShippingHistory.CROSS_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsAGENTNull() {
                return this.IsNull(this.tableShippingHistory.AGENTColumn);
            }
            public void SetAGENTNull() {
                this[this.tableShippingHistory.AGENTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTRACK_MENull() {
                return this.IsNull(this.tableShippingHistory.TRACK_MEColumn);
            }
            public void SetTRACK_MENull() {
                this[this.tableShippingHistory.TRACK_MEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Pairs with the WEIGHT getter. Use it to tell a missing weight from a stored 0 before
            /// reading the decimal.
            /// </summary>
            public bool IsWEIGHTNull() {
                return this.IsNull(this.tableShippingHistory.WEIGHTColumn);
            }
            public void SetWEIGHTNull() {
                this[this.tableShippingHistory.WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsTRA_DATENull() {
                return this.IsNull(this.tableShippingHistory.TRA_DATEColumn);
            }
            public void SetTRA_DATENull() {
                this[this.tableShippingHistory.TRA_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDEL_SIGNNull() {
                return this.IsNull(this.tableShippingHistory.DEL_SIGNColumn);
            }
            public void SetDEL_SIGNNull() {
                this[this.tableShippingHistory.DEL_SIGNColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_COMP_IDNull() {
                return this.IsNull(this.tableShippingHistory.RECIP_COMP_IDColumn);
            }
            public void SetRECIP_COMP_IDNull() {
                this[this.tableShippingHistory.RECIP_COMP_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_COMP_NAMENull() {
                return this.IsNull(this.tableShippingHistory.RECIP_COMP_NAMEColumn);
            }
            public void SetRECIP_COMP_NAMENull() {
                this[this.tableShippingHistory.RECIP_COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_CONT_NAMENull() {
                return this.IsNull(this.tableShippingHistory.RECIP_CONT_NAMEColumn);
            }
            public void SetRECIP_CONT_NAMENull() {
                this[this.tableShippingHistory.RECIP_CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_CITYNull() {
                return this.IsNull(this.tableShippingHistory.RECIP_CITYColumn);
            }
            public void SetRECIP_CITYNull() {
                this[this.tableShippingHistory.RECIP_CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_CNTY_CODENull() {
                return this.IsNull(this.tableShippingHistory.RECIP_CNTY_CODEColumn);
            }
            public void SetRECIP_CNTY_CODENull() {
                this[this.tableShippingHistory.RECIP_CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRECIP_TEMP_FLAGNull() {
                return this.IsNull(this.tableShippingHistory.RECIP_TEMP_FLAGColumn);
            }
            public void SetRECIP_TEMP_FLAGNull() {
                this[this.tableShippingHistory.RECIP_TEMP_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_COMP_NAMENull() {
                return this.IsNull(this.tableShippingHistory.SENDER_COMP_NAMEColumn);
            }
            public void SetSENDER_COMP_NAMENull() {
                this[this.tableShippingHistory.SENDER_COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_COMP_IDNull() {
                return this.IsNull(this.tableShippingHistory.SENDER_COMP_IDColumn);
            }
            public void SetSENDER_COMP_IDNull() {
                this[this.tableShippingHistory.SENDER_COMP_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_CONT_NAMENull() {
                return this.IsNull(this.tableShippingHistory.SENDER_CONT_NAMEColumn);
            }
            public void SetSENDER_CONT_NAMENull() {
                this[this.tableShippingHistory.SENDER_CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_TEMP_FLAGNull() {
                return this.IsNull(this.tableShippingHistory.SENDER_TEMP_FLAGColumn);
            }
            public void SetSENDER_TEMP_FLAGNull() {
                this[this.tableShippingHistory.SENDER_TEMP_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsIMPORT_COMP_IDNull() {
                return this.IsNull(this.tableShippingHistory.IMPORT_COMP_IDColumn);
            }
            public void SetIMPORT_COMP_IDNull() {
                this[this.tableShippingHistory.IMPORT_COMP_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsIMPORT_COMP_NAMENull() {
                return this.IsNull(this.tableShippingHistory.IMPORT_COMP_NAMEColumn);
            }
            public void SetIMPORT_COMP_NAMENull() {
                this[this.tableShippingHistory.IMPORT_COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIMPORT_CONT_NAMENull() {
                return this.IsNull(this.tableShippingHistory.IMPORT_CONT_NAMEColumn);
            }
            public void SetIMPORT_CONT_NAMENull() {
                this[this.tableShippingHistory.IMPORT_CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsIMP_MODIFNull() {
                return this.IsNull(this.tableShippingHistory.IMP_MODIFColumn);
            }
            public void SetIMP_MODIFNull() {
                this[this.tableShippingHistory.IMP_MODIFColumn] = global::System.Convert.DBNull;
            }
            public bool IsBROKER_COMP_IDNull() {
                return this.IsNull(this.tableShippingHistory.BROKER_COMP_IDColumn);
            }
            public void SetBROKER_COMP_IDNull() {
                this[this.tableShippingHistory.BROKER_COMP_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsBROKER_COMP_NAMENull() {
                return this.IsNull(this.tableShippingHistory.BROKER_COMP_NAMEColumn);
            }
            public void SetBROKER_COMP_NAMENull() {
                this[this.tableShippingHistory.BROKER_COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsBROKER_CONT_NAMENull() {
                return this.IsNull(this.tableShippingHistory.BROKER_CONT_NAMEColumn);
            }
            public void SetBROKER_CONT_NAMENull() {
                this[this.tableShippingHistory.BROKER_CONT_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsBRK_MODIFNull() {
                return this.IsNull(this.tableShippingHistory.BRK_MODIFColumn);
            }
            public void SetBRK_MODIFNull() {
                this[this.tableShippingHistory.BRK_MODIFColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_ULTDESTNull() {
                return this.IsNull(this.tableShippingHistory.CNTY_ULTDESTColumn);
            }
            public void SetCNTY_ULTDESTNull() {
                this[this.tableShippingHistory.CNTY_ULTDESTColumn] = global::System.Convert.DBNull;
            }
            public bool IsDEL_LOCNull() {
                return this.IsNull(this.tableShippingHistory.DEL_LOCColumn);
            }
            public void SetDEL_LOCNull() {
                this[this.tableShippingHistory.DEL_LOCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The only way to tell a missing SHIPMEN_ID from a stored Guid without catching an
            /// exception.
            /// </summary>
            public bool IsSHIPMEN_IDNull() {
                return this.IsNull(this.tableShippingHistory.SHIPMEN_IDColumn);
            }
            public void SetSHIPMEN_IDNull() {
                this[this.tableShippingHistory.SHIPMEN_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCANTYPENull() {
                return this.IsNull(this.tableShippingHistory.SCANTYPEColumn);
            }
            public void SetSCANTYPENull() {
                this[this.tableShippingHistory.SCANTYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCANSTATUSNull() {
                return this.IsNull(this.tableShippingHistory.SCANSTATUSColumn);
            }
            public void SetSCANSTATUSNull() {
                this[this.tableShippingHistory.SCANSTATUSColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCANTYPE_DESCRNull() {
                return this.IsNull(this.tableShippingHistory.SCANTYPE_DESCRColumn);
            }
            public void SetSCANTYPE_DESCRNull() {
                this[this.tableShippingHistory.SCANTYPE_DESCRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCANSTATUS_DESCRNull() {
                return this.IsNull(this.tableShippingHistory.SCANSTATUS_DESCRColumn);
            }
            public void SetSCANSTATUS_DESCRNull() {
                this[this.tableShippingHistory.SCANSTATUS_DESCRColumn] = global::System.Convert.DBNull;
            }
            public bool IsRES_INFONull() {
                return this.IsNull(this.tableShippingHistory.RES_INFOColumn);
            }
            public void SetRES_INFONull() {
                this[this.tableShippingHistory.RES_INFOColumn] = global::System.Convert.DBNull;
            }
            public bool IsMAWB_NBRNull() {
                return this.IsNull(this.tableShippingHistory.MAWB_NBRColumn);
            }
            public void SetMAWB_NBRNull() {
                this[this.tableShippingHistory.MAWB_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsPODNull() {
                return this.IsNull(this.tableShippingHistory.PODColumn);
            }
            public void SetPODNull() {
                this[this.tableShippingHistory.PODColumn] = global::System.Convert.DBNull;
            }
            public bool IsDIA_FLAGNull() {
                return this.IsNull(this.tableShippingHistory.DIA_FLAGColumn);
            }
            public void SetDIA_FLAGNull() {
                this[this.tableShippingHistory.DIA_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPD_MAWB_NBRNull() {
                return this.IsNull(this.tableShippingHistory.IPD_MAWB_NBRColumn);
            }
            public void SetIPD_MAWB_NBRNull() {
                this[this.tableShippingHistory.IPD_MAWB_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsIPD_MAWB_IDNull() {
                return this.IsNull(this.tableShippingHistory.IPD_MAWB_IDColumn);
            }
            public void SetIPD_MAWB_IDNull() {
                this[this.tableShippingHistory.IPD_MAWB_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsCOD_FLAGNull() {
                return this.IsNull(this.tableShippingHistory.COD_FLAGColumn);
            }
            public void SetCOD_FLAGNull() {
                this[this.tableShippingHistory.COD_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_CNTY_CODENull() {
                return this.IsNull(this.tableShippingHistory.SENDER_CNTY_CODEColumn);
            }
            public void SetSENDER_CNTY_CODENull() {
                this[this.tableShippingHistory.SENDER_CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_FLAGNull() {
                return this.IsNull(this.tableShippingHistory.RETURN_FLAGColumn);
            }
            public void SetRETURN_FLAGNull() {
                this[this.tableShippingHistory.RETURN_FLAGColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// The doubled "Is" comes from prefixing the property name IsExpressTag with Is.
            /// </summary>
            public bool IsIsExpressTagNull() {
                return this.IsNull(this.tableShippingHistory.IsExpressTagColumn);
            }
            public void SetIsExpressTagNull() {
                this[this.tableShippingHistory.IsExpressTagColumn] = global::System.Convert.DBNull;
            }
            public bool IsIsExpressOrReturnNull() {
                return this.IsNull(this.tableShippingHistory.IsExpressOrReturnColumn);
            }
            public void SetIsExpressOrReturnNull() {
                this[this.tableShippingHistory.IsExpressOrReturnColumn] = global::System.Convert.DBNull;
            }
            public bool IsIsEmailReturnNull() {
                return this.IsNull(this.tableShippingHistory.IsEmailReturnColumn);
            }
            /// <summary>
            /// Clears the last column. After this, the IsEmailReturn getter throws until a bool is
            /// assigned again.
            /// </summary>
            public void SetIsEmailReturnNull() {
                this[this.tableShippingHistory.IsEmailReturnColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ScanDataTable : global::System.Data.TypedTableBase<ScanRow> {
            private global::System.Data.DataColumn columnCROSS_NBR;
            private global::System.Data.DataColumn columnSCAN_DATE;
            private global::System.Data.DataColumn columnSCAN_TIME;
            private global::System.Data.DataColumn columnTYPE;
            private global::System.Data.DataColumn columnCITY;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnSCAN_STAT;
            private global::System.Data.DataColumn columnSCANTYPE_DESCR;
            /// <summary>
            /// Same construction order as the other tables: the name is set first, then the columns
            /// and key are built between BeginInit and EndInit.
            /// </summary>
            public ScanDataTable() {
                this.TableName = "Scan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wrapper constructor used during deserialization. It copies table settings only;
            /// columns, key and limits come in through the set's merge.
            /// </summary>
            internal ScanDataTable(global::System.Data.DataTable table) {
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
            /// The binary payload restores the columns, key and rows. InitVars rebinds the cached
            /// fields because InitClass is skipped on this path.
            /// </summary>
            protected ScanDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn CROSS_NBRColumn {
                get {
                    return this.columnCROSS_NBR;
                }
            }
            public global::System.Data.DataColumn SCAN_DATEColumn {
                get {
                    return this.columnSCAN_DATE;
                }
            }
            public global::System.Data.DataColumn SCAN_TIMEColumn {
                get {
                    return this.columnSCAN_TIME;
                }
            }
            public global::System.Data.DataColumn TYPEColumn {
                get {
                    return this.columnTYPE;
                }
            }
            public global::System.Data.DataColumn CITYColumn {
                get {
                    return this.columnCITY;
                }
            }
            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }
            public global::System.Data.DataColumn SCAN_STATColumn {
                get {
                    return this.columnSCAN_STAT;
                }
            }
            public global::System.Data.DataColumn SCANTYPE_DESCRColumn {
                get {
                    return this.columnSCANTYPE_DESCR;
                }
            }
            /// <summary>
            /// Counts everything in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ScanRow this[int index] {
                get {
                    return ((ScanRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row is checked against the primary key as it is added. A duplicate key throws
            /// and the row stays detached.
            /// </summary>
            public void AddScanRow(ScanRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The arguments must follow the key's column order as built in InitClass: CROSS_NBR,
            /// SCAN_DATE, SCAN_TIME, TYPE. Returns null when no row matches. For example, ("X1", a
            /// date, a time, "AB") finds a row only when all four values equal that row's.
            /// </summary>
            public ScanRow FindByCROSS_NBRSCAN_DATESCAN_TIMETYPE(string CROSS_NBR, global::System.DateTime SCAN_DATE, global::System.DateTime SCAN_TIME, string TYPE) {
                return ((ScanRow)(this.Rows.Find(new object[] {
                            CROSS_NBR,
                            SCAN_DATE,
                            SCAN_TIME,
                            TYPE})));
            }
            /// <summary>
            /// The copy gets the same columns, key and limits as this table but no rows, and its
            /// column fields are rebound to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ScanDataTable cln = ((ScanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ScanDataTable();
            }
            /// <summary>
            /// Rebinds the eight column fields by name; a missing name leaves null.
            /// </summary>
            internal void InitVars() {
                this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
                this.columnSCAN_DATE = base.Columns["SCAN_DATE"];
                this.columnSCAN_TIME = base.Columns["SCAN_TIME"];
                this.columnTYPE = base.Columns["TYPE"];
                this.columnCITY = base.Columns["CITY"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnSCAN_STAT = base.Columns["SCAN_STAT"];
                this.columnSCANTYPE_DESCR = base.Columns["SCANTYPE_DESCR"];
            }
            /// <summary>
            /// Builds the eight columns in ordinal order CROSS_NBR through SCANTYPE_DESCR. The key
            /// constraint must come after the columns it names are added.
            /// </summary>
            private void InitClass() {
                this.columnCROSS_NBR = new global::System.Data.DataColumn("CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCROSS_NBR);
                this.columnSCAN_DATE = new global::System.Data.DataColumn("SCAN_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCAN_DATE);
                this.columnSCAN_TIME = new global::System.Data.DataColumn("SCAN_TIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCAN_TIME);
                this.columnTYPE = new global::System.Data.DataColumn("TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPE);
                this.columnCITY = new global::System.Data.DataColumn("CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCITY);
                this.columnCNTY_CODE = new global::System.Data.DataColumn("CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_CODE);
                this.columnSCAN_STAT = new global::System.Data.DataColumn("SCAN_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCAN_STAT);
                this.columnSCANTYPE_DESCR = new global::System.Data.DataColumn("SCANTYPE_DESCR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCANTYPE_DESCR);
                // The final argument true makes this constraint the table's primary key. That key
                // is what Rows.Find searches, and it makes duplicate key combinations fail with a
                // constraint error.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCROSS_NBR,
                                this.columnSCAN_DATE,
                                this.columnSCAN_TIME,
                                this.columnTYPE}, true));
                // Key columns refuse DBNull, so a row missing any key part is rejected when added.
                // Setting a string longer than MaxLength throws: a 35-character CROSS_NBR, or a
                // 3-character TYPE such as "ABC", is refused, while "AB" is accepted.
                this.columnCROSS_NBR.AllowDBNull = false;
                this.columnCROSS_NBR.MaxLength = 34;
                this.columnSCAN_DATE.AllowDBNull = false;
                this.columnSCAN_TIME.AllowDBNull = false;
                this.columnTYPE.AllowDBNull = false;
                this.columnTYPE.MaxLength = 2;
                // The non-key columns allow DBNull but are still capped: CITY at 35 characters,
                // CNTY_CODE at 2, SCAN_STAT at 10 and SCANTYPE_DESCR at 80.
                this.columnCITY.MaxLength = 35;
                this.columnCNTY_CODE.MaxLength = 2;
                this.columnSCAN_STAT.MaxLength = 10;
                this.columnSCANTYPE_DESCR.MaxLength = 80;
            }
            /// <summary>
            /// The new row's key columns start as DBNull. All four must be set before AddScanRow,
            /// or the add fails on the non-null rule.
            /// </summary>
            public ScanRow NewScanRow() {
                return ((ScanRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ScanRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ScanRow);
            }
            public void RemoveScanRow(ScanRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema description as the other tables, with the table type fixed to
            /// "ScanDataTable". The set schema is registered only when no matching copy is present.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TrackHistoryDataSet ds = new TrackHistoryDataSet();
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
                attribute2.FixedValue = "ScanDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Byte-wise comparison of the freshly written set schema with each
                        // registered schema under the same namespace, as in the set-level
                        // provider.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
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
                // Adds the complete set schema, which also contains the Scan table definition.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class ScanRow : global::System.Data.DataRow {
            private ScanDataTable tableScan;
            internal ScanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableScan = ((ScanDataTable)(this.Table));
            }
            /// <summary>
            /// No StrongTypingException wrapper here, because the column refuses DBNull once the
            /// row is in the table. On a fresh detached row that has not been set yet, the cast
            /// throws a plain InvalidCastException.
            /// </summary>
            public string CROSS_NBR {
                get {
                    return ((string)(this[this.tableScan.CROSS_NBRColumn]));
                }
                set {
                    this[this.tableScan.CROSS_NBRColumn] = value;
                }
            }
            /// <summary>
            /// SCAN_DATE and SCAN_TIME are both DateTime key parts. Two scans differing only in
            /// SCAN_TIME are distinct rows.
            /// </summary>
            public global::System.DateTime SCAN_DATE {
                get {
                    return ((global::System.DateTime)(this[this.tableScan.SCAN_DATEColumn]));
                }
                set {
                    this[this.tableScan.SCAN_DATEColumn] = value;
                }
            }
            public global::System.DateTime SCAN_TIME {
                get {
                    return ((global::System.DateTime)(this[this.tableScan.SCAN_TIMEColumn]));
                }
                set {
                    this[this.tableScan.SCAN_TIMEColumn] = value;
                }
            }
            /// <summary>
            /// Limited to 2 characters by the column's MaxLength; longer values are rejected when
            /// set.
            /// </summary>
            public string TYPE {
                get {
                    return ((string)(this[this.tableScan.TYPEColumn]));
                }
                set {
                    this[this.tableScan.TYPEColumn] = value;
                }
            }
            /// <summary>
            /// CITY may be DBNull, so this getter translates the failed cast into
            /// StrongTypingException. Check IsCITYNull first.
            /// </summary>
            public string CITY {
                get {
                    try {
                        return ((string)(this[this.tableScan.CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CITY\' in table \'Scan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScan.CITYColumn] = value;
                }
            }
            /// <summary>
            /// Two-character code column; DBNull is allowed and is detected with IsCNTY_CODENull.
            /// </summary>
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableScan.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'Scan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScan.CNTY_CODEColumn] = value;
                }
            }
            public string SCAN_STAT {
                get {
                    try {
                        return ((string)(this[this.tableScan.SCAN_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCAN_STAT\' in table \'Scan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScan.SCAN_STATColumn] = value;
                }
            }
            public string SCANTYPE_DESCR {
                get {
                    try {
                        return ((string)(this[this.tableScan.SCANTYPE_DESCRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCANTYPE_DESCR\' in table \'Scan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScan.SCANTYPE_DESCRColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers exist only for the four nullable columns. The key columns have none,
            /// since they may not hold DBNull inside the table.
            /// </summary>
            public bool IsCITYNull() {
                return this.IsNull(this.tableScan.CITYColumn);
            }
            public void SetCITYNull() {
                this[this.tableScan.CITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableScan.CNTY_CODEColumn);
            }
            public void SetCNTY_CODENull() {
                this[this.tableScan.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCAN_STATNull() {
                return this.IsNull(this.tableScan.SCAN_STATColumn);
            }
            public void SetSCAN_STATNull() {
                this[this.tableScan.SCAN_STATColumn] = global::System.Convert.DBNull;
            }
            public bool IsSCANTYPE_DESCRNull() {
                return this.IsNull(this.tableScan.SCANTYPE_DESCRColumn);
            }
            public void SetSCANTYPE_DESCRNull() {
                this[this.tableScan.SCANTYPE_DESCRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipmentPackageDataTable : global::System.Data.TypedTableBase<ShipmentPackageRow> {
            private global::System.Data.DataColumn columnshipmen_id;
            private global::System.Data.DataColumn columnPACK_ID;
            private global::System.Data.DataColumn columnCROSS_NBR;
            private global::System.Data.DataColumn columnMASTER_NBR;
            public ShipmentPackageDataTable() {
                this.TableName = "ShipmentPackage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same wrapper rule as the other tables: settings are copied only where they differ
            /// from the source's set, and columns arrive through the merge.
            /// </summary>
            internal ShipmentPackageDataTable(global::System.Data.DataTable table) {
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
            /// InitVars is needed after binary restore because the column fields are not set by the
            /// base constructor.
            /// </summary>
            protected ShipmentPackageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Note the lowercase column name "shipmen_id". InitClass and InitVars must spell it
            /// the same way for the field to bind.
            /// </summary>
            public global::System.Data.DataColumn shipmen_idColumn {
                get {
                    return this.columnshipmen_id;
                }
            }
            public global::System.Data.DataColumn PACK_IDColumn {
                get {
                    return this.columnPACK_ID;
                }
            }
            public global::System.Data.DataColumn CROSS_NBRColumn {
                get {
                    return this.columnCROSS_NBR;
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
            public ShipmentPackageRow this[int index] {
                get {
                    return ((ShipmentPackageRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// No key is checked here. Adding the same package twice yields two rows, but a row
            /// whose shipmen_id is still DBNull is refused.
            /// </summary>
            public void AddShipmentPackageRow(ShipmentPackageRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                ShipmentPackageDataTable cln = ((ShipmentPackageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipmentPackageDataTable();
            }
            /// <summary>
            /// Rebinds the four column fields; the lookup names must match InitClass exactly,
            /// including the lowercase shipmen_id.
            /// </summary>
            internal void InitVars() {
                this.columnshipmen_id = base.Columns["shipmen_id"];
                this.columnPACK_ID = base.Columns["PACK_ID"];
                this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
            }
            /// <summary>
            /// Two Guid columns come first, then two strings. Column ordinals follow this add
            /// order.
            /// </summary>
            private void InitClass() {
                this.columnshipmen_id = new global::System.Data.DataColumn("shipmen_id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshipmen_id);
                this.columnPACK_ID = new global::System.Data.DataColumn("PACK_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACK_ID);
                this.columnCROSS_NBR = new global::System.Data.DataColumn("CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCROSS_NBR);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                // Only shipmen_id refuses DBNull. CROSS_NBR and MASTER_NBR are capped at 34
                // characters, so a 35-character value throws on set, while PACK_ID stays free of
                // limits.
                this.columnshipmen_id.AllowDBNull = false;
                this.columnCROSS_NBR.MaxLength = 34;
                this.columnMASTER_NBR.MaxLength = 34;
            }
            /// <summary>
            /// The fresh row's shipmen_id is DBNull and must be assigned before
            /// AddShipmentPackageRow, or the add fails.
            /// </summary>
            public ShipmentPackageRow NewShipmentPackageRow() {
                return ((ShipmentPackageRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipmentPackageRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipmentPackageRow);
            }
            public void RemoveShipmentPackageRow(ShipmentPackageRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema description as the other tables, with the table type fixed to
            /// "ShipmentPackageDataTable".
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TrackHistoryDataSet ds = new TrackHistoryDataSet();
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
                attribute2.FixedValue = "ShipmentPackageDataTable";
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
                                for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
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
                // Reached when no registered schema passed the byte comparison; the whole set
                // schema is added.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class ShipmentPackageRow : global::System.Data.DataRow {
            private ShipmentPackageDataTable tableShipmentPackage;
            internal ShipmentPackageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipmentPackage = ((ShipmentPackageDataTable)(this.Table));
            }
            /// <summary>
            /// Reading this on a fresh detached row whose shipmen_id was never set throws a plain
            /// InvalidCastException, because the getter has no wrapper.
            /// </summary>
            public global::System.Guid shipmen_id {
                get {
                    return ((global::System.Guid)(this[this.tableShipmentPackage.shipmen_idColumn]));
                }
                set {
                    this[this.tableShipmentPackage.shipmen_idColumn] = value;
                }
            }
            /// <summary>
            /// PACK_ID may be DBNull. The cast to Guid then fails and is rethrown as
            /// StrongTypingException, so check IsPACK_IDNull first.
            /// </summary>
            public global::System.Guid PACK_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableShipmentPackage.PACK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACK_ID\' in table \'ShipmentPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentPackage.PACK_IDColumn] = value;
                }
            }
            public string CROSS_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipmentPackage.CROSS_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CROSS_NBR\' in table \'ShipmentPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentPackage.CROSS_NBRColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableShipmentPackage.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'ShipmentPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentPackage.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers cover the three nullable columns; shipmen_id has none.
            /// </summary>
            public bool IsPACK_IDNull() {
                return this.IsNull(this.tableShipmentPackage.PACK_IDColumn);
            }
            public void SetPACK_IDNull() {
                this[this.tableShipmentPackage.PACK_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsCROSS_NBRNull() {
                return this.IsNull(this.tableShipmentPackage.CROSS_NBRColumn);
            }
            public void SetCROSS_NBRNull() {
                this[this.tableShipmentPackage.CROSS_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableShipmentPackage.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableShipmentPackage.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class NoRefundDataTable : global::System.Data.TypedTableBase<NoRefundRow> {
            private global::System.Data.DataColumn columnCROSS_NBR;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnSHIP_DATE;
            private global::System.Data.DataColumn columnREASON;
            public NoRefundDataTable() {
                this.TableName = "NoRefund";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wrapper constructor for deserialization; the key and column limits arrive with the
            /// merge, not here.
            /// </summary>
            internal NoRefundDataTable(global::System.Data.DataTable table) {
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
            /// Rebinds the column fields after the base restores columns, key and rows from the
            /// binary payload.
            /// </summary>
            protected NoRefundDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn CROSS_NBRColumn {
                get {
                    return this.columnCROSS_NBR;
                }
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn SHIP_DATEColumn {
                get {
                    return this.columnSHIP_DATE;
                }
            }
            public global::System.Data.DataColumn REASONColumn {
                get {
                    return this.columnREASON;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public NoRefundRow this[int index] {
                get {
                    return ((NoRefundRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding a second row with an existing CROSS_NBR throws a constraint error, and the
            /// new row stays detached.
            /// </summary>
            public void AddNoRefundRow(NoRefundRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Searches the single-column primary key and returns null when no row has that
            /// CROSS_NBR. For example, FindByCROSS_NBR("X1") returns the one row keyed "X1", if
            /// any.
            /// </summary>
            public NoRefundRow FindByCROSS_NBR(string CROSS_NBR) {
                return ((NoRefundRow)(this.Rows.Find(new object[] {
                            CROSS_NBR})));
            }
            /// <summary>
            /// The copy keeps the key and limits but no rows, and its fields are rebound to its own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                NoRefundDataTable cln = ((NoRefundDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new NoRefundDataTable();
            }
            internal void InitVars() {
                this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
                this.columnREASON = base.Columns["REASON"];
            }
            /// <summary>
            /// Columns are added first so the key constraint can reference CROSS_NBR. The order
            /// gives CROSS_NBR ordinal 0 and REASON ordinal 3.
            /// </summary>
            private void InitClass() {
                this.columnCROSS_NBR = new global::System.Data.DataColumn("CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCROSS_NBR);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnSHIP_DATE = new global::System.Data.DataColumn("SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_DATE);
                this.columnREASON = new global::System.Data.DataColumn("REASON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREASON);
                // The true argument makes CROSS_NBR the primary key that FindByCROSS_NBR searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCROSS_NBR}, true));
                // CROSS_NBR refuses DBNull and is flagged unique. MaxLength caps CROSS_NBR and
                // MASTER_NBR at 34 characters and REASON at 80, so an 81-character reason is
                // refused on set.
                this.columnCROSS_NBR.AllowDBNull = false;
                this.columnCROSS_NBR.Unique = true;
                this.columnCROSS_NBR.MaxLength = 34;
                this.columnMASTER_NBR.MaxLength = 34;
                this.columnREASON.MaxLength = 80;
            }
            /// <summary>
            /// All columns of the new row start as DBNull. CROSS_NBR must be set before
            /// AddNoRefundRow, since a null key is refused.
            /// </summary>
            public NoRefundRow NewNoRefundRow() {
                return ((NoRefundRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NoRefundRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(NoRefundRow);
            }
            public void RemoveNoRefundRow(NoRefundRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema description as the other tables, with the table type fixed to
            /// "NoRefundDataTable".
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TrackHistoryDataSet ds = new TrackHistoryDataSet();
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
                attribute2.FixedValue = "NoRefundDataTable";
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
                                for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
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
                // Adds the full set schema when no registered copy under the namespace passed the
                // comparison.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class NoRefundRow : global::System.Data.DataRow {
            private NoRefundDataTable tableNoRefund;
            internal NoRefundRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNoRefund = ((NoRefundDataTable)(this.Table));
            }
            /// <summary>
            /// On a fresh detached row with no key yet, this getter throws a plain
            /// InvalidCastException rather than StrongTypingException.
            /// </summary>
            public string CROSS_NBR {
                get {
                    return ((string)(this[this.tableNoRefund.CROSS_NBRColumn]));
                }
                set {
                    this[this.tableNoRefund.CROSS_NBRColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableNoRefund.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'NoRefund\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNoRefund.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// An unset SHIP_DATE throws StrongTypingException on read. IsSHIP_DATENull tells it
            /// apart from a stored date.
            /// </summary>
            public global::System.DateTime SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableNoRefund.SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_DATE\' in table \'NoRefund\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNoRefund.SHIP_DATEColumn] = value;
                }
            }
            /// <summary>
            /// REASON is capped at 80 characters on set. DBNull on read throws
            /// StrongTypingException.
            /// </summary>
            public string REASON {
                get {
                    try {
                        return ((string)(this[this.tableNoRefund.REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REASON\' in table \'NoRefund\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNoRefund.REASONColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers cover MASTER_NBR, SHIP_DATE and REASON; the key CROSS_NBR has none.
            /// </summary>
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableNoRefund.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableNoRefund.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_DATENull() {
                return this.IsNull(this.tableNoRefund.SHIP_DATEColumn);
            }
            public void SetSHIP_DATENull() {
                this[this.tableNoRefund.SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsREASONNull() {
                return this.IsNull(this.tableNoRefund.REASONColumn);
            }
            /// <summary>
            /// Clears the reason. After this, the REASON getter throws until a string is assigned
            /// again.
            /// </summary>
            public void SetREASONNull() {
                this[this.tableNoRefund.REASONColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
