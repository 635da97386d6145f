/*
 * Holds seven typed tables in memory: Trans, TransFld, TransDef, TransFldWithDef, TransLog,
 * OpenShipIndexInUse and PackageShipmentView, each a nested DataTable subclass paired with a
 * DataRow subclass whose properties read and write columns as .NET types. The constructor builds
 * every table, column and key through the InitClass methods. After that, the table and column
 * fields are only cached references, and the InitVars methods rebind them by name whenever
 * deserialisation, cloning, XML reading or removal of a table replaces the underlying collections.
 * Reading a nullable column that holds DBNull raises StrongTypingException, so callers test the
 * matching IsXNull method first. The static schema methods give an XmlSchemaSet the schema for the
 * whole set or for one table, adding the set's schema only when no byte-identical copy is already
 * present.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TransactionDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class TransactionDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached references to the entries of base.Tables, set by InitClass and reset by InitVars
        /// from the fixed names "Trans", "TransFld" and so on. A field is null whenever no table of
        /// that name exists, for instance after a serialised schema that omitted it, or after
        /// SchemaChanged has handled its removal.
        /// </summary>
        private TransDataTable tableTrans;
        private TransFldDataTable tableTransFld;
        private TransDefDataTable tableTransDef;
        private TransFldWithDefDataTable tableTransFldWithDef;
        private TransLogDataTable tableTransLog;
        private OpenShipIndexInUseDataTable tableOpenShipIndexInUse;
        private PackageShipmentViewDataTable tablePackageShipmentView;
        /// <summary>
        /// Backs the SchemaSerializationMode override. It starts as IncludeSchema and InitClass
        /// sets it again. Clone copies it by hand because the value lives only in this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket the work while InitClass adds the seven tables. The
        /// SchemaChanged handler is attached only afterwards and reacts only to removals, so the
        /// additions made during construction never trigger a rebind.
        /// </summary>
        public TransactionDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Passing false to the base constructor tells it not to build the schema, so this
        /// constructor does that work itself. For a binary payload the tables are already restored
        /// by the time this code runs. Only the set-level fields are rebound, through
        /// InitVars(false), which leaves each table's column fields as they are. The handler is
        /// then attached and the method returns early.
        /// </summary>
        protected TransactionDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML form, the schema arrives as a string stored under "XmlSchema";
            // GetSerializationData reads the row data separately further down.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a plain DataSet and each known table
            // found there is wrapped in its typed class by the internal copy constructor, which
            // copies table-level settings but no columns. Tables the schema lacks are skipped and
            // their fields stay null. A table under any other name is not wrapped here, but the
            // Merge below can still bring it in as an untyped table.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Trans"] != null)) {
                    base.Tables.Add(new TransDataTable(ds.Tables["Trans"]));
                }
                if ((ds.Tables["TransFld"] != null)) {
                    base.Tables.Add(new TransFldDataTable(ds.Tables["TransFld"]));
                }
                if ((ds.Tables["TransDef"] != null)) {
                    base.Tables.Add(new TransDefDataTable(ds.Tables["TransDef"]));
                }
                if ((ds.Tables["TransFldWithDef"] != null)) {
                    base.Tables.Add(new TransFldWithDefDataTable(ds.Tables["TransFldWithDef"]));
                }
                if ((ds.Tables["TransLog"] != null)) {
                    base.Tables.Add(new TransLogDataTable(ds.Tables["TransLog"]));
                }
                if ((ds.Tables["OpenShipIndexInUse"] != null)) {
                    base.Tables.Add(new OpenShipIndexInUseDataTable(ds.Tables["OpenShipIndexInUse"]));
                }
                if ((ds.Tables["PackageShipmentView"] != null)) {
                    base.Tables.Add(new PackageShipmentViewDataTable(ds.Tables["PackageShipmentView"]));
                }
                // This constructor never calls InitClass, so the set-level properties come from
                // the parsed schema. A deserialised set therefore keeps the name, prefix,
                // namespace, locale, case sensitivity and constraint setting it was written with.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the columns
                // and constraints of ds, matched by table name, into the typed tables, which are
                // still empty. InitVars then binds each table's column fields to the merged
                // columns; until it runs, those fields are null and the typed row properties
                // cannot resolve their columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the schema string is read directly into this
                // instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema has been restored, and the handler is
            // attached last, in the same order as the public constructor.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Each table property returns the cached field rather than looking the table up in Tables,
        /// so it reflects the state at the last InitVars. Browsable(false) hides it from property
        /// grids, and Content visibility lets a designer serialise the table's contents rather than
        /// the reference.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransDataTable Trans {
            get {
                return this.tableTrans;
            }
        }
        /// <summary>
        /// The TransFld key spans TRANS_TYPE, TRANS_NAME and FLD_NBR, so this table holds at most
        /// one row for each such combination.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransFldDataTable TransFld {
            get {
                return this.tableTransFld;
            }
        }
        /// <summary>
        /// The TransDef key spans the same three columns as TransFld, but in the order TRANS_TYPE,
        /// FLD_NBR, TRANS_NAME.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransDefDataTable TransDef {
            get {
                return this.tableTransDef;
            }
        }
        /// <summary>
        /// TransFldWithDef declares no key, so the table returned here accepts duplicate rows and
        /// offers no Find method.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransFldWithDefDataTable TransFldWithDef {
            get {
                return this.tableTransFldWithDef;
            }
        }
        /// <summary>
        /// TransLog is keyed by a single Guid column, LOG_ID.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TransLogDataTable TransLog {
            get {
                return this.tableTransLog;
            }
        }
        /// <summary>
        /// OpenShipIndexInUse is keyed by a single string column of up to 20 characters.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OpenShipIndexInUseDataTable OpenShipIndexInUse {
            get {
                return this.tableOpenShipIndexInUse;
            }
        }
        /// <summary>
        /// PackageShipmentView is keyed by the Guid PACK_ID; its SHIPMEN_ID column is required but
        /// may repeat.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PackageShipmentViewDataTable PackageShipmentView {
            get {
                return this.tablePackageShipmentView;
            }
        }
        /// <summary>
        /// Overridden so the mode is kept in this class's own field. Unlike the table properties,
        /// it is marked browsable and visible to designer serialisation.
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
        /// Tables and Relations hide the base members only to mark them Hidden for designer
        /// serialisation. Both return the base collections unchanged, so adds and removes made
        /// through them still raise the CollectionChanged events that SchemaChanged listens to.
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
        /// Base-class hook that builds the typed schema. It runs the same BeginInit, InitClass,
        /// EndInit sequence as the public constructor but does not attach SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone produces a copy with the same schema and no rows. InitVars on the copy makes
        /// its table and column fields refer to its own tables. The serialisation mode is copied
        /// explicitly because it is held in this class's field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            TransactionDataSet cln = ((TransactionDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps the Tables and Relations collections out of designer
        /// serialisation; the per-table ShouldSerialize methods further down do the same for each
        /// typed property.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// When the XML carries a schema, Reset first empties this set. Reading then follows the
        /// same wrap-and-merge route as the serialisation constructor, except that ds.ReadXml loads
        /// rows as well as schema, so the Merge brings the data across too. Without a schema, the
        /// XML is read straight into the existing typed tables and the fields are rebound
        /// afterwards.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Trans"] != null)) {
                    base.Tables.Add(new TransDataTable(ds.Tables["Trans"]));
                }
                if ((ds.Tables["TransFld"] != null)) {
                    base.Tables.Add(new TransFldDataTable(ds.Tables["TransFld"]));
                }
                if ((ds.Tables["TransDef"] != null)) {
                    base.Tables.Add(new TransDefDataTable(ds.Tables["TransDef"]));
                }
                if ((ds.Tables["TransFldWithDef"] != null)) {
                    base.Tables.Add(new TransFldWithDefDataTable(ds.Tables["TransFldWithDef"]));
                }
                if ((ds.Tables["TransLog"] != null)) {
                    base.Tables.Add(new TransLogDataTable(ds.Tables["TransLog"]));
                }
                if ((ds.Tables["OpenShipIndexInUse"] != null)) {
                    base.Tables.Add(new OpenShipIndexInUseDataTable(ds.Tables["OpenShipIndexInUse"]));
                }
                if ((ds.Tables["PackageShipmentView"] != null)) {
                    base.Tables.Add(new PackageShipmentViewDataTable(ds.Tables["PackageShipmentView"]));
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
        /// <summary>
        /// Writes the current schema to a memory stream and parses it back into an XmlSchema
        /// object. Rewinding to position 0 is required because the writer leaves the stream at its
        /// end, where Read would find nothing. A null encoding lets XmlTextWriter fall back to its
        /// UTF-8 default.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// The parameterless form, used after Clone, Merge, XML reading and table removal, rebinds
        /// both the set-level table fields and every table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Each table is looked up by its fixed name and cast to its typed class, so a same-named
        /// table of another class throws InvalidCastException here. A missing table leaves its
        /// field null and skips its column binding. With initTable false only the set-level fields
        /// change, which is the variant the binary deserialisation path calls.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableTrans = ((TransDataTable)(base.Tables["Trans"]));
            if ((initTable == true)) {
                if ((this.tableTrans != null)) {
                    this.tableTrans.InitVars();
                }
            }
            this.tableTransFld = ((TransFldDataTable)(base.Tables["TransFld"]));
            if ((initTable == true)) {
                if ((this.tableTransFld != null)) {
                    this.tableTransFld.InitVars();
                }
            }
            this.tableTransDef = ((TransDefDataTable)(base.Tables["TransDef"]));
            if ((initTable == true)) {
                if ((this.tableTransDef != null)) {
                    this.tableTransDef.InitVars();
                }
            }
            this.tableTransFldWithDef = ((TransFldWithDefDataTable)(base.Tables["TransFldWithDef"]));
            if ((initTable == true)) {
                if ((this.tableTransFldWithDef != null)) {
                    this.tableTransFldWithDef.InitVars();
                }
            }
            this.tableTransLog = ((TransLogDataTable)(base.Tables["TransLog"]));
            if ((initTable == true)) {
                if ((this.tableTransLog != null)) {
                    this.tableTransLog.InitVars();
                }
            }
            this.tableOpenShipIndexInUse = ((OpenShipIndexInUseDataTable)(base.Tables["OpenShipIndexInUse"]));
            if ((initTable == true)) {
                if ((this.tableOpenShipIndexInUse != null)) {
                    this.tableOpenShipIndexInUse.InitVars();
                }
            }
            this.tablePackageShipmentView = ((PackageShipmentViewDataTable)(base.Tables["PackageShipmentView"]));
            if ((initTable == true)) {
                if ((this.tablePackageShipmentView != null)) {
                    this.tablePackageShipmentView.InitVars();
                }
            }
        }
        /// <summary>
        /// Sets the set's name, an empty prefix, its XML namespace and constraint enforcement, then
        /// creates the seven tables in a fixed order. No relations are defined, so the set does not
        /// link rows across tables. With EnforceConstraints true, each table's unique key is
        /// checked as rows are added or changed.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "TransactionDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/TransactionDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTrans = new TransDataTable();
            base.Tables.Add(this.tableTrans);
            this.tableTransFld = new TransFldDataTable();
            base.Tables.Add(this.tableTransFld);
            this.tableTransDef = new TransDefDataTable();
            base.Tables.Add(this.tableTransDef);
            this.tableTransFldWithDef = new TransFldWithDefDataTable();
            base.Tables.Add(this.tableTransFldWithDef);
            this.tableTransLog = new TransLogDataTable();
            base.Tables.Add(this.tableTransLog);
            this.tableOpenShipIndexInUse = new OpenShipIndexInUseDataTable();
            base.Tables.Add(this.tableOpenShipIndexInUse);
            this.tablePackageShipmentView = new PackageShipmentViewDataTable();
            base.Tables.Add(this.tablePackageShipmentView);
        }
        /// <summary>
        /// Each of these private methods returns false, so the designer never persists a typed
        /// table property on its own; InitClass rebuilds the tables instead.
        /// </summary>
        private bool ShouldSerializeTrans() {
            return false;
        }
        private bool ShouldSerializeTransFld() {
            return false;
        }
        private bool ShouldSerializeTransDef() {
            return false;
        }
        private bool ShouldSerializeTransFldWithDef() {
            return false;
        }
        private bool ShouldSerializeTransLog() {
            return false;
        }
        private bool ShouldSerializeOpenShipIndexInUse() {
            return false;
        }
        private bool ShouldSerializePackageShipmentView() {
            return false;
        }
        /// <summary>
        /// Only a Remove rebinds the fields. For example, after Tables.Remove of the TransLog
        /// table, InitVars finds no "TransLog" entry and the TransLog property returns null. Adding
        /// a table under one of the known names is ignored here, so its typed property does not
        /// change until some other path calls InitVars.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// The XmlSchemaProvider method named by the class attribute. It describes the set as a
        /// sequence holding one wildcard element in the set's namespace, and makes sure xs contains
        /// the full schema of a freshly built instance. Constructing a TransactionDataSet here
        /// builds all seven tables just to read that namespace and schema.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TransactionDataSet ds = new TransactionDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas under the same target namespace, each one is
            // serialised and compared with this one byte for byte. The inner loop stops at the
            // first differing byte or at the end. For two 500-byte schemas that differ at byte
            // 120, s1 stops at position 121 rather than 500, so the next candidate is tried. Only
            // an exact match returns early without adding anything.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is reused for every candidate, so its length is cut to zero before
                        // each write; otherwise a shorter schema would be compared against bytes
                        // left over from a longer one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different length are skipped without reading a byte,
                        // since they cannot match.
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
                    // Both streams are closed on every exit, including the early return when a
                    // matching schema is found.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no identical schema was found, including when xs had none for this
            // namespace. The set's schema is added, and the same wildcard type is returned either
            // way.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransDataTable : global::System.Data.TypedTableBase<TransRow> {
            /// <summary>
            /// Column references for the Trans table, filled by InitClass on construction and by
            /// InitVars after cloning or deserialisation. TransRow reads every value through these,
            /// so they must stay bound to the columns actually present in Columns.
            /// </summary>
            private global::System.Data.DataColumn columnTRANS_TYPE;
            private global::System.Data.DataColumn columnTRANS_NAME;
            private global::System.Data.DataColumn columnMESSAGE_TYPE;
            private global::System.Data.DataColumn columnDESCRIP;
            /// <summary>
            /// TableName is set before InitClass so the table carries the name "Trans", which
            /// TransactionDataSet.InitVars searches for, from the start.
            /// </summary>
            public TransDataTable() {
                this.TableName = "Trans";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Wraps an untyped table taken from a parsed schema. It copies only table-level
            /// settings and adds no columns; those arrive later through the set's Merge, so
            /// InitVars must run before any column property is used. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the source's own DataSet; otherwise
            /// they come from the set this table joins. Locales are compared by their culture
            /// names. The source table must belong to a DataSet, because table.DataSet is
            /// dereferenced.
            /// </summary>
            internal TransDataTable(global::System.Data.DataTable table) {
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
            /// After the base restores the columns and rows, InitVars binds the column fields to
            /// them by name.
            /// </summary>
            protected TransDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// The column accessors return the cached fields that TransRow indexes by. A field is
            /// null only if InitVars ran on a table that lacks that column.
            /// </summary>
            public global::System.Data.DataColumn TRANS_TYPEColumn {
                get {
                    return this.columnTRANS_TYPE;
                }
            }
            public global::System.Data.DataColumn TRANS_NAMEColumn {
                get {
                    return this.columnTRANS_NAME;
                }
            }
            public global::System.Data.DataColumn MESSAGE_TYPEColumn {
                get {
                    return this.columnMESSAGE_TYPE;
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
            /// <summary>
            /// The indexer casts Rows[index] to TransRow, so an index outside 0 to Count - 1 throws
            /// from the underlying rows collection.
            /// </summary>
            public TransRow this[int index] {
                get {
                    return ((TransRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row must come from NewTransRow on this table. Adding it enforces the primary
            /// key: a duplicate TRANS_TYPE and TRANS_NAME pair raises ConstraintException, and a
            /// key column left as DBNull raises NoNullAllowedException.
            /// </summary>
            public void AddTransRow(TransRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Searches by the primary key declared in InitClass, with the values given in key
            /// order, TRANS_TYPE then TRANS_NAME. Returns null when no row matches.
            /// </summary>
            public TransRow FindByTRANS_TYPETRANS_NAME(string TRANS_TYPE, string TRANS_NAME) {
                return ((TransRow)(this.Rows.Find(new object[] {
                            TRANS_TYPE,
                            TRANS_NAME})));
            }
            /// <summary>
            /// InitVars makes sure the copy's column fields refer to the copy's own columns, not to
            /// this table's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                TransDataTable cln = ((TransDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Base-class factory that lets Clone and Copy produce a TransDataTable rather than a
            /// plain DataTable. The new instance runs the public constructor, so it already has its
            /// columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransDataTable();
            }
            internal void InitVars() {
                this.columnTRANS_TYPE = base.Columns["TRANS_TYPE"];
                this.columnTRANS_NAME = base.Columns["TRANS_NAME"];
                this.columnMESSAGE_TYPE = base.Columns["MESSAGE_TYPE"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }
            /// <summary>
            /// Creates four string columns, then a unique constraint over TRANS_TYPE and
            /// TRANS_NAME; its final argument, true, makes that constraint the primary key that
            /// Find uses. The key columns reject DBNull. MaxLength caps the strings at 3, 80, 10
            /// and 255 characters, and storing a longer value throws ArgumentException, so a
            /// four-character TRANS_TYPE such as "ABCD" is refused.
            /// </summary>
            private void InitClass() {
                this.columnTRANS_TYPE = new global::System.Data.DataColumn("TRANS_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_TYPE);
                this.columnTRANS_NAME = new global::System.Data.DataColumn("TRANS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_NAME);
                this.columnMESSAGE_TYPE = new global::System.Data.DataColumn("MESSAGE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMESSAGE_TYPE);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTRANS_TYPE,
                                this.columnTRANS_NAME}, true));
                this.columnTRANS_TYPE.AllowDBNull = false;
                this.columnTRANS_TYPE.MaxLength = 3;
                this.columnTRANS_NAME.AllowDBNull = false;
                this.columnTRANS_NAME.MaxLength = 80;
                this.columnMESSAGE_TYPE.MaxLength = 10;
                this.columnDESCRIP.MaxLength = 255;
            }
            /// <summary>
            /// Returns a detached row that already has the table's schema and column defaults; it
            /// does not belong to the table until AddTransRow is called.
            /// </summary>
            public TransRow NewTransRow() {
                return ((TransRow)(this.NewRow()));
            }
            /// <summary>
            /// Overridden so NewRow and the data-loading routines create TransRow objects, which
            /// the typed indexer and the Find casts depend on; GetRowType reports the same type to
            /// the base class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TransRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the table at once, instead of marking it deleted as
            /// DataRow.Delete would, so no deleted version is left behind for a later update.
            /// </summary>
            public void RemoveTransRow(TransRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// The per-table XmlSchemaProvider method. The returned type allows any number of
            /// elements from the XML Schema namespace (decimal.MaxValue marks the upper bound as
            /// unbounded), followed by at least one element from the DataSet diffgram namespace,
            /// with both wildcards processed laxly. It fixes two attributes: the set's namespace
            /// and the table type name "TransDataTable".
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "TransDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The set-level schema, not a schema for this table alone, is registered in xs,
                // with the same byte-for-byte duplicate check that GetTypedDataSetSchema uses; a
                // match leaves xs untouched.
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
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class TransRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table is cast once in the constructor, and every property uses its column
            /// objects, so values are indexed by column object rather than by name.
            /// </summary>
            private TransDataTable tableTrans;
            internal TransRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrans = ((TransDataTable)(this.Table));
            }
            /// <summary>
            /// TRANS_TYPE and TRANS_NAME are read with a bare cast because their columns reject
            /// DBNull once the row is in the table. On a fresh row from NewTransRow they still hold
            /// DBNull, so reading them before assignment throws InvalidCastException rather than
            /// StrongTypingException.
            /// </summary>
            public string TRANS_TYPE {
                get {
                    return ((string)(this[this.tableTrans.TRANS_TYPEColumn]));
                }
                set {
                    this[this.tableTrans.TRANS_TYPEColumn] = value;
                }
            }
            public string TRANS_NAME {
                get {
                    return ((string)(this[this.tableTrans.TRANS_NAMEColumn]));
                }
                set {
                    this[this.tableTrans.TRANS_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// MESSAGE_TYPE may be DBNull; the cast then fails and the InvalidCastException is
            /// rethrown as StrongTypingException naming the column, with the original as its inner
            /// exception. Testing IsMESSAGE_TYPENull first avoids the exception.
            /// </summary>
            public string MESSAGE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTrans.MESSAGE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MESSAGE_TYPE\' in table \'Trans\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrans.MESSAGE_TYPEColumn] = value;
                }
            }
            /// <summary>
            /// DESCRIP follows the same DBNull rule and holds up to 255 characters.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableTrans.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'Trans\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrans.DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// IsNull checks the current value. The setter below stores Convert.DBNull, which is
            /// DBNull.Value, so the matching getter throws until a string is assigned again.
            /// </summary>
            public bool IsMESSAGE_TYPENull() {
                return this.IsNull(this.tableTrans.MESSAGE_TYPEColumn);
            }
            public void SetMESSAGE_TYPENull() {
                this[this.tableTrans.MESSAGE_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableTrans.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableTrans.DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransFldDataTable : global::System.Data.TypedTableBase<TransFldRow> {
            /// <summary>
            /// Seventeen column references. TRANS_TYPE, TRANS_NAME and FLD_NBR form the key, and
            /// ETD_FLAG, FID_FLAG and ACTIVE_FLAG are the only other columns that reject DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnTRANS_TYPE;
            private global::System.Data.DataColumn columnTRANS_NAME;
            private global::System.Data.DataColumn columnFLD_NBR;
            private global::System.Data.DataColumn columnDTYPE;
            private global::System.Data.DataColumn columnDTYPE_SHOWN;
            private global::System.Data.DataColumn columnMIN_LEN;
            private global::System.Data.DataColumn columnFLDLEN;
            private global::System.Data.DataColumn columnINFLD;
            private global::System.Data.DataColumn columnOUTFLD;
            private global::System.Data.DataColumn columnMAN_FLAG;
            private global::System.Data.DataColumn columnNBR_OCC;
            private global::System.Data.DataColumn columnALL_VAL;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnLONG_DESCRIP;
            private global::System.Data.DataColumn columnETD_FLAG;
            private global::System.Data.DataColumn columnFID_FLAG;
            private global::System.Data.DataColumn columnACTIVE_FLAG;
            public TransFldDataTable() {
                this.TableName = "TransFld";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same wrapping rules as the Trans copy constructor. MinimumCapacity is copied so the
            /// wrapper starts with the same initial row capacity as the parsed table.
            /// </summary>
            internal TransFldDataTable(global::System.Data.DataTable table) {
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
            protected TransFldDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TRANS_TYPEColumn {
                get {
                    return this.columnTRANS_TYPE;
                }
            }
            public global::System.Data.DataColumn TRANS_NAMEColumn {
                get {
                    return this.columnTRANS_NAME;
                }
            }
            public global::System.Data.DataColumn FLD_NBRColumn {
                get {
                    return this.columnFLD_NBR;
                }
            }
            public global::System.Data.DataColumn DTYPEColumn {
                get {
                    return this.columnDTYPE;
                }
            }
            public global::System.Data.DataColumn DTYPE_SHOWNColumn {
                get {
                    return this.columnDTYPE_SHOWN;
                }
            }
            public global::System.Data.DataColumn MIN_LENColumn {
                get {
                    return this.columnMIN_LEN;
                }
            }
            public global::System.Data.DataColumn FLDLENColumn {
                get {
                    return this.columnFLDLEN;
                }
            }
            public global::System.Data.DataColumn INFLDColumn {
                get {
                    return this.columnINFLD;
                }
            }
            public global::System.Data.DataColumn OUTFLDColumn {
                get {
                    return this.columnOUTFLD;
                }
            }
            public global::System.Data.DataColumn MAN_FLAGColumn {
                get {
                    return this.columnMAN_FLAG;
                }
            }
            public global::System.Data.DataColumn NBR_OCCColumn {
                get {
                    return this.columnNBR_OCC;
                }
            }
            public global::System.Data.DataColumn ALL_VALColumn {
                get {
                    return this.columnALL_VAL;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn LONG_DESCRIPColumn {
                get {
                    return this.columnLONG_DESCRIP;
                }
            }
            public global::System.Data.DataColumn ETD_FLAGColumn {
                get {
                    return this.columnETD_FLAG;
                }
            }
            public global::System.Data.DataColumn FID_FLAGColumn {
                get {
                    return this.columnFID_FLAG;
                }
            }
            public global::System.Data.DataColumn ACTIVE_FLAGColumn {
                get {
                    return this.columnACTIVE_FLAG;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public TransFldRow this[int index] {
                get {
                    return ((TransFldRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding enforces the three-column key, so two rows with the same TRANS_TYPE and
            /// TRANS_NAME can coexist only when their FLD_NBR values differ.
            /// </summary>
            public void AddTransFldRow(TransFldRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Key values are passed in key order TRANS_TYPE, TRANS_NAME, FLD_NBR, with the field
            /// number as a ushort to match the column type. For example,
            /// FindByTRANS_TYPETRANS_NAMEFLD_NBR("T1", "N1", 5) returns the row for field 5 of that
            /// type and name, or null.
            /// </summary>
            public TransFldRow FindByTRANS_TYPETRANS_NAMEFLD_NBR(string TRANS_TYPE, string TRANS_NAME, ushort FLD_NBR) {
                return ((TransFldRow)(this.Rows.Find(new object[] {
                            TRANS_TYPE,
                            TRANS_NAME,
                            FLD_NBR})));
            }
            public override global::System.Data.DataTable Clone() {
                TransFldDataTable cln = ((TransFldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransFldDataTable();
            }
            /// <summary>
            /// Names here must match those InitClass uses, including FLDLEN and NBR_OCC. A column
            /// missing from Columns leaves its field null, and every row property that uses that
            /// field then fails.
            /// </summary>
            internal void InitVars() {
                this.columnTRANS_TYPE = base.Columns["TRANS_TYPE"];
                this.columnTRANS_NAME = base.Columns["TRANS_NAME"];
                this.columnFLD_NBR = base.Columns["FLD_NBR"];
                this.columnDTYPE = base.Columns["DTYPE"];
                this.columnDTYPE_SHOWN = base.Columns["DTYPE_SHOWN"];
                this.columnMIN_LEN = base.Columns["MIN_LEN"];
                this.columnFLDLEN = base.Columns["FLDLEN"];
                this.columnINFLD = base.Columns["INFLD"];
                this.columnOUTFLD = base.Columns["OUTFLD"];
                this.columnMAN_FLAG = base.Columns["MAN_FLAG"];
                this.columnNBR_OCC = base.Columns["NBR_OCC"];
                this.columnALL_VAL = base.Columns["ALL_VAL"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnLONG_DESCRIP = base.Columns["LONG_DESCRIP"];
                this.columnETD_FLAG = base.Columns["ETD_FLAG"];
                this.columnFID_FLAG = base.Columns["FID_FLAG"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
            }
            /// <summary>
            /// FLD_NBR is typed ushort, so it holds 0 to 65535 and a negative or larger value
            /// cannot be stored. MIN_LEN, FLDLEN and NBR_OCC are int, and the six flags are bool.
            /// The unique constraint over TRANS_TYPE, TRANS_NAME and FLD_NBR is the primary key.
            /// </summary>
            private void InitClass() {
                this.columnTRANS_TYPE = new global::System.Data.DataColumn("TRANS_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_TYPE);
                this.columnTRANS_NAME = new global::System.Data.DataColumn("TRANS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_NAME);
                this.columnFLD_NBR = new global::System.Data.DataColumn("FLD_NBR", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NBR);
                this.columnDTYPE = new global::System.Data.DataColumn("DTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTYPE);
                this.columnDTYPE_SHOWN = new global::System.Data.DataColumn("DTYPE_SHOWN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTYPE_SHOWN);
                this.columnMIN_LEN = new global::System.Data.DataColumn("MIN_LEN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMIN_LEN);
                this.columnFLDLEN = new global::System.Data.DataColumn("FLDLEN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDLEN);
                this.columnINFLD = new global::System.Data.DataColumn("INFLD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINFLD);
                this.columnOUTFLD = new global::System.Data.DataColumn("OUTFLD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOUTFLD);
                this.columnMAN_FLAG = new global::System.Data.DataColumn("MAN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAN_FLAG);
                this.columnNBR_OCC = new global::System.Data.DataColumn("NBR_OCC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNBR_OCC);
                this.columnALL_VAL = new global::System.Data.DataColumn("ALL_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALL_VAL);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnLONG_DESCRIP = new global::System.Data.DataColumn("LONG_DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLONG_DESCRIP);
                this.columnETD_FLAG = new global::System.Data.DataColumn("ETD_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnETD_FLAG);
                this.columnFID_FLAG = new global::System.Data.DataColumn("FID_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFID_FLAG);
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTRANS_TYPE,
                                this.columnTRANS_NAME,
                                this.columnFLD_NBR}, true));
                // Defaults differ in nullability. INFLD, OUTFLD and MAN_FLAG start false but
                // accept DBNull. ETD_FLAG and FID_FLAG start false and ACTIVE_FLAG starts true,
                // and all three reject DBNull, so a new row reads ACTIVE_FLAG as true with no
                // assignment. String limits are 1 for DTYPE and DTYPE_SHOWN, 255 for ALL_VAL, 80
                // for DESCRIP and 1024 for LONG_DESCRIP. MIN_LEN, FLDLEN and NBR_OCC have no
                // default and stay DBNull until set.
                this.columnTRANS_TYPE.AllowDBNull = false;
                this.columnTRANS_TYPE.MaxLength = 3;
                this.columnTRANS_NAME.AllowDBNull = false;
                this.columnTRANS_NAME.MaxLength = 80;
                this.columnFLD_NBR.AllowDBNull = false;
                this.columnDTYPE.MaxLength = 1;
                this.columnDTYPE_SHOWN.MaxLength = 1;
                this.columnINFLD.DefaultValue = false;
                this.columnOUTFLD.DefaultValue = false;
                this.columnMAN_FLAG.DefaultValue = false;
                this.columnALL_VAL.MaxLength = 255;
                this.columnDESCRIP.MaxLength = 80;
                this.columnLONG_DESCRIP.MaxLength = 1024;
                this.columnETD_FLAG.AllowDBNull = false;
                this.columnETD_FLAG.DefaultValue = false;
                this.columnFID_FLAG.AllowDBNull = false;
                this.columnFID_FLAG.DefaultValue = false;
                this.columnACTIVE_FLAG.AllowDBNull = false;
                this.columnACTIVE_FLAG.DefaultValue = true;
            }
            /// <summary>
            /// A new row already carries the InitClass defaults, such as INFLD false and
            /// ACTIVE_FLAG true, but its three key columns are DBNull and must be assigned before
            /// AddTransFldRow.
            /// </summary>
            public TransFldRow NewTransFldRow() {
                return ((TransFldRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransFldRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TransFldRow);
            }
            public void RemoveTransFldRow(TransFldRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Matches the Trans version except that tableTypeName is fixed to "TransFldDataTable".
            /// Each call builds a whole TransactionDataSet to read the namespace and schema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "TransFldDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The candidate schema is written to s1 once, before the loop, and every
                        // candidate in xs is compared against that single copy.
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
                // An XmlSchemaSet that had no schema for the target namespace always reaches this
                // Add.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class TransFldRow : global::System.Data.DataRow {
            /// <summary>
            /// Assigned from this.Table in the constructor, so the row must be created by a
            /// TransFldDataTable, through NewTransFldRow or data loading; the cast fails for any
            /// other table.
            /// </summary>
            private TransFldDataTable tableTransFld;
            internal TransFldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransFld = ((TransFldDataTable)(this.Table));
            }
            public string TRANS_TYPE {
                get {
                    return ((string)(this[this.tableTransFld.TRANS_TYPEColumn]));
                }
                set {
                    this[this.tableTransFld.TRANS_TYPEColumn] = value;
                }
            }
            public string TRANS_NAME {
                get {
                    return ((string)(this[this.tableTransFld.TRANS_NAMEColumn]));
                }
                set {
                    this[this.tableTransFld.TRANS_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// FLD_NBR is unboxed straight to ushort. A fresh row's DBNull makes this throw
            /// InvalidCastException, not StrongTypingException.
            /// </summary>
            public ushort FLD_NBR {
                get {
                    return ((ushort)(this[this.tableTransFld.FLD_NBRColumn]));
                }
                set {
                    this[this.tableTransFld.FLD_NBRColumn] = value;
                }
            }
            /// <summary>
            /// DTYPE and DTYPE_SHOWN each hold at most one character and may be DBNull, so each
            /// getter is guarded and each has an IsNull helper.
            /// </summary>
            public string DTYPE {
                get {
                    try {
                        return ((string)(this[this.tableTransFld.DTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DTYPE\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.DTYPEColumn] = value;
                }
            }
            public string DTYPE_SHOWN {
                get {
                    try {
                        return ((string)(this[this.tableTransFld.DTYPE_SHOWNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DTYPE_SHOWN\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.DTYPE_SHOWNColumn] = value;
                }
            }
            /// <summary>
            /// MIN_LEN, FLDLEN and NBR_OCC have no default, so on a new row these getters throw
            /// StrongTypingException until a value is assigned.
            /// </summary>
            public int MIN_LEN {
                get {
                    try {
                        return ((int)(this[this.tableTransFld.MIN_LENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MIN_LEN\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.MIN_LENColumn] = value;
                }
            }
            public int FLDLEN {
                get {
                    try {
                        return ((int)(this[this.tableTransFld.FLDLENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLDLEN\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.FLDLENColumn] = value;
                }
            }
            /// <summary>
            /// INFLD, OUTFLD and MAN_FLAG default to false but keep the DBNull guard, because
            /// SetINFLDNull and its siblings can still clear them.
            /// </summary>
            public bool INFLD {
                get {
                    try {
                        return ((bool)(this[this.tableTransFld.INFLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INFLD\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.INFLDColumn] = value;
                }
            }
            public bool OUTFLD {
                get {
                    try {
                        return ((bool)(this[this.tableTransFld.OUTFLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OUTFLD\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.OUTFLDColumn] = value;
                }
            }
            public bool MAN_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableTransFld.MAN_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAN_FLAG\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.MAN_FLAGColumn] = value;
                }
            }
            public int NBR_OCC {
                get {
                    try {
                        return ((int)(this[this.tableTransFld.NBR_OCCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NBR_OCC\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.NBR_OCCColumn] = value;
                }
            }
            /// <summary>
            /// ALL_VAL holds up to 255 characters, DESCRIP up to 80 and LONG_DESCRIP up to 1024;
            /// longer values are rejected when set.
            /// </summary>
            public string ALL_VAL {
                get {
                    try {
                        return ((string)(this[this.tableTransFld.ALL_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALL_VAL\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.ALL_VALColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableTransFld.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.DESCRIPColumn] = value;
                }
            }
            public string LONG_DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableTransFld.LONG_DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LONG_DESCRIP\' in table \'TransFld\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFld.LONG_DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// ETD_FLAG, FID_FLAG and ACTIVE_FLAG are read without a guard. Their columns reject
            /// DBNull and carry defaults, so a row created by this table holds a bool in each.
            /// </summary>
            public bool ETD_FLAG {
                get {
                    return ((bool)(this[this.tableTransFld.ETD_FLAGColumn]));
                }
                set {
                    this[this.tableTransFld.ETD_FLAGColumn] = value;
                }
            }
            public bool FID_FLAG {
                get {
                    return ((bool)(this[this.tableTransFld.FID_FLAGColumn]));
                }
                set {
                    this[this.tableTransFld.FID_FLAGColumn] = value;
                }
            }
            public bool ACTIVE_FLAG {
                get {
                    return ((bool)(this[this.tableTransFld.ACTIVE_FLAGColumn]));
                }
                set {
                    this[this.tableTransFld.ACTIVE_FLAGColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers exist only for the nullable columns; there are none for the key columns
            /// or for the three flags that reject DBNull.
            /// </summary>
            public bool IsDTYPENull() {
                return this.IsNull(this.tableTransFld.DTYPEColumn);
            }
            public void SetDTYPENull() {
                this[this.tableTransFld.DTYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDTYPE_SHOWNNull() {
                return this.IsNull(this.tableTransFld.DTYPE_SHOWNColumn);
            }
            public void SetDTYPE_SHOWNNull() {
                this[this.tableTransFld.DTYPE_SHOWNColumn] = global::System.Convert.DBNull;
            }
            public bool IsMIN_LENNull() {
                return this.IsNull(this.tableTransFld.MIN_LENColumn);
            }
            public void SetMIN_LENNull() {
                this[this.tableTransFld.MIN_LENColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLDLENNull() {
                return this.IsNull(this.tableTransFld.FLDLENColumn);
            }
            public void SetFLDLENNull() {
                this[this.tableTransFld.FLDLENColumn] = global::System.Convert.DBNull;
            }
            public bool IsINFLDNull() {
                return this.IsNull(this.tableTransFld.INFLDColumn);
            }
            public void SetINFLDNull() {
                this[this.tableTransFld.INFLDColumn] = global::System.Convert.DBNull;
            }
            public bool IsOUTFLDNull() {
                return this.IsNull(this.tableTransFld.OUTFLDColumn);
            }
            public void SetOUTFLDNull() {
                this[this.tableTransFld.OUTFLDColumn] = global::System.Convert.DBNull;
            }
            public bool IsMAN_FLAGNull() {
                return this.IsNull(this.tableTransFld.MAN_FLAGColumn);
            }
            public void SetMAN_FLAGNull() {
                this[this.tableTransFld.MAN_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsNBR_OCCNull() {
                return this.IsNull(this.tableTransFld.NBR_OCCColumn);
            }
            public void SetNBR_OCCNull() {
                this[this.tableTransFld.NBR_OCCColumn] = global::System.Convert.DBNull;
            }
            public bool IsALL_VALNull() {
                return this.IsNull(this.tableTransFld.ALL_VALColumn);
            }
            public void SetALL_VALNull() {
                this[this.tableTransFld.ALL_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableTransFld.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableTransFld.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsLONG_DESCRIPNull() {
                return this.IsNull(this.tableTransFld.LONG_DESCRIPColumn);
            }
            public void SetLONG_DESCRIPNull() {
                this[this.tableTransFld.LONG_DESCRIPColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransDefDataTable : global::System.Data.TypedTableBase<TransDefRow> {
            /// <summary>
            /// TRANS_NAME comes fifth in column order, after OVERRIDE_FLAG, but third in the key,
            /// and that key order shapes the Find method below.
            /// </summary>
            private global::System.Data.DataColumn columnTRANS_TYPE;
            private global::System.Data.DataColumn columnFLD_NBR;
            private global::System.Data.DataColumn columnDEF_VALUE;
            private global::System.Data.DataColumn columnOVERRIDE_FLAG;
            private global::System.Data.DataColumn columnTRANS_NAME;
            private global::System.Data.DataColumn columnAPPLY_OCC;
            public TransDefDataTable() {
                this.TableName = "TransDef";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the parsed table's name, prefix and capacity, and copies case sensitivity,
            /// locale and namespace only when they differ from its DataSet's; no columns are
            /// copied.
            /// </summary>
            internal TransDefDataTable(global::System.Data.DataTable table) {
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
            protected TransDefDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TRANS_TYPEColumn {
                get {
                    return this.columnTRANS_TYPE;
                }
            }
            public global::System.Data.DataColumn FLD_NBRColumn {
                get {
                    return this.columnFLD_NBR;
                }
            }
            public global::System.Data.DataColumn DEF_VALUEColumn {
                get {
                    return this.columnDEF_VALUE;
                }
            }
            public global::System.Data.DataColumn OVERRIDE_FLAGColumn {
                get {
                    return this.columnOVERRIDE_FLAG;
                }
            }
            public global::System.Data.DataColumn TRANS_NAMEColumn {
                get {
                    return this.columnTRANS_NAME;
                }
            }
            public global::System.Data.DataColumn APPLY_OCCColumn {
                get {
                    return this.columnAPPLY_OCC;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public TransDefRow this[int index] {
                get {
                    return ((TransDefRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The key is TRANS_TYPE, FLD_NBR, TRANS_NAME, so at most one row exists for each field
            /// number under a given type and name; a duplicate raises ConstraintException on add.
            /// </summary>
            public void AddTransDefRow(TransDefRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// The arguments follow the key, with FLD_NBR second, unlike TransFld's finder where it
            /// comes last. The typed parameters make a call with the two orders swapped fail to
            /// compile instead of searching the wrong columns.
            /// </summary>
            public TransDefRow FindByTRANS_TYPEFLD_NBRTRANS_NAME(string TRANS_TYPE, ushort FLD_NBR, string TRANS_NAME) {
                return ((TransDefRow)(this.Rows.Find(new object[] {
                            TRANS_TYPE,
                            FLD_NBR,
                            TRANS_NAME})));
            }
            public override global::System.Data.DataTable Clone() {
                TransDefDataTable cln = ((TransDefDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransDefDataTable();
            }
            internal void InitVars() {
                this.columnTRANS_TYPE = base.Columns["TRANS_TYPE"];
                this.columnFLD_NBR = base.Columns["FLD_NBR"];
                this.columnDEF_VALUE = base.Columns["DEF_VALUE"];
                this.columnOVERRIDE_FLAG = base.Columns["OVERRIDE_FLAG"];
                this.columnTRANS_NAME = base.Columns["TRANS_NAME"];
                this.columnAPPLY_OCC = base.Columns["APPLY_OCC"];
            }
            /// <summary>
            /// DEF_VALUE is the only nullable column and allows up to 1536 characters.
            /// OVERRIDE_FLAG and APPLY_OCC reject DBNull and default to false, so a new row needs
            /// only the three key values before it can be added.
            /// </summary>
            private void InitClass() {
                this.columnTRANS_TYPE = new global::System.Data.DataColumn("TRANS_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_TYPE);
                this.columnFLD_NBR = new global::System.Data.DataColumn("FLD_NBR", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NBR);
                this.columnDEF_VALUE = new global::System.Data.DataColumn("DEF_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_VALUE);
                this.columnOVERRIDE_FLAG = new global::System.Data.DataColumn("OVERRIDE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERRIDE_FLAG);
                this.columnTRANS_NAME = new global::System.Data.DataColumn("TRANS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_NAME);
                this.columnAPPLY_OCC = new global::System.Data.DataColumn("APPLY_OCC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPLY_OCC);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTRANS_TYPE,
                                this.columnFLD_NBR,
                                this.columnTRANS_NAME}, true));
                this.columnTRANS_TYPE.AllowDBNull = false;
                this.columnTRANS_TYPE.MaxLength = 3;
                this.columnFLD_NBR.AllowDBNull = false;
                this.columnDEF_VALUE.MaxLength = 1536;
                this.columnOVERRIDE_FLAG.AllowDBNull = false;
                this.columnOVERRIDE_FLAG.DefaultValue = false;
                this.columnTRANS_NAME.AllowDBNull = false;
                this.columnTRANS_NAME.MaxLength = 80;
                this.columnAPPLY_OCC.AllowDBNull = false;
                this.columnAPPLY_OCC.DefaultValue = false;
            }
            public TransDefRow NewTransDefRow() {
                return ((TransDefRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransDefRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TransDefRow);
            }
            public void RemoveTransDefRow(TransDefRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// tableTypeName is fixed to "TransDefDataTable". The diffgram wildcard has MinOccurs
            /// 1, so an instance without a diffgram element does not match this type.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "TransDefDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // This check runs only when xs already has some schema for the target namespace;
                // otherwise execution goes straight to the Add.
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
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class TransDefRow : global::System.Data.DataRow {
            private TransDefDataTable tableTransDef;
            internal TransDefRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransDef = ((TransDefDataTable)(this.Table));
            }
            public string TRANS_TYPE {
                get {
                    return ((string)(this[this.tableTransDef.TRANS_TYPEColumn]));
                }
                set {
                    this[this.tableTransDef.TRANS_TYPEColumn] = value;
                }
            }
            /// <summary>
            /// FLD_NBR, OVERRIDE_FLAG and TRANS_NAME are read with plain casts because their
            /// columns reject DBNull; on a fresh row FLD_NBR and TRANS_NAME still throw
            /// InvalidCastException until set.
            /// </summary>
            public ushort FLD_NBR {
                get {
                    return ((ushort)(this[this.tableTransDef.FLD_NBRColumn]));
                }
                set {
                    this[this.tableTransDef.FLD_NBRColumn] = value;
                }
            }
            /// <summary>
            /// DEF_VALUE is the only guarded getter in this row; IsDEF_VALUENull tells whether a
            /// value is present.
            /// </summary>
            public string DEF_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableTransDef.DEF_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_VALUE\' in table \'TransDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransDef.DEF_VALUEColumn] = value;
                }
            }
            /// <summary>
            /// OVERRIDE_FLAG starts false from the column default and cannot be cleared to DBNull,
            /// which is why no null helper exists for it.
            /// </summary>
            public bool OVERRIDE_FLAG {
                get {
                    return ((bool)(this[this.tableTransDef.OVERRIDE_FLAGColumn]));
                }
                set {
                    this[this.tableTransDef.OVERRIDE_FLAGColumn] = value;
                }
            }
            public string TRANS_NAME {
                get {
                    return ((string)(this[this.tableTransDef.TRANS_NAMEColumn]));
                }
                set {
                    this[this.tableTransDef.TRANS_NAMEColumn] = value;
                }
            }
            public bool APPLY_OCC {
                get {
                    return ((bool)(this[this.tableTransDef.APPLY_OCCColumn]));
                }
                set {
                    this[this.tableTransDef.APPLY_OCCColumn] = value;
                }
            }
            public bool IsDEF_VALUENull() {
                return this.IsNull(this.tableTransDef.DEF_VALUEColumn);
            }
            public void SetDEF_VALUENull() {
                this[this.tableTransDef.DEF_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransFldWithDefDataTable : global::System.Data.TypedTableBase<TransFldWithDefRow> {
            /// <summary>
            /// The columns reuse names from Trans, TransFld and TransDef, except that the default
            /// value column here is named DEF_VAL instead of TransDef's DEF_VALUE. The table
            /// declares no unique constraint at all.
            /// </summary>
            private global::System.Data.DataColumn columnTRANS_TYPE;
            private global::System.Data.DataColumn columnTRANS_NAME;
            private global::System.Data.DataColumn columnMESSAGE_TYPE;
            private global::System.Data.DataColumn columnFLD_NBR;
            private global::System.Data.DataColumn columnDTYPE_SHOWN;
            private global::System.Data.DataColumn columnFLDLEN;
            private global::System.Data.DataColumn columnMAN_FLAG;
            private global::System.Data.DataColumn columnNBR_OCC;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnLONG_DESCRIP;
            private global::System.Data.DataColumn columnDEF_VAL;
            private global::System.Data.DataColumn columnOVERRIDE_FLAG;
            private global::System.Data.DataColumn columnAPPLY_OCC;
            public TransFldWithDefDataTable() {
                this.TableName = "TransFldWithDef";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal TransFldWithDefDataTable(global::System.Data.DataTable table) {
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
            protected TransFldWithDefDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TRANS_TYPEColumn {
                get {
                    return this.columnTRANS_TYPE;
                }
            }
            public global::System.Data.DataColumn TRANS_NAMEColumn {
                get {
                    return this.columnTRANS_NAME;
                }
            }
            public global::System.Data.DataColumn MESSAGE_TYPEColumn {
                get {
                    return this.columnMESSAGE_TYPE;
                }
            }
            public global::System.Data.DataColumn FLD_NBRColumn {
                get {
                    return this.columnFLD_NBR;
                }
            }
            public global::System.Data.DataColumn DTYPE_SHOWNColumn {
                get {
                    return this.columnDTYPE_SHOWN;
                }
            }
            public global::System.Data.DataColumn FLDLENColumn {
                get {
                    return this.columnFLDLEN;
                }
            }
            public global::System.Data.DataColumn MAN_FLAGColumn {
                get {
                    return this.columnMAN_FLAG;
                }
            }
            public global::System.Data.DataColumn NBR_OCCColumn {
                get {
                    return this.columnNBR_OCC;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn LONG_DESCRIPColumn {
                get {
                    return this.columnLONG_DESCRIP;
                }
            }
            public global::System.Data.DataColumn DEF_VALColumn {
                get {
                    return this.columnDEF_VAL;
                }
            }
            public global::System.Data.DataColumn OVERRIDE_FLAGColumn {
                get {
                    return this.columnOVERRIDE_FLAG;
                }
            }
            public global::System.Data.DataColumn APPLY_OCCColumn {
                get {
                    return this.columnAPPLY_OCC;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public TransFldWithDefRow this[int index] {
                get {
                    return ((TransFldWithDefRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// With no primary key, adding never rejects a duplicate and there is no Find method.
            /// Rows.Find on this table throws MissingPrimaryKeyException, so lookups must scan the
            /// rows or use Select.
            /// </summary>
            public void AddTransFldWithDefRow(TransFldWithDefRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                TransFldWithDefDataTable cln = ((TransFldWithDefDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransFldWithDefDataTable();
            }
            internal void InitVars() {
                this.columnTRANS_TYPE = base.Columns["TRANS_TYPE"];
                this.columnTRANS_NAME = base.Columns["TRANS_NAME"];
                this.columnMESSAGE_TYPE = base.Columns["MESSAGE_TYPE"];
                this.columnFLD_NBR = base.Columns["FLD_NBR"];
                this.columnDTYPE_SHOWN = base.Columns["DTYPE_SHOWN"];
                this.columnFLDLEN = base.Columns["FLDLEN"];
                this.columnMAN_FLAG = base.Columns["MAN_FLAG"];
                this.columnNBR_OCC = base.Columns["NBR_OCC"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnLONG_DESCRIP = base.Columns["LONG_DESCRIP"];
                this.columnDEF_VAL = base.Columns["DEF_VAL"];
                this.columnOVERRIDE_FLAG = base.Columns["OVERRIDE_FLAG"];
                this.columnAPPLY_OCC = base.Columns["APPLY_OCC"];
            }
            /// <summary>
            /// Only FLD_NBR, OVERRIDE_FLAG and APPLY_OCC reject DBNull. TRANS_TYPE and TRANS_NAME
            /// keep the 3- and 80-character limits used elsewhere but may be DBNull here.
            /// MESSAGE_TYPE allows 10 characters, DTYPE_SHOWN 1, DESCRIP 80, LONG_DESCRIP 1024 and
            /// DEF_VAL 1536.
            /// </summary>
            private void InitClass() {
                this.columnTRANS_TYPE = new global::System.Data.DataColumn("TRANS_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_TYPE);
                this.columnTRANS_NAME = new global::System.Data.DataColumn("TRANS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_NAME);
                this.columnMESSAGE_TYPE = new global::System.Data.DataColumn("MESSAGE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMESSAGE_TYPE);
                this.columnFLD_NBR = new global::System.Data.DataColumn("FLD_NBR", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NBR);
                this.columnDTYPE_SHOWN = new global::System.Data.DataColumn("DTYPE_SHOWN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTYPE_SHOWN);
                this.columnFLDLEN = new global::System.Data.DataColumn("FLDLEN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDLEN);
                this.columnMAN_FLAG = new global::System.Data.DataColumn("MAN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAN_FLAG);
                this.columnNBR_OCC = new global::System.Data.DataColumn("NBR_OCC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNBR_OCC);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnLONG_DESCRIP = new global::System.Data.DataColumn("LONG_DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLONG_DESCRIP);
                this.columnDEF_VAL = new global::System.Data.DataColumn("DEF_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_VAL);
                this.columnOVERRIDE_FLAG = new global::System.Data.DataColumn("OVERRIDE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERRIDE_FLAG);
                this.columnAPPLY_OCC = new global::System.Data.DataColumn("APPLY_OCC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPLY_OCC);
                this.columnTRANS_TYPE.MaxLength = 3;
                this.columnTRANS_NAME.MaxLength = 80;
                this.columnMESSAGE_TYPE.MaxLength = 10;
                this.columnFLD_NBR.AllowDBNull = false;
                this.columnDTYPE_SHOWN.MaxLength = 1;
                this.columnDESCRIP.MaxLength = 80;
                this.columnLONG_DESCRIP.MaxLength = 1024;
                this.columnDEF_VAL.MaxLength = 1536;
                this.columnOVERRIDE_FLAG.AllowDBNull = false;
                this.columnOVERRIDE_FLAG.DefaultValue = false;
                this.columnAPPLY_OCC.AllowDBNull = false;
                this.columnAPPLY_OCC.DefaultValue = false;
            }
            /// <summary>
            /// A new row has OVERRIDE_FLAG and APPLY_OCC set to false, while FLD_NBR is DBNull and
            /// has no default, so FLD_NBR must be set before the row is added or
            /// NoNullAllowedException follows.
            /// </summary>
            public TransFldWithDefRow NewTransFldWithDefRow() {
                return ((TransFldWithDefRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransFldWithDefRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TransFldWithDefRow);
            }
            public void RemoveTransFldWithDefRow(TransFldWithDefRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Differs from the other table schema methods only in the fixed tableTypeName
            /// "TransFldWithDefDataTable"; like them, it registers the whole set's schema rather
            /// than one for this table.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "TransFldWithDefDataTable";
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
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class TransFldWithDefRow : global::System.Data.DataRow {
            private TransFldWithDefDataTable tableTransFldWithDef;
            internal TransFldWithDefRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransFldWithDef = ((TransFldWithDefDataTable)(this.Table));
            }
            /// <summary>
            /// Unlike in the keyed tables, TRANS_TYPE and TRANS_NAME may be DBNull here, so their
            /// getters carry the StrongTypingException guard and the row offers IsTRANS_TYPENull
            /// and IsTRANS_NAMENull.
            /// </summary>
            public string TRANS_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.TRANS_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRANS_TYPE\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.TRANS_TYPEColumn] = value;
                }
            }
            public string TRANS_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.TRANS_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRANS_NAME\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.TRANS_NAMEColumn] = value;
                }
            }
            public string MESSAGE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.MESSAGE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MESSAGE_TYPE\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.MESSAGE_TYPEColumn] = value;
                }
            }
            /// <summary>
            /// FLD_NBR is the only identifying column here that rejects DBNull, and it is read by
            /// plain unboxing to ushort.
            /// </summary>
            public ushort FLD_NBR {
                get {
                    return ((ushort)(this[this.tableTransFldWithDef.FLD_NBRColumn]));
                }
                set {
                    this[this.tableTransFldWithDef.FLD_NBRColumn] = value;
                }
            }
            public string DTYPE_SHOWN {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.DTYPE_SHOWNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DTYPE_SHOWN\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.DTYPE_SHOWNColumn] = value;
                }
            }
            public int FLDLEN {
                get {
                    try {
                        return ((int)(this[this.tableTransFldWithDef.FLDLENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLDLEN\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.FLDLENColumn] = value;
                }
            }
            public bool MAN_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableTransFldWithDef.MAN_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAN_FLAG\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.MAN_FLAGColumn] = value;
                }
            }
            public int NBR_OCC {
                get {
                    try {
                        return ((int)(this[this.tableTransFldWithDef.NBR_OCCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NBR_OCC\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.NBR_OCCColumn] = value;
                }
            }
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.DESCRIPColumn] = value;
                }
            }
            public string LONG_DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.LONG_DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LONG_DESCRIP\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.LONG_DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// DEF_VAL is guarded like the other nullable strings, so reading it on a row with no
            /// value throws StrongTypingException.
            /// </summary>
            public string DEF_VAL {
                get {
                    try {
                        return ((string)(this[this.tableTransFldWithDef.DEF_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_VAL\' in table \'TransFldWithDef\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransFldWithDef.DEF_VALColumn] = value;
                }
            }
            /// <summary>
            /// OVERRIDE_FLAG and APPLY_OCC default to false and reject DBNull, so both are read
            /// with a plain cast and have no null helpers.
            /// </summary>
            public bool OVERRIDE_FLAG {
                get {
                    return ((bool)(this[this.tableTransFldWithDef.OVERRIDE_FLAGColumn]));
                }
                set {
                    this[this.tableTransFldWithDef.OVERRIDE_FLAGColumn] = value;
                }
            }
            public bool APPLY_OCC {
                get {
                    return ((bool)(this[this.tableTransFldWithDef.APPLY_OCCColumn]));
                }
                set {
                    this[this.tableTransFldWithDef.APPLY_OCCColumn] = value;
                }
            }
            /// <summary>
            /// The null helpers cover every nullable column in this row, including TRANS_TYPE and
            /// TRANS_NAME.
            /// </summary>
            public bool IsTRANS_TYPENull() {
                return this.IsNull(this.tableTransFldWithDef.TRANS_TYPEColumn);
            }
            public void SetTRANS_TYPENull() {
                this[this.tableTransFldWithDef.TRANS_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsTRANS_NAMENull() {
                return this.IsNull(this.tableTransFldWithDef.TRANS_NAMEColumn);
            }
            public void SetTRANS_NAMENull() {
                this[this.tableTransFldWithDef.TRANS_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsMESSAGE_TYPENull() {
                return this.IsNull(this.tableTransFldWithDef.MESSAGE_TYPEColumn);
            }
            public void SetMESSAGE_TYPENull() {
                this[this.tableTransFldWithDef.MESSAGE_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsDTYPE_SHOWNNull() {
                return this.IsNull(this.tableTransFldWithDef.DTYPE_SHOWNColumn);
            }
            public void SetDTYPE_SHOWNNull() {
                this[this.tableTransFldWithDef.DTYPE_SHOWNColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLDLENNull() {
                return this.IsNull(this.tableTransFldWithDef.FLDLENColumn);
            }
            public void SetFLDLENNull() {
                this[this.tableTransFldWithDef.FLDLENColumn] = global::System.Convert.DBNull;
            }
            public bool IsMAN_FLAGNull() {
                return this.IsNull(this.tableTransFldWithDef.MAN_FLAGColumn);
            }
            public void SetMAN_FLAGNull() {
                this[this.tableTransFldWithDef.MAN_FLAGColumn] = global::System.Convert.DBNull;
            }
            public bool IsNBR_OCCNull() {
                return this.IsNull(this.tableTransFldWithDef.NBR_OCCColumn);
            }
            public void SetNBR_OCCNull() {
                this[this.tableTransFldWithDef.NBR_OCCColumn] = global::System.Convert.DBNull;
            }
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableTransFldWithDef.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableTransFldWithDef.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsLONG_DESCRIPNull() {
                return this.IsNull(this.tableTransFldWithDef.LONG_DESCRIPColumn);
            }
            public void SetLONG_DESCRIPNull() {
                this[this.tableTransFldWithDef.LONG_DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsDEF_VALNull() {
                return this.IsNull(this.tableTransFldWithDef.DEF_VALColumn);
            }
            public void SetDEF_VALNull() {
                this[this.tableTransFldWithDef.DEF_VALColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransLogDataTable : global::System.Data.TypedTableBase<TransLogRow> {
            /// <summary>
            /// LOG_ID is a Guid key, LOG_DATE a DateTime, OPEN_FLAG a bool, and MESSAGE holds text
            /// of up to 32000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnLOG_ID;
            private global::System.Data.DataColumn columnLOG_DATE;
            private global::System.Data.DataColumn columnTRANS_TYPE;
            private global::System.Data.DataColumn columnTRANS_NAME;
            private global::System.Data.DataColumn columnOPEN_FLAG;
            private global::System.Data.DataColumn columnMESSAGE;
            public TransLogDataTable() {
                this.TableName = "TransLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal TransLogDataTable(global::System.Data.DataTable table) {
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
            protected TransLogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn LOG_IDColumn {
                get {
                    return this.columnLOG_ID;
                }
            }
            public global::System.Data.DataColumn LOG_DATEColumn {
                get {
                    return this.columnLOG_DATE;
                }
            }
            public global::System.Data.DataColumn TRANS_TYPEColumn {
                get {
                    return this.columnTRANS_TYPE;
                }
            }
            public global::System.Data.DataColumn TRANS_NAMEColumn {
                get {
                    return this.columnTRANS_NAME;
                }
            }
            public global::System.Data.DataColumn OPEN_FLAGColumn {
                get {
                    return this.columnOPEN_FLAG;
                }
            }
            public global::System.Data.DataColumn MESSAGEColumn {
                get {
                    return this.columnMESSAGE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public TransLogRow this[int index] {
                get {
                    return ((TransLogRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding checks the LOG_ID key. Neither LOG_ID nor LOG_DATE has a default, so both
            /// must be assigned first or the add fails with NoNullAllowedException. No Guid is
            /// generated here, so the caller supplies one, for example from Guid.NewGuid().
            /// </summary>
            public void AddTransLogRow(TransLogRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Finds a row by the single Guid key and returns null when no row has that LOG_ID.
            /// </summary>
            public TransLogRow FindByLOG_ID(global::System.Guid LOG_ID) {
                return ((TransLogRow)(this.Rows.Find(new object[] {
                            LOG_ID})));
            }
            public override global::System.Data.DataTable Clone() {
                TransLogDataTable cln = ((TransLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransLogDataTable();
            }
            internal void InitVars() {
                this.columnLOG_ID = base.Columns["LOG_ID"];
                this.columnLOG_DATE = base.Columns["LOG_DATE"];
                this.columnTRANS_TYPE = base.Columns["TRANS_TYPE"];
                this.columnTRANS_NAME = base.Columns["TRANS_NAME"];
                this.columnOPEN_FLAG = base.Columns["OPEN_FLAG"];
                this.columnMESSAGE = base.Columns["MESSAGE"];
            }
            /// <summary>
            /// The constraint over LOG_ID is the primary key, and Unique = true states the same
            /// rule on the column. OPEN_FLAG rejects DBNull and defaults to true, so a new log row
            /// reads true there until it is changed.
            /// </summary>
            private void InitClass() {
                this.columnLOG_ID = new global::System.Data.DataColumn("LOG_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOG_ID);
                this.columnLOG_DATE = new global::System.Data.DataColumn("LOG_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOG_DATE);
                this.columnTRANS_TYPE = new global::System.Data.DataColumn("TRANS_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_TYPE);
                this.columnTRANS_NAME = new global::System.Data.DataColumn("TRANS_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANS_NAME);
                this.columnOPEN_FLAG = new global::System.Data.DataColumn("OPEN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPEN_FLAG);
                this.columnMESSAGE = new global::System.Data.DataColumn("MESSAGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMESSAGE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLOG_ID}, true));
                this.columnLOG_ID.AllowDBNull = false;
                this.columnLOG_ID.Unique = true;
                this.columnLOG_DATE.AllowDBNull = false;
                this.columnTRANS_TYPE.MaxLength = 3;
                this.columnTRANS_NAME.MaxLength = 80;
                this.columnOPEN_FLAG.AllowDBNull = false;
                this.columnOPEN_FLAG.DefaultValue = true;
                this.columnMESSAGE.MaxLength = 32000;
            }
            public TransLogRow NewTransLogRow() {
                return ((TransLogRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransLogRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TransLogRow);
            }
            public void RemoveTransLogRow(TransLogRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// tableTypeName is fixed to "TransLogDataTable"; everything else, including the
            /// TransactionDataSet built per call, matches the other table schema methods.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "TransLogDataTable";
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
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class TransLogRow : global::System.Data.DataRow {
            private TransLogDataTable tableTransLog;
            internal TransLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransLog = ((TransLogDataTable)(this.Table));
            }
            /// <summary>
            /// LOG_ID and LOG_DATE are unboxed without a guard. A row from NewTransLogRow holds
            /// DBNull in both until they are assigned, so reading them first throws
            /// InvalidCastException.
            /// </summary>
            public global::System.Guid LOG_ID {
                get {
                    return ((global::System.Guid)(this[this.tableTransLog.LOG_IDColumn]));
                }
                set {
                    this[this.tableTransLog.LOG_IDColumn] = value;
                }
            }
            public global::System.DateTime LOG_DATE {
                get {
                    return ((global::System.DateTime)(this[this.tableTransLog.LOG_DATEColumn]));
                }
                set {
                    this[this.tableTransLog.LOG_DATEColumn] = value;
                }
            }
            /// <summary>
            /// TRANS_TYPE and TRANS_NAME may be DBNull in this table, unlike in Trans, so their
            /// getters are guarded.
            /// </summary>
            public string TRANS_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTransLog.TRANS_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRANS_TYPE\' in table \'TransLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransLog.TRANS_TYPEColumn] = value;
                }
            }
            public string TRANS_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTransLog.TRANS_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRANS_NAME\' in table \'TransLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransLog.TRANS_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// OPEN_FLAG is never DBNull, since the column rejects it and defaults to true, so a
            /// plain cast is enough.
            /// </summary>
            public bool OPEN_FLAG {
                get {
                    return ((bool)(this[this.tableTransLog.OPEN_FLAGColumn]));
                }
                set {
                    this[this.tableTransLog.OPEN_FLAGColumn] = value;
                }
            }
            /// <summary>
            /// MESSAGE may be DBNull and holds at most 32000 characters; a longer string is
            /// rejected when assigned.
            /// </summary>
            public string MESSAGE {
                get {
                    try {
                        return ((string)(this[this.tableTransLog.MESSAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MESSAGE\' in table \'TransLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransLog.MESSAGEColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers exist for TRANS_TYPE, TRANS_NAME and MESSAGE only, the three columns of
            /// this table that accept DBNull.
            /// </summary>
            public bool IsTRANS_TYPENull() {
                return this.IsNull(this.tableTransLog.TRANS_TYPEColumn);
            }
            public void SetTRANS_TYPENull() {
                this[this.tableTransLog.TRANS_TYPEColumn] = global::System.Convert.DBNull;
            }
            public bool IsTRANS_NAMENull() {
                return this.IsNull(this.tableTransLog.TRANS_NAMEColumn);
            }
            public void SetTRANS_NAMENull() {
                this[this.tableTransLog.TRANS_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsMESSAGENull() {
                return this.IsNull(this.tableTransLog.MESSAGEColumn);
            }
            public void SetMESSAGENull() {
                this[this.tableTransLog.MESSAGEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OpenShipIndexInUseDataTable : global::System.Data.TypedTableBase<OpenShipIndexInUseRow> {
            /// <summary>
            /// Three columns, all of which reject DBNull: a string key of up to 20 characters, a
            /// one-character SHIPMENT_TYPE and a Guid SHIPMENT_KEY.
            /// </summary>
            private global::System.Data.DataColumn columnOPENSHIPINDEX;
            private global::System.Data.DataColumn columnSHIPMENT_TYPE;
            private global::System.Data.DataColumn columnSHIPMENT_KEY;
            public OpenShipIndexInUseDataTable() {
                this.TableName = "OpenShipIndexInUse";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal OpenShipIndexInUseDataTable(global::System.Data.DataTable table) {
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
            protected OpenShipIndexInUseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn OPENSHIPINDEXColumn {
                get {
                    return this.columnOPENSHIPINDEX;
                }
            }
            public global::System.Data.DataColumn SHIPMENT_TYPEColumn {
                get {
                    return this.columnSHIPMENT_TYPE;
                }
            }
            public global::System.Data.DataColumn SHIPMENT_KEYColumn {
                get {
                    return this.columnSHIPMENT_KEY;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public OpenShipIndexInUseRow this[int index] {
                get {
                    return ((OpenShipIndexInUseRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding checks the OPENSHIPINDEX key. InitClass never sets CaseSensitive, so in a set
            /// built by its constructor the default of false applies: "ab12" and "AB12" count as
            /// the same key, and the second add raises ConstraintException.
            /// </summary>
            public void AddOpenShipIndexInUseRow(OpenShipIndexInUseRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Lookup follows the same case rule as the key constraint and returns null when no row
            /// matches.
            /// </summary>
            public OpenShipIndexInUseRow FindByOPENSHIPINDEX(string OPENSHIPINDEX) {
                return ((OpenShipIndexInUseRow)(this.Rows.Find(new object[] {
                            OPENSHIPINDEX})));
            }
            public override global::System.Data.DataTable Clone() {
                OpenShipIndexInUseDataTable cln = ((OpenShipIndexInUseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new OpenShipIndexInUseDataTable();
            }
            internal void InitVars() {
                this.columnOPENSHIPINDEX = base.Columns["OPENSHIPINDEX"];
                this.columnSHIPMENT_TYPE = base.Columns["SHIPMENT_TYPE"];
                this.columnSHIPMENT_KEY = base.Columns["SHIPMENT_KEY"];
            }
            /// <summary>
            /// Both the primary-key constraint and Unique = true apply to OPENSHIPINDEX, and
            /// SHIPMENT_TYPE is capped at one character. None of the three columns has a default,
            /// so all must be set before a row can be added.
            /// </summary>
            private void InitClass() {
                this.columnOPENSHIPINDEX = new global::System.Data.DataColumn("OPENSHIPINDEX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPENSHIPINDEX);
                this.columnSHIPMENT_TYPE = new global::System.Data.DataColumn("SHIPMENT_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMENT_TYPE);
                this.columnSHIPMENT_KEY = new global::System.Data.DataColumn("SHIPMENT_KEY", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMENT_KEY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOPENSHIPINDEX}, true));
                this.columnOPENSHIPINDEX.AllowDBNull = false;
                this.columnOPENSHIPINDEX.Unique = true;
                this.columnOPENSHIPINDEX.MaxLength = 20;
                this.columnSHIPMENT_TYPE.AllowDBNull = false;
                this.columnSHIPMENT_TYPE.MaxLength = 1;
                this.columnSHIPMENT_KEY.AllowDBNull = false;
            }
            public OpenShipIndexInUseRow NewOpenShipIndexInUseRow() {
                return ((OpenShipIndexInUseRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OpenShipIndexInUseRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(OpenShipIndexInUseRow);
            }
            public void RemoveOpenShipIndexInUseRow(OpenShipIndexInUseRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// tableTypeName is fixed to "OpenShipIndexInUseDataTable"; the namespace attribute
            /// takes its fixed value from a freshly built set.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "OpenShipIndexInUseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison reserialises every schema that xs holds under the target
                // namespace on each call, so the cost grows with the number of such schemas.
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
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class OpenShipIndexInUseRow : global::System.Data.DataRow {
            private OpenShipIndexInUseDataTable tableOpenShipIndexInUse;
            internal OpenShipIndexInUseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOpenShipIndexInUse = ((OpenShipIndexInUseDataTable)(this.Table));
            }
            /// <summary>
            /// No getter in this row is guarded and there are no IsNull helpers, since every column
            /// rejects DBNull. On a fresh row, each read throws InvalidCastException until the
            /// value is set.
            /// </summary>
            public string OPENSHIPINDEX {
                get {
                    return ((string)(this[this.tableOpenShipIndexInUse.OPENSHIPINDEXColumn]));
                }
                set {
                    this[this.tableOpenShipIndexInUse.OPENSHIPINDEXColumn] = value;
                }
            }
            public string SHIPMENT_TYPE {
                get {
                    return ((string)(this[this.tableOpenShipIndexInUse.SHIPMENT_TYPEColumn]));
                }
                set {
                    this[this.tableOpenShipIndexInUse.SHIPMENT_TYPEColumn] = value;
                }
            }
            public global::System.Guid SHIPMENT_KEY {
                get {
                    return ((global::System.Guid)(this[this.tableOpenShipIndexInUse.SHIPMENT_KEYColumn]));
                }
                set {
                    this[this.tableOpenShipIndexInUse.SHIPMENT_KEYColumn] = value;
                }
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PackageShipmentViewDataTable : global::System.Data.TypedTableBase<PackageShipmentViewRow> {
            /// <summary>
            /// PACK_ID and SHIPMEN_ID are Guids, CROSS_NBR and MASTER_NBR are strings of up to 34
            /// characters, PACKAGE_NBR is an int and SHIP_STAT is one character.
            /// </summary>
            private global::System.Data.DataColumn columnPACK_ID;
            private global::System.Data.DataColumn columnCROSS_NBR;
            private global::System.Data.DataColumn columnPACKAGE_NBR;
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnSHIP_STAT;
            public PackageShipmentViewDataTable() {
                this.TableName = "PackageShipmentView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal PackageShipmentViewDataTable(global::System.Data.DataTable table) {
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
            protected PackageShipmentViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn PACKAGE_NBRColumn {
                get {
                    return this.columnPACKAGE_NBR;
                }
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
            public global::System.Data.DataColumn SHIP_STATColumn {
                get {
                    return this.columnSHIP_STAT;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public PackageShipmentViewRow this[int index] {
                get {
                    return ((PackageShipmentViewRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding checks the PACK_ID key. PACK_ID and SHIPMEN_ID have no default, so both must
            /// be set first.
            /// </summary>
            public void AddPackageShipmentViewRow(PackageShipmentViewRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Finds by PACK_ID only. Several rows may share a SHIPMEN_ID, because that column is
            /// required but not unique.
            /// </summary>
            public PackageShipmentViewRow FindByPACK_ID(global::System.Guid PACK_ID) {
                return ((PackageShipmentViewRow)(this.Rows.Find(new object[] {
                            PACK_ID})));
            }
            public override global::System.Data.DataTable Clone() {
                PackageShipmentViewDataTable cln = ((PackageShipmentViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PackageShipmentViewDataTable();
            }
            internal void InitVars() {
                this.columnPACK_ID = base.Columns["PACK_ID"];
                this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
                this.columnPACKAGE_NBR = base.Columns["PACKAGE_NBR"];
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
            }
            /// <summary>
            /// The key is on PACK_ID, with Unique also set. SHIPMEN_ID rejects DBNull, while
            /// CROSS_NBR, PACKAGE_NBR, MASTER_NBR and SHIP_STAT accept it.
            /// </summary>
            private void InitClass() {
                this.columnPACK_ID = new global::System.Data.DataColumn("PACK_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACK_ID);
                this.columnCROSS_NBR = new global::System.Data.DataColumn("CROSS_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCROSS_NBR);
                this.columnPACKAGE_NBR = new global::System.Data.DataColumn("PACKAGE_NBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACKAGE_NBR);
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnSHIP_STAT = new global::System.Data.DataColumn("SHIP_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_STAT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPACK_ID}, true));
                this.columnPACK_ID.AllowDBNull = false;
                this.columnPACK_ID.Unique = true;
                this.columnCROSS_NBR.MaxLength = 34;
                this.columnSHIPMEN_ID.AllowDBNull = false;
                this.columnMASTER_NBR.MaxLength = 34;
                this.columnSHIP_STAT.MaxLength = 1;
            }
            public PackageShipmentViewRow NewPackageShipmentViewRow() {
                return ((PackageShipmentViewRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PackageShipmentViewRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PackageShipmentViewRow);
            }
            public void RemovePackageShipmentViewRow(PackageShipmentViewRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// tableTypeName is fixed to "PackageShipmentViewDataTable"; the type and the schema
            /// registration follow the same rules as the other six tables.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TransactionDataSet ds = new TransactionDataSet();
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
                attribute2.FixedValue = "PackageShipmentViewDataTable";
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
                // When no byte-identical schema was found, the set's schema is added to xs before
                // the wildcard type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        public partial class PackageShipmentViewRow : global::System.Data.DataRow {
            private PackageShipmentViewDataTable tablePackageShipmentView;
            internal PackageShipmentViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePackageShipmentView = ((PackageShipmentViewDataTable)(this.Table));
            }
            /// <summary>
            /// PACK_ID and SHIPMEN_ID unbox directly to Guid, and on a fresh row both throw
            /// InvalidCastException until assigned. The other four properties are guarded and have
            /// IsNull and SetNull helpers.
            /// </summary>
            public global::System.Guid PACK_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePackageShipmentView.PACK_IDColumn]));
                }
                set {
                    this[this.tablePackageShipmentView.PACK_IDColumn] = value;
                }
            }
            public string CROSS_NBR {
                get {
                    try {
                        return ((string)(this[this.tablePackageShipmentView.CROSS_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CROSS_NBR\' in table \'PackageShipmentView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageShipmentView.CROSS_NBRColumn] = value;
                }
            }
            /// <summary>
            /// PACKAGE_NBR is an int that may be DBNull; testing IsPACKAGE_NBRNull before reading
            /// avoids StrongTypingException.
            /// </summary>
            public int PACKAGE_NBR {
                get {
                    try {
                        return ((int)(this[this.tablePackageShipmentView.PACKAGE_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACKAGE_NBR\' in table \'PackageShipmentView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageShipmentView.PACKAGE_NBRColumn] = value;
                }
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePackageShipmentView.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tablePackageShipmentView.SHIPMEN_IDColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tablePackageShipmentView.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'PackageShipmentView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageShipmentView.MASTER_NBRColumn] = value;
                }
            }
            public string SHIP_STAT {
                get {
                    try {
                        return ((string)(this[this.tablePackageShipmentView.SHIP_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_STAT\' in table \'PackageShipmentView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageShipmentView.SHIP_STATColumn] = value;
                }
            }
            /// <summary>
            /// Null helpers cover CROSS_NBR, PACKAGE_NBR, MASTER_NBR and SHIP_STAT; the two Guid
            /// columns reject DBNull and have none.
            /// </summary>
            public bool IsCROSS_NBRNull() {
                return this.IsNull(this.tablePackageShipmentView.CROSS_NBRColumn);
            }
            public void SetCROSS_NBRNull() {
                this[this.tablePackageShipmentView.CROSS_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsPACKAGE_NBRNull() {
                return this.IsNull(this.tablePackageShipmentView.PACKAGE_NBRColumn);
            }
            public void SetPACKAGE_NBRNull() {
                this[this.tablePackageShipmentView.PACKAGE_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tablePackageShipmentView.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tablePackageShipmentView.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsSHIP_STATNull() {
                return this.IsNull(this.tablePackageShipmentView.SHIP_STATColumn);
            }
            public void SetSHIP_STATNull() {
                this[this.tablePackageShipmentView.SHIP_STATColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
