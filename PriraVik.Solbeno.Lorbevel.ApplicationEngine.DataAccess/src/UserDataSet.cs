/*
 * Holds user, user-group, user-with-level and language records in memory as four strongly typed
 * ADO.NET tables inside one DataSet, with no relations between them. UserDataSet creates the
 * tables in InitClass and caches each one in a field. InitVars re-fetches those fields by table
 * name whenever the set is rebuilt by deserialization, XML reading, cloning or the removal of a
 * table. Each typed table declares its columns once and re-binds them by name, and each typed row
 * reads and writes its values through its owning table's column references. Static schema-provider
 * methods add the set's XML schema to an XmlSchemaSet unless a matching one is already registered
 * there.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UserDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class UserDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Typed reference to the base.Tables entry named "PriraVikUser". The three fields below
        /// follow the same pattern for their tables. InitClass sets these fields when it creates
        /// the tables, and InitVars re-reads them by name. After a schema-driven load they are null
        /// for any table the incoming schema lacked, so callers of the typed properties must allow
        /// for null.
        /// </summary>
        private PriraVikUserDataTable tablePriraVikUser;

        /// <summary>
        /// Cached reference to the "PriraVikUserGroup" table; it is refreshed together with the
        /// other three by InitVars.
        /// </summary>
        private PriraVikUserGroupDataTable tablePriraVikUserGroup;

        /// <summary>
        /// Cached reference to the "PriraVikUserWithLevel" table; it is refreshed together with the
        /// other three by InitVars.
        /// </summary>
        private PriraVikUserWithLevelDataTable tablePriraVikUserWithLevel;

        /// <summary>
        /// Cached reference to the "Language" table; it is refreshed together with the other three
        /// by InitVars.
        /// </summary>
        private LanguageDataTable tableLanguage;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override, starting at IncludeSchema. Clone
        /// copies it by hand because the base class cannot see this private field. The
        /// deserialization paths decide their branch from the incoming stream's mode, not from this
        /// value.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the fixed four-table layout. InitClass runs between BeginInit and EndInit so the
        /// table additions count as one initialization. The SchemaChanged handler is attached only
        /// afterwards, so that later removals of tables or relations refresh the cached fields.
        /// </summary>
        public UserDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance is shared by the table and relation collections, so a Remove on
            // either collection triggers the same InitVars refresh.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            // EndInit closes the initialization batch opened before InitClass.
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. It passes false to the base constructor so the base does
        /// not build a schema itself; this constructor then chooses how to rebuild the tables. The
        /// handlers are attached at the end of each branch, after the tables are in place.
        /// </summary>
        protected UserDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base has already restored the tables, and each typed table's own
            // serialization constructor has already run InitVars on its columns. InitVars(false)
            // therefore only rebinds the four table fields. This branch returns early and never
            // calls GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false skips re-resolving the columns, which the tables' serialization
                // constructors have already done.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema travels as a string under the "XmlSchema" key, and row data is
            // read afterwards by GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a plain DataSet. Each table
            // found there is then wrapped in its typed class and added, the set-level properties
            // are copied, and Merge brings in the columns and constraints. The typed wrappers
            // start with no columns, which is why Merge must run before InitVars. For example, a
            // schema without "Language" leaves tableLanguage null after InitVars.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Scratch set used only to parse the schema; its tables supply the names and
                // table-level settings for the typed wrappers.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PriraVikUser"] != null)) {
                    // The copy constructor takes only table-level settings from the parsed table;
                    // the columns and constraints arrive later through Merge.
                    base.Tables.Add(new PriraVikUserDataTable(ds.Tables["PriraVikUser"]));
                }
                if ((ds.Tables["PriraVikUserGroup"] != null)) {
                    base.Tables.Add(new PriraVikUserGroupDataTable(ds.Tables["PriraVikUserGroup"]));
                }
                if ((ds.Tables["PriraVikUserWithLevel"] != null)) {
                    base.Tables.Add(new PriraVikUserWithLevelDataTable(ds.Tables["PriraVikUserWithLevel"]));
                }
                if ((ds.Tables["Language"] != null)) {
                    base.Tables.Add(new LanguageDataTable(ds.Tables["Language"]));
                }
                // Set-level properties are copied before Merge. EnforceConstraints is therefore
                // already in its incoming state while the merged schema is applied.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds every column
                // and constraint from the parsed set into the typed tables of the same names.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs only after Merge, so the column lookups find the merged columns instead of
                // returning null.
                this.InitVars();
            }
            else {
                // With any other mode, the schema string is read straight into this set instead of
                // going through the typed-wrapper path.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after either branch has established the schema, so values
            // land in existing columns.
            this.GetSerializationData(info, context);
            // Attached last so that the table additions and merges above do not reach
            // SchemaChanged while the set is still being rebuilt.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Typed access to the cached table field; it returns null if the table was absent from a
        /// deserialized or read schema. The attributes hide the property from the designer grid but
        /// let designer serialization treat it as content. The three properties below work the same
        /// way.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriraVikUserDataTable PriraVikUser {
            get {
                return this.tablePriraVikUser;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriraVikUserGroupDataTable PriraVikUserGroup {
            get {
                return this.tablePriraVikUserGroup;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriraVikUserWithLevelDataTable PriraVikUserWithLevel {
            get {
                return this.tablePriraVikUserWithLevel;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LanguageDataTable Language {
            get {
                return this.tableLanguage;
            }
        }

        /// <summary>
        /// Get and set go only through the private field. The value is carried to clones by Clone,
        /// but incoming streams are inspected independently through
        /// DetermineSchemaSerializationMode.
        /// </summary>
        [global::System.ComponentModel.Browsable(true)]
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
        /// Hides the base property only to attach the Hidden designer attribute; it returns the
        /// very same collection as base.Tables.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: the same base collection, hidden from designer serialization.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Rebuilds the fixed four-table schema the same way the public constructor does, but
        /// without attaching the SchemaChanged handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone produces a UserDataSet with cloned table schemas. Each table is cloned
        /// through its own Clone override, which re-binds its columns. InitVars then points the
        /// clone's fields at the tables it actually holds under the four names.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            UserDataSet cln = ((UserDataSet)(base.Clone()));
            cln.InitVars();
            // Copied by hand; without this line a clone would fall back to the constructor's
            // IncludeSchema default whatever this set was set to.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps Tables out of designer serialization, since the set already
        /// creates its tables in InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same reasoning for Relations: the set defines none, and nothing needs to be emitted for
        /// them.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Read half of XML serialization. On the IncludeSchema branch, Reset removes all tables
        /// and relations. Each removal fires SchemaChanged and nulls the cached fields. The whole
        /// XML (schema and data) is then read into a scratch set, and the typed tables are rebuilt
        /// from it and filled by Merge.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset must come first; otherwise adding typed tables with the same names as the
                // existing ones would collide in base.Tables.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the deserialization constructor, this reads data as well as schema, so
                // the following Merge carries rows into the typed tables too.
                ds.ReadXml(reader);
                if ((ds.Tables["PriraVikUser"] != null)) {
                    base.Tables.Add(new PriraVikUserDataTable(ds.Tables["PriraVikUser"]));
                }
                if ((ds.Tables["PriraVikUserGroup"] != null)) {
                    base.Tables.Add(new PriraVikUserGroupDataTable(ds.Tables["PriraVikUserGroup"]));
                }
                if ((ds.Tables["PriraVikUserWithLevel"] != null)) {
                    base.Tables.Add(new PriraVikUserWithLevelDataTable(ds.Tables["PriraVikUserWithLevel"]));
                }
                if ((ds.Tables["Language"] != null)) {
                    base.Tables.Add(new LanguageDataTable(ds.Tables["Language"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add supplies both the columns and the rows,
                // because the typed wrappers were added empty.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the XML is read straight into the existing typed tables, and InitVars
                // rebinds the fields and columns afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Turns the set's schema into an XmlSchema object by writing it to a memory stream and
        /// parsing it back. Both schema-provider methods call this.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing; without this the reader would start at the end and
            // find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks each table up by name and casts it to its typed class. A missing name gives null,
        /// and a plain DataTable under one of these names makes the cast throw. When initTable is
        /// true, each found table also re-binds its column fields; false is used only on the binary
        /// deserialization path.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tablePriraVikUser = ((PriraVikUserDataTable)(base.Tables["PriraVikUser"]));
            // The column refresh is skipped for null tables, so a set missing some tables still
            // initializes the rest.
            if ((initTable == true)) {
                if ((this.tablePriraVikUser != null)) {
                    this.tablePriraVikUser.InitVars();
                }
            }
            this.tablePriraVikUserGroup = ((PriraVikUserGroupDataTable)(base.Tables["PriraVikUserGroup"]));
            if ((initTable == true)) {
                if ((this.tablePriraVikUserGroup != null)) {
                    this.tablePriraVikUserGroup.InitVars();
                }
            }
            this.tablePriraVikUserWithLevel = ((PriraVikUserWithLevelDataTable)(base.Tables["PriraVikUserWithLevel"]));
            if ((initTable == true)) {
                if ((this.tablePriraVikUserWithLevel != null)) {
                    this.tablePriraVikUserWithLevel.InitVars();
                }
            }
            this.tableLanguage = ((LanguageDataTable)(base.Tables["Language"]));
            if ((initTable == true)) {
                if ((this.tableLanguage != null)) {
                    this.tableLanguage.InitVars();
                }
            }
        }

        /// <summary>
        /// Defines the fixed layout: name, namespace, constraint enforcement and the four tables in
        /// a set order. No relations are created, so a GROUPNR in PriraVikUser is not checked
        /// against PriraVikUserGroup by this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "UserDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/UserDataSet.xsd";
            // With EnforceConstraints true, the primary keys on the group, user-with-level and
            // language tables reject duplicate or null keys as rows are added.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table field is assigned before base.Tables.Add, so the cache and the collection
            // hold the same instance from the start.
            this.tablePriraVikUser = new PriraVikUserDataTable();
            base.Tables.Add(this.tablePriraVikUser);
            this.tablePriraVikUserGroup = new PriraVikUserGroupDataTable();
            base.Tables.Add(this.tablePriraVikUserGroup);
            this.tablePriraVikUserWithLevel = new PriraVikUserWithLevelDataTable();
            base.Tables.Add(this.tablePriraVikUserWithLevel);
            this.tableLanguage = new LanguageDataTable();
            base.Tables.Add(this.tableLanguage);
        }

        /// <summary>
        /// These four private methods return false so the designer does not serialize the typed
        /// table properties; the tables come from InitClass instead.
        /// </summary>
        private bool ShouldSerializePriraVikUser() {
            return false;
        }

        private bool ShouldSerializePriraVikUserGroup() {
            return false;
        }

        private bool ShouldSerializePriraVikUserWithLevel() {
            return false;
        }

        private bool ShouldSerializeLanguage() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals. Adding a table back under one of the four names does not
        /// refresh the fields, so InitVars must be called explicitly after such an add. A removal
        /// of "Language", for example, leaves tableLanguage null once InitVars runs.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema-provider method named in the class's XmlSchemaProvider attribute. It returns a
        /// complex type holding a single xs:any in the set's namespace. As a side effect, it
        /// registers the full set schema in xs unless a matching one is already present.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            UserDataSet ds = new UserDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The single wildcard element accepts any content in the set's namespace; the detailed
            // structure lives in the schema added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // A throwaway UserDataSet supplies the schema, so the result reflects InitClass and
            // not any runtime changes to another instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared with this set's serialized schema before anything new is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is written once into s1, and each existing schema is
                    // rewritten into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 before each write stops bytes from a longer earlier schema
                        // from staying in the buffer.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Byte-by-byte comparison runs only when the lengths match. For example,
                        // 1200 against 1180 bytes skips straight to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition itself reads one byte from
                            // each stream and advances while they agree. The type is returned when
                            // s1 has been read to its end.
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
                    // The finally block closes both streams, including on the early return inside
                    // the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema matched, or when the namespace was not yet in xs at
            // all.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PriraVikUserDataTable : global::System.Data.TypedTableBase<PriraVikUserRow> {

            /// <summary>
            /// Column references that the row properties use for every read and write. InitClass
            /// sets them, and InitVars re-resolves them by name after cloning or deserialization; a
            /// column missing from the schema leaves its field null.
            /// </summary>
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnUSER_NAME;
            private global::System.Data.DataColumn columnPASSWORD;
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnLANG;
            private global::System.Data.DataColumn columnACTIVE_FLAG;
            private global::System.Data.DataColumn columnLAST_LOGON;

            /// <summary>
            /// The table name is set before InitClass, so the name is in place before any column is
            /// added.
            /// </summary>
            public PriraVikUserDataTable() {
                this.TableName = "PriraVikUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used when a table comes from an external schema. It copies only table-level
            /// settings, not columns or rows. CaseSensitive, Locale and Namespace are copied only
            /// where the source table differs from its own DataSet, so otherwise the table inherits
            /// them from the UserDataSet it joins. Locales are compared by their culture name
            /// strings. The source table must belong to a DataSet, because table.DataSet is
            /// dereferenced here.
            /// </summary>
            internal PriraVikUserDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copied only where the source table overrides its set's setting; an equal value
                // is left to be inherited.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings, not by reference, so two
                // equal cultures count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized data, and InitVars
            /// then binds the column fields to them.
            /// </summary>
            protected PriraVikUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Column accessors used by PriraVikUserRow; each returns whatever InitClass or
            /// InitVars last bound, so each can be null if its column was absent.
            /// </summary>
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }

            public global::System.Data.DataColumn USER_NAMEColumn {
                get {
                    return this.columnUSER_NAME;
                }
            }

            public global::System.Data.DataColumn PASSWORDColumn {
                get {
                    return this.columnPASSWORD;
                }
            }

            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
                }
            }

            public global::System.Data.DataColumn LANGColumn {
                get {
                    return this.columnLANG;
                }
            }

            public global::System.Data.DataColumn ACTIVE_FLAGColumn {
                get {
                    return this.columnACTIVE_FLAG;
                }
            }

            public global::System.Data.DataColumn LAST_LOGONColumn {
                get {
                    return this.columnLAST_LOGON;
                }
            }

            /// <summary>
            /// Equals Rows.Count. The Browsable attribute hides it from the designer grid.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the given position in Rows to the typed row class.
            /// </summary>
            public PriraVikUserRow this[int index] {
                get {
                    return ((PriraVikUserRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Wraps Rows.Add. The row should come from NewPriraVikUserRow on this table, and this
            /// table defines no key, so equal USERID values can be added repeatedly.
            /// </summary>
            public void AddPriraVikUserRow(PriraVikUserRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The base clone copies the schema into a new instance from CreateInstance, and
            /// InitVars rebinds the copy's column fields to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PriraVikUserDataTable cln = ((PriraVikUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base Clone and Copy produce this typed class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PriraVikUserDataTable();
            }

            /// <summary>
            /// Re-resolves every column field by name and must run whenever the column collection
            /// was rebuilt outside InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnPASSWORD = base.Columns["PASSWORD"];
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnLANG = base.Columns["LANG"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
                this.columnLAST_LOGON = base.Columns["LAST_LOGON"];
            }

            /// <summary>
            /// Adds seven columns in a fixed order. It defines no primary key or unique constraint,
            /// unlike the other three tables, so USERID may repeat or be DBNull, and there is no
            /// Find method.
            /// </summary>
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnUSER_NAME = new global::System.Data.DataColumn("USER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_NAME);
                this.columnPASSWORD = new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPASSWORD);
                // GROUPNR is a decimal here, matching the key type of PriraVikUserGroup, but no
                // relation links the two tables.
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnLANG = new global::System.Data.DataColumn("LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANG);
                // ACTIVE_FLAG is stored as bool and LAST_LOGON as DateTime; both start as DBNull
                // in a new row, so reading them before assignment throws StrongTypingException.
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                this.columnLAST_LOGON = new global::System.Data.DataColumn("LAST_LOGON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_LOGON);
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the cast always succeeds. The row is detached
            /// until it is added.
            /// </summary>
            public PriraVikUserRow NewPriraVikUserRow() {
                return ((PriraVikUserRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory that the base NewRow calls; it is what makes every row in this table a
            /// PriraVikUserRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriraVikUserRow(builder);
            }

            /// <summary>
            /// Tells the typed-table base which row class to expect.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PriraVikUserRow);
            }

            /// <summary>
            /// Wraps Rows.Remove, which detaches the row outright rather than marking it deleted.
            /// </summary>
            public void RemovePriraVikUserRow(PriraVikUserRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema-provider method for this table type. The complex type takes any number of
            /// elements from the XSD namespace (an inline schema) followed by one required diffgram
            /// element, plus fixed attributes naming the set namespace and this table type. The
            /// full set schema is added to xs with the same duplicate check as
            /// GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UserDataSet ds = new UserDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The wildcard from the XSD namespace has MinOccurs 0 and unbounded MaxOccurs, so
                // an inline schema may be present or absent.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 makes the diffgram element required in the table's XML form. Lax
                // processing validates it only where a schema is available.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tie the XML type to this set's namespace and to the typed table
                // class name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PriraVikUserDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the schema of a new UserDataSet, not of this table alone, so every
                // table type contributes the same schema to xs.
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
                // Added only when no existing schema for the namespace matched the serialized
                // candidate.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class PriraVikUserRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once in the constructor. Every property goes through its column
            /// references.
            /// </summary>
            private PriraVikUserDataTable tablePriraVikUser;

            /// <summary>
            /// The builder comes from NewRowFromBuilder, so this.Table is always a
            /// PriraVikUserDataTable here.
            /// </summary>
            internal PriraVikUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriraVikUser = ((PriraVikUserDataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull value makes the string cast throw InvalidCastException. The getter
            /// turns that into a StrongTypingException that names the column. Check IsUSERIDNull
            /// first when a value may be missing.
            /// </summary>
            public string USERID {
                get {
                    // The try block covers only the cast, so the only exception it turns into
                    // StrongTypingException is the cast failure.
                    try {
                        return ((string)(this[this.tablePriraVikUser.USERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'USERID\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.USERIDColumn] = value;
                }
            }

            public string USER_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUser.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.USER_NAMEColumn] = value;
                }
            }

            public string PASSWORD {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUser.PASSWORDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PASSWORD\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.PASSWORDColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull here makes the decimal unboxing throw InvalidCastException, which is
            /// rethrown as StrongTypingException. For example, a freshly created row whose GROUPNR
            /// was never set throws on read.
            /// </summary>
            public decimal GROUPNR {
                get {
                    try {
                        return ((decimal)(this[this.tablePriraVikUser.GROUPNRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPNR\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.GROUPNRColumn] = value;
                }
            }

            public string LANG {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUser.LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LANG\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.LANGColumn] = value;
                }
            }

            /// <summary>
            /// A bool property cannot carry a missing value; SetACTIVE_FLAGNull is the way to store
            /// DBNull, and IsACTIVE_FLAGNull the way to detect it.
            /// </summary>
            public bool ACTIVE_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tablePriraVikUser.ACTIVE_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACTIVE_FLAG\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.ACTIVE_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull rule as the other getters; a LAST_LOGON never assigned reads as a
            /// StrongTypingException, not as a default DateTime.
            /// </summary>
            public global::System.DateTime LAST_LOGON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePriraVikUser.LAST_LOGONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_LOGON\' in table \'PriraVikUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUser.LAST_LOGONColumn] = value;
                }
            }

            /// <summary>
            /// IsNull checks the current value against DBNull. Each Is...Null and Set...Null pair
            /// below works the same way for its column.
            /// </summary>
            public bool IsUSERIDNull() {
                return this.IsNull(this.tablePriraVikUser.USERIDColumn);
            }

            /// <summary>
            /// Stores DBNull, because the typed setters cannot accept a missing value for
            /// value-type columns.
            /// </summary>
            public void SetUSERIDNull() {
                this[this.tablePriraVikUser.USERIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUSER_NAMENull() {
                return this.IsNull(this.tablePriraVikUser.USER_NAMEColumn);
            }

            public void SetUSER_NAMENull() {
                this[this.tablePriraVikUser.USER_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsPASSWORDNull() {
                return this.IsNull(this.tablePriraVikUser.PASSWORDColumn);
            }

            public void SetPASSWORDNull() {
                this[this.tablePriraVikUser.PASSWORDColumn] = global::System.Convert.DBNull;
            }

            public bool IsGROUPNRNull() {
                return this.IsNull(this.tablePriraVikUser.GROUPNRColumn);
            }

            public void SetGROUPNRNull() {
                this[this.tablePriraVikUser.GROUPNRColumn] = global::System.Convert.DBNull;
            }

            public bool IsLANGNull() {
                return this.IsNull(this.tablePriraVikUser.LANGColumn);
            }

            public void SetLANGNull() {
                this[this.tablePriraVikUser.LANGColumn] = global::System.Convert.DBNull;
            }

            public bool IsACTIVE_FLAGNull() {
                return this.IsNull(this.tablePriraVikUser.ACTIVE_FLAGColumn);
            }

            public void SetACTIVE_FLAGNull() {
                this[this.tablePriraVikUser.ACTIVE_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsLAST_LOGONNull() {
                return this.IsNull(this.tablePriraVikUser.LAST_LOGONColumn);
            }

            public void SetLAST_LOGONNull() {
                this[this.tablePriraVikUser.LAST_LOGONColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PriraVikUserGroupDataTable : global::System.Data.TypedTableBase<PriraVikUserGroupRow> {

            /// <summary>
            /// Column fields for the group table. GROUPNR is its primary key; GROUP_NAME and LEVEL
            /// may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnGROUP_NAME;
            private global::System.Data.DataColumn columnLEVEL;

            /// <summary>
            /// Same construction order as the other typed tables: name first, then columns inside
            /// BeginInit and EndInit.
            /// </summary>
            public PriraVikUserGroupDataTable() {
                this.TableName = "PriraVikUserGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings, with the same inherit-unless-different rule as
            /// PriraVikUserDataTable.
            /// </summary>
            internal PriraVikUserGroupDataTable(global::System.Data.DataTable table) {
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
            /// Columns come from the serialized data; InitVars binds the fields afterwards.
            /// </summary>
            protected PriraVikUserGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
                }
            }

            public global::System.Data.DataColumn GROUP_NAMEColumn {
                get {
                    return this.columnGROUP_NAME;
                }
            }

            public global::System.Data.DataColumn LEVELColumn {
                get {
                    return this.columnLEVEL;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public PriraVikUserGroupRow this[int index] {
                get {
                    return ((PriraVikUserGroupRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Rows.Add enforces the GROUPNR primary key, so a duplicate or DBNull GROUPNR fails at
            /// this call when constraints are enforced.
            /// </summary>
            public void AddPriraVikUserGroupRow(PriraVikUserGroupRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks the row up by its primary-key value and returns null when no row matches. For
            /// example, FindByGROUPNR(3) returns the row whose GROUPNR is 3, or null.
            /// </summary>
            public PriraVikUserGroupRow FindByGROUPNR(decimal GROUPNR) {
                return ((PriraVikUserGroupRow)(this.Rows.Find(new object[] {
                            GROUPNR})));
            }

            /// <summary>
            /// Rebinds the clone's column fields after the base copies the schema.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PriraVikUserGroupDataTable cln = ((PriraVikUserGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PriraVikUserGroupDataTable();
            }

            /// <summary>
            /// Re-resolves the three column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnGROUP_NAME = base.Columns["GROUP_NAME"];
                this.columnLEVEL = base.Columns["LEVEL"];
            }

            /// <summary>
            /// Defines GROUPNR as decimal, GROUP_NAME as string and LEVEL as int, then makes
            /// GROUPNR the primary key.
            /// </summary>
            private void InitClass() {
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnGROUP_NAME = new global::System.Data.DataColumn("GROUP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUP_NAME);
                this.columnLEVEL = new global::System.Data.DataColumn("LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEVEL);
                // The true argument marks Constraint1 as the primary key, and FindByGROUPNR relies
                // on it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGROUPNR}, true));
                // These flags state what the primary-key constraint already demands: no DBNull and
                // no duplicates in GROUPNR.
                this.columnGROUPNR.AllowDBNull = false;
                this.columnGROUPNR.Unique = true;
            }

            public PriraVikUserGroupRow NewPriraVikUserGroupRow() {
                return ((PriraVikUserGroupRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriraVikUserGroupRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PriraVikUserGroupRow);
            }

            public void RemovePriraVikUserGroupRow(PriraVikUserGroupRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same structure as the user table's schema provider; only the tableTypeName attribute
            /// differs, and the same set schema is registered in xs.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UserDataSet ds = new UserDataSet();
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
                attribute2.FixedValue = "PriraVikUserGroupDataTable";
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
        }

        public partial class PriraVikUserGroupRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning group table, cast once so each property can reach its column references.
            /// </summary>
            private PriraVikUserGroupDataTable tablePriraVikUserGroup;

            internal PriraVikUserGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriraVikUserGroup = ((PriraVikUserGroupDataTable)(this.Table));
            }

            /// <summary>
            /// The getter has no StrongTypingException wrapper and there is no IsGROUPNRNull,
            /// because the key column rejects DBNull for rows in the table. A detached row whose
            /// GROUPNR was never set still throws a plain InvalidCastException here.
            /// </summary>
            public decimal GROUPNR {
                get {
                    // A direct unboxing cast to decimal.
                    return ((decimal)(this[this.tablePriraVikUserGroup.GROUPNRColumn]));
                }
                set {
                    this[this.tablePriraVikUserGroup.GROUPNRColumn] = value;
                }
            }

            /// <summary>
            /// GROUP_NAME may be DBNull; check IsGROUP_NAMENull before reading it.
            /// </summary>
            public string GROUP_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUserGroup.GROUP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUP_NAME\' in table \'PriraVikUserGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserGroup.GROUP_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// LEVEL is an int; a DBNull value makes the getter throw StrongTypingException.
            /// </summary>
            public int LEVEL {
                get {
                    try {
                        return ((int)(this[this.tablePriraVikUserGroup.LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEVEL\' in table \'PriraVikUserGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserGroup.LEVELColumn] = value;
                }
            }

            /// <summary>
            /// These pairs exist only for the nullable columns GROUP_NAME and LEVEL.
            /// </summary>
            public bool IsGROUP_NAMENull() {
                return this.IsNull(this.tablePriraVikUserGroup.GROUP_NAMEColumn);
            }

            public void SetGROUP_NAMENull() {
                this[this.tablePriraVikUserGroup.GROUP_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether LEVEL holds DBNull; the next method stores DBNull into it.
            /// </summary>
            public bool IsLEVELNull() {
                return this.IsNull(this.tablePriraVikUserGroup.LEVELColumn);
            }

            public void SetLEVELNull() {
                this[this.tablePriraVikUserGroup.LEVELColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PriraVikUserWithLevelDataTable : global::System.Data.TypedTableBase<PriraVikUserWithLevelRow> {

            /// <summary>
            /// The seven user columns plus GROUP_NAME and LEVEL from the group layout, held as one
            /// flat table. Nothing in this set fills it from the other two tables; rows must be
            /// added or loaded directly.
            /// </summary>
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnUSER_NAME;
            private global::System.Data.DataColumn columnPASSWORD;
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnLANG;
            private global::System.Data.DataColumn columnACTIVE_FLAG;
            private global::System.Data.DataColumn columnLAST_LOGON;
            private global::System.Data.DataColumn columnGROUP_NAME;
            private global::System.Data.DataColumn columnLEVEL;

            /// <summary>
            /// Same construction order as the other tables.
            /// </summary>
            public PriraVikUserWithLevelDataTable() {
                this.TableName = "PriraVikUserWithLevel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PriraVikUserWithLevelDataTable(global::System.Data.DataTable table) {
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

            protected PriraVikUserWithLevelDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }

            public global::System.Data.DataColumn USER_NAMEColumn {
                get {
                    return this.columnUSER_NAME;
                }
            }

            public global::System.Data.DataColumn PASSWORDColumn {
                get {
                    return this.columnPASSWORD;
                }
            }

            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
                }
            }

            public global::System.Data.DataColumn LANGColumn {
                get {
                    return this.columnLANG;
                }
            }

            public global::System.Data.DataColumn ACTIVE_FLAGColumn {
                get {
                    return this.columnACTIVE_FLAG;
                }
            }

            public global::System.Data.DataColumn LAST_LOGONColumn {
                get {
                    return this.columnLAST_LOGON;
                }
            }

            public global::System.Data.DataColumn GROUP_NAMEColumn {
                get {
                    return this.columnGROUP_NAME;
                }
            }

            public global::System.Data.DataColumn LEVELColumn {
                get {
                    return this.columnLEVEL;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public PriraVikUserWithLevelRow this[int index] {
                get {
                    return ((PriraVikUserWithLevelRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Rows.Add enforces USERID as primary key, so adding a second row with the same USERID
            /// fails while constraints are enforced.
            /// </summary>
            public void AddPriraVikUserWithLevelRow(PriraVikUserWithLevelRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// USERID is the key here, unlike in PriraVikUserDataTable, so a lookup by user is
            /// possible in this table only. It returns null when no row matches.
            /// </summary>
            public PriraVikUserWithLevelRow FindByUSERID(string USERID) {
                return ((PriraVikUserWithLevelRow)(this.Rows.Find(new object[] {
                            USERID})));
            }

            public override global::System.Data.DataTable Clone() {
                PriraVikUserWithLevelDataTable cln = ((PriraVikUserWithLevelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PriraVikUserWithLevelDataTable();
            }

            internal void InitVars() {
                this.columnUSERID = base.Columns["USERID"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnPASSWORD = base.Columns["PASSWORD"];
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnLANG = base.Columns["LANG"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
                this.columnLAST_LOGON = base.Columns["LAST_LOGON"];
                this.columnGROUP_NAME = base.Columns["GROUP_NAME"];
                this.columnLEVEL = base.Columns["LEVEL"];
            }

            /// <summary>
            /// Nine columns, with the same names and types as their counterparts in the user and
            /// group tables, followed by the USERID primary key.
            /// </summary>
            private void InitClass() {
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnUSER_NAME = new global::System.Data.DataColumn("USER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_NAME);
                this.columnPASSWORD = new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPASSWORD);
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnLANG = new global::System.Data.DataColumn("LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANG);
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                this.columnLAST_LOGON = new global::System.Data.DataColumn("LAST_LOGON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_LOGON);
                this.columnGROUP_NAME = new global::System.Data.DataColumn("GROUP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUP_NAME);
                this.columnLEVEL = new global::System.Data.DataColumn("LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEVEL);
                // Makes USERID the primary key: required, unique, and used by FindByUSERID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSERID}, true));
                this.columnUSERID.AllowDBNull = false;
                this.columnUSERID.Unique = true;
            }

            public PriraVikUserWithLevelRow NewPriraVikUserWithLevelRow() {
                return ((PriraVikUserWithLevelRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriraVikUserWithLevelRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PriraVikUserWithLevelRow);
            }

            public void RemovePriraVikUserWithLevelRow(PriraVikUserWithLevelRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table type, identical in form to the others apart from the
            /// tableTypeName value.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UserDataSet ds = new UserDataSet();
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
                attribute2.FixedValue = "PriraVikUserWithLevelDataTable";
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
        }

        public partial class PriraVikUserWithLevelRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once in the constructor.
            /// </summary>
            private PriraVikUserWithLevelDataTable tablePriraVikUserWithLevel;

            internal PriraVikUserWithLevelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriraVikUserWithLevel = ((PriraVikUserWithLevelDataTable)(this.Table));
            }

            /// <summary>
            /// No StrongTypingException wrapper, because USERID, as primary key, rejects DBNull for
            /// rows in the table.
            /// </summary>
            public string USERID {
                get {
                    return ((string)(this[this.tablePriraVikUserWithLevel.USERIDColumn]));
                }
                set {
                    this[this.tablePriraVikUserWithLevel.USERIDColumn] = value;
                }
            }

            /// <summary>
            /// The remaining getters rethrow a DBNull cast failure as StrongTypingException, as in
            /// PriraVikUserRow.
            /// </summary>
            public string USER_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUserWithLevel.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.USER_NAMEColumn] = value;
                }
            }

            public string PASSWORD {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUserWithLevel.PASSWORDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PASSWORD\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.PASSWORDColumn] = value;
                }
            }

            public decimal GROUPNR {
                get {
                    try {
                        return ((decimal)(this[this.tablePriraVikUserWithLevel.GROUPNRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPNR\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.GROUPNRColumn] = value;
                }
            }

            public string LANG {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUserWithLevel.LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LANG\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.LANGColumn] = value;
                }
            }

            public bool ACTIVE_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tablePriraVikUserWithLevel.ACTIVE_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACTIVE_FLAG\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.ACTIVE_FLAGColumn] = value;
                }
            }

            public global::System.DateTime LAST_LOGON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePriraVikUserWithLevel.LAST_LOGONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_LOGON\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.LAST_LOGONColumn] = value;
                }
            }

            public string GROUP_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePriraVikUserWithLevel.GROUP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUP_NAME\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.GROUP_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// LEVEL is an int; check IsLEVELNull before reading it when the group level may be
            /// missing.
            /// </summary>
            public int LEVEL {
                get {
                    try {
                        return ((int)(this[this.tablePriraVikUserWithLevel.LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEVEL\' in table \'PriraVikUserWithLevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriraVikUserWithLevel.LEVELColumn] = value;
                }
            }

            /// <summary>
            /// Null checks and setters exist for every column except USERID, which cannot be null.
            /// </summary>
            public bool IsUSER_NAMENull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.USER_NAMEColumn);
            }

            public void SetUSER_NAMENull() {
                this[this.tablePriraVikUserWithLevel.USER_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsPASSWORDNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.PASSWORDColumn);
            }

            public void SetPASSWORDNull() {
                this[this.tablePriraVikUserWithLevel.PASSWORDColumn] = global::System.Convert.DBNull;
            }

            public bool IsGROUPNRNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.GROUPNRColumn);
            }

            public void SetGROUPNRNull() {
                this[this.tablePriraVikUserWithLevel.GROUPNRColumn] = global::System.Convert.DBNull;
            }

            public bool IsLANGNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.LANGColumn);
            }

            public void SetLANGNull() {
                this[this.tablePriraVikUserWithLevel.LANGColumn] = global::System.Convert.DBNull;
            }

            public bool IsACTIVE_FLAGNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.ACTIVE_FLAGColumn);
            }

            public void SetACTIVE_FLAGNull() {
                this[this.tablePriraVikUserWithLevel.ACTIVE_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsLAST_LOGONNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.LAST_LOGONColumn);
            }

            public void SetLAST_LOGONNull() {
                this[this.tablePriraVikUserWithLevel.LAST_LOGONColumn] = global::System.Convert.DBNull;
            }

            public bool IsGROUP_NAMENull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.GROUP_NAMEColumn);
            }

            public void SetGROUP_NAMENull() {
                this[this.tablePriraVikUserWithLevel.GROUP_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsLEVELNull() {
                return this.IsNull(this.tablePriraVikUserWithLevel.LEVELColumn);
            }

            /// <summary>
            /// Stores DBNull into LEVEL, which the int setter cannot express.
            /// </summary>
            public void SetLEVELNull() {
                this[this.tablePriraVikUserWithLevel.LEVELColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LanguageDataTable : global::System.Data.TypedTableBase<LanguageRow> {

            /// <summary>
            /// Column fields for the language table. LANG is the primary key; DESCRIP, CUR_LANG and
            /// NUM_LANG may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnLANG;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnCUR_LANG;
            private global::System.Data.DataColumn columnNUM_LANG;

            /// <summary>
            /// Same construction order as the other tables.
            /// </summary>
            public LanguageDataTable() {
                this.TableName = "Language";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LanguageDataTable(global::System.Data.DataTable table) {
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

            protected LanguageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn LANGColumn {
                get {
                    return this.columnLANG;
                }
            }

            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }

            public global::System.Data.DataColumn CUR_LANGColumn {
                get {
                    return this.columnCUR_LANG;
                }
            }

            public global::System.Data.DataColumn NUM_LANGColumn {
                get {
                    return this.columnNUM_LANG;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public LanguageRow this[int index] {
                get {
                    return ((LanguageRow)(this.Rows[index]));
                }
            }

            public void AddLanguageRow(LanguageRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Primary-key lookup on LANG that returns null when nothing matches. Matching follows
            /// the table's CaseSensitive setting, which is inherited from the set unless the copy
            /// constructor set it from a source table.
            /// </summary>
            public LanguageRow FindByLANG(string LANG) {
                return ((LanguageRow)(this.Rows.Find(new object[] {
                            LANG})));
            }

            public override global::System.Data.DataTable Clone() {
                LanguageDataTable cln = ((LanguageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LanguageDataTable();
            }

            internal void InitVars() {
                this.columnLANG = base.Columns["LANG"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnCUR_LANG = base.Columns["CUR_LANG"];
                this.columnNUM_LANG = base.Columns["NUM_LANG"];
            }

            /// <summary>
            /// LANG, DESCRIP and CUR_LANG are strings and NUM_LANG is an int; LANG then becomes the
            /// primary key.
            /// </summary>
            private void InitClass() {
                this.columnLANG = new global::System.Data.DataColumn("LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANG);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnCUR_LANG = new global::System.Data.DataColumn("CUR_LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUR_LANG);
                this.columnNUM_LANG = new global::System.Data.DataColumn("NUM_LANG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUM_LANG);
                // The true argument makes LANG the primary key that FindByLANG searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLANG}, true));
                this.columnLANG.AllowDBNull = false;
                this.columnLANG.Unique = true;
            }

            public LanguageRow NewLanguageRow() {
                return ((LanguageRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LanguageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LanguageRow);
            }

            public void RemoveLanguageRow(LanguageRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table type, with the same wildcard layout and duplicate
            /// check as the other tables.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UserDataSet ds = new UserDataSet();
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
                attribute2.FixedValue = "LanguageDataTable";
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
        }

        public partial class LanguageRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning language table, cast once in the constructor.
            /// </summary>
            private LanguageDataTable tableLanguage;

            internal LanguageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLanguage = ((LanguageDataTable)(this.Table));
            }

            /// <summary>
            /// No StrongTypingException wrapper, because the key column rejects DBNull for rows in
            /// the table.
            /// </summary>
            public string LANG {
                get {
                    return ((string)(this[this.tableLanguage.LANGColumn]));
                }
                set {
                    this[this.tableLanguage.LANGColumn] = value;
                }
            }

            /// <summary>
            /// DESCRIP may be DBNull; check IsDESCRIPNull before reading it.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableLanguage.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'Language\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLanguage.DESCRIPColumn] = value;
                }
            }

            public string CUR_LANG {
                get {
                    try {
                        return ((string)(this[this.tableLanguage.CUR_LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUR_LANG\' in table \'Language\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLanguage.CUR_LANGColumn] = value;
                }
            }

            /// <summary>
            /// NUM_LANG is an int; a DBNull value makes the getter throw StrongTypingException.
            /// </summary>
            public int NUM_LANG {
                get {
                    try {
                        return ((int)(this[this.tableLanguage.NUM_LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM_LANG\' in table \'Language\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLanguage.NUM_LANGColumn] = value;
                }
            }

            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableLanguage.DESCRIPColumn);
            }

            public void SetDESCRIPNull() {
                this[this.tableLanguage.DESCRIPColumn] = global::System.Convert.DBNull;
            }

            public bool IsCUR_LANGNull() {
                return this.IsNull(this.tableLanguage.CUR_LANGColumn);
            }

            public void SetCUR_LANGNull() {
                this[this.tableLanguage.CUR_LANGColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether NUM_LANG holds DBNull, the one state the int property cannot return.
            /// </summary>
            public bool IsNUM_LANGNull() {
                return this.IsNull(this.tableLanguage.NUM_LANGColumn);
            }

            /// <summary>
            /// Stores DBNull into NUM_LANG, which the int setter cannot do.
            /// </summary>
            public void SetNUM_LANGNull() {
                this[this.tableLanguage.NUM_LANGColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
