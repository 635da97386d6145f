/*
 * Holds an in-memory, strongly typed copy of two tables on top of the ADO.NET DataSet:
 * CategoryField, keyed by category and field name, and Rules, keyed by a decimal rule number and
 * carrying an active flag that defaults to true. The dataset owns both typed tables and keeps them
 * in fields, each table keeps its columns in fields, and each row keeps its table, so typed
 * properties reach values without name lookups. Every path that builds or rebuilds the schema
 * (construction, cloning, binary or XML deserialization) has to end with InitVars so those fields
 * point at the live tables and columns. Removing a table or relation fires SchemaChanged, which
 * rebinds them, and the static schema providers add the dataset's XML schema to a schema set only
 * once.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("IntegrationToolDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class IntegrationToolDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Typed view of the table named "CategoryField" in base.Tables; InitVars resets it, and it
        /// is null when no such table is present.
        /// </summary>
        private CategoryFieldDataTable tableCategoryField;

        /// <summary>
        /// Typed view of the table named "Rules" in base.Tables; InitVars resets it, and it is null
        /// when no such table is present.
        /// </summary>
        private RulesDataTable tableRules;

        /// <summary>
        /// Backs the overridden SchemaSerializationMode property. The base class does not hold this
        /// value, so Clone copies it by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the fixed two-table schema, then subscribes SchemaChanged. The subscription comes
        /// after InitClass, so the tables added during construction do not fire the handler.
        /// </summary>
        public IntegrationToolDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler serves both collections, because dropping either a table or a relation
            // can leave the cached fields stale.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds the dataset from runtime serialization. The false passed to the base skips
        /// building the schema, because the stream supplies it and each branch below restores it in
        /// its own way.
        /// </summary>
        protected IntegrationToolDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form the base has already restored the tables and columns. InitVars(false)
            // binds only the two table fields, since the typed tables' own serialization
            // constructors bind their columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as XML text under the key "XmlSchema"; row data is restored later
            // by GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an included schema, the XML is first read into a plain DataSet. Only the typed
            // tables found there are recreated as CategoryFieldDataTable or RulesDataTable, so an
            // unknown table name is left for Merge to add as an untyped table.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CategoryField"] != null)) {
                    // This constructor copies only table-level settings such as name, case,
                    // locale, namespace, prefix and capacity. The columns arrive through the Merge
                    // below.
                    base.Tables.Add(new CategoryFieldDataTable(ds.Tables["CategoryField"]));
                }
                if ((ds.Tables["Rules"] != null)) {
                    base.Tables.Add(new RulesDataTable(ds.Tables["Rules"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // The dataset-level settings are copied before Merge, so the merged schema lands
                // on a dataset whose name, namespace, locale and constraint mode match the stream.
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add adds the columns and constraints from the plain dataset
                // to the empty typed tables. The false means no rows are discarded for constraint
                // reasons during the merge.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the table fields and each table's column fields now that the columns
                // exist.
                this.InitVars();
            }
            else {
                // When the schema is excluded, the XML schema is read straight into this instance,
                // without the typed-table step above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads rows and other state from the serialization info into the schema built above,
            // so the schema has to exist before this call.
            this.GetSerializationData(info, context);
            // The handler is attached last so that building the schema during deserialization does
            // not re-run InitVars part way through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached typed table rather than looking it up by name. It is null after that
        /// table has been removed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CategoryFieldDataTable CategoryField {
            get {
                return this.tableCategoryField;
            }
        }

        /// <summary>
        /// Returns the cached typed table rather than looking it up by name. It is null after that
        /// table has been removed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RulesDataTable Rules {
            get {
                return this.tableRules;
            }
        }

        /// <summary>
        /// The setter only stores the value. It affects how later serialization writes the schema
        /// and does not change the current tables.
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
        /// Hidden from designer serialization, so the tables are rebuilt by InitClass instead of
        /// being written out as collection content.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hidden from designer serialization, like Tables. InitClass creates no relations.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// The base calls this to build the schema in a derived instance. It reuses InitClass but
        /// does not attach SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone returns an object of this same type with the schema copied and no rows.
        /// InitVars points the clone's typed fields at the clone's own tables and columns, and the
        /// mode is copied because it lives in a private field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            IntegrationToolDataSet cln = ((IntegrationToolDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the table collection, because
        /// InitClass always recreates it.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the relation collection.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads this dataset from XML during XML serialization, with the same two-branch logic as
        /// the serialization constructor. Here the plain dataset reads both schema and data, and
        /// Merge brings the rows in with them.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the current tables and relations first, so the typed tables added
                // below do not collide with the ones InitClass built.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CategoryField"] != null)) {
                    base.Tables.Add(new CategoryFieldDataTable(ds.Tables["CategoryField"]));
                }
                if ((ds.Tables["Rules"] != null)) {
                    base.Tables.Add(new RulesDataTable(ds.Tables["Rules"]));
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
                // Without an included schema, the XML is read into the existing typed tables, and
                // InitVars then rebinds any columns the read added.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's schema as an XmlSchema object by writing it to a memory stream
        /// and parsing it back. The schema providers below use it.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream so the parse starts at the first byte written; otherwise the
            // reader would start at the end and find no XML.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Rebinds both table fields and all of their column fields; this is the form used after
        /// any schema rebuild.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks each typed table up by name and casts it. A missing table leaves its field null,
        /// and a table with the right name but of an untyped class makes the cast throw
        /// InvalidCastException. With initTable false the column fields are left alone.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableCategoryField = ((CategoryFieldDataTable)(base.Tables["CategoryField"]));
            if ((initTable == true)) {
                if ((this.tableCategoryField != null)) {
                    this.tableCategoryField.InitVars();
                }
            }
            this.tableRules = ((RulesDataTable)(base.Tables["Rules"]));
            if ((initTable == true)) {
                if ((this.tableRules != null)) {
                    this.tableRules.InitVars();
                }
            }
        }

        /// <summary>
        /// Builds the fixed schema: dataset name, prefix, XML namespace, constraint enforcement,
        /// then one instance of each typed table. No relation is created between CategoryField and
        /// Rules, even though both have CATEGORY_NAME and FIELD_NAME columns.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "IntegrationToolDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/IntegrationToolDataSet.xsd";
            // With constraints enforced, the primary keys on both tables and their non-null
            // columns are checked as rows are added or changed.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCategoryField = new CategoryFieldDataTable();
            base.Tables.Add(this.tableCategoryField);
            this.tableRules = new RulesDataTable();
            base.Tables.Add(this.tableRules);
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the CategoryField table as a
        /// property.
        /// </summary>
        private bool ShouldSerializeCategoryField() {
            return false;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the Rules table as a property.
        /// </summary>
        private bool ShouldSerializeRules() {
            return false;
        }

        /// <summary>
        /// Only removals matter, because they can leave a cached table field pointing at a table
        /// that is gone. After InitVars the field becomes null. Additions are ignored until some
        /// other path calls InitVars.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Named by XmlSchemaProviderAttribute on the class, so XML serialization calls it to
        /// describe this type. It returns a complex type holding a single any element in the
        /// dataset's namespace, and it makes sure the full dataset schema is in the set xs.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            IntegrationToolDataSet ds = new IntegrationToolDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already has schemas for the same target namespace, each one is serialized
            // and compared byte for byte with this dataset's schema, so an identical schema is not
            // added twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is cleared before each candidate, so a shorter schema does not leave
                        // trailing bytes from the one before.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths cannot match, so only equal-length schemas
                        // reach the byte comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams together and stops at the first differing pair
                            // of bytes or at the end of s1. The body is empty because the
                            // condition does all the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 has been read to its end, the schema counts as already
                            // present and only the type is returned.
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
            // Reached when no matching schema was found, including when xs has nothing for that
            // namespace, so the dataset schema is added exactly here.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CategoryFieldDataTable : global::System.Data.TypedTableBase<CategoryFieldRow> {

            /// <summary>
            /// Column fields are set by InitClass for a new table and by InitVars after cloning or
            /// deserialization. A field stays null when a column of that name is absent.
            /// </summary>
            private global::System.Data.DataColumn columnCATEGORY_NAME;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnTABLE_NAME;
            private global::System.Data.DataColumn columnFIELD_DESC;

            /// <summary>
            /// Builds an empty table with its four columns and its key. The name is set first so
            /// the table is named before InitClass runs.
            /// </summary>
            public CategoryFieldDataTable() {
                this.TableName = "CategoryField";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Makes an empty typed shell from an untyped table during deserialization. It copies
            /// case, locale and namespace only where they differ from the source's dataset, so it
            /// relies on table.DataSet being set; columns and rows come later through Merge.
            /// </summary>
            internal CategoryFieldDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string form, for example "en-US" against
                // "de-DE", and the table's locale is set only when the two differ.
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
            /// The base restores columns and rows from the stream, and InitVars then binds the
            /// column fields to them.
            /// </summary>
            protected CategoryFieldDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn CATEGORY_NAMEColumn {
                get {
                    return this.columnCATEGORY_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn TABLE_NAMEColumn {
                get {
                    return this.columnTABLE_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_DESCColumn {
                get {
                    return this.columnFIELD_DESC;
                }
            }

            /// <summary>
            /// Counts rows of every state still in the collection, including rows marked Deleted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count-1 makes the Rows indexer
            /// throw.
            /// </summary>
            public CategoryFieldRow this[int index] {
                get {
                    return ((CategoryFieldRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row should come from NewCategoryFieldRow on this table. A null CATEGORY_NAME or
            /// FIELD_NAME, or a pair that is already present, makes the add throw while constraints
            /// are enforced.
            /// </summary>
            public void AddCategoryFieldRow(CategoryFieldRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Searches by the primary key set up in InitClass, so the values go in key order,
            /// category first and field second. For example ("Billing", "ZIP") returns the row with
            /// those two values, or null when there is none.
            /// </summary>
            public CategoryFieldRow FindByCATEGORY_NAMEFIELD_NAME(string CATEGORY_NAME, string FIELD_NAME) {
                return ((CategoryFieldRow)(this.Rows.Find(new object[] {
                            CATEGORY_NAME, FIELD_NAME})));
            }

            /// <summary>
            /// base.Clone copies the schema into a new instance from CreateInstance. InitVars then
            /// points the clone's column fields at its own columns instead of leaving the ones
            /// InitClass made.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CategoryFieldDataTable cln = ((CategoryFieldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base uses this when it needs a new table of the same typed class, so a clone or
            /// copy stays a CategoryFieldDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new CategoryFieldDataTable();
            }

            /// <summary>
            /// Binds the column fields by name to the columns actually in the table, so the typed
            /// row properties work after a schema has been restored.
            /// </summary>
            internal void InitVars() {
                this.columnCATEGORY_NAME = base.Columns["CATEGORY_NAME"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnFIELD_DESC = base.Columns["FIELD_DESC"];
            }

            /// <summary>
            /// Creates four string columns in a fixed order. The unique constraint passed true
            /// becomes the primary key on (CATEGORY_NAME, FIELD_NAME), so each category and field
            /// pair appears once. TABLE_NAME and FIELD_DESC accept DBNull.
            /// </summary>
            private void InitClass() {
                this.columnCATEGORY_NAME = new global::System.Data.DataColumn("CATEGORY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCATEGORY_NAME);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnTABLE_NAME = new global::System.Data.DataColumn("TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_NAME);
                this.columnFIELD_DESC = new global::System.Data.DataColumn("FIELD_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_DESC);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCATEGORY_NAME, this.columnFIELD_NAME}, true));
                this.columnCATEGORY_NAME.AllowDBNull = false;
                this.columnFIELD_NAME.AllowDBNull = false;
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the result is already a CategoryFieldRow. It is
            /// detached until AddCategoryFieldRow.
            /// </summary>
            public CategoryFieldRow NewCategoryFieldRow() {
                return ((CategoryFieldRow)(this.NewRow()));
            }

            /// <summary>
            /// Where the base makes each row, so every row in this table is a CategoryFieldRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CategoryFieldRow(builder);
            }

            /// <summary>
            /// Tells the base which row class this table produces, for example when it creates
            /// arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CategoryFieldRow);
            }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so no pending
            /// delete stays behind for change tracking.
            /// </summary>
            public void RemoveCategoryFieldRow(CategoryFieldRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Called through XmlSchemaProviderAttribute to describe this table type for XML
            /// serialization. The type allows any number of XML Schema elements followed by one
            /// diffgram element, and it carries fixed attributes naming the dataset namespace and
            /// this table class. The dataset schema is added to xs in the same way as in
            /// GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                IntegrationToolDataSet ds = new IntegrationToolDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes the inline schema optional and
                // unbounded. Lax processing validates those elements only when a matching schema
                // is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one diffgram element is required, because the row data is carried in
                // diffgram form.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CategoryFieldDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Adds the dataset schema to xs only when no schema with the same bytes is already
                // there for its target namespace. The comparison is the same as in
                // GetTypedDataSetSchema.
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

        public partial class CategoryFieldRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table is kept at construction so each property can reach its column
            /// without a name lookup.
            /// </summary>
            private CategoryFieldDataTable tableCategoryField;

            /// <summary>
            /// Rows are built only by the table's NewRowFromBuilder, so this.Table is always a
            /// CategoryFieldDataTable and the cast holds.
            /// </summary>
            internal CategoryFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCategoryField = ((CategoryFieldDataTable)(this.Table));
            }

            /// <summary>
            /// The column does not allow DBNull once a row is in the table. A new row that has not
            /// been assigned still holds DBNull, and reading it then throws InvalidCastException,
            /// because this getter has no wrapping.
            /// </summary>
            public string CATEGORY_NAME {
                get {
                    return ((string)(this[this.tableCategoryField.CATEGORY_NAMEColumn]));
                }
                set {
                    this[this.tableCategoryField.CATEGORY_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Also part of the primary key. Changing it on an added row is checked against the
            /// key, so it cannot duplicate another row's category and field pair.
            /// </summary>
            public string FIELD_NAME {
                get {
                    return ((string)(this[this.tableCategoryField.FIELD_NAMEColumn]));
                }
                set {
                    this[this.tableCategoryField.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// The column accepts DBNull. Reading it while null turns the failed cast into a
            /// StrongTypingException, so callers check IsTABLE_NAMENull first.
            /// </summary>
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCategoryField.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'CategoryField\' is DBNull.", e);
                    }
                }
                // Setting null is not the same as SetTABLE_NAMENull; use that method to store
                // DBNull.
                set {
                    this[this.tableCategoryField.TABLE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// The column accepts DBNull, and a null read throws StrongTypingException.
            /// IsFIELD_DESCNull is the check that avoids it.
            /// </summary>
            public string FIELD_DESC {
                get {
                    try {
                        return ((string)(this[this.tableCategoryField.FIELD_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_DESC\' in table \'CategoryField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategoryField.FIELD_DESCColumn] = value;
                }
            }

            /// <summary>
            /// True when TABLE_NAME holds DBNull. This is the way to test it without the getter
            /// throwing.
            /// </summary>
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableCategoryField.TABLE_NAMEColumn);
            }

            /// <summary>
            /// Stores DBNull, after which the TABLE_NAME getter throws until a string is set.
            /// </summary>
            public void SetTABLE_NAMENull() {
                this[this.tableCategoryField.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when FIELD_DESC holds DBNull, so the getter would throw.
            /// </summary>
            public bool IsFIELD_DESCNull() {
                return this.IsNull(this.tableCategoryField.FIELD_DESCColumn);
            }

            /// <summary>
            /// Stores DBNull in FIELD_DESC, after which its getter throws until a string is set.
            /// </summary>
            public void SetFIELD_DESCNull() {
                this[this.tableCategoryField.FIELD_DESCColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RulesDataTable : global::System.Data.TypedTableBase<RulesRow> {

            /// <summary>
            /// Column fields are set by InitClass or rebound by InitVars, and a field is null when
            /// its column is missing. RULE_NBR is decimal, ACTIVE_FLAG is bool, and every other
            /// column is a string.
            /// </summary>
            private global::System.Data.DataColumn columnRULE_NBR;
            private global::System.Data.DataColumn columnRULE_NAME;
            private global::System.Data.DataColumn columnCATEGORY_NAME;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnOPERATOR;
            private global::System.Data.DataColumn columnRULE_VALUE;
            private global::System.Data.DataColumn columnRULE_ACTION;
            private global::System.Data.DataColumn columnACTIVE_FLAG;

            /// <summary>
            /// Builds an empty Rules table with eight columns, its key on RULE_NBR and the default
            /// for ACTIVE_FLAG.
            /// </summary>
            public RulesDataTable() {
                this.TableName = "Rules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Makes an empty typed shell from an untyped table during deserialization. Settings
            /// are copied only where they differ from the source's dataset, and columns arrive
            /// later through Merge.
            /// </summary>
            internal RulesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string form, for example "en-US" against
                // "fr-FR"; the locale is set only when they differ.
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
            /// The base restores columns and rows, and InitVars binds the column fields to them.
            /// </summary>
            protected RulesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn RULE_NBRColumn {
                get {
                    return this.columnRULE_NBR;
                }
            }

            public global::System.Data.DataColumn RULE_NAMEColumn {
                get {
                    return this.columnRULE_NAME;
                }
            }

            public global::System.Data.DataColumn CATEGORY_NAMEColumn {
                get {
                    return this.columnCATEGORY_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn OPERATORColumn {
                get {
                    return this.columnOPERATOR;
                }
            }

            public global::System.Data.DataColumn RULE_VALUEColumn {
                get {
                    return this.columnRULE_VALUE;
                }
            }

            public global::System.Data.DataColumn RULE_ACTIONColumn {
                get {
                    return this.columnRULE_ACTION;
                }
            }

            public global::System.Data.DataColumn ACTIVE_FLAGColumn {
                get {
                    return this.columnACTIVE_FLAG;
                }
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked Deleted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position; an index outside the row range makes the Rows
            /// indexer throw.
            /// </summary>
            public RulesRow this[int index] {
                get {
                    return ((RulesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row should come from NewRulesRow. A RULE_NBR that is missing or already used
            /// makes the add throw while constraints are enforced.
            /// </summary>
            public void AddRulesRow(RulesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up the primary key, the single RULE_NBR column. For example 7m returns the
            /// rule numbered 7, or null when there is none.
            /// </summary>
            public RulesRow FindByRULE_NBR(decimal RULE_NBR) {
                return ((RulesRow)(this.Rows.Find(new object[] {
                            RULE_NBR})));
            }

            /// <summary>
            /// InitVars points the clone's column fields at its own columns after base.Clone has
            /// copied the schema.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                RulesDataTable cln = ((RulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones and copies made by the base typed as RulesDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new RulesDataTable();
            }

            /// <summary>
            /// Binds the column fields by name to the columns actually in the table.
            /// </summary>
            internal void InitVars() {
                this.columnRULE_NBR = base.Columns["RULE_NBR"];
                this.columnRULE_NAME = base.Columns["RULE_NAME"];
                this.columnCATEGORY_NAME = base.Columns["CATEGORY_NAME"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnOPERATOR = base.Columns["OPERATOR"];
                this.columnRULE_VALUE = base.Columns["RULE_VALUE"];
                this.columnRULE_ACTION = base.Columns["RULE_ACTION"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
            }

            /// <summary>
            /// The unique constraint passed true makes RULE_NBR the primary key, so every rule
            /// number is present and different. CATEGORY_NAME and FIELD_NAME here are plain
            /// nullable strings with no link to CategoryField.
            /// </summary>
            private void InitClass() {
                this.columnRULE_NBR = new global::System.Data.DataColumn("RULE_NBR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRULE_NBR);
                this.columnRULE_NAME = new global::System.Data.DataColumn("RULE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRULE_NAME);
                this.columnCATEGORY_NAME = new global::System.Data.DataColumn("CATEGORY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCATEGORY_NAME);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnOPERATOR = new global::System.Data.DataColumn("OPERATOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPERATOR);
                this.columnRULE_VALUE = new global::System.Data.DataColumn("RULE_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRULE_VALUE);
                this.columnRULE_ACTION = new global::System.Data.DataColumn("RULE_ACTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRULE_ACTION);
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRULE_NBR}, true));
                this.columnRULE_NBR.AllowDBNull = false;
                // Also marks the column itself unique, which matches the key constraint just
                // added.
                this.columnRULE_NBR.Unique = true;
                this.columnACTIVE_FLAG.AllowDBNull = false;
                // A new row starts with ACTIVE_FLAG true, so the non-null rule is met even when
                // the caller never sets it.
                this.columnACTIVE_FLAG.DefaultValue = true;
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a RulesRow, detached until
            /// AddRulesRow. ACTIVE_FLAG is already true and RULE_NBR still holds DBNull.
            /// </summary>
            public RulesRow NewRulesRow() {
                return ((RulesRow)(this.NewRow()));
            }

            /// <summary>
            /// Where the base makes each row, so every row here is a RulesRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RulesRow(builder);
            }

            /// <summary>
            /// Tells the base that this table produces RulesRow instances.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(RulesRow);
            }

            /// <summary>
            /// Removes the row at once instead of marking it Deleted, so no pending delete stays
            /// behind for change tracking.
            /// </summary>
            public void RemoveRulesRow(RulesRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes this table type for XML serialization in the same form as the
            /// CategoryField provider, with tableTypeName fixed to this class. It adds the dataset
            /// schema to xs only when an identical one is not there already.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                IntegrationToolDataSet ds = new IntegrationToolDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // The optional, unbounded, lax-processed section for inline XML Schema elements.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // One diffgram element is required, because the rows travel in that form.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RulesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Each schema already in xs for this target namespace is serialized and compared
                // byte for byte, so an identical dataset schema is not added again.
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

        public partial class RulesRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table is kept at construction for direct column access from the
            /// properties.
            /// </summary>
            private RulesDataTable tableRules;

            /// <summary>
            /// Built only by RulesDataTable.NewRowFromBuilder, so the cast to RulesDataTable holds.
            /// </summary>
            internal RulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRules = ((RulesDataTable)(this.Table));
            }

            /// <summary>
            /// The key column cannot be null once added. On a new row that has not been assigned it
            /// still holds DBNull, and this unwrapped cast then throws InvalidCastException.
            /// </summary>
            public decimal RULE_NBR {
                get {
                    return ((decimal)(this[this.tableRules.RULE_NBRColumn]));
                }
                // Changing the number of a row already in the table is checked against the key, so
                // it cannot take a number another rule uses.
                set {
                    this[this.tableRules.RULE_NBRColumn] = value;
                }
            }

            /// <summary>
            /// Nullable column; a DBNull value makes the getter throw StrongTypingException, so
            /// check IsRULE_NAMENull first.
            /// </summary>
            public string RULE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableRules.RULE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RULE_NAME\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.RULE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Nullable here, unlike in CategoryField, and reading it while it holds DBNull throws
            /// StrongTypingException.
            /// </summary>
            public string CATEGORY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableRules.CATEGORY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CATEGORY_NAME\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.CATEGORY_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Nullable, and it is not checked against CategoryField; a DBNull read throws
            /// StrongTypingException.
            /// </summary>
            public string FIELD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableRules.FIELD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_NAME\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Stored as free text with no check on its values; a DBNull read throws
            /// StrongTypingException.
            /// </summary>
            public string OPERATOR {
                get {
                    try {
                        return ((string)(this[this.tableRules.OPERATORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPERATOR\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.OPERATORColumn] = value;
                }
            }

            /// <summary>
            /// A string whatever the operator, so any conversion happens outside this class; a
            /// DBNull read throws StrongTypingException.
            /// </summary>
            public string RULE_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableRules.RULE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RULE_VALUE\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.RULE_VALUEColumn] = value;
                }
            }

            /// <summary>
            /// Nullable free text; a DBNull read throws StrongTypingException, so check
            /// IsRULE_ACTIONNull first.
            /// </summary>
            public string RULE_ACTION {
                get {
                    try {
                        return ((string)(this[this.tableRules.RULE_ACTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RULE_ACTION\' in table \'Rules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRules.RULE_ACTIONColumn] = value;
                }
            }

            /// <summary>
            /// Never DBNull for rows made by NewRulesRow, because the column defaults to true and
            /// rejects DBNull, so the unwrapped cast holds for them.
            /// </summary>
            public bool ACTIVE_FLAG {
                get {
                    return ((bool)(this[this.tableRules.ACTIVE_FLAGColumn]));
                }
                set {
                    this[this.tableRules.ACTIVE_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// True when RULE_NAME holds DBNull. RULE_NBR and ACTIVE_FLAG have no such check
            /// because their columns reject DBNull.
            /// </summary>
            public bool IsRULE_NAMENull() {
                return this.IsNull(this.tableRules.RULE_NAMEColumn);
            }

            /// <summary>
            /// Stores DBNull in RULE_NAME, after which its getter throws until a string is set.
            /// </summary>
            public void SetRULE_NAMENull() {
                this[this.tableRules.RULE_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when CATEGORY_NAME holds DBNull and its getter would throw.
            /// </summary>
            public bool IsCATEGORY_NAMENull() {
                return this.IsNull(this.tableRules.CATEGORY_NAMEColumn);
            }

            /// <summary>
            /// Stores DBNull in CATEGORY_NAME.
            /// </summary>
            public void SetCATEGORY_NAMENull() {
                this[this.tableRules.CATEGORY_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when FIELD_NAME holds DBNull and its getter would throw.
            /// </summary>
            public bool IsFIELD_NAMENull() {
                return this.IsNull(this.tableRules.FIELD_NAMEColumn);
            }

            /// <summary>
            /// Stores DBNull in FIELD_NAME.
            /// </summary>
            public void SetFIELD_NAMENull() {
                this[this.tableRules.FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when OPERATOR holds DBNull and its getter would throw.
            /// </summary>
            public bool IsOPERATORNull() {
                return this.IsNull(this.tableRules.OPERATORColumn);
            }

            /// <summary>
            /// Stores DBNull in OPERATOR.
            /// </summary>
            public void SetOPERATORNull() {
                this[this.tableRules.OPERATORColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when RULE_VALUE holds DBNull and its getter would throw.
            /// </summary>
            public bool IsRULE_VALUENull() {
                return this.IsNull(this.tableRules.RULE_VALUEColumn);
            }

            /// <summary>
            /// Stores DBNull in RULE_VALUE.
            /// </summary>
            public void SetRULE_VALUENull() {
                this[this.tableRules.RULE_VALUEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when RULE_ACTION holds DBNull and its getter would throw.
            /// </summary>
            public bool IsRULE_ACTIONNull() {
                return this.IsNull(this.tableRules.RULE_ACTIONColumn);
            }

            /// <summary>
            /// Stores DBNull in RULE_ACTION, after which its getter throws until a string is set.
            /// </summary>
            public void SetRULE_ACTIONNull() {
                this[this.tableRules.RULE_ACTIONColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
