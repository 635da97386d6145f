/*
 * Holds three in-memory tables: recipient groups, the recipients linked to a group, and
 * per-recipient group shipping results. Each is a typed table with typed rows over System.Data.
 * Each table builds its columns and constraints in InitClass and caches column references, which
 * InitVars re-reads by name. The data set caches its table references the same way and re-runs
 * InitVars after cloning, deserializing, reading XML or removing a table or relation, so the
 * cached fields follow the live objects. Rows read their columns through the owning typed table.
 * The schema-provider methods publish the data set's XML schema into a caller's schema set. No
 * relations are declared between the tables.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RecipientGroupDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class RecipientGroupDataSet : global::System.Data.DataSet {
        /// <summary>
        /// These three fields are set in InitClass and rebound by InitVars. After deserialization a
        /// field is null when the incoming schema had no table of that name.
        /// </summary>
        private RecipientGroupDataTable tableRecipientGroup;
        private RecipientGroupRecipientDataTable tableRecipientGroupRecipient;
        private GroupShippingResultDataTable tableGroupShippingResult;
        /// <summary>
        /// Starts as IncludeSchema. It lives in a private field, which is why Clone copies it over
        /// explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the tables and columns are added as one
        /// initialization. The handler is attached only afterwards; it acts only on removals, so
        /// the initial adds would not reach it anyway.
        /// </summary>
        public RecipientGroupDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// The base is told not to build the schema; this constructor restores it itself from the
        /// serialization info below.
        /// </summary>
        protected RecipientGroupDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the base has already rebuilt the tables, and their own
            // serialization constructors bound their columns. Only the data set's table fields are
            // bound here, hence InitVars(false).
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML path the schema travels as text under the "XmlSchema" key and is parsed
            // before any data is restored.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an included schema, the text is parsed into a scratch data set. Each expected
            // table found there is wrapped in a typed table, which copies only table-level
            // settings. Merge with MissingSchemaAction.Add then supplies the columns and
            // constraints. A table missing from the schema is simply not created.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["RecipientGroup"] != null)) {
                    base.Tables.Add(new RecipientGroupDataTable(ds.Tables["RecipientGroup"]));
                }
                if ((ds.Tables["RecipientGroupRecipient"] != null)) {
                    base.Tables.Add(new RecipientGroupRecipientDataTable(ds.Tables["RecipientGroupRecipient"]));
                }
                if ((ds.Tables["GroupShippingResult"] != null)) {
                    base.Tables.Add(new GroupShippingResultDataTable(ds.Tables["GroupShippingResult"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging the scratch data set, which holds no rows, brings in schema only.
                // InitVars afterwards binds both the table fields and every table's column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // When the schema is excluded, the schema text is read directly into this data
                // set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are restored only now, after the schema they depend on is in place.
            this.GetSerializationData(info, context);
            // The removal handler is hooked last so the rebuilding above cannot trigger it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RecipientGroupDataTable RecipientGroup {
            get {
                return this.tableRecipientGroup;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RecipientGroupRecipientDataTable RecipientGroupRecipient {
            get {
                return this.tableRecipientGroupRecipient;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupShippingResultDataTable GroupShippingResult {
            get {
                return this.tableGroupShippingResult;
            }
        }
        /// <summary>
        /// Backed by _schemaSerializationMode, so the value set in InitClass or copied by Clone is
        /// what serialization sees.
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
        /// Hides the base property only to mark it hidden from designer serialization; it returns
        /// the same collection.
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
        /// Rebuilds the three typed tables the same way the public constructor does, but without
        /// attaching the SchemaChanged handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// The base clone copies the tables, but the typed fields of the copy still need binding,
        /// so InitVars runs on the clone before it is returned.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            RecipientGroupDataSet cln = ((RecipientGroupDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps the designer from writing out
        /// the Tables and Relations collections.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Reset discards the current tables first, so every cached field is stale until InitVars
        /// runs at the end of either branch.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml loads both schema and rows into the scratch data set. The later Merge
                // therefore copies the rows into the typed tables as well.
                ds.ReadXml(reader);
                if ((ds.Tables["RecipientGroup"] != null)) {
                    base.Tables.Add(new RecipientGroupDataTable(ds.Tables["RecipientGroup"]));
                }
                if ((ds.Tables["RecipientGroupRecipient"] != null)) {
                    base.Tables.Add(new RecipientGroupRecipientDataTable(ds.Tables["RecipientGroupRecipient"]));
                }
                if ((ds.Tables["GroupShippingResult"] != null)) {
                    base.Tables.Add(new GroupShippingResultDataTable(ds.Tables["GroupShippingResult"]));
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
                // Otherwise the XML is read straight into this data set, and the fields are
                // rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Writes this data set's schema to memory and parses it back into an XmlSchema object.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound because writing leaves it at the end; reading from there would
            // find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// The parameterless form also refreshes each table's cached columns.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// When initTable is false, only the three table fields are re-read and the tables' own
        /// column fields are left as they are.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The lookup is by name. A table of that name must be a RecipientGroupDataTable, or
            // the cast throws. A missing table leaves the field null, and the null check skips it.
            this.tableRecipientGroup = ((RecipientGroupDataTable)(base.Tables["RecipientGroup"]));
            if ((initTable == true)) {
                if ((this.tableRecipientGroup != null)) {
                    this.tableRecipientGroup.InitVars();
                }
            }
            this.tableRecipientGroupRecipient = ((RecipientGroupRecipientDataTable)(base.Tables["RecipientGroupRecipient"]));
            if ((initTable == true)) {
                if ((this.tableRecipientGroupRecipient != null)) {
                    this.tableRecipientGroupRecipient.InitVars();
                }
            }
            this.tableGroupShippingResult = ((GroupShippingResultDataTable)(base.Tables["GroupShippingResult"]));
            if ((initTable == true)) {
                if ((this.tableGroupShippingResult != null)) {
                    this.tableGroupShippingResult.InitVars();
                }
            }
        }
        /// <summary>
        /// Sets the data set name, an empty prefix, the namespace and enforced constraints. It then
        /// creates and registers the three empty typed tables and stores each in its field.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "RecipientGroupDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RecipientGroupDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRecipientGroup = new RecipientGroupDataTable();
            base.Tables.Add(this.tableRecipientGroup);
            this.tableRecipientGroupRecipient = new RecipientGroupRecipientDataTable();
            base.Tables.Add(this.tableRecipientGroupRecipient);
            this.tableGroupShippingResult = new GroupShippingResultDataTable();
            base.Tables.Add(this.tableGroupShippingResult);
        }
        /// <summary>
        /// These per-table ShouldSerialize methods follow the designer naming pattern and return
        /// false, so the table properties are not written out individually.
        /// </summary>
        private bool ShouldSerializeRecipientGroup() {
            return false;
        }
        private bool ShouldSerializeRecipientGroupRecipient() {
            return false;
        }
        private bool ShouldSerializeGroupShippingResult() {
            return false;
        }
        /// <summary>
        /// Only removals matter: once a table or relation leaves the collections, the cached fields
        /// are re-read, so a removed table's field becomes null instead of pointing at the detached
        /// table.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Builds a complex type whose content is any element in this data set's namespace. It then
        /// ensures the data set's schema is present in xs.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            RecipientGroupDataSet ds = new RecipientGroupDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the target namespace, each is compared with this
            // data set's schema before anything is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The local schema is serialized once into s1. Each candidate is rewritten
                    // into s2, which is cleared with SetLength(0) before each write.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are passed over. For equal lengths, the loop
                        // steps both streams byte by byte until a byte differs or s1 is exhausted.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1's position has reached its length, the candidate is taken as
                            // already present and the type is returned without adding anything.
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
            // Reached when no candidate was taken as matching; the data set schema is added to xs
            // and the type returned.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RecipientGroupDataTable : global::System.Data.TypedTableBase<RecipientGroupRow> {
            /// <summary>
            /// Cached references to the eight columns. InitClass creates them and InitVars re-reads
            /// them by name after cloning or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnRECIPIENTGROUP_ID;
            private global::System.Data.DataColumn columnCODE;
            private global::System.Data.DataColumn columnDESCRIP;
            private global::System.Data.DataColumn columnGROUPNR;
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnVISIBILITY;
            private global::System.Data.DataColumn columnTEMP_FLAG;
            private global::System.Data.DataColumn columnRG_MODIF;
            /// <summary>
            /// The table name is set before InitClass so the columns and the constraint are created
            /// on a table already named RecipientGroup.
            /// </summary>
            public RecipientGroupDataTable() {
                this.TableName = "RecipientGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Used when rebuilding from a schema. Only the table name, prefix, minimum capacity
            /// and any setting that differs from the source data set are copied. Columns come later
            /// through Merge. The source table must belong to a data set, since its DataSet is
            /// read.
            /// </summary>
            internal RecipientGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // data set's. Matching values stay inherited, so a later change to the data set
                // still applies to this table.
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
            /// The base restores the columns from the serialization info; InitVars then binds the
            /// cached column fields to them.
            /// </summary>
            protected RecipientGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RECIPIENTGROUP_IDColumn {
                get {
                    return this.columnRECIPIENTGROUP_ID;
                }
            }
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.columnCODE;
                }
            }
            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }
            public global::System.Data.DataColumn GROUPNRColumn {
                get {
                    return this.columnGROUPNR;
                }
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn VISIBILITYColumn {
                get {
                    return this.columnVISIBILITY;
                }
            }
            public global::System.Data.DataColumn TEMP_FLAGColumn {
                get {
                    return this.columnTEMP_FLAG;
                }
            }
            public global::System.Data.DataColumn RG_MODIFColumn {
                get {
                    return this.columnRG_MODIF;
                }
            }
            /// <summary>
            /// Equals Rows.Count. It is hidden from the property browser.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the row at the position to the typed row. An index outside 0 to Count-1 fails
            /// in Rows.
            /// </summary>
            public RecipientGroupRow this[int index] {
                get {
                    return ((RecipientGroupRow)(this.Rows[index]));
                }
            }
            public void AddRecipientGroupRow(RecipientGroupRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Looks up by the composite primary key, with the values in key order:
            /// RECIPIENTGROUP_ID first, then CODE. It returns null when no row matches.
            /// </summary>
            public RecipientGroupRow FindByRECIPIENTGROUP_IDCODE(global::System.Guid RECIPIENTGROUP_ID, string CODE) {
                return ((RecipientGroupRow)(this.Rows.Find(new object[] {
                            RECIPIENTGROUP_ID,
                            CODE})));
            }
            /// <summary>
            /// The base clone yields a RecipientGroupDataTable, through CreateInstance, whose
            /// columns are copied but whose cached fields are empty. InitVars fills them.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                RecipientGroupDataTable cln = ((RecipientGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base operations such as Clone produce this typed table instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new RecipientGroupDataTable();
            }
            /// <summary>
            /// Each field takes the column of that name, or null if the table has no such column.
            /// </summary>
            internal void InitVars() {
                this.columnRECIPIENTGROUP_ID = base.Columns["RECIPIENTGROUP_ID"];
                this.columnCODE = base.Columns["CODE"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
                this.columnGROUPNR = base.Columns["GROUPNR"];
                this.columnUSERID = base.Columns["USERID"];
                this.columnVISIBILITY = base.Columns["VISIBILITY"];
                this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
                this.columnRG_MODIF = base.Columns["RG_MODIF"];
            }
            /// <summary>
            /// Creates the eight columns with their types, then declares the key and per-column
            /// rules. The rules reference the fields, so the columns must exist first.
            /// </summary>
            private void InitClass() {
                this.columnRECIPIENTGROUP_ID = new global::System.Data.DataColumn("RECIPIENTGROUP_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENTGROUP_ID);
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.columnGROUPNR = new global::System.Data.DataColumn("GROUPNR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUPNR);
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnVISIBILITY = new global::System.Data.DataColumn("VISIBILITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVISIBILITY);
                this.columnTEMP_FLAG = new global::System.Data.DataColumn("TEMP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMP_FLAG);
                this.columnRG_MODIF = new global::System.Data.DataColumn("RG_MODIF", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRG_MODIF);
                // The true flag makes this pair the primary key, which is what Find relies on.
                // While constraints are enforced, adding a second row with the same
                // RECIPIENTGROUP_ID and CODE throws a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRECIPIENTGROUP_ID,
                                this.columnCODE}, true));
                this.columnRECIPIENTGROUP_ID.AllowDBNull = false;
                this.columnCODE.AllowDBNull = false;
                // String lengths are capped: CODE at 20, DESCRIP at 80, USERID at 10 and
                // VISIBILITY at 1 character. A longer value is rejected when it is assigned.
                this.columnCODE.MaxLength = 20;
                this.columnDESCRIP.MaxLength = 80;
                this.columnUSERID.MaxLength = 10;
                this.columnVISIBILITY.MaxLength = 1;
                this.columnTEMP_FLAG.AllowDBNull = false;
                // The default means a fresh row already holds false, so it satisfies the non-null
                // rule without being set.
                this.columnTEMP_FLAG.DefaultValue = false;
            }
            /// <summary>
            /// The new row is detached; it joins the table only through
            /// AddRecipientGroupRecipientRow's counterpart AddRecipientGroupRow.
            /// </summary>
            public RecipientGroupRow NewRecipientGroupRow() {
                return ((RecipientGroupRow)(this.NewRow()));
            }
            /// <summary>
            /// Called by NewRow and by internal row creation, so every row in this table is a
            /// RecipientGroupRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecipientGroupRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RecipientGroupRow);
            }
            public void RemoveRecipientGroupRow(RecipientGroupRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Returns a complex type describing this table as a diffgram-capable element. As a
            /// side effect, it ensures the owning data set's schema is in xs, using the same
            /// compare-then-add logic as the data set.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RecipientGroupDataSet ds = new RecipientGroupDataSet();
                // The first wildcard admits zero or more elements from the XML Schema namespace,
                // processed laxly, so inline schema content is allowed.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes tie the type to the data set's namespace and to this
                // table's type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RecipientGroupDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema of a freshly constructed data set is used, so the published schema
                // reflects InitClass, not any runtime changes.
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
        public partial class RecipientGroupRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning typed table, cached once at construction so every property can reach its
            /// column object directly.
            /// </summary>
            private RecipientGroupDataTable tableRecipientGroup;
            internal RecipientGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRecipientGroup = ((RecipientGroupDataTable)(this.Table));
            }
            /// <summary>
            /// Read without a DBNull guard because the column disallows nulls. The same holds for
            /// CODE and TEMP_FLAG.
            /// </summary>
            public global::System.Guid RECIPIENTGROUP_ID {
                get {
                    return ((global::System.Guid)(this[this.tableRecipientGroup.RECIPIENTGROUP_IDColumn]));
                }
                set {
                    this[this.tableRecipientGroup.RECIPIENTGROUP_IDColumn] = value;
                }
            }
            public string CODE {
                get {
                    return ((string)(this[this.tableRecipientGroup.CODEColumn]));
                }
                set {
                    this[this.tableRecipientGroup.CODEColumn] = value;
                }
            }
            /// <summary>
            /// A DBNull value makes the cast fail; that failure is rethrown as a
            /// StrongTypingException naming the column. Callers should test IsDESCRIPNull first.
            /// GROUPNR, USERID, VISIBILITY and RG_MODIF behave the same.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableRecipientGroup.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'RecipientGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientGroup.DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// Stored as decimal. Assigning a value of another type relies on DataRow conversion to
            /// the column type.
            /// </summary>
            public decimal GROUPNR {
                get {
                    try {
                        return ((decimal)(this[this.tableRecipientGroup.GROUPNRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GROUPNR\' in table \'RecipientGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientGroup.GROUPNRColumn] = value;
                }
            }
            public string USERID {
                get {
                    try {
                        return ((string)(this[this.tableRecipientGroup.USERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USERID\' in table \'RecipientGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientGroup.USERIDColumn] = value;
                }
            }
            public string VISIBILITY {
                get {
                    try {
                        return ((string)(this[this.tableRecipientGroup.VISIBILITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VISIBILITY\' in table \'RecipientGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientGroup.VISIBILITYColumn] = value;
                }
            }
            public bool TEMP_FLAG {
                get {
                    return ((bool)(this[this.tableRecipientGroup.TEMP_FLAGColumn]));
                }
                set {
                    this[this.tableRecipientGroup.TEMP_FLAGColumn] = value;
                }
            }
            public global::System.DateTime RG_MODIF {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRecipientGroup.RG_MODIFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RG_MODIF\' in table \'RecipientGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRecipientGroup.RG_MODIFColumn] = value;
                }
            }
            /// <summary>
            /// Each IsXNull and SetXNull pair exists only for a nullable column. Set writes DBNull,
            /// and Is reports it without the cast that would throw.
            /// </summary>
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableRecipientGroup.DESCRIPColumn);
            }
            public void SetDESCRIPNull() {
                this[this.tableRecipientGroup.DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsGROUPNRNull() {
                return this.IsNull(this.tableRecipientGroup.GROUPNRColumn);
            }
            public void SetGROUPNRNull() {
                this[this.tableRecipientGroup.GROUPNRColumn] = global::System.Convert.DBNull;
            }
            public bool IsUSERIDNull() {
                return this.IsNull(this.tableRecipientGroup.USERIDColumn);
            }
            public void SetUSERIDNull() {
                this[this.tableRecipientGroup.USERIDColumn] = global::System.Convert.DBNull;
            }
            public bool IsVISIBILITYNull() {
                return this.IsNull(this.tableRecipientGroup.VISIBILITYColumn);
            }
            public void SetVISIBILITYNull() {
                this[this.tableRecipientGroup.VISIBILITYColumn] = global::System.Convert.DBNull;
            }
            public bool IsRG_MODIFNull() {
                return this.IsNull(this.tableRecipientGroup.RG_MODIFColumn);
            }
            public void SetRG_MODIFNull() {
                this[this.tableRecipientGroup.RG_MODIFColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RecipientGroupRecipientDataTable : global::System.Data.TypedTableBase<RecipientGroupRecipientRow> {
            /// <summary>
            /// Cached references to the three Guid columns, filled by InitClass and refreshed by
            /// InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnRECIPIENTGROUPRECIPIENT_ID;
            private global::System.Data.DataColumn columnRECIPIENTGROUP_ID;
            private global::System.Data.DataColumn columnRECIPIENT_ID;
            public RecipientGroupRecipientDataTable() {
                this.TableName = "RecipientGroupRecipient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only the table name, prefix, capacity and any case, locale or namespace value
            /// that differs from the source data set. Merge adds the columns afterwards.
            /// </summary>
            internal RecipientGroupRecipientDataTable(global::System.Data.DataTable table) {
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
            protected RecipientGroupRecipientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RECIPIENTGROUPRECIPIENT_IDColumn {
                get {
                    return this.columnRECIPIENTGROUPRECIPIENT_ID;
                }
            }
            public global::System.Data.DataColumn RECIPIENTGROUP_IDColumn {
                get {
                    return this.columnRECIPIENTGROUP_ID;
                }
            }
            public global::System.Data.DataColumn RECIPIENT_IDColumn {
                get {
                    return this.columnRECIPIENT_ID;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public RecipientGroupRecipientRow this[int index] {
                get {
                    return ((RecipientGroupRecipientRow)(this.Rows[index]));
                }
            }
            public void AddRecipientGroupRecipientRow(RecipientGroupRecipientRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// RECIPIENTGROUPRECIPIENT_ID is the sole primary key, so at most one row can match.
            /// Null means none does.
            /// </summary>
            public RecipientGroupRecipientRow FindByRECIPIENTGROUPRECIPIENT_ID(global::System.Guid RECIPIENTGROUPRECIPIENT_ID) {
                return ((RecipientGroupRecipientRow)(this.Rows.Find(new object[] {
                            RECIPIENTGROUPRECIPIENT_ID})));
            }
            public override global::System.Data.DataTable Clone() {
                RecipientGroupRecipientDataTable cln = ((RecipientGroupRecipientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RecipientGroupRecipientDataTable();
            }
            internal void InitVars() {
                this.columnRECIPIENTGROUPRECIPIENT_ID = base.Columns["RECIPIENTGROUPRECIPIENT_ID"];
                this.columnRECIPIENTGROUP_ID = base.Columns["RECIPIENTGROUP_ID"];
                this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
            }
            /// <summary>
            /// All three columns are Guid and required. The link row ties one RECIPIENTGROUP_ID to
            /// one RECIPIENT_ID.
            /// </summary>
            private void InitClass() {
                this.columnRECIPIENTGROUPRECIPIENT_ID = new global::System.Data.DataColumn("RECIPIENTGROUPRECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENTGROUPRECIPIENT_ID);
                this.columnRECIPIENTGROUP_ID = new global::System.Data.DataColumn("RECIPIENTGROUP_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENTGROUP_ID);
                this.columnRECIPIENT_ID = new global::System.Data.DataColumn("RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENT_ID);
                // The true flag makes this column the primary key. Adding a duplicate id throws a
                // ConstraintException while constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRECIPIENTGROUPRECIPIENT_ID}, true));
                this.columnRECIPIENTGROUPRECIPIENT_ID.AllowDBNull = false;
                // Also marks the column itself unique, in line with the key declared above.
                this.columnRECIPIENTGROUPRECIPIENT_ID.Unique = true;
                this.columnRECIPIENTGROUP_ID.AllowDBNull = false;
                this.columnRECIPIENT_ID.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row whose Guid columns must all be set before it is added, since
            /// none allows DBNull.
            /// </summary>
            public RecipientGroupRecipientRow NewRecipientGroupRecipientRow() {
                return ((RecipientGroupRecipientRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecipientGroupRecipientRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RecipientGroupRecipientRow);
            }
            public void RemoveRecipientGroupRecipientRow(RecipientGroupRecipientRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same as the other tables: describes this table for XML with lax wildcards and fixed
            /// namespace and type-name attributes. It adds the data set schema to xs only when the
            /// comparison finds no match.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RecipientGroupDataSet ds = new RecipientGroupDataSet();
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
                attribute2.FixedValue = "RecipientGroupRecipientDataTable";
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
        public partial class RecipientGroupRecipientRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, taken from Table when the row is built.
            /// </summary>
            private RecipientGroupRecipientDataTable tableRecipientGroupRecipient;
            internal RecipientGroupRecipientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRecipientGroupRecipient = ((RecipientGroupRecipientDataTable)(this.Table));
            }
            /// <summary>
            /// All three getters cast directly, because their columns reject DBNull once a row is
            /// in the table.
            /// </summary>
            public global::System.Guid RECIPIENTGROUPRECIPIENT_ID {
                get {
                    return ((global::System.Guid)(this[this.tableRecipientGroupRecipient.RECIPIENTGROUPRECIPIENT_IDColumn]));
                }
                set {
                    this[this.tableRecipientGroupRecipient.RECIPIENTGROUPRECIPIENT_IDColumn] = value;
                }
            }
            public global::System.Guid RECIPIENTGROUP_ID {
                get {
                    return ((global::System.Guid)(this[this.tableRecipientGroupRecipient.RECIPIENTGROUP_IDColumn]));
                }
                set {
                    this[this.tableRecipientGroupRecipient.RECIPIENTGROUP_IDColumn] = value;
                }
            }
            public global::System.Guid RECIPIENT_ID {
                get {
                    return ((global::System.Guid)(this[this.tableRecipientGroupRecipient.RECIPIENT_IDColumn]));
                }
                set {
                    this[this.tableRecipientGroupRecipient.RECIPIENT_IDColumn] = value;
                }
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupShippingResultDataTable : global::System.Data.TypedTableBase<GroupShippingResultRow> {
            /// <summary>
            /// Cached references to the six result columns. This table declares no key, so it
            /// offers no Find method.
            /// </summary>
            private global::System.Data.DataColumn columnRECIPIENT_ID;
            private global::System.Data.DataColumn columnCOMP_ID;
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnERROR_CODE;
            private global::System.Data.DataColumn columnERROR_MESSAGE;
            public GroupShippingResultDataTable() {
                this.TableName = "GroupShippingResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table-level settings only where they differ from the source data set; columns
            /// arrive later through Merge.
            /// </summary>
            internal GroupShippingResultDataTable(global::System.Data.DataTable table) {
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
            protected GroupShippingResultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RECIPIENT_IDColumn {
                get {
                    return this.columnRECIPIENT_ID;
                }
            }
            public global::System.Data.DataColumn COMP_IDColumn {
                get {
                    return this.columnCOMP_ID;
                }
            }
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn ERROR_CODEColumn {
                get {
                    return this.columnERROR_CODE;
                }
            }
            public global::System.Data.DataColumn ERROR_MESSAGEColumn {
                get {
                    return this.columnERROR_MESSAGE;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public GroupShippingResultRow this[int index] {
                get {
                    return ((GroupShippingResultRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rows are appended as given. With no key or unique constraint, duplicates are
            /// accepted.
            /// </summary>
            public void AddGroupShippingResultRow(GroupShippingResultRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                GroupShippingResultDataTable cln = ((GroupShippingResultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupShippingResultDataTable();
            }
            internal void InitVars() {
                this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
                this.columnCOMP_ID = base.Columns["COMP_ID"];
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnERROR_CODE = base.Columns["ERROR_CODE"];
                this.columnERROR_MESSAGE = base.Columns["ERROR_MESSAGE"];
            }
            /// <summary>
            /// Six columns with no constraints, no required columns and no length limits. Every
            /// column can hold DBNull.
            /// </summary>
            private void InitClass() {
                this.columnRECIPIENT_ID = new global::System.Data.DataColumn("RECIPIENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIPIENT_ID);
                this.columnCOMP_ID = new global::System.Data.DataColumn("COMP_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_ID);
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                // ERROR_CODE is an int; every other column here is a Guid or a string.
                this.columnERROR_CODE = new global::System.Data.DataColumn("ERROR_CODE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERROR_CODE);
                this.columnERROR_MESSAGE = new global::System.Data.DataColumn("ERROR_MESSAGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERROR_MESSAGE);
            }
            public GroupShippingResultRow NewGroupShippingResultRow() {
                return ((GroupShippingResultRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupShippingResultRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(GroupShippingResultRow);
            }
            public void RemoveGroupShippingResultRow(GroupShippingResultRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema publishing as the other two tables, differing only in the fixed
            /// tableTypeName value.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RecipientGroupDataSet ds = new RecipientGroupDataSet();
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
                attribute2.FixedValue = "GroupShippingResultDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A new data set instance is built for each call to obtain the schema; nothing is
                // cached between calls.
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
        public partial class GroupShippingResultRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once from Table so the properties can use its column
            /// accessors.
            /// </summary>
            private GroupShippingResultDataTable tableGroupShippingResult;
            internal GroupShippingResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupShippingResult = ((GroupShippingResultDataTable)(this.Table));
            }
            /// <summary>
            /// Unlike the other tables' id columns, this one is nullable. Reading it when it holds
            /// DBNull throws a StrongTypingException, so check IsRECIPIENT_IDNull first. The other
            /// five properties behave the same.
            /// </summary>
            public global::System.Guid RECIPIENT_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableGroupShippingResult.RECIPIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIPIENT_ID\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.RECIPIENT_IDColumn] = value;
                }
            }
            public string COMP_ID {
                get {
                    try {
                        return ((string)(this[this.tableGroupShippingResult.COMP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_ID\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.COMP_IDColumn] = value;
                }
            }
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tableGroupShippingResult.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.COMP_NAMEColumn] = value;
                }
            }
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tableGroupShippingResult.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// A DBNull error code is reported through StrongTypingException rather than returning
            /// 0, so a missing code cannot be mistaken for the value 0.
            /// </summary>
            public int ERROR_CODE {
                get {
                    try {
                        return ((int)(this[this.tableGroupShippingResult.ERROR_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERROR_CODE\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.ERROR_CODEColumn] = value;
                }
            }
            public string ERROR_MESSAGE {
                get {
                    try {
                        return ((string)(this[this.tableGroupShippingResult.ERROR_MESSAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERROR_MESSAGE\' in table \'GroupShippingResult\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupShippingResult.ERROR_MESSAGEColumn] = value;
                }
            }
            /// <summary>
            /// Each Is and Set pair checks or writes DBNull for one column without going through
            /// the throwing typed getter.
            /// </summary>
            public bool IsRECIPIENT_IDNull() {
                return this.IsNull(this.tableGroupShippingResult.RECIPIENT_IDColumn);
            }
            public void SetRECIPIENT_IDNull() {
                this[this.tableGroupShippingResult.RECIPIENT_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsCOMP_IDNull() {
                return this.IsNull(this.tableGroupShippingResult.COMP_IDColumn);
            }
            public void SetCOMP_IDNull() {
                this[this.tableGroupShippingResult.COMP_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tableGroupShippingResult.COMP_NAMEColumn);
            }
            public void SetCOMP_NAMENull() {
                this[this.tableGroupShippingResult.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tableGroupShippingResult.MASTER_NBRColumn);
            }
            public void SetMASTER_NBRNull() {
                this[this.tableGroupShippingResult.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsERROR_CODENull() {
                return this.IsNull(this.tableGroupShippingResult.ERROR_CODEColumn);
            }
            public void SetERROR_CODENull() {
                this[this.tableGroupShippingResult.ERROR_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsERROR_MESSAGENull() {
                return this.IsNull(this.tableGroupShippingResult.ERROR_MESSAGEColumn);
            }
            public void SetERROR_MESSAGENull() {
                this[this.tableGroupShippingResult.ERROR_MESSAGEColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
