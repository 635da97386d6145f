/*
 * Keeps default settings in one typed table, GroupDefaults, where each row is keyed by the triple
 * GROUPNR, DEF_GROUP and DEF_NAME and carries a DEF_VALUE string that may be null. The set builds
 * its table in InitClass on normal construction. When it is deserialized or read from XML, it
 * instead rebuilds the table from an embedded XML schema. After any such rebuild, InitVars must
 * re-bind the cached table and column fields to whatever the base collections now hold, because
 * GroupDefaultsRow reads and writes every cell through those cached column fields. Two static
 * schema providers describe the set and the table to XML serialization and add the set's schema to
 * a schema set only when no identical one is already there.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DefaultsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DefaultsDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached typed table reference that InitVars refreshes by name lookup; it is null whenever
        /// no table named GroupDefaults exists in Tables.
        /// </summary>
        private GroupDefaultsDataTable tableGroupDefaults;
        /// <summary>
        /// Starts at IncludeSchema, so by default the schema travels with serialized data and the
        /// deserializing constructor and ReadXmlSerializable take their rebuild branches.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// InitClass runs inside BeginInit/EndInit so the table and its key constraint are added as
        /// one initialization; the schema-change handler is attached only afterwards and reacts to
        /// removals alone.
        /// </summary>
        public DefaultsDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        protected DefaultsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary payloads the base constructor has already restored the tables, so only
            // the table field is rebound; InitVars(false) skips column binding because the table's
            // own deserializing constructor already did it.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the other serialization modes the schema arrives as an XML string stored under
            // the name XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // The schema is first read into a plain DataSet so GroupDefaults can be re-created as
            // the typed class. The internal table constructor copies only table settings, so Merge
            // with MissingSchemaAction.Add then supplies the columns and the constraint, and
            // InitVars binds the column fields last.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["GroupDefaults"] != null)) {
                    base.Tables.Add(new GroupDefaultsDataTable(ds.Tables["GroupDefaults"]));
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
                // Without an included schema, the schema text is read straight into this instance
                // instead of being rebuilt through a plain DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place, so they land in existing columns.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached field, which may be null if the table was removed or was absent from
        /// a deserialized schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupDefaultsDataTable GroupDefaults {
            get {
                return this.tableGroupDefaults;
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
        /// Rebuilds the table and constraint inside an init bracket, like the public constructor,
        /// but attaches no schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// The base clone copies the schema into a new instance, whose table and column fields are
        /// still unset until InitVars binds them; the mode is copied separately because it lives in
        /// a private field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            DefaultsDataSet cln = ((DefaultsDataSet)(base.Clone()));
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
        /// <summary>
        /// With an included schema, Reset first empties this set. Schema and data are then read
        /// together into a plain DataSet and merged in through a typed table, in the same way as
        /// the deserializing constructor.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["GroupDefaults"] != null)) {
                    base.Tables.Add(new GroupDefaultsDataTable(ds.Tables["GroupDefaults"]));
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
                // Otherwise the XML is read directly and the cached fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and the stream is rewound to position 0, because
            // otherwise XmlSchema.Read would start at the end and find nothing.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// initTable is false only on the binary deserialization path; every other caller also
        /// rebinds the table's column fields.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableGroupDefaults = ((GroupDefaultsDataTable)(base.Tables["GroupDefaults"]));
            if ((initTable == true)) {
                if ((this.tableGroupDefaults != null)) {
                    this.tableGroupDefaults.InitVars();
                }
            }
        }
        /// <summary>
        /// EnforceConstraints is true, so the unique key on the three key columns is checked as
        /// rows are added or changed.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DefaultsDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DefaultsDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGroupDefaults = new GroupDefaultsDataTable();
            base.Tables.Add(this.tableGroupDefaults);
        }
        private bool ShouldSerializeGroupDefaults() {
            return false;
        }
        /// <summary>
        /// Only removals are handled: InitVars then reloads the table field, which becomes null if
        /// GroupDefaults was the table removed.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Returns a complex type that is a sequence of any element in the set's namespace. The
        /// full set schema is added to xs unless the set already holds a byte-identical schema for
        /// the same target namespace.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DefaultsDataSet ds = new DefaultsDataSet();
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
                    // The schemas are compared by serializing each to bytes, first checking length
                    // and then comparing byte by byte.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate so that bytes left from the
                        // previous schema cannot affect the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop stops at the first differing byte. For two 10-byte schemas
                            // that differ at index 4, s1.Position ends at 5, not 10, so there is
                            // no match.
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
            // This line is reached when the namespace is absent or every schema in it differs, so
            // a differing schema with the same namespace is added as well.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupDefaultsDataTable : global::System.Data.TypedTableBase<GroupDefaultsRow> {
            /// <summary>
            /// Column fields used by every row accessor; InitClass sets them for a new table, and
            /// InitVars looks them up by name after clone, deserialization or merge.
            /// </summary>
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnDEF_GROUP;
            private global::System.Data.DataColumn columnDEF_NAME;
            private global::System.Data.DataColumn columnDEF_VALUE;
            public GroupDefaultsDataTable() {
                // The name is set before InitClass so the table is named before columns and the
                // constraint are added.
                this.TableName = "GroupDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies case sensitivity, locale and namespace only where they differ from the
            /// source's DataSet, leaving the rest to be inherited from the set the table joins. It
            /// creates no columns, so a Merge and InitVars must follow.
            /// </summary>
            internal GroupDefaultsDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores the columns, and InitVars then binds the cached fields
            /// to them.
            /// </summary>
            protected GroupDefaultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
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
            public global::System.Data.DataColumn DEF_VALUEColumn {
                get {
                    return this.columnDEF_VALUE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public GroupDefaultsRow this[int index] {
                get {
                    return ((GroupDefaultsRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row should come from NewGroupDefaultsRow; with constraints enforced, a repeated
            /// key triple is rejected by Constraint1 with a ConstraintException.
            /// </summary>
            public void AddGroupDefaultsRow(GroupDefaultsRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Works because Constraint1 is the primary key. The values must follow key order
            /// GROUPNR, DEF_GROUP, DEF_NAME, and the method returns null when no row matches.
            /// </summary>
            public GroupDefaultsRow FindByGROUPNRDEF_GROUPDEF_NAME(decimal GROUPNR, string DEF_GROUP, string DEF_NAME) {
                return ((GroupDefaultsRow)(this.Rows.Find(new object[] {
                            GROUPNR,
                            DEF_GROUP,
                            DEF_NAME})));
            }
            public override global::System.Data.DataTable Clone() {
                GroupDefaultsDataTable cln = ((GroupDefaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base operations such as Clone produce the typed table class rather than a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupDefaultsDataTable();
            }
            /// <summary>
            /// Each field becomes null if the column of that name is missing.
            /// </summary>
            internal void InitVars() {
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnDEF_GROUP = base.Columns["DEF_GROUP"];
                this.columnDEF_NAME = base.Columns["DEF_NAME"];
                this.columnDEF_VALUE = base.Columns["DEF_VALUE"];
            }
            private void InitClass() {
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnDEF_GROUP = new global::System.Data.DataColumn("DEF_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_GROUP);
                this.columnDEF_NAME = new global::System.Data.DataColumn("DEF_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_NAME);
                this.columnDEF_VALUE = new global::System.Data.DataColumn("DEF_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_VALUE);
                // The final true makes Constraint1 the primary key, which also makes its three
                // columns non-nullable. DEF_GROUP allows 20 characters and DEF_NAME 80, so a
                // 21-character DEF_GROUP is rejected on assignment, while DEF_VALUE may be null
                // and holds up to 1024 characters.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGROUPNR,
                                this.columnDEF_GROUP,
                                this.columnDEF_NAME}, true));
                this.columnGROUPNR.AllowDBNull = false;
                this.columnDEF_GROUP.AllowDBNull = false;
                this.columnDEF_GROUP.MaxLength = 20;
                this.columnDEF_NAME.AllowDBNull = false;
                this.columnDEF_NAME.MaxLength = 80;
                this.columnDEF_VALUE.MaxLength = 1024;
            }
            /// <summary>
            /// The returned row is detached and typed through NewRowFromBuilder; it joins the table
            /// only through AddGroupDefaultsRow.
            /// </summary>
            public GroupDefaultsRow NewGroupDefaultsRow() {
                return ((GroupDefaultsRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupDefaultsRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(GroupDefaultsRow);
            }
            /// <summary>
            /// Rows.Remove deletes and accepts in one step, so the row leaves no Deleted state
            /// behind and a later adapter Update sends no DELETE for it.
            /// </summary>
            public void RemoveGroupDefaultsRow(GroupDefaultsRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Describes the table as any XML Schema content (zero or more) followed by one
            /// diffgram element, with fixed attributes giving the set's namespace and the table
            /// type name. The set schema is added to xs with the same byte-comparison deduplication
            /// as GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DefaultsDataSet ds = new DefaultsDataSet();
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
                attribute2.FixedValue = "GroupDefaultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The same length check and byte-by-byte match decide whether xs already
                        // holds this schema.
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
        public partial class GroupDefaultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Set once from the owning table at construction; all column lookups go through its
            /// cached column fields.
            /// </summary>
            private GroupDefaultsDataTable tableGroupDefaults;
            internal GroupDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupDefaults = ((GroupDefaultsDataTable)(this.Table));
            }
            public decimal GROUPNR {
                get {
                    // There is no null check because the key columns disallow DBNull.
                    return ((decimal)(this[this.tableGroupDefaults.GROUPNRColumn]));
                }
                set {
                    this[this.tableGroupDefaults.GROUPNRColumn] = value;
                }
            }
            public string DEF_GROUP {
                get {
                    return ((string)(this[this.tableGroupDefaults.DEF_GROUPColumn]));
                }
                set {
                    this[this.tableGroupDefaults.DEF_GROUPColumn] = value;
                }
            }
            public string DEF_NAME {
                get {
                    return ((string)(this[this.tableGroupDefaults.DEF_NAMEColumn]));
                }
                set {
                    this[this.tableGroupDefaults.DEF_NAMEColumn] = value;
                }
            }
            public string DEF_VALUE {
                get {
                    // Casting DBNull to string raises InvalidCastException, which is rethrown as
                    // StrongTypingException; callers test IsDEF_VALUENull first when the value may
                    // be null.
                    try {
                        return ((string)(this[this.tableGroupDefaults.DEF_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_VALUE\' in table \'GroupDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupDefaults.DEF_VALUEColumn] = value;
                }
            }
            public bool IsDEF_VALUENull() {
                return this.IsNull(this.tableGroupDefaults.DEF_VALUEColumn);
            }
            public void SetDEF_VALUENull() {
                // DBNull is the only way to empty DEF_VALUE, since the setter accepts a string.
                this[this.tableGroupDefaults.DEF_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
