/*
 * Keeps rows of one table, SCO, in memory: three text key columns and three true/false flags, with
 * the three text columns as the primary key. The outer data set builds or restores that table and
 * keeps a direct reference to it in tableSCO. The SCODataTable class holds references to its own
 * columns. SCORow reads and writes values through those column references. Every path that can
 * replace the table or its columns calls an InitVars method afterwards to rebind those references
 * by name, so callers never hold references to objects that have been discarded.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SkipCarryOtherDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SkipCarryOtherDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Direct reference to the SCO table, returned by the SCO property. It is null when Tables
        /// has no table of that name. InitVars refreshes it, and it is never looked up on each
        /// access.
        /// </summary>
        private SCODataTable tableSCO;
        /// <summary>
        /// Backing field for SchemaSerializationMode. The default, IncludeSchema, chooses the
        /// schema-rebuilding branch in the serialization constructor and in ReadXmlSerializable.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit wrap InitClass so the table, its columns and its constraint are
        /// set up as one batch. The collection handlers are attached only after the schema exists.
        /// </summary>
        public SkipCarryOtherDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Passing false to the base constructor stops DataSet from building a schema on its own.
        /// This constructor then restores the schema in one of two ways, depending on how the data
        /// was serialized.
        /// </summary>
        protected SkipCarryOtherDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the base class has already restored the tables. The
            // table's own deserialization constructor has already bound its columns, so
            // InitVars(false) only re-reads tableSCO.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path stores the schema as a string under the "XmlSchema" entry. That string
            // is parsed below before any row data is loaded.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a scratch DataSet. A typed
            // SCODataTable then takes the place of the plain table of the same name, so that rows
            // come back as SCORow. Data-set-level settings are copied, and Merge brings in the
            // columns plus any extra tables, because MissingSchemaAction is Add.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SCO"] != null)) {
                    // This constructor copies only table-level properties and creates no columns.
                    // The columns arrive through the Merge call further down.
                    base.Tables.Add(new SCODataTable(ds.Tables["SCO"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the SCO columns exist for
                // SCODataTable.InitVars to bind.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data. It must come after the schema is in place, because the rows need
            // the columns to exist first.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached reference rather than looking it up in Tables, so it is null while no
        /// SCO table is present.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SCODataTable SCO {
            get {
                return this.tableSCO;
            }
        }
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
        /// Rebuilds the fixed schema through InitClass. It uses the same BeginInit and EndInit
        /// bracketing as the public constructor.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// The base Clone copies the schema, but the clone's tableSCO field does not yet point at
        /// the clone's own table, so InitVars rebinds it. SchemaSerializationMode lives in a field
        /// rather than in the schema, so it is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            SkipCarryOtherDataSet cln = ((SkipCarryOtherDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations hides both collections from
        /// designer serialization.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// With IncludeSchema, Reset first clears the current tables, so the typed table is rebuilt
        /// from the incoming XML exactly as in the serialization constructor. Otherwise ReadXml
        /// loads into the existing schema and InitVars rebinds the references afterwards.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SCO"] != null)) {
                    base.Tables.Add(new SCODataTable(ds.Tables["SCO"]));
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
        /// Writes this data set's schema into memory and parses it back into an XmlSchema object.
        /// Setting Position to 0 is required: without it the reader would start at the end of the
        /// stream and find nothing.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// With initTable set to false, only tableSCO is refreshed and the table's column
        /// references are left alone. The binary deserialization path uses this because those
        /// columns are already bound. If no SCO table exists, tableSCO becomes null and nothing
        /// else runs.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableSCO = ((SCODataTable)(base.Tables["SCO"]));
            if ((initTable == true)) {
                if ((this.tableSCO != null)) {
                    this.tableSCO.InitVars();
                }
            }
        }
        /// <summary>
        /// Sets the name, namespace and constraint enforcement used by schema export, then creates
        /// and registers the single SCO table.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "SkipCarryOtherDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SkipCarryOtherDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSCO = new SCODataTable();
            base.Tables.Add(this.tableSCO);
        }
        private bool ShouldSerializeSCO() {
            return false;
        }
        /// <summary>
        /// Reacts only to removals. When the SCO table is removed, InitVars sets tableSCO to null
        /// instead of leaving it pointing at a detached table.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Supplies the XML serialization schema for this type. It returns a complex type that
        /// holds any content in the data set's namespace. It adds the data set's own schema to xs
        /// unless a schema with the same target namespace that serializes to the same bytes is
        /// already present.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SkipCarryOtherDataSet ds = new SkipCarryOtherDataSet();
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
                    // The candidate schema goes into s1 once. Each existing schema for that
                    // namespace is written into s2 and compared with it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Empties s2 so it can be reused for each candidate schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different byte length cannot match, so they are skipped
                        // without reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition does all the work. Each test
                            // reads one byte from each stream, and the loop stops at the end of s1
                            // or at the first pair of bytes that differ.
                            for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match, so the existing schema
                            // is reused and nothing is added to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit path, including the early return on a
                    // match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for this namespace, or when none of its schemas
            // compared equal.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SCODataTable : global::System.Data.TypedTableBase<SCORow> {
            /// <summary>
            /// Column references used by the SCORow properties and by the Column properties below.
            /// InitClass creates them and InitVars rebinds them by name.
            /// </summary>
            private global::System.Data.DataColumn columnUSER_ID;
            private global::System.Data.DataColumn columnFORM_NAME;
            private global::System.Data.DataColumn columnPREF_NAME;
            private global::System.Data.DataColumn columnSKIP;
            private global::System.Data.DataColumn columnCARRY;
            private global::System.Data.DataColumn columnOTHER;
            public SCODataTable() {
                this.TableName = "SCO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Used when a plain table read from a schema becomes typed. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the owning data set, so values that
            /// match stay inherited. The source table must belong to a DataSet. No columns are
            /// created here.
            /// </summary>
            internal SCODataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores the columns from serialized data. InitVars then points
            /// the column fields at them.
            /// </summary>
            protected SCODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            public global::System.Data.DataColumn FORM_NAMEColumn {
                get {
                    return this.columnFORM_NAME;
                }
            }
            public global::System.Data.DataColumn PREF_NAMEColumn {
                get {
                    return this.columnPREF_NAME;
                }
            }
            public global::System.Data.DataColumn SKIPColumn {
                get {
                    return this.columnSKIP;
                }
            }
            public global::System.Data.DataColumn CARRYColumn {
                get {
                    return this.columnCARRY;
                }
            }
            public global::System.Data.DataColumn OTHERColumn {
                get {
                    return this.columnOTHER;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the row at that position. An index outside the range 0 to Count minus 1 fails
            /// in the underlying Rows collection.
            /// </summary>
            public SCORow this[int index] {
                get {
                    return ((SCORow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rows.Add enforces the table's constraints. A second row with the same three key
            /// values raises a ConstraintException, and a key left unset raises a
            /// NoNullAllowedException.
            /// </summary>
            public void AddSCORow(SCORow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Looks the row up by primary key. The values must be given in key order: USER_ID,
            /// FORM_NAME, PREF_NAME. Returns null when no row has those three values.
            /// </summary>
            public SCORow FindByUSER_IDFORM_NAMEPREF_NAME(string USER_ID, string FORM_NAME, string PREF_NAME) {
                return ((SCORow)(this.Rows.Find(new object[] {
                            USER_ID,
                            FORM_NAME,
                            PREF_NAME})));
            }
            /// <summary>
            /// The clone has new column objects, so InitVars replaces the fields copied from the
            /// source table with references to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                SCODataTable cln = ((SCODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// The base class calls this when it needs a new instance, so copies stay SCODataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new SCODataTable();
            }
            /// <summary>
            /// Rebinds each column field by name. A field becomes null if its column is absent.
            /// </summary>
            internal void InitVars() {
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnFORM_NAME = base.Columns["FORM_NAME"];
                this.columnPREF_NAME = base.Columns["PREF_NAME"];
                this.columnSKIP = base.Columns["SKIP"];
                this.columnCARRY = base.Columns["CARRY"];
                this.columnOTHER = base.Columns["OTHER"];
            }
            /// <summary>
            /// The UniqueConstraint is created with its last argument true, so it also makes
            /// USER_ID, FORM_NAME and PREF_NAME the primary key used by Find. MaxLength rejects
            /// USER_ID values longer than 10 characters and the two name columns beyond 80. The
            /// three flags default to false, so a new row only needs its keys set before it is
            /// added.
            /// </summary>
            private void InitClass() {
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_ID);
                this.columnFORM_NAME = new global::System.Data.DataColumn("FORM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORM_NAME);
                this.columnPREF_NAME = new global::System.Data.DataColumn("PREF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_NAME);
                this.columnSKIP = new global::System.Data.DataColumn("SKIP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSKIP);
                this.columnCARRY = new global::System.Data.DataColumn("CARRY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARRY);
                this.columnOTHER = new global::System.Data.DataColumn("OTHER", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTHER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSER_ID,
                                this.columnFORM_NAME,
                                this.columnPREF_NAME}, true));
                this.columnUSER_ID.AllowDBNull = false;
                this.columnUSER_ID.MaxLength = 10;
                this.columnFORM_NAME.AllowDBNull = false;
                this.columnFORM_NAME.MaxLength = 80;
                this.columnPREF_NAME.AllowDBNull = false;
                this.columnPREF_NAME.MaxLength = 80;
                this.columnSKIP.AllowDBNull = false;
                this.columnSKIP.DefaultValue = false;
                this.columnCARRY.AllowDBNull = false;
                this.columnCARRY.DefaultValue = false;
                this.columnOTHER.AllowDBNull = false;
                this.columnOTHER.DefaultValue = false;
            }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is an SCORow. The row stays
            /// detached until AddSCORow is called.
            /// </summary>
            public SCORow NewSCORow() {
                return ((SCORow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SCORow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(SCORow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the collection instead of marking it Deleted. A
            /// later Update therefore sends no DELETE for that row.
            /// </summary>
            public void RemoveSCORow(SCORow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Describes the table for XML serialization. The content is zero or more inline schema
            /// elements followed by at least one diffgram element. Fixed attributes carry the data
            /// set namespace and the table type name. The schema is deduplicated against xs in the
            /// same way as GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SkipCarryOtherDataSet ds = new SkipCarryOtherDataSet();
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
                attribute2.FixedValue = "SCODataTable";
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
        public partial class SCORow : global::System.Data.DataRow {
            private SCODataTable tableSCO;
            internal SCORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once, because a row never moves to another table.
                this.tableSCO = ((SCODataTable)(this.Table));
            }
            /// <summary>
            /// The key properties cast straight to string. This works because the key columns do
            /// not allow DBNull, so a stored row always holds a value.
            /// </summary>
            public string USER_ID {
                get {
                    return ((string)(this[this.tableSCO.USER_IDColumn]));
                }
                set {
                    this[this.tableSCO.USER_IDColumn] = value;
                }
            }
            public string FORM_NAME {
                get {
                    return ((string)(this[this.tableSCO.FORM_NAMEColumn]));
                }
                set {
                    this[this.tableSCO.FORM_NAMEColumn] = value;
                }
            }
            public string PREF_NAME {
                get {
                    return ((string)(this[this.tableSCO.PREF_NAMEColumn]));
                }
                set {
                    this[this.tableSCO.PREF_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// The flag properties cast to bool. Their columns do not allow DBNull and default to
            /// false, so a row read after being added always holds true or false.
            /// </summary>
            public bool SKIP {
                get {
                    return ((bool)(this[this.tableSCO.SKIPColumn]));
                }
                set {
                    this[this.tableSCO.SKIPColumn] = value;
                }
            }
            public bool CARRY {
                get {
                    return ((bool)(this[this.tableSCO.CARRYColumn]));
                }
                set {
                    this[this.tableSCO.CARRYColumn] = value;
                }
            }
            public bool OTHER {
                get {
                    return ((bool)(this[this.tableSCO.OTHERColumn]));
                }
                set {
                    this[this.tableSCO.OTHERColumn] = value;
                }
            }
        }
    }
}
