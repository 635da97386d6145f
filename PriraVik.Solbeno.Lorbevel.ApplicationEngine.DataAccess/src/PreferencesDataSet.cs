/*
 * Holds three typed in-memory preference tables: per-entity defaults keyed by a Guid, per-user
 * preferences found by name and group, and per-recipient return preferences keyed by recipient,
 * group and name. The outer dataset builds or rebuilds the tables and keeps its cached table
 * fields in step through InitVars, whether it was created fresh, binary-deserialized, loaded from
 * an XML schema string or cloned. Each table keeps cached DataColumn fields that its typed row
 * class reads through its owning table. The defaults and user tables also store every value as a
 * string in a name/group keyed bag and convert it on read with ConvertValue. Only the user table
 * can write values back, through SetValue and FormatValue. Callers must let InitVars run after any
 * schema change; otherwise the cached table and column fields point at stale or missing objects.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PreferencesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PreferencesDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached typed reference to the table named "EntityDefaults" in base.Tables; InitVars
        /// resets it and it becomes null when that table is absent.
        /// </summary>
        private EntityDefaultsDataTable tableEntityDefaults;

        /// <summary>
        /// Cached reference to the "UserDefaults" table, refreshed by InitVars in the same way.
        /// </summary>
        private UserDefaultsDataTable tableUserDefaults;

        /// <summary>
        /// Cached reference to the "RecipientReturnPreferences" table, refreshed by InitVars in the
        /// same way.
        /// </summary>
        private RecipientReturnPreferencesDataTable tableRecipientReturnPreferences;

        /// <summary>
        /// Backs the SchemaSerializationMode override; it starts as IncludeSchema, so by default
        /// serialized output carries the schema alongside the data.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Creates the three empty tables inside BeginInit/EndInit. The schema-change handler is
        /// attached only after InitClass has added them, so the initial adds never reach
        /// SchemaChanged.
        /// </summary>
        public PreferencesDataSet() {
            this.BeginInit();
            this.InitClass();
            // One shared handler watches both tables and relations; SchemaChanged only reacts to
            // removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. The base call passes false, so the base does not build the
        /// schema itself; this body rebuilds the tables from one of two payload shapes, then
        /// restores the data.
        /// </summary>
        protected PreferencesDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the tables were already rebuilt as typed tables by their own
            // serialization constructors, which bind their columns, so InitVars(false) only
            // recaptures the table fields and returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // false skips the per-table InitVars calls, because each table's serialization
                // constructor has already run them.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as one XSD string stored under the "XmlSchema" key.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the XSD is read into a plain DataSet first so that each table
            // can be swapped for its typed class before the columns are merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch DataSet parses the XSD; its tables serve only as templates for names
                // and settings.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is added only when the schema declares it, so a payload missing
                // a table leaves that field null after InitVars.
                if ((ds.Tables["EntityDefaults"] != null)) {
                    base.Tables.Add(new EntityDefaultsDataTable(ds.Tables["EntityDefaults"]));
                }
                if ((ds.Tables["UserDefaults"] != null)) {
                    base.Tables.Add(new UserDefaultsDataTable(ds.Tables["UserDefaults"]));
                }
                if ((ds.Tables["RecipientReturnPreferences"] != null)) {
                    base.Tables.Add(new RecipientReturnPreferencesDataTable(ds.Tables["RecipientReturnPreferences"]));
                }
                // Dataset-level settings are copied from the parsed schema before Merge, so the
                // merged tables inherit the same name, namespace, locale and case rules.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings in the columns and constraints that
                // the typed table copy constructor did not create; preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because the column fields can only be bound once the columns
                // exist; calling it earlier would leave every typed accessor pointing at null
                // columns.
                this.InitVars();
            }
            else {
                // For any other serialization mode the schema string is read straight into this
                // instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the payload; it must follow the schema setup above so that
            // the rows have columns to fill.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table adds made during deserialization never
            // trigger a rebind.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached field, not a lookup, so it reflects the state after the last
        /// InitVars; it is null if the table was removed or never loaded.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EntityDefaultsDataTable EntityDefaults {
            get {
                return this.tableEntityDefaults;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UserDefaultsDataTable UserDefaults {
            get {
                return this.tableUserDefaults;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RecipientReturnPreferencesDataTable RecipientReturnPreferences {
            get {
                return this.tableRecipientReturnPreferences;
            }
        }

        /// <summary>
        /// Overridable so that callers can choose whether the schema is written with the data;
        /// Clone copies this setting to the new instance.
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
        /// Hidden from designer serialization, since the typed table properties already expose the
        /// content.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hidden from designer serialization for the same reason as Tables.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Called by the DataSet base when it needs to rebuild a derived instance's schema; it
        /// repeats the normal constructor setup without reattaching the schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema into a new PreferencesDataSet; the copy's cached fields
        /// must then be rebound to its own tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            PreferencesDataSet cln = ((PreferencesDataSet)(base.Clone()));
            // Without this, the clone's table fields would stay null or refer to nothing useful,
            // because base.Clone does not run InitClass on the copy.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing the Tables collection, which InitClass
        /// already rebuilds.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as ShouldSerializeTables, for Relations; this dataset defines none.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Called when XML serialization loads this dataset; it mirrors the deserialization
        /// constructor but reads schema and data together from the reader.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IncludeSchema payloads are parsed into a scratch DataSet so that the typed table
            // classes replace the untyped ones produced by ReadXml.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables that InitClass created, so the typed copies added below
                // do not collide with existing names.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reads both schema and rows into the scratch set; the rows reach this instance
                // only through the Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["EntityDefaults"] != null)) {
                    base.Tables.Add(new EntityDefaultsDataTable(ds.Tables["EntityDefaults"]));
                }
                if ((ds.Tables["UserDefaults"] != null)) {
                    base.Tables.Add(new UserDefaultsDataTable(ds.Tables["UserDefaults"]));
                }
                if ((ds.Tables["RecipientReturnPreferences"] != null)) {
                    base.Tables.Add(new RecipientReturnPreferencesDataTable(ds.Tables["RecipientReturnPreferences"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies the columns, constraints and rows; InitVars then rebinds the cached
                // fields to the new typed tables.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Other modes read into the existing typed tables, which keep their columns;
                // InitVars still runs in case ReadXml changed the table set.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object for this dataset by writing its XSD into memory and parsing
        /// it back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding passed to XmlTextWriter means the writer's default encoding is used.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream to its start; otherwise the reader would start at the end and
            // find no schema to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for a full rebind that also refreshes every table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Rebinds each table field by name from base.Tables; a missing table yields null and its
        /// column rebind is skipped. initTable false refreshes only the table fields.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The cast assumes any table with this name is the typed class; every load path above
            // adds the typed class for each name.
            this.tableEntityDefaults = ((EntityDefaultsDataTable)(base.Tables["EntityDefaults"]));
            if ((initTable == true)) {
                if ((this.tableEntityDefaults != null)) {
                    this.tableEntityDefaults.InitVars();
                }
            }
            this.tableUserDefaults = ((UserDefaultsDataTable)(base.Tables["UserDefaults"]));
            if ((initTable == true)) {
                if ((this.tableUserDefaults != null)) {
                    this.tableUserDefaults.InitVars();
                }
            }
            this.tableRecipientReturnPreferences = ((RecipientReturnPreferencesDataTable)(base.Tables["RecipientReturnPreferences"]));
            if ((initTable == true)) {
                if ((this.tableRecipientReturnPreferences != null)) {
                    this.tableRecipientReturnPreferences.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets the dataset identity and creates the three tables. The Namespace assigned here is
        /// the value that GetTypedTableSchema later fixes into each table's schema attribute.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "PreferencesDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PreferencesDataSet.xsd";
            // Constraints are enforced, so the primary keys on EntityDefaults and
            // RecipientReturnPreferences reject duplicate and null keys as soon as rows are added.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEntityDefaults = new EntityDefaultsDataTable();
            base.Tables.Add(this.tableEntityDefaults);
            this.tableUserDefaults = new UserDefaultsDataTable();
            base.Tables.Add(this.tableUserDefaults);
            this.tableRecipientReturnPreferences = new RecipientReturnPreferencesDataTable();
            base.Tables.Add(this.tableRecipientReturnPreferences);
        }

        /// <summary>
        /// Keeps the designer from serializing the EntityDefaults property; the table is rebuilt in
        /// code.
        /// </summary>
        private bool ShouldSerializeEntityDefaults() {
            return false;
        }

        private bool ShouldSerializeUserDefaults() {
            return false;
        }

        private bool ShouldSerializeRecipientReturnPreferences() {
            return false;
        }

        /// <summary>
        /// Rebinds the cached fields whenever a table or relation is removed, so a removed table's
        /// property returns null instead of a detached table; additions are not tracked here.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute. It describes the dataset as a
        /// sequence of any element in its namespace and adds the dataset's XSD to xs unless a
        /// matching schema is already there.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PreferencesDataSet ds = new PreferencesDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard element namespace is the dataset's own namespace, taken from a fresh
            // instance so that it matches InitClass.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The full XSD, which is added to the set only if the comparison below finds no match.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas already registered under the same target namespace are candidates for
            // the comparison.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds the serialized dataset schema once; s2 is reused for each
                    // candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncates s2 so that each candidate is written into an empty stream.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different length are skipped without a byte walk.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams together and stops at the first unequal read
                            // or at the end of s1; the empty body is intentional.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the type is returned
                            // without adding a second copy of the schema.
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
            // No candidate matched, or the namespace was not present, so the dataset XSD is
            // registered before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EntityDefaultsDataTable : global::System.Data.TypedTableBase<EntityDefaultsRow> {

            /// <summary>
            /// Cached column objects, set by InitClass for new tables and rebound by name in
            /// InitVars after clone or deserialization; row accessors read them through the owning
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnENTDEFS_ID;
            private global::System.Data.DataColumn columnENT_ID;
            private global::System.Data.DataColumn columnENT_TYPE;
            private global::System.Data.DataColumn columnDEF_GROUP;
            private global::System.Data.DataColumn columnDEF_NAME;
            private global::System.Data.DataColumn columnDEF_VAL;

            /// <summary>
            /// Builds the six columns and the primary key inside BeginInit/EndInit.
            /// </summary>
            public EntityDefaultsDataTable() {
                this.TableName = "EntityDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor used when rebuilding from a parsed schema. It copies only
            /// table-level settings, not columns, which arrive later through Merge. It reads
            /// table.DataSet, so the source table must belong to a DataSet.
            /// </summary>
            internal EntityDefaultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are set only when they differ from the
                // source dataset's, so matching values stay inherited from whichever dataset this
                // table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their names, e.g. "en-US" against "en-US", rather
                // than by reference.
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
            /// Serialization constructor; the base restores the columns and rows, and InitVars then
            /// binds the column fields to them by name.
            /// </summary>
            protected EntityDefaultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn ENTDEFS_IDColumn {
                get {
                    return this.columnENTDEFS_ID;
                }
            }

            public global::System.Data.DataColumn ENT_IDColumn {
                get {
                    return this.columnENT_ID;
                }
            }

            public global::System.Data.DataColumn ENT_TYPEColumn {
                get {
                    return this.columnENT_TYPE;
                }
            }

            public global::System.Data.DataColumn DEF_GROUPColumn {
                get {
                    return this.columnDEF_GROUP;
                }
            }

            public global::System.Data.DataColumn DEF_NAMEColumn {
                get {
                    return this.columnDEF_NAME;
                }
            }

            public global::System.Data.DataColumn DEF_VALColumn {
                get {
                    return this.columnDEF_VAL;
                }
            }

            /// <summary>
            /// Number of rows in the collection, including rows marked Deleted that have not been
            /// accepted yet.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access with a cast to the typed row; an out-of-range index throws from
            /// Rows.
            /// </summary>
            public EntityDefaultsRow this[int index] {
                get {
                    return ((EntityDefaultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row must come from NewEntityDefaultsRow; a null ENTDEFS_ID or ENT_ID, or a
            /// repeated ENTDEFS_ID, makes the add throw because of the constraints set in
            /// InitClass.
            /// </summary>
            public void AddEntityDefaultsRow(EntityDefaultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Uses the primary key on ENTDEFS_ID from InitClass; returns null when no row has that
            /// Guid.
            /// </summary>
            public EntityDefaultsRow FindByENTDEFS_ID(global::System.Guid ENTDEFS_ID) {
                return ((EntityDefaultsRow)(this.Rows.Find(new object[] {
                            ENTDEFS_ID})));
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance; InitVars then rebinds the copy's
            /// column fields to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                EntityDefaultsDataTable cln = ((EntityDefaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base methods such as Clone create this typed class instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new EntityDefaultsDataTable();
            }

            /// <summary>
            /// Looks each column up by name; a missing column leaves its field null, and any
            /// accessor for that column then fails.
            /// </summary>
            internal void InitVars() {
                this.columnENTDEFS_ID = base.Columns["ENTDEFS_ID"];
                this.columnENT_ID = base.Columns["ENT_ID"];
                this.columnENT_TYPE = base.Columns["ENT_TYPE"];
                this.columnDEF_GROUP = base.Columns["DEF_GROUP"];
                this.columnDEF_NAME = base.Columns["DEF_NAME"];
                this.columnDEF_VAL = base.Columns["DEF_VAL"];
            }

            /// <summary>
            /// ENTDEFS_ID and ENT_ID are Guid columns; the remaining four are nullable strings,
            /// with DEF_VAL holding every value in text form.
            /// </summary>
            private void InitClass() {
                this.columnENTDEFS_ID = new global::System.Data.DataColumn("ENTDEFS_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTDEFS_ID);
                this.columnENT_ID = new global::System.Data.DataColumn("ENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENT_ID);
                this.columnENT_TYPE = new global::System.Data.DataColumn("ENT_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENT_TYPE);
                this.columnDEF_GROUP = new global::System.Data.DataColumn("DEF_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_GROUP);
                this.columnDEF_NAME = new global::System.Data.DataColumn("DEF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_NAME);
                this.columnDEF_VAL = new global::System.Data.DataColumn("DEF_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_VAL);
                // The true argument makes this unique constraint the table's primary key, which is
                // what Rows.Find in FindByENTDEFS_ID needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnENTDEFS_ID}, true));
                // The key column is also marked unique and non-null; ENT_ID must be set as well,
                // while the string columns may stay DBNull.
                this.columnENTDEFS_ID.AllowDBNull = false;
                this.columnENTDEFS_ID.Unique = true;
                this.columnENT_ID.AllowDBNull = false;
            }

            /// <summary>
            /// Creates a detached typed row with this table's columns; it is not in Rows until
            /// AddEntityDefaultsRow is called.
            /// </summary>
            public EntityDefaultsRow NewEntityDefaultsRow() {
                return ((EntityDefaultsRow)(this.NewRow()));
            }

            /// <summary>
            /// The hook through which NewRow and data loading create EntityDefaultsRow instances
            /// instead of plain DataRow ones.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntityDefaultsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EntityDefaultsRow);
            }

            /// <summary>
            /// Rows.Remove drops the row outright instead of marking it Deleted, so it will not
            /// show up as a pending deletion among the table's changes.
            /// </summary>
            public void RemoveEntityDefaultsRow(EntityDefaultsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table on its own. The type allows any number of XML Schema
            /// elements followed by at least one diffgram element, and fixes attributes naming the
            /// dataset namespace and this table class. The dataset XSD is registered the same way
            /// as in GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PreferencesDataSet ds = new PreferencesDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First wildcard: zero to unbounded elements from the XML Schema namespace,
                // validated laxly, which is where the inline schema goes.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second wildcard: at least one element from the diffgram namespace, which carries
                // the row data.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixing the namespace attribute to the dataset's namespace ties this table type
                // to PreferencesDataSet's schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "EntityDefaultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the dedupe-then-add logic is identical to GetTypedDataSetSchema.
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
            /// Linear scan shared by ExistValue and GetValue; it returns the first live row whose
            /// DEF_NAME and DEF_GROUP match exactly (ordinal, case-sensitive), or null. If two rows
            /// share a name and group, only the first one found is used.
            /// </summary>
            private EntityDefaultsRow FindValueRow(string name, string group) {
                foreach (EntityDefaultsRow row in this.Rows) {
                    // Reading the current values of a Deleted row throws, so such rows are skipped
                    // before their columns are touched.
                    if ((row.RowState == global::System.Data.DataRowState.Deleted)
                                || (row.RowState == global::System.Data.DataRowState.Detached)) {
                        continue;
                    }
                    // "as string" turns DBNull into null, so a null group argument matches rows
                    // whose DEF_GROUP is DBNull; e.g. FindValueRow("Theme", null) finds a row with
                    // DEF_NAME "Theme" and no group.
                    if (string.Equals((row[this.DEF_NAMEColumn] as string), name)
                                && string.Equals((row[this.DEF_GROUPColumn] as string), group)) {
                        return row;
                    }
                }
                return null;
            }

            /// <summary>
            /// True only when the row exists and DEF_VAL is not DBNull; an empty string still
            /// counts as a value.
            /// </summary>
            public bool ExistValue(string name, string group) {
                EntityDefaultsRow row = this.FindValueRow(name, group);
                return ((row != null) && (row.IsDEF_VALNull() == false));
            }

            /// <summary>
            /// Like the two-argument overload, and it also requires DEF_VAL to equal one of
            /// allowedValues exactly. A null list accepts any non-null value, while an empty list
            /// always gives false.
            /// </summary>
            public bool ExistValue(string name, string group, global::System.Collections.Generic.IEnumerable<string> allowedValues) {
                EntityDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsDEF_VALNull())) {
                    return false;
                }
                if ((allowedValues == null)) {
                    return true;
                }
                foreach (string allowed in allowedValues) {
                    // Ordinal, case-sensitive comparison: with allowedValues {"T","F"}, a stored
                    // "t" is not accepted.
                    if (row.DEF_VAL.Equals(allowed)) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Returns default(T) when the row is missing or DEF_VAL is DBNull, e.g. false for bool
            /// and 0 for int, so a stored "F" and a missing entry look the same; ExistValue can
            /// tell them apart.
            /// </summary>
            public T GetValue<T>(string name, string group) {
                EntityDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsDEF_VALNull())) {
                    return default(T);
                }
                return ConvertValue<T>(row.DEF_VAL);
            }

            /// <summary>
            /// Blank or whitespace-only text yields 0 just like a missing row; text that is not a
            /// number makes decimal.Parse throw FormatException.
            /// </summary>
            public decimal GetDecimalValue(string name, string group) {
                EntityDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsDEF_VALNull() || (row.DEF_VAL.Trim().Length == 0))) {
                    return 0m;
                }
                // NumberStyles.Number with the invariant culture allows surrounding whitespace, a
                // leading sign, commas as group separators and a dot as decimal point, e.g. "
                // -1,234.50 " parses to -1234.50.
                return decimal.Parse(row.DEF_VAL, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Converts stored text to T. Nullable targets map blank text to null and otherwise
            /// convert to the underlying type; string, bool, Guid and enums have their own
            /// branches, and everything else goes through Convert.ChangeType with the invariant
            /// culture. The caller must pass non-null text.
            /// </summary>
            internal static T ConvertValue<T>(string value) {
                global::System.Type type = typeof(T);
                global::System.Type underlying = global::System.Nullable.GetUnderlyingType(type);
                // Only Nullable<X> targets get the blank-to-null rule; for a plain int, blank text
                // reaches ChangeType and throws FormatException, e.g. ConvertValue<int?>("  ")
                // gives null while ConvertValue<int>("  ") throws.
                if ((underlying != null)) {
                    if ((value.Trim().Length == 0)) {
                        return default(T);
                    }
                    type = underlying;
                }
                object result;
                // Strings are returned untrimmed, unlike every other branch.
                if ((type == typeof(string))) {
                    result = value;
                }
                else if ((type == typeof(bool))) {
                    // Accepts T, Y, true (any case) or 1 as true; anything else, including "N",
                    // "0" or unknown text, becomes false instead of throwing. This reads back the
                    // "T"/"F" that FormatValue writes.
                    string flag = value.Trim();
                    result = (flag.Equals("T", global::System.StringComparison.OrdinalIgnoreCase)
                                || flag.Equals("Y", global::System.StringComparison.OrdinalIgnoreCase)
                                || flag.Equals("1")
                                || flag.Equals("true", global::System.StringComparison.OrdinalIgnoreCase));
                }
                else if ((type == typeof(global::System.Guid))) {
                    // Guid text in any format the Guid constructor accepts; malformed text throws
                    // FormatException.
                    result = new global::System.Guid(value.Trim());
                }
                else if (type.IsEnum) {
                    // Case-insensitive enum parse, so "red" matches a member named Red, and
                    // numeric text such as "2" is accepted as well; unknown names throw
                    // ArgumentException.
                    result = global::System.Enum.Parse(type, value.Trim(), true);
                }
                else {
                    // Covers numbers, DateTime and other convertible types; with the invariant
                    // culture, " 1.5 " converts to 1.5 for a double, and commas are never read as
                    // decimal points.
                    result = global::System.Convert.ChangeType(value.Trim(), type, global::System.Globalization.CultureInfo.InvariantCulture);
                }
                // The boxed result has the underlying type, which unboxes directly into T even
                // when T is Nullable<X>.
                return ((T)(result));
            }

            /// <summary>
            /// Turns a value into the stored text form that ConvertValue reads back: null stays
            /// null, bools become "T" or "F", and everything else uses invariant formatting, e.g.
            /// 1.5m becomes "1.5" and an enum becomes its member name.
            /// </summary>
            internal static string FormatValue<T>(T value) {
                object boxed = value;
                if ((boxed == null)) {
                    return null;
                }
                // bool gets its own case because Convert.ToString would give "True"/"False"; the
                // single-letter form matches the T/F convention that ConvertValue accepts.
                if ((boxed is bool)) {
                    return (((bool)(boxed)) ? "T" : "F");
                }
                return global::System.Convert.ToString(boxed, global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public partial class EntityDefaultsRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed owning table, cached at construction so that each property can reach its
            /// column objects without casting Table every time.
            /// </summary>
            private EntityDefaultsDataTable tableEntityDefaults;

            /// <summary>
            /// Only the table's NewRowFromBuilder creates rows, so the cast to
            /// EntityDefaultsDataTable always holds.
            /// </summary>
            internal EntityDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntityDefaults = ((EntityDefaultsDataTable)(this.Table));
            }

            /// <summary>
            /// Non-null Guid key; reading it on a row whose key was never set throws on the
            /// unboxing cast, since the column holds DBNull.
            /// </summary>
            public global::System.Guid ENTDEFS_ID {
                get {
                    return ((global::System.Guid)(this[this.tableEntityDefaults.ENTDEFS_IDColumn]));
                }
                set {
                    this[this.tableEntityDefaults.ENTDEFS_IDColumn] = value;
                }
            }

            public global::System.Guid ENT_ID {
                get {
                    return ((global::System.Guid)(this[this.tableEntityDefaults.ENT_IDColumn]));
                }
                set {
                    this[this.tableEntityDefaults.ENT_IDColumn] = value;
                }
            }

            /// <summary>
            /// Reading a DBNull value makes the string cast throw InvalidCastException, which is
            /// rethrown as StrongTypingException; call IsENT_TYPENull first to avoid it.
            /// </summary>
            public string ENT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableEntityDefaults.ENT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ENT_TYPE\' in table \'EntityDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntityDefaults.ENT_TYPEColumn] = value;
                }
            }

            public string DEF_GROUP {
                get {
                    try {
                        return ((string)(this[this.tableEntityDefaults.DEF_GROUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_GROUP\' in table \'EntityDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntityDefaults.DEF_GROUPColumn] = value;
                }
            }

            public string DEF_NAME {
                get {
                    try {
                        return ((string)(this[this.tableEntityDefaults.DEF_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_NAME\' in table \'EntityDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntityDefaults.DEF_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// The stored text of the default; same DBNull rule as ENT_TYPE, which is why
            /// FindValueRow callers check IsDEF_VALNull before using it.
            /// </summary>
            public string DEF_VAL {
                get {
                    try {
                        return ((string)(this[this.tableEntityDefaults.DEF_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_VAL\' in table \'EntityDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntityDefaults.DEF_VALColumn] = value;
                }
            }

            /// <summary>
            /// True when ENT_TYPE holds DBNull; this is the safe test before reading the property.
            /// </summary>
            public bool IsENT_TYPENull() {
                return this.IsNull(this.tableEntityDefaults.ENT_TYPEColumn);
            }

            /// <summary>
            /// Stores DBNull, because a plain null cannot be assigned through the typed string
            /// setter to mark the column empty.
            /// </summary>
            public void SetENT_TYPENull() {
                this[this.tableEntityDefaults.ENT_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsDEF_GROUPNull() {
                return this.IsNull(this.tableEntityDefaults.DEF_GROUPColumn);
            }

            public void SetDEF_GROUPNull() {
                this[this.tableEntityDefaults.DEF_GROUPColumn] = global::System.Convert.DBNull;
            }

            public bool IsDEF_NAMENull() {
                return this.IsNull(this.tableEntityDefaults.DEF_NAMEColumn);
            }

            public void SetDEF_NAMENull() {
                this[this.tableEntityDefaults.DEF_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Used by ExistValue, GetValue and GetDecimalValue to treat a DBNull value as absent.
            /// </summary>
            public bool IsDEF_VALNull() {
                return this.IsNull(this.tableEntityDefaults.DEF_VALColumn);
            }

            public void SetDEF_VALNull() {
                this[this.tableEntityDefaults.DEF_VALColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserDefaultsDataTable : global::System.Data.TypedTableBase<UserDefaultsRow> {

            /// <summary>
            /// Cached columns for the user preference bag; this table has no primary key, so
            /// lookups go through the linear FindValueRow.
            /// </summary>
            private global::System.Data.DataColumn columnUSER_ID;
            private global::System.Data.DataColumn columnPREF_GROUP;
            private global::System.Data.DataColumn columnPREF_NAME;
            private global::System.Data.DataColumn columnPREF_VAL;

            /// <summary>
            /// Builds the four string columns inside BeginInit/EndInit; no key constraint is added.
            /// </summary>
            public UserDefaultsDataTable() {
                this.TableName = "UserDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor used when rebuilding from a parsed schema; it behaves like the
            /// EntityDefaultsDataTable one and copies only table-level settings, with columns
            /// arriving through Merge.
            /// </summary>
            internal UserDefaultsDataTable(global::System.Data.DataTable table) {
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
            /// Serialization constructor; the base restores the columns and rows, and InitVars then
            /// binds the column fields to them by name.
            /// </summary>
            protected UserDefaultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }

            public global::System.Data.DataColumn PREF_GROUPColumn {
                get {
                    return this.columnPREF_GROUP;
                }
            }

            public global::System.Data.DataColumn PREF_NAMEColumn {
                get {
                    return this.columnPREF_NAME;
                }
            }

            public global::System.Data.DataColumn PREF_VALColumn {
                get {
                    return this.columnPREF_VAL;
                }
            }

            /// <summary>
            /// Row count, including rows marked Deleted that have not been accepted yet.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public UserDefaultsRow this[int index] {
                get {
                    return ((UserDefaultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// USER_ID and PREF_NAME reject DBNull, so both must be set before the row is added.
            /// </summary>
            public void AddUserDefaultsRow(UserDefaultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the clone's column fields after base.Clone, as in
            /// EntityDefaultsDataTable.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                UserDefaultsDataTable cln = ((UserDefaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new UserDefaultsDataTable();
            }

            /// <summary>
            /// Looks each column up by name; a missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnPREF_GROUP = base.Columns["PREF_GROUP"];
                this.columnPREF_NAME = base.Columns["PREF_NAME"];
                this.columnPREF_VAL = base.Columns["PREF_VAL"];
            }

            /// <summary>
            /// USER_ID is a string here, not a Guid. Without a unique constraint, duplicate user,
            /// name and group combinations are allowed.
            /// </summary>
            private void InitClass() {
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_ID);
                this.columnPREF_GROUP = new global::System.Data.DataColumn("PREF_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_GROUP);
                this.columnPREF_NAME = new global::System.Data.DataColumn("PREF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_NAME);
                this.columnPREF_VAL = new global::System.Data.DataColumn("PREF_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_VAL);
                // Only USER_ID and PREF_NAME are required; PREF_GROUP may be DBNull to mean no
                // group, which FindValueRow matches against a null group.
                this.columnUSER_ID.AllowDBNull = false;
                this.columnPREF_NAME.AllowDBNull = false;
            }

            /// <summary>
            /// Creates a detached typed row; SetValue fills it in and adds it.
            /// </summary>
            public UserDefaultsRow NewUserDefaultsRow() {
                return ((UserDefaultsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserDefaultsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UserDefaultsRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so no deletion is recorded
            /// among the table's changes.
            /// </summary>
            public void RemoveUserDefaultsRow(UserDefaultsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same schema provider as EntityDefaultsDataTable.GetTypedTableSchema, except that the
            /// fixed tableTypeName names this class.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PreferencesDataSet ds = new PreferencesDataSet();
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
                attribute2.FixedValue = "UserDefaultsDataTable";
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

            /// <summary>
            /// Same lookup as EntityDefaultsDataTable.FindValueRow, on PREF_NAME and PREF_GROUP.
            /// USER_ID is not compared, so with rows for several users the first live match wins
            /// whichever user it belongs to.
            /// </summary>
            private UserDefaultsRow FindValueRow(string name, string group) {
                foreach (UserDefaultsRow row in this.Rows) {
                    if ((row.RowState == global::System.Data.DataRowState.Deleted)
                                || (row.RowState == global::System.Data.DataRowState.Detached)) {
                        continue;
                    }
                    if (string.Equals((row[this.PREF_NAMEColumn] as string), name)
                                && string.Equals((row[this.PREF_GROUPColumn] as string), group)) {
                        return row;
                    }
                }
                return null;
            }

            /// <summary>
            /// True only when a live row exists and PREF_VAL is not DBNull.
            /// </summary>
            public bool ExistValue(string name, string group) {
                UserDefaultsRow row = this.FindValueRow(name, group);
                return ((row != null) && (row.IsPREF_VALNull() == false));
            }

            /// <summary>
            /// Same as EntityDefaultsDataTable.ExistValue with allowed values: a null list accepts
            /// anything non-null, an empty list rejects everything, and matching is ordinal.
            /// </summary>
            public bool ExistValue(string name, string group, global::System.Collections.Generic.IEnumerable<string> allowedValues) {
                UserDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsPREF_VALNull())) {
                    return false;
                }
                if ((allowedValues == null)) {
                    return true;
                }
                foreach (string allowed in allowedValues) {
                    if (row.PREF_VAL.Equals(allowed)) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Missing row or DBNull value gives default(T); otherwise the text is converted by
            /// ConvertValue.
            /// </summary>
            public T GetValue<T>(string name, string group) {
                UserDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsPREF_VALNull())) {
                    return default(T);
                }
                return ConvertValue<T>(row.PREF_VAL);
            }

            /// <summary>
            /// Blank text or a missing row gives 0; otherwise the invariant-culture parse applies,
            /// so "3.25" gives 3.25 and "abc" throws FormatException.
            /// </summary>
            public decimal GetDecimalValue(string name, string group) {
                UserDefaultsRow row = this.FindValueRow(name, group);
                if (((row == null) || row.IsPREF_VALNull() || (row.PREF_VAL.Trim().Length == 0))) {
                    return 0m;
                }
                return decimal.Parse(row.PREF_VAL, global::System.Globalization.NumberStyles.Number, global::System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Same conversion rules as EntityDefaultsDataTable.ConvertValue: Nullable blank gives
            /// null, the T/Y/1/true flags give true, enums parse case-insensitively, and the rest
            /// uses invariant ChangeType.
            /// </summary>
            internal static T ConvertValue<T>(string value) {
                global::System.Type type = typeof(T);
                global::System.Type underlying = global::System.Nullable.GetUnderlyingType(type);
                if ((underlying != null)) {
                    if ((value.Trim().Length == 0)) {
                        return default(T);
                    }
                    type = underlying;
                }
                object result;
                if ((type == typeof(string))) {
                    result = value;
                }
                else if ((type == typeof(bool))) {
                    string flag = value.Trim();
                    result = (flag.Equals("T", global::System.StringComparison.OrdinalIgnoreCase)
                                || flag.Equals("Y", global::System.StringComparison.OrdinalIgnoreCase)
                                || flag.Equals("1")
                                || flag.Equals("true", global::System.StringComparison.OrdinalIgnoreCase));
                }
                else if ((type == typeof(global::System.Guid))) {
                    result = new global::System.Guid(value.Trim());
                }
                else if (type.IsEnum) {
                    result = global::System.Enum.Parse(type, value.Trim(), true);
                }
                else {
                    result = global::System.Convert.ChangeType(value.Trim(), type, global::System.Globalization.CultureInfo.InvariantCulture);
                }
                return ((T)(result));
            }

            /// <summary>
            /// Inverse of ConvertValue, used by SetValue: null gives null, bools give "T"/"F", and
            /// other values use invariant text.
            /// </summary>
            internal static string FormatValue<T>(T value) {
                object boxed = value;
                if ((boxed == null)) {
                    return null;
                }
                if ((boxed is bool)) {
                    return (((bool)(boxed)) ? "T" : "F");
                }
                return global::System.Convert.ToString(boxed, global::System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Creates or updates the row for name and group. userId is written only when a new row
            /// is created; an existing match keeps its USER_ID. A null value clears PREF_VAL to
            /// DBNull.
            /// </summary>
            public void SetValue<T>(string name, string group, T value, string userId) {
                // The lookup ignores userId, so an existing row for the same name and group is
                // updated even if it was created for a different userId.
                UserDefaultsRow row = this.FindValueRow(name, group);
                if ((row == null)) {
                    // A new row starts with every column DBNull; the two required columns are
                    // filled before the add so that the NoNull rules are not violated.
                    row = this.NewUserDefaultsRow();
                    row.USER_ID = userId;
                    row.PREF_NAME = name;
                    // A null group is stored as DBNull so that later lookups with a null group
                    // find this row again.
                    if ((group == null)) {
                        row.SetPREF_GROUPNull();
                    }
                    else {
                        row.PREF_GROUP = group;
                    }
                    // The row joins the table before its value is set; a new row with a null value
                    // therefore stays in the table with PREF_VAL as DBNull.
                    this.AddUserDefaultsRow(row);
                }
                // e.g. SetValue("Compact", "View", true, id) stores "T", which GetValue<bool>
                // later reads back as true.
                string text = FormatValue<T>(value);
                if ((text == null)) {
                    // Writes DBNull only when a value is present, so clearing an already empty
                    // value leaves the row untouched.
                    if ((row.IsPREF_VALNull() == false)) {
                        row.SetPREF_VALNull();
                    }
                }
                else if ((row.IsPREF_VALNull() || (row.PREF_VAL.Equals(text) == false))) {
                    // Assigned only when the text changes; writing the same text again would still
                    // give an unchanged row a Modified state.
                    row.PREF_VAL = text;
                }
            }
        }

        public partial class UserDefaultsRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed owning table, cached so that the properties can reach their column objects.
            /// </summary>
            private UserDefaultsDataTable tableUserDefaults;

            internal UserDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserDefaults = ((UserDefaultsDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard: the column disallows DBNull once the row is in the table, though
            /// reading it on a fresh detached row whose value was never set throws
            /// InvalidCastException.
            /// </summary>
            public string USER_ID {
                get {
                    return ((string)(this[this.tableUserDefaults.USER_IDColumn]));
                }
                set {
                    this[this.tableUserDefaults.USER_IDColumn] = value;
                }
            }

            /// <summary>
            /// Optional group; reading DBNull throws StrongTypingException, so check
            /// IsPREF_GROUPNull first.
            /// </summary>
            public string PREF_GROUP {
                get {
                    try {
                        return ((string)(this[this.tableUserDefaults.PREF_GROUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PREF_GROUP\' in table \'UserDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserDefaults.PREF_GROUPColumn] = value;
                }
            }

            /// <summary>
            /// Required name; like USER_ID it has no DBNull wrapper.
            /// </summary>
            public string PREF_NAME {
                get {
                    return ((string)(this[this.tableUserDefaults.PREF_NAMEColumn]));
                }
                set {
                    this[this.tableUserDefaults.PREF_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Stored text of the preference; DBNull rethrows as StrongTypingException, which is
            /// why the table methods test IsPREF_VALNull first.
            /// </summary>
            public string PREF_VAL {
                get {
                    try {
                        return ((string)(this[this.tableUserDefaults.PREF_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PREF_VAL\' in table \'UserDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserDefaults.PREF_VALColumn] = value;
                }
            }

            /// <summary>
            /// True when the row has no group; FindValueRow treats this as matching a null group
            /// argument.
            /// </summary>
            public bool IsPREF_GROUPNull() {
                return this.IsNull(this.tableUserDefaults.PREF_GROUPColumn);
            }

            /// <summary>
            /// Marks the row as ungrouped; SetValue uses it when group is null.
            /// </summary>
            public void SetPREF_GROUPNull() {
                this[this.tableUserDefaults.PREF_GROUPColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a cleared or never-set value apart from an empty string.
            /// </summary>
            public bool IsPREF_VALNull() {
                return this.IsNull(this.tableUserDefaults.PREF_VALColumn);
            }

            /// <summary>
            /// Stores DBNull; SetValue calls it when FormatValue returns null.
            /// </summary>
            public void SetPREF_VALNull() {
                this[this.tableUserDefaults.PREF_VALColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RecipientReturnPreferencesDataTable : global::System.Data.TypedTableBase<RecipientReturnPreferencesRow> {

            /// <summary>
            /// Cached columns for per-recipient preferences; unlike UserDefaults, the recipient,
            /// group and name columns together form the primary key.
            /// </summary>
            private global::System.Data.DataColumn columnRECIPIENT_ID;
            private global::System.Data.DataColumn columnPREF_GROUP;
            private global::System.Data.DataColumn columnPREF_NAME;
            private global::System.Data.DataColumn columnPREF_VAL;

            /// <summary>
            /// Builds the columns and the composite key inside BeginInit/EndInit.
            /// </summary>
            public RecipientReturnPreferencesDataTable() {
                this.TableName = "RecipientReturnPreferences";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor used when rebuilding from a parsed schema; it copies only
            /// table-level settings, as in EntityDefaultsDataTable.
            /// </summary>
            internal RecipientReturnPreferencesDataTable(global::System.Data.DataTable table) {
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
            /// Serialization constructor; InitVars binds the column fields after the base restores
            /// them.
            /// </summary>
            protected RecipientReturnPreferencesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn RECIPIENT_IDColumn {
                get {
                    return this.columnRECIPIENT_ID;
                }
            }

            public global::System.Data.DataColumn PREF_GROUPColumn {
                get {
                    return this.columnPREF_GROUP;
                }
            }

            public global::System.Data.DataColumn PREF_NAMEColumn {
                get {
                    return this.columnPREF_NAME;
                }
            }

            public global::System.Data.DataColumn PREF_VALColumn {
                get {
                    return this.columnPREF_VAL;
                }
            }

            /// <summary>
            /// Row count, including rows marked Deleted that have not been accepted yet.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public RecipientReturnPreferencesRow this[int index] {
                get {
                    return ((RecipientReturnPreferencesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row needs RECIPIENT_ID, PREF_GROUP and PREF_NAME set, and that combination must
            /// be new, or the add throws under EnforceConstraints.
            /// </summary>
            public void AddRecipientReturnPreferencesRow(RecipientReturnPreferencesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The key values must be given in constraint order: recipient, then group, then name.
            /// Returns null when no row matches.
            /// </summary>
            public RecipientReturnPreferencesRow FindByRECIPIENT_IDPREF_GROUPPREF_NAME(global::System.Guid RECIPIENT_ID, string PREF_GROUP, string PREF_NAME) {
                return ((RecipientReturnPreferencesRow)(this.Rows.Find(new object[] {
                            RECIPIENT_ID, PREF_GROUP, PREF_NAME})));
            }

            /// <summary>
            /// Rebinds the clone's column fields after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                RecipientReturnPreferencesDataTable cln = ((RecipientReturnPreferencesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new RecipientReturnPreferencesDataTable();
            }

            /// <summary>
            /// Looks each column up by name; a missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
                this.columnPREF_GROUP = base.Columns["PREF_GROUP"];
                this.columnPREF_NAME = base.Columns["PREF_NAME"];
                this.columnPREF_VAL = base.Columns["PREF_VAL"];
            }

            /// <summary>
            /// RECIPIENT_ID is a Guid; group, name and value are strings, and only the value may be
            /// empty.
            /// </summary>
            private void InitClass() {
                this.columnRECIPIENT_ID = new global::System.Data.DataColumn("RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENT_ID);
                this.columnPREF_GROUP = new global::System.Data.DataColumn("PREF_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_GROUP);
                this.columnPREF_NAME = new global::System.Data.DataColumn("PREF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_NAME);
                this.columnPREF_VAL = new global::System.Data.DataColumn("PREF_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREF_VAL);
                // The true argument makes these three columns the primary key, which
                // FindByRECIPIENT_IDPREF_GROUPPREF_NAME needs and which rejects a second row with
                // the same triple.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRECIPIENT_ID, this.columnPREF_GROUP, this.columnPREF_NAME}, true));
                // All key columns are non-null; unlike UserDefaults, a group is required here.
                this.columnRECIPIENT_ID.AllowDBNull = false;
                this.columnPREF_GROUP.AllowDBNull = false;
                this.columnPREF_NAME.AllowDBNull = false;
            }

            /// <summary>
            /// Creates a detached typed row; the three key columns must be set before it is added.
            /// </summary>
            public RecipientReturnPreferencesRow NewRecipientReturnPreferencesRow() {
                return ((RecipientReturnPreferencesRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecipientReturnPreferencesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(RecipientReturnPreferencesRow);
            }

            /// <summary>
            /// Removes the row outright rather than marking it Deleted, so no deletion is recorded
            /// among the table's changes.
            /// </summary>
            public void RemoveRecipientReturnPreferencesRow(RecipientReturnPreferencesRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same schema provider as the other tables, except that the fixed tableTypeName names
            /// this class.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PreferencesDataSet ds = new PreferencesDataSet();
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
                attribute2.FixedValue = "RecipientReturnPreferencesDataTable";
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

        public partial class RecipientReturnPreferencesRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed owning table, cached so that the properties can reach their column objects.
            /// </summary>
            private RecipientReturnPreferencesDataTable tableRecipientReturnPreferences;

            internal RecipientReturnPreferencesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRecipientReturnPreferences = ((RecipientReturnPreferencesDataTable)(this.Table));
            }

            /// <summary>
            /// Key Guid; it has no DBNull wrapper because the column is non-null once the row is in
            /// the table.
            /// </summary>
            public global::System.Guid RECIPIENT_ID {
                get {
                    return ((global::System.Guid)(this[this.tableRecipientReturnPreferences.RECIPIENT_IDColumn]));
                }
                set {
                    this[this.tableRecipientReturnPreferences.RECIPIENT_IDColumn] = value;
                }
            }

            /// <summary>
            /// Key column and non-null, so it is read without a StrongTypingException wrapper.
            /// </summary>
            public string PREF_GROUP {
                get {
                    return ((string)(this[this.tableRecipientReturnPreferences.PREF_GROUPColumn]));
                }
                set {
                    this[this.tableRecipientReturnPreferences.PREF_GROUPColumn] = value;
                }
            }

            public string PREF_NAME {
                get {
                    return ((string)(this[this.tableRecipientReturnPreferences.PREF_NAMEColumn]));
                }
                set {
                    this[this.tableRecipientReturnPreferences.PREF_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// The only nullable column here; DBNull rethrows as StrongTypingException, so check
            /// IsPREF_VALNull first.
            /// </summary>
            public string PREF_VAL {
                get {
                    try {
                        return ((string)(this[this.tableRecipientReturnPreferences.PREF_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PREF_VAL\' in table \'RecipientReturnPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientReturnPreferences.PREF_VALColumn] = value;
                }
            }

            /// <summary>
            /// True when no value is stored for this recipient, group and name.
            /// </summary>
            public bool IsPREF_VALNull() {
                return this.IsNull(this.tableRecipientReturnPreferences.PREF_VALColumn);
            }

            /// <summary>
            /// Clears the value while keeping the key row in place.
            /// </summary>
            public void SetPREF_VALNull() {
                this[this.tableRecipientReturnPreferences.PREF_VALColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
