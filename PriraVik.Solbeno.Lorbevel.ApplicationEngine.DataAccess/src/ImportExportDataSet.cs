/*
 * Holds an in-memory, strongly typed copy of four tables: import/export template headers, their
 * per-field detail lines, a field catalogue keyed by table and field name, and a keyless
 * TableFields list. On top of the plain DataSet API it adds typed rows, key lookups and null
 * checks. Each table class caches its DataColumn objects in fields that every row property reads
 * through, so after any schema change the dataset's InitVars must rebind the table fields and each
 * table's InitVars must rebind its column fields. Deserialization, XML reading and Clone all
 * rebuild or copy the schema first and then call InitVars before rows are used. The static
 * schema-provider methods add one XSD for the whole dataset to a caller's XmlSchemaSet, unless a
 * matching one is already there.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ImportExportDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ImportExportDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached IMP_EXP_TEMPLATE table. InitClass sets it for a fresh dataset and InitVars
        /// re-reads it by name. It is null when that table is absent after a schema load or a
        /// removal.
        /// </summary>
        private IMP_EXP_TEMPLATEDataTable tableIMP_EXP_TEMPLATE;

        /// <summary>
        /// Cached detail table, bound the same way as tableIMP_EXP_TEMPLATE; null whenever no table
        /// named IMP_EXP_TEMPLATE_DETAIL is present.
        /// </summary>
        private IMP_EXP_TEMPLATE_DETAILDataTable tableIMP_EXP_TEMPLATE_DETAIL;

        /// <summary>
        /// Cached field-catalogue table; InitVars re-reads it under the name IMP_EXP_FIELDS.
        /// </summary>
        private IMP_EXP_FIELDSDataTable tableIMP_EXP_FIELDS;

        /// <summary>
        /// Cached TableFields table; InitVars re-reads it under the name TableFields.
        /// </summary>
        private TableFieldsDataTable tableTableFields;

        /// <summary>
        /// Starts at IncludeSchema, so serialized output carries the XSD with it. Clone copies this
        /// value onto the copy, and the property override below reads and writes only this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the fixed four-table schema between BeginInit and EndInit, then subscribes
        /// SchemaChanged so that removing a table or relation later rebinds the cached table
        /// fields.
        /// </summary>
        public ImportExportDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and the relation collections;
            // SchemaChanged acts only on removals from either.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Passing false to the base constructor stops the base from building the schema itself.
        /// This constructor then picks one of three routes, depending on how the payload was
        /// written.
        /// </summary>
        protected ImportExportDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads already restore tables and rows through the base, so only the
            // dataset's table fields are bound. False skips the per-table InitVars, which the
            // table deserialization constructors already run.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as one XSD string under the XmlSchema entry, and both remaining
            // branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With the schema included, it is first read into a throwaway untyped DataSet. That
            // way each known table name can be re-created as its typed class before columns and
            // data arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A table name missing from the payload is skipped, and its field stays null after
                // InitVars. Tables under other names reach this dataset only through the Merge
                // below, as plain DataTables.
                if ((ds.Tables["IMP_EXP_TEMPLATE"] != null)) {
                    base.Tables.Add(new IMP_EXP_TEMPLATEDataTable(ds.Tables["IMP_EXP_TEMPLATE"]));
                }
                if ((ds.Tables["IMP_EXP_TEMPLATE_DETAIL"] != null)) {
                    base.Tables.Add(new IMP_EXP_TEMPLATE_DETAILDataTable(ds.Tables["IMP_EXP_TEMPLATE_DETAIL"]));
                }
                if ((ds.Tables["IMP_EXP_FIELDS"] != null)) {
                    base.Tables.Add(new IMP_EXP_FIELDSDataTable(ds.Tables["IMP_EXP_FIELDS"]));
                }
                if ((ds.Tables["TableFields"] != null)) {
                    base.Tables.Add(new TableFieldsDataTable(ds.Tables["TableFields"]));
                }
                // Dataset-level settings are copied before merging, so the merged tables and
                // constraints use the payload's locale, case rule and constraint enforcement.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add fills the empty typed shells with the
                // payload's columns and constraints. With preserveChanges false, incoming values
                // replace existing ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs only after Merge, because until then the typed tables hold none of the
                // named columns that each table's InitVars looks up.
                this.InitVars();
            }
            else {
                // When the schema is excluded, the XSD is read straight into this instance. The
                // base was told not to build one, so on this path the tables come from here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables just built. It has to follow the schema
            // steps, or the rows would have no columns to land in.
            this.GetSerializationData(info, context);
            // The handler is attached only once schema and data are in place, matching the binary
            // branch above.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached field rather than doing a lookup, so it reflects the last InitVars.
        /// It is hidden from the property grid, while its contents remain designer-serializable.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IMP_EXP_TEMPLATEDataTable IMP_EXP_TEMPLATE {
            get {
                return this.tableIMP_EXP_TEMPLATE;
            }
        }

        /// <summary>
        /// Cached detail table; null if the table was removed or missing from a loaded schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IMP_EXP_TEMPLATE_DETAILDataTable IMP_EXP_TEMPLATE_DETAIL {
            get {
                return this.tableIMP_EXP_TEMPLATE_DETAIL;
            }
        }

        /// <summary>
        /// Cached field catalogue, with the same lifetime rules as the other table properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IMP_EXP_FIELDSDataTable IMP_EXP_FIELDS {
            get {
                return this.tableIMP_EXP_FIELDS;
            }
        }

        /// <summary>
        /// Cached TableFields table, with the same lifetime rules as the other table properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableFieldsDataTable TableFields {
            get {
                return this.tableTableFields;
            }
        }

        /// <summary>
        /// Stored in this class's own field, so whatever InitClass, Clone or a caller last set is
        /// what this instance reports.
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
        /// Re-declared only to hide the collection from designer serialization. It returns the same
        /// base collection, so a table added through it is not picked up by the typed fields,
        /// because additions do not trigger InitVars.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same base collection, hidden from designer serialization. InitClass adds no relations,
        /// so it starts empty.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Base-class hook that rebuilds the fixed schema on this instance. Unlike the public
        /// constructor, it does not subscribe SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The base copy has the same tables, but its cached table and column fields must be
        /// re-read by name. The serialization mode is carried over explicitly because it lives in a
        /// local field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            ImportExportDataSet cln = ((ImportExportDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables and Relations
        /// collections; InitClass recreates them instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// XML-serializer entry point. The branch taken depends on whether the incoming document
        /// carries its own schema.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this dataset's tables and relations, so the typed tables can be
                // re-created from the document's schema without name clashes.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reading into an untyped DataSet yields both schema and rows. The typed shells
                // created below receive both through Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["IMP_EXP_TEMPLATE"] != null)) {
                    base.Tables.Add(new IMP_EXP_TEMPLATEDataTable(ds.Tables["IMP_EXP_TEMPLATE"]));
                }
                if ((ds.Tables["IMP_EXP_TEMPLATE_DETAIL"] != null)) {
                    base.Tables.Add(new IMP_EXP_TEMPLATE_DETAILDataTable(ds.Tables["IMP_EXP_TEMPLATE_DETAIL"]));
                }
                if ((ds.Tables["IMP_EXP_FIELDS"] != null)) {
                    base.Tables.Add(new IMP_EXP_FIELDSDataTable(ds.Tables["IMP_EXP_FIELDS"]));
                }
                if ((ds.Tables["TableFields"] != null)) {
                    base.Tables.Add(new TableFieldsDataTable(ds.Tables["TableFields"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // As in the deserialization constructor, Merge with MissingSchemaAction.Add
                // supplies columns and rows to the column-less typed shells, and InitVars then
                // binds everything by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the document is read against the existing typed
                // tables. The fields are then rebound in case reading changed the schema.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the current schema into memory and parses it back into an XmlSchema object for
        /// the schema-provider methods.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds before reading; left at the end of the written bytes, the reader would see
            // an empty stream.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Rebinds the dataset's table fields and then each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks each table up by its fixed name; a missing name yields null, and that table's own
        /// InitVars is skipped. A table stored under one of these names must be the typed class, or
        /// the cast throws InvalidCastException. Passing false rebinds only the dataset's own
        /// fields.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableIMP_EXP_TEMPLATE = ((IMP_EXP_TEMPLATEDataTable)(base.Tables["IMP_EXP_TEMPLATE"]));
            if ((initTable == true)) {
                if ((this.tableIMP_EXP_TEMPLATE != null)) {
                    this.tableIMP_EXP_TEMPLATE.InitVars();
                }
            }
            this.tableIMP_EXP_TEMPLATE_DETAIL = ((IMP_EXP_TEMPLATE_DETAILDataTable)(base.Tables["IMP_EXP_TEMPLATE_DETAIL"]));
            if ((initTable == true)) {
                if ((this.tableIMP_EXP_TEMPLATE_DETAIL != null)) {
                    this.tableIMP_EXP_TEMPLATE_DETAIL.InitVars();
                }
            }
            this.tableIMP_EXP_FIELDS = ((IMP_EXP_FIELDSDataTable)(base.Tables["IMP_EXP_FIELDS"]));
            if ((initTable == true)) {
                if ((this.tableIMP_EXP_FIELDS != null)) {
                    this.tableIMP_EXP_FIELDS.InitVars();
                }
            }
            this.tableTableFields = ((TableFieldsDataTable)(base.Tables["TableFields"]));
            if ((initTable == true)) {
                if ((this.tableTableFields != null)) {
                    this.tableTableFields.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets fixed dataset metadata and creates the four typed tables in a fixed order; each
        /// table builds its own columns and keys in its constructor. With EnforceConstraints true,
        /// the primary-key and non-null rules are checked on every row change.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ImportExportDataSet";
            this.Prefix = "";
            // This namespace becomes the XSD target namespace, which the schema providers use to
            // look for existing schemas in an XmlSchemaSet.
            this.Namespace = "http://tempuri.org/ImportExportDataSet.xsd";
            this.EnforceConstraints = true;
            // Restates the field's starting value, so InitializeDerivedDataSet, which also runs
            // InitClass, ends in IncludeSchema too.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableIMP_EXP_TEMPLATE = new IMP_EXP_TEMPLATEDataTable();
            base.Tables.Add(this.tableIMP_EXP_TEMPLATE);
            this.tableIMP_EXP_TEMPLATE_DETAIL = new IMP_EXP_TEMPLATE_DETAILDataTable();
            base.Tables.Add(this.tableIMP_EXP_TEMPLATE_DETAIL);
            this.tableIMP_EXP_FIELDS = new IMP_EXP_FIELDSDataTable();
            base.Tables.Add(this.tableIMP_EXP_FIELDS);
            this.tableTableFields = new TableFieldsDataTable();
            base.Tables.Add(this.tableTableFields);
        }

        /// <summary>
        /// These return false so designer serialization never writes the table properties;
        /// InitClass recreates the tables instead.
        /// </summary>
        private bool ShouldSerializeIMP_EXP_TEMPLATE() {
            return false;
        }

        private bool ShouldSerializeIMP_EXP_TEMPLATE_DETAIL() {
            return false;
        }

        private bool ShouldSerializeIMP_EXP_FIELDS() {
            return false;
        }

        private bool ShouldSerializeTableFields() {
            return false;
        }

        /// <summary>
        /// Only removals matter here. A removed table's field must become null so it no longer
        /// points at a table outside this dataset, and InitVars achieves that by re-reading every
        /// name.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the dataset class. The
        /// returned type is a sequence holding one wildcard in the dataset's namespace. As a side
        /// effect, the dataset's full XSD is added to xs unless a matching one is already present.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the full schema, which are the same for
            // every instance built by the default constructor.
            ImportExportDataSet ds = new ImportExportDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A duplicate check is needed only when xs already holds schemas for this target
            // namespace; otherwise the schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds this dataset's serialized schema, written once. s2 is truncated and
                    // refilled for each existing schema in turn.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, so an existing schema of a different size is
                        // skipped without a byte scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition advances both streams together
                            // and stops at the end of s1 or at the first pair of bytes that
                            // differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is treated as a match and returns without
                            // touching xs. For example, two 2048-byte schemas that agree
                            // throughout end the scan with s1.Position at 2048.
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
            // No matching schema was found, so this dataset's XSD is added to the set.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IMP_EXP_TEMPLATEDataTable : global::System.Data.TypedTableBase<IMP_EXP_TEMPLATERow> {

            /// <summary>
            /// Typed table for template headers: one row per template, keyed by a Guid, with a
            /// required name and three required flags that default to false. Each column field is
            /// filled by InitClass for a new table and re-read by name in InitVars. Row properties
            /// read through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnIMP_EXP_TEMPLATE_ID;
            private global::System.Data.DataColumn columnTEMPLATE_NAME;
            private global::System.Data.DataColumn columnTEMPLATE_TYPE;
            private global::System.Data.DataColumn columnTABLE_NAME;
            private global::System.Data.DataColumn columnFILE_TYPE;
            private global::System.Data.DataColumn columnDELIMITER;
            private global::System.Data.DataColumn columnFILE_PATH;
            private global::System.Data.DataColumn columnHEADER_FLAG;
            private global::System.Data.DataColumn columnSOLBENO_FLAG;
            private global::System.Data.DataColumn columnHIDDEN_FLAG;
            private global::System.Data.DataColumn columnWIFM_FLAG;
            private global::System.Data.DataColumn columnMODIF_DATE;

            /// <summary>
            /// The name is set before InitClass, so the columns and Constraint1 are created on a
            /// table already named IMP_EXP_TEMPLATE, which is the name the dataset's InitVars looks
            /// up.
            /// </summary>
            public IMP_EXP_TEMPLATEDataTable() {
                this.TableName = "IMP_EXP_TEMPLATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used by the schema-rebuild paths; it creates an empty, column-less shell named like
            /// the source table. Case sensitivity, locale and namespace are copied only when they
            /// differ from the source dataset's, so matching values keep following the containing
            /// dataset. Columns arrive later through Merge.
            /// </summary>
            internal IMP_EXP_TEMPLATEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture-name strings, so two culture objects for
                // the same culture count as equal.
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
            /// The base restores columns and rows; InitVars then binds the column fields to them by
            /// name.
            /// </summary>
            protected IMP_EXP_TEMPLATEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Each column accessor returns its cached field. It is null until InitClass or
            /// InitVars has run, and stays null for a column absent from a loaded schema.
            /// </summary>
            public global::System.Data.DataColumn IMP_EXP_TEMPLATE_IDColumn {
                get {
                    return this.columnIMP_EXP_TEMPLATE_ID;
                }
            }

            public global::System.Data.DataColumn TEMPLATE_NAMEColumn {
                get {
                    return this.columnTEMPLATE_NAME;
                }
            }

            public global::System.Data.DataColumn TEMPLATE_TYPEColumn {
                get {
                    return this.columnTEMPLATE_TYPE;
                }
            }

            public global::System.Data.DataColumn TABLE_NAMEColumn {
                get {
                    return this.columnTABLE_NAME;
                }
            }

            public global::System.Data.DataColumn FILE_TYPEColumn {
                get {
                    return this.columnFILE_TYPE;
                }
            }

            public global::System.Data.DataColumn DELIMITERColumn {
                get {
                    return this.columnDELIMITER;
                }
            }

            public global::System.Data.DataColumn FILE_PATHColumn {
                get {
                    return this.columnFILE_PATH;
                }
            }

            public global::System.Data.DataColumn HEADER_FLAGColumn {
                get {
                    return this.columnHEADER_FLAG;
                }
            }

            public global::System.Data.DataColumn SOLBENO_FLAGColumn {
                get {
                    return this.columnSOLBENO_FLAG;
                }
            }

            public global::System.Data.DataColumn HIDDEN_FLAGColumn {
                get {
                    return this.columnHIDDEN_FLAG;
                }
            }

            public global::System.Data.DataColumn WIFM_FLAGColumn {
                get {
                    return this.columnWIFM_FLAG;
                }
            }

            public global::System.Data.DataColumn MODIF_DATEColumn {
                get {
                    return this.columnMODIF_DATE;
                }
            }

            /// <summary>
            /// Same as Rows.Count, hidden from the property grid.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexes by position in Rows; an index outside 0 to Count-1 throws from the Rows
            /// collection.
            /// </summary>
            public IMP_EXP_TEMPLATERow this[int index] {
                get {
                    return ((IMP_EXP_TEMPLATERow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a row made by NewIMP_EXP_TEMPLATERow. With constraints enforced, the add fails
            /// if the ID is unset or repeats an existing ID, or if TEMPLATE_NAME is unset.
            /// </summary>
            public void AddIMP_EXP_TEMPLATERow(IMP_EXP_TEMPLATERow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the primary key set in InitClass and returns null when no row has the
            /// given Guid.
            /// </summary>
            public IMP_EXP_TEMPLATERow FindByIMP_EXP_TEMPLATE_ID(global::System.Guid IMP_EXP_TEMPLATE_ID) {
                return ((IMP_EXP_TEMPLATERow)(this.Rows.Find(new object[] {
                            IMP_EXP_TEMPLATE_ID})));
            }

            /// <summary>
            /// The base copies the columns, but the copy's column fields must be rebound, or its
            /// row properties would read through null columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                IMP_EXP_TEMPLATEDataTable cln = ((IMP_EXP_TEMPLATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base create copies as this typed class, which the cast in Clone relies on.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new IMP_EXP_TEMPLATEDataTable();
            }

            /// <summary>
            /// Rebinds every column field by name; a name missing from the current columns leaves
            /// that field null.
            /// </summary>
            internal void InitVars() {
                this.columnIMP_EXP_TEMPLATE_ID = base.Columns["IMP_EXP_TEMPLATE_ID"];
                this.columnTEMPLATE_NAME = base.Columns["TEMPLATE_NAME"];
                this.columnTEMPLATE_TYPE = base.Columns["TEMPLATE_TYPE"];
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnFILE_TYPE = base.Columns["FILE_TYPE"];
                this.columnDELIMITER = base.Columns["DELIMITER"];
                this.columnFILE_PATH = base.Columns["FILE_PATH"];
                this.columnHEADER_FLAG = base.Columns["HEADER_FLAG"];
                this.columnSOLBENO_FLAG = base.Columns["SOLBENO_FLAG"];
                this.columnHIDDEN_FLAG = base.Columns["HIDDEN_FLAG"];
                this.columnWIFM_FLAG = base.Columns["WIFM_FLAG"];
                this.columnMODIF_DATE = base.Columns["MODIF_DATE"];
            }

            /// <summary>
            /// Builds the twelve columns in a fixed order, all mapped to XML elements, then adds
            /// the key and the null rules.
            /// </summary>
            private void InitClass() {
                this.columnIMP_EXP_TEMPLATE_ID = new global::System.Data.DataColumn("IMP_EXP_TEMPLATE_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMP_EXP_TEMPLATE_ID);
                this.columnTEMPLATE_NAME = new global::System.Data.DataColumn("TEMPLATE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMPLATE_NAME);
                this.columnTEMPLATE_TYPE = new global::System.Data.DataColumn("TEMPLATE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMPLATE_TYPE);
                this.columnTABLE_NAME = new global::System.Data.DataColumn("TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_NAME);
                this.columnFILE_TYPE = new global::System.Data.DataColumn("FILE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_TYPE);
                this.columnDELIMITER = new global::System.Data.DataColumn("DELIMITER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIMITER);
                this.columnFILE_PATH = new global::System.Data.DataColumn("FILE_PATH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILE_PATH);
                this.columnHEADER_FLAG = new global::System.Data.DataColumn("HEADER_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEADER_FLAG);
                this.columnSOLBENO_FLAG = new global::System.Data.DataColumn("SOLBENO_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOLBENO_FLAG);
                this.columnHIDDEN_FLAG = new global::System.Data.DataColumn("HIDDEN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHIDDEN_FLAG);
                this.columnWIFM_FLAG = new global::System.Data.DataColumn("WIFM_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWIFM_FLAG);
                this.columnMODIF_DATE = new global::System.Data.DataColumn("MODIF_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIF_DATE);
                // Constraint1 with isPrimaryKey true makes IMP_EXP_TEMPLATE_ID the table's primary
                // key, which Rows.Find in FindByIMP_EXP_TEMPLATE_ID depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIMP_EXP_TEMPLATE_ID}, true));
                // The key has no default value, so a new row holds DBNull there until the caller
                // assigns a Guid; adding it before that fails on this non-null rule.
                this.columnIMP_EXP_TEMPLATE_ID.AllowDBNull = false;
                this.columnIMP_EXP_TEMPLATE_ID.Unique = true;
                // TEMPLATE_NAME also has no default and must be set before adding. The three flags
                // below default to false, so they are never DBNull on a new row.
                this.columnTEMPLATE_NAME.AllowDBNull = false;
                this.columnSOLBENO_FLAG.AllowDBNull = false;
                this.columnSOLBENO_FLAG.DefaultValue = false;
                this.columnHIDDEN_FLAG.AllowDBNull = false;
                this.columnHIDDEN_FLAG.DefaultValue = false;
                this.columnWIFM_FLAG.AllowDBNull = false;
                this.columnWIFM_FLAG.DefaultValue = false;
            }

            /// <summary>
            /// Returns a detached row with defaults applied, for example SOLBENO_FLAG, HIDDEN_FLAG
            /// and WIFM_FLAG all false. The row joins the table only through
            /// AddIMP_EXP_TEMPLATERow.
            /// </summary>
            public IMP_EXP_TEMPLATERow NewIMP_EXP_TEMPLATERow() {
                return ((IMP_EXP_TEMPLATERow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this, so every row in this table is an IMP_EXP_TEMPLATERow; the casts
            /// in the indexer and FindBy rely on that.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IMP_EXP_TEMPLATERow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IMP_EXP_TEMPLATERow);
            }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it deleted, so no pending
            /// deletion is left for change tracking.
            /// </summary>
            public void RemoveIMP_EXP_TEMPLATERow(IMP_EXP_TEMPLATERow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table alone. The type allows any number of XSD-namespace
            /// elements followed by at least one diffgram element, both processed laxly, and fixes
            /// the namespace and tableTypeName attributes. Like the dataset provider, it adds the
            /// dataset's full XSD to xs unless a matching one is present.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ImportExportDataSet ds = new ImportExportDataSet();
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
                attribute2.FixedValue = "IMP_EXP_TEMPLATEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as GetTypedDataSetSchema: equal length first, then a byte
                // scan in which reaching the end of the new schema counts as a match.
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

        public partial class IMP_EXP_TEMPLATERow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once when the row is built, so every property reaches its column
            /// fields without repeated casts.
            /// </summary>
            private IMP_EXP_TEMPLATEDataTable tableIMP_EXP_TEMPLATE;

            internal IMP_EXP_TEMPLATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIMP_EXP_TEMPLATE = ((IMP_EXP_TEMPLATEDataTable)(this.Table));
            }

            /// <summary>
            /// Required key, read with a direct cast. On a new row before a Guid is assigned, the
            /// stored DBNull makes this cast throw a plain InvalidCastException.
            /// </summary>
            public global::System.Guid IMP_EXP_TEMPLATE_ID {
                get {
                    return ((global::System.Guid)(this[this.tableIMP_EXP_TEMPLATE.IMP_EXP_TEMPLATE_IDColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.IMP_EXP_TEMPLATE_IDColumn] = value;
                }
            }

            /// <summary>
            /// Required column without a default; the cast is not wrapped because added rows can
            /// never hold DBNull here.
            /// </summary>
            public string TEMPLATE_NAME {
                get {
                    return ((string)(this[this.tableIMP_EXP_TEMPLATE.TEMPLATE_NAMEColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.TEMPLATE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional column. When it holds DBNull, the cast throws InvalidCastException, which
            /// is rethrown as StrongTypingException naming the column; call IsTEMPLATE_TYPENull
            /// first to avoid it.
            /// </summary>
            public string TEMPLATE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE.TEMPLATE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEMPLATE_TYPE\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.TEMPLATE_TYPEColumn] = value;
                }
            }

            /// <summary>
            /// Optional, with the same DBNull handling as TEMPLATE_TYPE; check IsTABLE_NAMENull
            /// before reading.
            /// </summary>
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.TABLE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional, with the same DBNull handling; check IsFILE_TYPENull before reading.
            /// </summary>
            public string FILE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE.FILE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_TYPE\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.FILE_TYPEColumn] = value;
                }
            }

            /// <summary>
            /// Optional string; a new row reads as DBNull here, so the getter throws
            /// StrongTypingException until a value is set.
            /// </summary>
            public string DELIMITER {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE.DELIMITERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELIMITER\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.DELIMITERColumn] = value;
                }
            }

            /// <summary>
            /// Optional, with the same DBNull handling; check IsFILE_PATHNull before reading.
            /// </summary>
            public string FILE_PATH {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE.FILE_PATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FILE_PATH\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.FILE_PATHColumn] = value;
                }
            }

            /// <summary>
            /// Unlike the other three flags, this one allows DBNull and has no default. A new row
            /// therefore throws from this getter until the flag is assigned.
            /// </summary>
            public bool HEADER_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableIMP_EXP_TEMPLATE.HEADER_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEADER_FLAG\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.HEADER_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// No DBNull guard is needed because the column defaults to false and disallows null.
            /// </summary>
            public bool SOLBENO_FLAG {
                get {
                    return ((bool)(this[this.tableIMP_EXP_TEMPLATE.SOLBENO_FLAGColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.SOLBENO_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Required, defaulting to false, so the direct cast always finds a bool on an added
            /// row.
            /// </summary>
            public bool HIDDEN_FLAG {
                get {
                    return ((bool)(this[this.tableIMP_EXP_TEMPLATE.HIDDEN_FLAGColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.HIDDEN_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Required, defaulting to false, read with a direct cast like SOLBENO_FLAG.
            /// </summary>
            public bool WIFM_FLAG {
                get {
                    return ((bool)(this[this.tableIMP_EXP_TEMPLATE.WIFM_FLAGColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.WIFM_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Optional and never filled in by anything in this class; a new row throws
            /// StrongTypingException from this getter until a date is assigned.
            /// </summary>
            public global::System.DateTime MODIF_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableIMP_EXP_TEMPLATE.MODIF_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIF_DATE\' in table \'IMP_EXP_TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE.MODIF_DATEColumn] = value;
                }
            }

            /// <summary>
            /// Each Is...Null tests the cached column for DBNull. Each Set...Null writes
            /// Convert.DBNull, which the matching getter then reports as StrongTypingException.
            /// </summary>
            public bool IsTEMPLATE_TYPENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.TEMPLATE_TYPEColumn);
            }

            public void SetTEMPLATE_TYPENull() {
                this[this.tableIMP_EXP_TEMPLATE.TEMPLATE_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.TABLE_NAMEColumn);
            }

            public void SetTABLE_NAMENull() {
                this[this.tableIMP_EXP_TEMPLATE.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFILE_TYPENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.FILE_TYPEColumn);
            }

            public void SetFILE_TYPENull() {
                this[this.tableIMP_EXP_TEMPLATE.FILE_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsDELIMITERNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.DELIMITERColumn);
            }

            public void SetDELIMITERNull() {
                this[this.tableIMP_EXP_TEMPLATE.DELIMITERColumn] = global::System.Convert.DBNull;
            }

            public bool IsFILE_PATHNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.FILE_PATHColumn);
            }

            public void SetFILE_PATHNull() {
                this[this.tableIMP_EXP_TEMPLATE.FILE_PATHColumn] = global::System.Convert.DBNull;
            }

            public bool IsHEADER_FLAGNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.HEADER_FLAGColumn);
            }

            /// <summary>
            /// Clears the nullable HEADER_FLAG; after this, IsHEADER_FLAGNull returns true and the
            /// getter throws.
            /// </summary>
            public void SetHEADER_FLAGNull() {
                this[this.tableIMP_EXP_TEMPLATE.HEADER_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsMODIF_DATENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE.MODIF_DATEColumn);
            }

            /// <summary>
            /// Clears MODIF_DATE back to DBNull, the same state a new row starts in.
            /// </summary>
            public void SetMODIF_DATENull() {
                this[this.tableIMP_EXP_TEMPLATE.MODIF_DATEColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IMP_EXP_TEMPLATE_DETAILDataTable : global::System.Data.TypedTableBase<IMP_EXP_TEMPLATE_DETAILRow> {

            /// <summary>
            /// Typed table for template detail lines: one row per Guid detail ID, each carrying its
            /// template's Guid plus field placement data. Only the two IDs and ACTIVE_FLAG are
            /// required, and ACTIVE_FLAG defaults to true.
            /// </summary>
            private global::System.Data.DataColumn columnIMP_EXP_TEMPLATE_DETAIL_ID;
            private global::System.Data.DataColumn columnIMP_EXP_TEMPLATE_ID;
            private global::System.Data.DataColumn columnTABLE_NAME;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnSEQUENCE;
            private global::System.Data.DataColumn columnSTART_POS;
            private global::System.Data.DataColumn columnFIELD_LENGTH;
            private global::System.Data.DataColumn columnDEFAULT_VAL;
            private global::System.Data.DataColumn columnACTIVE_FLAG;

            /// <summary>
            /// Names the table before InitClass, matching the name the dataset's InitVars looks up.
            /// </summary>
            public IMP_EXP_TEMPLATE_DETAILDataTable() {
                this.TableName = "IMP_EXP_TEMPLATE_DETAIL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Column-less shell for the schema-rebuild paths. Only settings that differ from the
            /// source dataset's are copied; columns and rows arrive through Merge.
            /// </summary>
            internal IMP_EXP_TEMPLATE_DETAILDataTable(global::System.Data.DataTable table) {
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
            /// The base restores columns and rows, and InitVars then binds the column fields by
            /// name.
            /// </summary>
            protected IMP_EXP_TEMPLATE_DETAILDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IMP_EXP_TEMPLATE_DETAIL_IDColumn {
                get {
                    return this.columnIMP_EXP_TEMPLATE_DETAIL_ID;
                }
            }

            /// <summary>
            /// Cached column holding each detail row's template Guid.
            /// </summary>
            public global::System.Data.DataColumn IMP_EXP_TEMPLATE_IDColumn {
                get {
                    return this.columnIMP_EXP_TEMPLATE_ID;
                }
            }

            public global::System.Data.DataColumn TABLE_NAMEColumn {
                get {
                    return this.columnTABLE_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn SEQUENCEColumn {
                get {
                    return this.columnSEQUENCE;
                }
            }

            public global::System.Data.DataColumn START_POSColumn {
                get {
                    return this.columnSTART_POS;
                }
            }

            public global::System.Data.DataColumn FIELD_LENGTHColumn {
                get {
                    return this.columnFIELD_LENGTH;
                }
            }

            public global::System.Data.DataColumn DEFAULT_VALColumn {
                get {
                    return this.columnDEFAULT_VAL;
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

            public IMP_EXP_TEMPLATE_DETAILRow this[int index] {
                get {
                    return ((IMP_EXP_TEMPLATE_DETAILRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// With constraints enforced, the add fails if either Guid is unset or the detail ID
            /// repeats an existing one.
            /// </summary>
            public void AddIMP_EXP_TEMPLATE_DETAILRow(IMP_EXP_TEMPLATE_DETAILRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Primary-key lookup on the detail Guid; returns null when absent. There is no lookup
            /// by template ID here, so rows for one template have to be found by scanning or by a
            /// DataView.
            /// </summary>
            public IMP_EXP_TEMPLATE_DETAILRow FindByIMP_EXP_TEMPLATE_DETAIL_ID(global::System.Guid IMP_EXP_TEMPLATE_DETAIL_ID) {
                return ((IMP_EXP_TEMPLATE_DETAILRow)(this.Rows.Find(new object[] {
                            IMP_EXP_TEMPLATE_DETAIL_ID})));
            }

            /// <summary>
            /// Rebinds the copy's column fields, which base.Clone leaves unset.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                IMP_EXP_TEMPLATE_DETAILDataTable cln = ((IMP_EXP_TEMPLATE_DETAILDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base create copies as this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new IMP_EXP_TEMPLATE_DETAILDataTable();
            }

            /// <summary>
            /// Rebinds each of the nine column fields by name, leaving null for any name not
            /// present.
            /// </summary>
            internal void InitVars() {
                this.columnIMP_EXP_TEMPLATE_DETAIL_ID = base.Columns["IMP_EXP_TEMPLATE_DETAIL_ID"];
                this.columnIMP_EXP_TEMPLATE_ID = base.Columns["IMP_EXP_TEMPLATE_ID"];
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnSEQUENCE = base.Columns["SEQUENCE"];
                this.columnSTART_POS = base.Columns["START_POS"];
                this.columnFIELD_LENGTH = base.Columns["FIELD_LENGTH"];
                this.columnDEFAULT_VAL = base.Columns["DEFAULT_VAL"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
            }

            /// <summary>
            /// Builds the nine columns in a fixed order. SEQUENCE, START_POS and FIELD_LENGTH are
            /// Int32 and may stay DBNull.
            /// </summary>
            private void InitClass() {
                this.columnIMP_EXP_TEMPLATE_DETAIL_ID = new global::System.Data.DataColumn("IMP_EXP_TEMPLATE_DETAIL_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMP_EXP_TEMPLATE_DETAIL_ID);
                this.columnIMP_EXP_TEMPLATE_ID = new global::System.Data.DataColumn("IMP_EXP_TEMPLATE_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMP_EXP_TEMPLATE_ID);
                this.columnTABLE_NAME = new global::System.Data.DataColumn("TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_NAME);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnSEQUENCE = new global::System.Data.DataColumn("SEQUENCE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQUENCE);
                this.columnSTART_POS = new global::System.Data.DataColumn("START_POS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTART_POS);
                this.columnFIELD_LENGTH = new global::System.Data.DataColumn("FIELD_LENGTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_LENGTH);
                this.columnDEFAULT_VAL = new global::System.Data.DataColumn("DEFAULT_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULT_VAL);
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                // The one-column Constraint1 is the primary key behind
                // FindByIMP_EXP_TEMPLATE_DETAIL_ID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIMP_EXP_TEMPLATE_DETAIL_ID}, true));
                this.columnIMP_EXP_TEMPLATE_DETAIL_ID.AllowDBNull = false;
                this.columnIMP_EXP_TEMPLATE_DETAIL_ID.Unique = true;
                // IMP_EXP_TEMPLATE_ID is required, but InitClass links it to no other table, so
                // its value is not checked against IMP_EXP_TEMPLATE here.
                this.columnIMP_EXP_TEMPLATE_ID.AllowDBNull = false;
                // ACTIVE_FLAG defaults to true, unlike the template flags, so a new detail row
                // starts out active.
                this.columnACTIVE_FLAG.AllowDBNull = false;
                this.columnACTIVE_FLAG.DefaultValue = true;
            }

            /// <summary>
            /// Returns a detached row with ACTIVE_FLAG already true and both Guids still DBNull.
            /// </summary>
            public IMP_EXP_TEMPLATE_DETAILRow NewIMP_EXP_TEMPLATE_DETAILRow() {
                return ((IMP_EXP_TEMPLATE_DETAILRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this, so every row here is an IMP_EXP_TEMPLATE_DETAILRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IMP_EXP_TEMPLATE_DETAILRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IMP_EXP_TEMPLATE_DETAILRow);
            }

            /// <summary>
            /// Takes the row out immediately rather than leaving it marked deleted.
            /// </summary>
            public void RemoveIMP_EXP_TEMPLATE_DETAILRow(IMP_EXP_TEMPLATE_DETAILRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same layout as the other table schema providers, with tableTypeName fixed to this
            /// table's class name. It also adds the dataset XSD to xs on the same terms.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ImportExportDataSet ds = new ImportExportDataSet();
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
                attribute2.FixedValue = "IMP_EXP_TEMPLATE_DETAILDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same equal-length-then-byte-scan check for an existing matching schema before
                // adding.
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

        public partial class IMP_EXP_TEMPLATE_DETAILRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once at construction for use by every property.
            /// </summary>
            private IMP_EXP_TEMPLATE_DETAILDataTable tableIMP_EXP_TEMPLATE_DETAIL;

            internal IMP_EXP_TEMPLATE_DETAILRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIMP_EXP_TEMPLATE_DETAIL = ((IMP_EXP_TEMPLATE_DETAILDataTable)(this.Table));
            }

            /// <summary>
            /// Required key, read with a direct cast; an unassigned new row throws
            /// InvalidCastException here.
            /// </summary>
            public global::System.Guid IMP_EXP_TEMPLATE_DETAIL_ID {
                get {
                    return ((global::System.Guid)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.IMP_EXP_TEMPLATE_DETAIL_IDColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.IMP_EXP_TEMPLATE_DETAIL_IDColumn] = value;
                }
            }

            /// <summary>
            /// Required template reference, read with a direct cast and no DBNull check.
            /// </summary>
            public global::System.Guid IMP_EXP_TEMPLATE_ID {
                get {
                    return ((global::System.Guid)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.IMP_EXP_TEMPLATE_IDColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.IMP_EXP_TEMPLATE_IDColumn] = value;
                }
            }

            /// <summary>
            /// Optional; DBNull is rethrown as StrongTypingException, so check IsTABLE_NAMENull
            /// first.
            /// </summary>
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.TABLE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional; check IsFIELD_NAMENull before reading.
            /// </summary>
            public string FIELD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_NAME\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional Int32; a DBNull value cannot unbox to int, so the InvalidCastException
            /// becomes StrongTypingException.
            /// </summary>
            public int SEQUENCE {
                get {
                    try {
                        return ((int)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.SEQUENCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEQUENCE\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.SEQUENCEColumn] = value;
                }
            }

            /// <summary>
            /// Optional Int32, with the same DBNull handling as SEQUENCE.
            /// </summary>
            public int START_POS {
                get {
                    try {
                        return ((int)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.START_POSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'START_POS\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.START_POSColumn] = value;
                }
            }

            /// <summary>
            /// Optional Int32; check IsFIELD_LENGTHNull before reading.
            /// </summary>
            public int FIELD_LENGTH {
                get {
                    try {
                        return ((int)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_LENGTH\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_LENGTHColumn] = value;
                }
            }

            /// <summary>
            /// Optional string; check IsDEFAULT_VALNull before reading.
            /// </summary>
            public string DEFAULT_VAL {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.DEFAULT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEFAULT_VAL\' in table \'IMP_EXP_TEMPLATE_DETAIL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.DEFAULT_VALColumn] = value;
                }
            }

            /// <summary>
            /// Required and defaulting to true, so an added row always holds a bool here.
            /// </summary>
            public bool ACTIVE_FLAG {
                get {
                    return ((bool)(this[this.tableIMP_EXP_TEMPLATE_DETAIL.ACTIVE_FLAGColumn]));
                }
                set {
                    this[this.tableIMP_EXP_TEMPLATE_DETAIL.ACTIVE_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// The null helpers cover only the six optional columns; the two Guids and ACTIVE_FLAG
            /// have none because they disallow DBNull.
            /// </summary>
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.TABLE_NAMEColumn);
            }

            public void SetTABLE_NAMENull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_NAMENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_NAMEColumn);
            }

            public void SetFIELD_NAMENull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Lets callers tell an unset SEQUENCE from any real number, including zero.
            /// </summary>
            public bool IsSEQUENCENull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.SEQUENCEColumn);
            }

            public void SetSEQUENCENull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.SEQUENCEColumn] = global::System.Convert.DBNull;
            }

            public bool IsSTART_POSNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.START_POSColumn);
            }

            public void SetSTART_POSNull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.START_POSColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_LENGTHNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_LENGTHColumn);
            }

            public void SetFIELD_LENGTHNull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.FIELD_LENGTHColumn] = global::System.Convert.DBNull;
            }

            public bool IsDEFAULT_VALNull() {
                return this.IsNull(this.tableIMP_EXP_TEMPLATE_DETAIL.DEFAULT_VALColumn);
            }

            public void SetDEFAULT_VALNull() {
                this[this.tableIMP_EXP_TEMPLATE_DETAIL.DEFAULT_VALColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IMP_EXP_FIELDSDataTable : global::System.Data.TypedTableBase<IMP_EXP_FIELDSRow> {

            /// <summary>
            /// Field catalogue keyed by the pair TABLE_NAME and FIELD_NAME, both required;
            /// description, type, length and MANDATORY are optional.
            /// </summary>
            private global::System.Data.DataColumn columnTABLE_NAME;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnFIELD_DESC;
            private global::System.Data.DataColumn columnFIELD_TYPE;
            private global::System.Data.DataColumn columnFIELD_LENGTH;
            private global::System.Data.DataColumn columnMANDATORY;
            private global::System.Data.DataColumn columnACTIVE_FLAG;

            /// <summary>
            /// Names the table before InitClass builds its columns and composite key.
            /// </summary>
            public IMP_EXP_FIELDSDataTable() {
                this.TableName = "IMP_EXP_FIELDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Column-less shell for the schema-rebuild paths; only settings that differ from the
            /// source dataset's are copied.
            /// </summary>
            internal IMP_EXP_FIELDSDataTable(global::System.Data.DataTable table) {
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
            /// InitVars binds the column fields to the columns the base restored.
            /// </summary>
            protected IMP_EXP_FIELDSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn TABLE_NAMEColumn {
                get {
                    return this.columnTABLE_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_DESCColumn {
                get {
                    return this.columnFIELD_DESC;
                }
            }

            public global::System.Data.DataColumn FIELD_TYPEColumn {
                get {
                    return this.columnFIELD_TYPE;
                }
            }

            public global::System.Data.DataColumn FIELD_LENGTHColumn {
                get {
                    return this.columnFIELD_LENGTH;
                }
            }

            public global::System.Data.DataColumn MANDATORYColumn {
                get {
                    return this.columnMANDATORY;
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

            public IMP_EXP_FIELDSRow this[int index] {
                get {
                    return ((IMP_EXP_FIELDSRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// With constraints enforced, the add fails if either key part is unset or the pair
            /// already exists.
            /// </summary>
            public void AddIMP_EXP_FIELDSRow(IMP_EXP_FIELDSRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Composite-key lookup; the arguments follow key order, table first, and it returns
            /// null when the pair is absent. String matching follows the table's CaseSensitive
            /// setting. Under the dataset default, which is case-insensitive, ("Orders", "Id")
            /// finds a row stored as ("ORDERS", "ID").
            /// </summary>
            public IMP_EXP_FIELDSRow FindByTABLE_NAMEFIELD_NAME(string TABLE_NAME, string FIELD_NAME) {
                return ((IMP_EXP_FIELDSRow)(this.Rows.Find(new object[] {
                            TABLE_NAME, FIELD_NAME})));
            }

            /// <summary>
            /// Rebinds the copy's column fields after the base copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                IMP_EXP_FIELDSDataTable cln = ((IMP_EXP_FIELDSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new IMP_EXP_FIELDSDataTable();
            }

            /// <summary>
            /// Rebinds the seven column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnFIELD_DESC = base.Columns["FIELD_DESC"];
                this.columnFIELD_TYPE = base.Columns["FIELD_TYPE"];
                this.columnFIELD_LENGTH = base.Columns["FIELD_LENGTH"];
                this.columnMANDATORY = base.Columns["MANDATORY"];
                this.columnACTIVE_FLAG = base.Columns["ACTIVE_FLAG"];
            }

            /// <summary>
            /// Builds seven columns in a fixed order; FIELD_LENGTH here is Int32 and MANDATORY is a
            /// nullable bool.
            /// </summary>
            private void InitClass() {
                this.columnTABLE_NAME = new global::System.Data.DataColumn("TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_NAME);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnFIELD_DESC = new global::System.Data.DataColumn("FIELD_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_DESC);
                this.columnFIELD_TYPE = new global::System.Data.DataColumn("FIELD_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_TYPE);
                this.columnFIELD_LENGTH = new global::System.Data.DataColumn("FIELD_LENGTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_LENGTH);
                this.columnMANDATORY = new global::System.Data.DataColumn("MANDATORY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMANDATORY);
                this.columnACTIVE_FLAG = new global::System.Data.DataColumn("ACTIVE_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTIVE_FLAG);
                // The two-column Constraint1 is the primary key. (T, A) and (T, B) can coexist,
                // but a second (T, A) is rejected.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTABLE_NAME, this.columnFIELD_NAME}, true));
                this.columnTABLE_NAME.AllowDBNull = false;
                this.columnFIELD_NAME.AllowDBNull = false;
                // ACTIVE_FLAG defaults to true, so new catalogue entries start active.
                this.columnACTIVE_FLAG.AllowDBNull = false;
                this.columnACTIVE_FLAG.DefaultValue = true;
            }

            /// <summary>
            /// Returns a detached row with ACTIVE_FLAG true and both key parts still DBNull.
            /// </summary>
            public IMP_EXP_FIELDSRow NewIMP_EXP_FIELDSRow() {
                return ((IMP_EXP_FIELDSRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IMP_EXP_FIELDSRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IMP_EXP_FIELDSRow);
            }

            public void RemoveIMP_EXP_FIELDSRow(IMP_EXP_FIELDSRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same layout as the other table schema providers, with tableTypeName fixed to this
            /// table's class name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ImportExportDataSet ds = new ImportExportDataSet();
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
                attribute2.FixedValue = "IMP_EXP_FIELDSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check for an existing matching schema before adding the dataset XSD.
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

        public partial class IMP_EXP_FIELDSRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once at construction.
            /// </summary>
            private IMP_EXP_FIELDSDataTable tableIMP_EXP_FIELDS;

            internal IMP_EXP_FIELDSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIMP_EXP_FIELDS = ((IMP_EXP_FIELDSDataTable)(this.Table));
            }

            /// <summary>
            /// Key part that disallows DBNull, so the getter uses a direct cast without a
            /// StrongTypingException wrapper.
            /// </summary>
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableIMP_EXP_FIELDS.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.TABLE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Second key part, read with a direct cast like TABLE_NAME.
            /// </summary>
            public string FIELD_NAME {
                get {
                    return ((string)(this[this.tableIMP_EXP_FIELDS.FIELD_NAMEColumn]));
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional; check IsFIELD_DESCNull before reading.
            /// </summary>
            public string FIELD_DESC {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_FIELDS.FIELD_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_DESC\' in table \'IMP_EXP_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.FIELD_DESCColumn] = value;
                }
            }

            /// <summary>
            /// Optional string; DBNull becomes StrongTypingException.
            /// </summary>
            public string FIELD_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableIMP_EXP_FIELDS.FIELD_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_TYPE\' in table \'IMP_EXP_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.FIELD_TYPEColumn] = value;
                }
            }

            /// <summary>
            /// Optional Int32; DBNull cannot unbox to int, so the getter throws until a value is
            /// set.
            /// </summary>
            public int FIELD_LENGTH {
                get {
                    try {
                        return ((int)(this[this.tableIMP_EXP_FIELDS.FIELD_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_LENGTH\' in table \'IMP_EXP_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.FIELD_LENGTHColumn] = value;
                }
            }

            /// <summary>
            /// MANDATORY allows DBNull and has no default, so it has three states (true, false or
            /// unset), and the getter throws on unset.
            /// </summary>
            public bool MANDATORY {
                get {
                    try {
                        return ((bool)(this[this.tableIMP_EXP_FIELDS.MANDATORYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MANDATORY\' in table \'IMP_EXP_FIELDS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.MANDATORYColumn] = value;
                }
            }

            /// <summary>
            /// Required, defaulting to true, read with a direct cast.
            /// </summary>
            public bool ACTIVE_FLAG {
                get {
                    return ((bool)(this[this.tableIMP_EXP_FIELDS.ACTIVE_FLAGColumn]));
                }
                set {
                    this[this.tableIMP_EXP_FIELDS.ACTIVE_FLAGColumn] = value;
                }
            }

            public bool IsFIELD_DESCNull() {
                return this.IsNull(this.tableIMP_EXP_FIELDS.FIELD_DESCColumn);
            }

            public void SetFIELD_DESCNull() {
                this[this.tableIMP_EXP_FIELDS.FIELD_DESCColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_TYPENull() {
                return this.IsNull(this.tableIMP_EXP_FIELDS.FIELD_TYPEColumn);
            }

            public void SetFIELD_TYPENull() {
                this[this.tableIMP_EXP_FIELDS.FIELD_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_LENGTHNull() {
                return this.IsNull(this.tableIMP_EXP_FIELDS.FIELD_LENGTHColumn);
            }

            public void SetFIELD_LENGTHNull() {
                this[this.tableIMP_EXP_FIELDS.FIELD_LENGTHColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells an unset MANDATORY apart from false, which the bool getter cannot express.
            /// </summary>
            public bool IsMANDATORYNull() {
                return this.IsNull(this.tableIMP_EXP_FIELDS.MANDATORYColumn);
            }

            public void SetMANDATORYNull() {
                this[this.tableIMP_EXP_FIELDS.MANDATORYColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TableFieldsDataTable : global::System.Data.TypedTableBase<TableFieldsRow> {

            /// <summary>
            /// Keyless working table with four optional string columns. InitClass adds no
            /// constraint, so duplicate rows are allowed and there is no FindBy method.
            /// </summary>
            private global::System.Data.DataColumn columnTABLE_NAME;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnFIELD_DESC;
            private global::System.Data.DataColumn columnTranslated;

            /// <summary>
            /// Names the table TableFields before building its columns, matching the dataset's
            /// InitVars lookup.
            /// </summary>
            public TableFieldsDataTable() {
                this.TableName = "TableFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Column-less shell for the schema-rebuild paths, copying only settings that differ
            /// from the source dataset's.
            /// </summary>
            internal TableFieldsDataTable(global::System.Data.DataTable table) {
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

            protected TableFieldsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn TABLE_NAMEColumn {
                get {
                    return this.columnTABLE_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_DESCColumn {
                get {
                    return this.columnFIELD_DESC;
                }
            }

            /// <summary>
            /// Cached Translated column; its name is mixed case, unlike the other columns, and
            /// InitVars looks it up under exactly that name.
            /// </summary>
            public global::System.Data.DataColumn TranslatedColumn {
                get {
                    return this.columnTranslated;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public TableFieldsRow this[int index] {
                get {
                    return ((TableFieldsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Any row is accepted since no constraint exists; two identical rows may both be
            /// added.
            /// </summary>
            public void AddTableFieldsRow(TableFieldsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the copy's four column fields after the base copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                TableFieldsDataTable cln = ((TableFieldsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableFieldsDataTable();
            }

            /// <summary>
            /// Rebinds the four column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnFIELD_DESC = base.Columns["FIELD_DESC"];
                this.columnTranslated = base.Columns["Translated"];
            }

            /// <summary>
            /// Four string columns, all nullable, with no defaults and no key.
            /// </summary>
            private void InitClass() {
                this.columnTABLE_NAME = new global::System.Data.DataColumn("TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABLE_NAME);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnFIELD_DESC = new global::System.Data.DataColumn("FIELD_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_DESC);
                this.columnTranslated = new global::System.Data.DataColumn("Translated", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranslated);
            }

            /// <summary>
            /// Returns a detached row whose four columns all start as DBNull.
            /// </summary>
            public TableFieldsRow NewTableFieldsRow() {
                return ((TableFieldsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableFieldsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableFieldsRow);
            }

            public void RemoveTableFieldsRow(TableFieldsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same layout as the other table schema providers, with tableTypeName fixed to this
            /// table's class name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ImportExportDataSet ds = new ImportExportDataSet();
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
                attribute2.FixedValue = "TableFieldsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check for an existing matching schema before adding the dataset XSD.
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

        public partial class TableFieldsRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table, cast once at construction.
            /// </summary>
            private TableFieldsDataTable tableTableFields;

            internal TableFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableFields = ((TableFieldsDataTable)(this.Table));
            }

            /// <summary>
            /// Every column here is optional, so each getter wraps the DBNull cast failure in
            /// StrongTypingException; call the matching Is...Null first.
            /// </summary>
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTableFields.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'TableFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFields.TABLE_NAMEColumn] = value;
                }
            }

            public string FIELD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTableFields.FIELD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_NAME\' in table \'TableFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFields.FIELD_NAMEColumn] = value;
                }
            }

            public string FIELD_DESC {
                get {
                    try {
                        return ((string)(this[this.tableTableFields.FIELD_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_DESC\' in table \'TableFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFields.FIELD_DESCColumn] = value;
                }
            }

            /// <summary>
            /// Optional string that starts as DBNull on every new row, like the other three
            /// columns.
            /// </summary>
            public string Translated {
                get {
                    try {
                        return ((string)(this[this.tableTableFields.TranslatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Translated\' in table \'TableFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFields.TranslatedColumn] = value;
                }
            }

            /// <summary>
            /// Null helpers exist for all four columns because none of them disallows DBNull.
            /// </summary>
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableTableFields.TABLE_NAMEColumn);
            }

            public void SetTABLE_NAMENull() {
                this[this.tableTableFields.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_NAMENull() {
                return this.IsNull(this.tableTableFields.FIELD_NAMEColumn);
            }

            public void SetFIELD_NAMENull() {
                this[this.tableTableFields.FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_DESCNull() {
                return this.IsNull(this.tableTableFields.FIELD_DESCColumn);
            }

            public void SetFIELD_DESCNull() {
                this[this.tableTableFields.FIELD_DESCColumn] = global::System.Convert.DBNull;
            }

            public bool IsTranslatedNull() {
                return this.IsNull(this.tableTableFields.TranslatedColumn);
            }

            /// <summary>
            /// Resets Translated to DBNull, after which IsTranslatedNull returns true.
            /// </summary>
            public void SetTranslatedNull() {
                this[this.tableTableFields.TranslatedColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
