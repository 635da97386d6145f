/*
 * Defines a typed ADO.NET DataSet with two in-memory tables. DataCriteriaDisplay has six columns
 * describing a criterion: field names, display texts, an initial value and a boolean STATUS.
 * KeyValue is a pair of string columns. Each table class builds its columns, caches them in fields
 * and hands out typed rows whose properties cast column values and turn DBNull into a
 * StrongTypingException. The set keeps fields pointing at its tables, and InitVars rebinds them by
 * name after cloning, XML reading, deserialization or a table removal. Static helpers supply XML
 * schema types for serialization, and AddColumns builds columns from a compact name:code text.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReportUtilDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReportUtilDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached reference to the table named "DataCriteriaDisplay"; set by InitClass, rebound by
        /// InitVars, and null if no such table is present.
        /// </summary>
        private DataCriteriaDisplayDataTable tableDataCriteriaDisplay;
        /// <summary>
        /// Cached reference to the "KeyValue" table, kept in step with Tables in the same way.
        /// </summary>
        private KeyValueDataTable tableKeyValue;
        /// <summary>
        /// Starts as IncludeSchema, so serialization carries the schema with the data unless this
        /// is changed.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        public ReportUtilDataSet() {
            // BeginInit and EndInit bracket the table setup; the change handler is attached only
            // afterwards, so adding the two tables in InitClass does not reach it.
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // Both collections share one handler, which reacts only to removals.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        protected ReportUtilDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form the tables are already restored along with their columns, so only the
            // set's table fields are rebound, through InitVars(false), and the handlers
            // reattached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                // The handler is reattached here as well because the early return skips the
                // attachment at the end.
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Otherwise the schema arrives as an XML string stored under the key "XmlSchema".
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A throwaway DataSet reads the schema untyped; its tables then serve only as
                // sources for the typed ones.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The internal table constructor copies only the name and table-level settings,
                // giving an empty typed shell. Adding it before Merge makes the merge fill that
                // typed instance with the serialized columns instead of creating a plain
                // DataTable.
                if ((ds.Tables["DataCriteriaDisplay"] != null)) {
                    base.Tables.Add(new DataCriteriaDisplayDataTable(ds.Tables["DataCriteriaDisplay"]));
                }
                if ((ds.Tables["KeyValue"] != null)) {
                    base.Tables.Add(new KeyValueDataTable(ds.Tables["KeyValue"]));
                }
                // Set-level properties are copied from the temporary set before the merge, so the
                // restored set keeps the serialized name, namespace and settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets the merge add the columns the shells lack; InitVars
                // then binds the table and column fields to them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With the schema excluded, the XML schema is read straight into this set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data once the schema is in place.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // Attached last so the tables added above do not reach SchemaChanged.
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DataCriteriaDisplayDataTable DataCriteriaDisplay {
            get {
                return this.tableDataCriteriaDisplay;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KeyValueDataTable KeyValue {
            get {
                return this.tableKeyValue;
            }
        }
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
        /// Re-exposes the base collection unchanged but hidden from designer serialization.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        /// <summary>
        /// Rebuilds the two default tables when the base class asks for the derived layout; unlike
        /// the default constructor, it attaches no schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        public override global::System.Data.DataSet Clone() {
            // InitVars rebinds the clone's table fields to the tables the clone actually holds;
            // the serialization mode is copied separately.
            ReportUtilDataSet cln = ((ReportUtilDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false here, in ShouldSerializeRelations and in the two private ShouldSerialize
        /// methods tells the component model not to persist the tables and relations as properties.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the set first, so the tables read from the XML replace the two
                // created by the constructor instead of joining them.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set takes both the inline schema and the rows, so the
                // Merge below brings the data in too.
                ds.ReadXml(reader);
                if ((ds.Tables["DataCriteriaDisplay"] != null)) {
                    base.Tables.Add(new DataCriteriaDisplayDataTable(ds.Tables["DataCriteriaDisplay"]));
                }
                if ((ds.Tables["KeyValue"] != null)) {
                    base.Tables.Add(new KeyValueDataTable(ds.Tables["KeyValue"]));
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
                // Without an inline schema the XML is read into the existing typed tables, and
                // InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Produces this set's XSD as an XmlSchema object by writing it to memory and reading it
        /// back; both schema-provider helpers use it.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, or the schema reader would start at its
            // end and find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Full rebind: the table fields and each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks tables up by name, and a missing table leaves its field null. Passing false skips
        /// rebinding the tables' column fields, for when the tables have already done so
        /// themselves.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableDataCriteriaDisplay = ((DataCriteriaDisplayDataTable)(base.Tables["DataCriteriaDisplay"]));
            if ((initTable == true)) {
                if ((this.tableDataCriteriaDisplay != null)) {
                    this.tableDataCriteriaDisplay.InitVars();
                }
            }
            this.tableKeyValue = ((KeyValueDataTable)(base.Tables["KeyValue"]));
            if ((initTable == true)) {
                if ((this.tableKeyValue != null)) {
                    this.tableKeyValue.InitVars();
                }
            }
        }
        /// <summary>
        /// Tables are added through base.Tables, and the cached fields are assigned directly, so no
        /// InitVars call is needed here.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ReportUtilDataSet";
            this.Prefix = "";
            // This namespace is also the one GetTypedDataSetSchema and GetTypedTableSchema put
            // into the schema types they build.
            this.Namespace = "http://tempuri.org/ReportUtilDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDataCriteriaDisplay = new DataCriteriaDisplayDataTable();
            base.Tables.Add(this.tableDataCriteriaDisplay);
            this.tableKeyValue = new KeyValueDataTable();
            base.Tables.Add(this.tableKeyValue);
        }
        private bool ShouldSerializeDataCriteriaDisplay() {
            return false;
        }
        private bool ShouldSerializeKeyValue() {
            return false;
        }
        /// <summary>
        /// Only removals matter: rebinding after a table is removed sets its cached field to null
        /// instead of leaving it pointing at the detached table.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Used through the XmlSchemaProvider attribute on the class. It returns a type whose
        /// content is any element in this set's namespace. It adds this set's schema to xs unless
        /// xs already holds a schema for the same namespace that serializes to the same bytes.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ReportUtilDataSet ds = new ReportUtilDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A single wildcard in the set's namespace lets a serializer accept the set's whole
            // XML as the element content.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Each schema already in xs for this namespace is written out and compared with this
            // set's schema, first by length and then byte by byte.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // s2 is truncated before each candidate is written, so bytes of an earlier,
                    // longer schema cannot linger.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop advances both streams in step and stops at the first
                            // differing byte or at the end of s1.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the existing schema is
                            // reused and nothing is added.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The memory streams are closed on every path, including the early return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No identical schema was found, including the case where the namespace is absent from
            // xs, so this set's schema is registered.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Shared by both table classes' schema providers. The type allows any number of elements
        /// from the XML Schema namespace, followed by at least one from the diffgram namespace. It
        /// carries fixed namespace and tableTypeName attributes naming this set and the table
        /// class. The same add-unless-identical check as in GetTypedDataSetSchema follows.
        /// </summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            ReportUtilDataSet ds = new ReportUtilDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 and MaxOccurs decimal.MaxValue make the schema part optional and
            // unbounded.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram part must appear at least once.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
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
        /// spec is a space-separated list of name:code pairs, so "Key:S Count:I" adds a string
        /// column Key and an int column Count. An entry with no colon, or an empty one from a
        /// double space, has no parts[1] and throws IndexOutOfRangeException. A duplicate name is
        /// rejected by the column collection.
        /// </summary>
        internal static void AddColumns(global::System.Data.DataColumnCollection columns, string spec) {
            foreach (string column in spec.Split(' ')) {
                string[] parts = column.Split(':');
                // Every column is element-mapped with no expression; parts beyond the second are
                // ignored, so "A:S:X" still yields a string column A.
                columns.Add(new global::System.Data.DataColumn(parts[0], ColumnType(parts[1]), null, global::System.Data.MappingType.Element));
            }
        }
        /// <summary>
        /// Maps one-letter type codes; any unknown code, including a lower-case letter, falls back
        /// to string.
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
        public partial class DataCriteriaDisplayDataTable : global::System.Data.TypedTableBase<DataCriteriaDisplayRow> {
            /// <summary>
            /// Cached column objects, set by InitClass or rebound by InitVars; the typed row
            /// properties read through them.
            /// </summary>
            private global::System.Data.DataColumn columnFLD_NAME_Text;
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnINIT_VAL;
            private global::System.Data.DataColumn columnSTATUS;
            private global::System.Data.DataColumn columnFLD_NAME_Text_DISPLAY;
            private global::System.Data.DataColumn columnFLD_NAME_DISPLAY;
            /// <summary>
            /// The table name is set first because the owning set finds this table by the name
            /// "DataCriteriaDisplay".
            /// </summary>
            public DataCriteriaDisplayDataTable() {
                this.TableName = "DataCriteriaDisplay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only the name and table-level settings, with no columns. Case sensitivity,
            /// locale and namespace are taken only where they differ from the source's DataSet;
            /// otherwise they follow whichever set this table joins. table.DataSet must not be null
            /// here.
            /// </summary>
            internal DataCriteriaDisplayDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal.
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
            /// The base restores the columns from the serialized data, so InitVars only binds the
            /// fields to them.
            /// </summary>
            protected DataCriteriaDisplayDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// The column properties return the cached fields, which become null if InitVars runs
            /// on a table that lacks that column.
            /// </summary>
            public global::System.Data.DataColumn FLD_NAME_TextColumn {
                get {
                    return this.columnFLD_NAME_Text;
                }
            }
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }
            public global::System.Data.DataColumn INIT_VALColumn {
                get {
                    return this.columnINIT_VAL;
                }
            }
            public global::System.Data.DataColumn STATUSColumn {
                get {
                    return this.columnSTATUS;
                }
            }
            public global::System.Data.DataColumn FLD_NAME_Text_DISPLAYColumn {
                get {
                    return this.columnFLD_NAME_Text_DISPLAY;
                }
            }
            public global::System.Data.DataColumn FLD_NAME_DISPLAYColumn {
                get {
                    return this.columnFLD_NAME_DISPLAY;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every row in Rows, including rows in the Deleted state until their
                    // changes are accepted.
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the row at that position; an index outside 0 to Count-1 throws as Rows does.
            /// </summary>
            public DataCriteriaDisplayRow this[int index] {
                get {
                    return ((DataCriteriaDisplayRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The row must come from NewDataCriteriaDisplayRow on this table; Rows.Add throws for
            /// a row that belongs to another table or is already added.
            /// </summary>
            public void AddDataCriteriaDisplayRow(DataCriteriaDisplayRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Values are placed by position, so their order must match the column order in
            /// InitClass: FLD_NAME_Text, FLD_NAME, INIT_VAL, STATUS, FLD_NAME_Text_DISPLAY,
            /// FLD_NAME_DISPLAY.
            /// </summary>
            public DataCriteriaDisplayRow AddDataCriteriaDisplayRow(string FLD_NAME_Text, string FLD_NAME, string INIT_VAL, bool STATUS, string FLD_NAME_Text_DISPLAY, string FLD_NAME_DISPLAY) {
                DataCriteriaDisplayRow rowDataCriteriaDisplayRow = ((DataCriteriaDisplayRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FLD_NAME_Text, FLD_NAME, INIT_VAL, STATUS, FLD_NAME_Text_DISPLAY, FLD_NAME_DISPLAY};
                rowDataCriteriaDisplayRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDataCriteriaDisplayRow);
                return rowDataCriteriaDisplayRow;
            }
            /// <summary>
            /// InitVars points the clone's fields at its own copied columns instead of this
            /// table's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                DataCriteriaDisplayDataTable cln = ((DataCriteriaDisplayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base DataTable operations that create a new table produce this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new DataCriteriaDisplayDataTable();
            }
            /// <summary>
            /// Looks columns up by name; an absent column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnFLD_NAME_Text = base.Columns["FLD_NAME_Text"];
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnINIT_VAL = base.Columns["INIT_VAL"];
                this.columnSTATUS = base.Columns["STATUS"];
                this.columnFLD_NAME_Text_DISPLAY = base.Columns["FLD_NAME_Text_DISPLAY"];
                this.columnFLD_NAME_DISPLAY = base.Columns["FLD_NAME_DISPLAY"];
            }
            private void InitClass() {
                this.columnFLD_NAME_Text = new global::System.Data.DataColumn("FLD_NAME_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME_Text);
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnINIT_VAL = new global::System.Data.DataColumn("INIT_VAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINIT_VAL);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
                // New rows start with STATUS false, so only the string columns begin as DBNull.
                this.columnSTATUS.DefaultValue = ((bool)(false));
                this.columnFLD_NAME_Text_DISPLAY = new global::System.Data.DataColumn("FLD_NAME_Text_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME_Text_DISPLAY);
                this.columnFLD_NAME_DISPLAY = new global::System.Data.DataColumn("FLD_NAME_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME_DISPLAY);
            }
            public DataCriteriaDisplayRow NewDataCriteriaDisplayRow() {
                return ((DataCriteriaDisplayRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes NewRow yield DataCriteriaDisplayRow instances, which the typed casts in this
            /// class depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataCriteriaDisplayRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(DataCriteriaDisplayRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the collection outright instead of marking it
            /// Deleted, so no pending change is left behind.
            /// </summary>
            public void RemoveDataCriteriaDisplayRow(DataCriteriaDisplayRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Provider named in the class's XmlSchemaProvider attribute; it delegates with this
            /// table's class name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportUtilDataSet.GetTypedTableSchema(xs, "DataCriteriaDisplayDataTable");
            }
        }
        public partial class DataCriteriaDisplayRow : global::System.Data.DataRow {
            private DataCriteriaDisplayDataTable tableDataCriteriaDisplay;
            /// <summary>
            /// Caches the owning table so each property can reach its column object directly.
            /// </summary>
            internal DataCriteriaDisplayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataCriteriaDisplay = ((DataCriteriaDisplayDataTable)(this.Table));
            }
            /// <summary>
            /// A DBNull value fails the string cast and surfaces as StrongTypingException; call
            /// IsFLD_NAME_TextNull first when the column may be empty.
            /// </summary>
            public string FLD_NAME_Text {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteriaDisplay.FLD_NAME_TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME_Text\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.FLD_NAME_TextColumn] = value;
                }
            }
            public string FLD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteriaDisplay.FLD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.FLD_NAMEColumn] = value;
                }
            }
            public string INIT_VAL {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteriaDisplay.INIT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INIT_VAL\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.INIT_VALColumn] = value;
                }
            }
            /// <summary>
            /// STATUS holds false by default, but after SetSTATUSNull the getter throws
            /// StrongTypingException.
            /// </summary>
            public bool STATUS {
                get {
                    try {
                        return ((bool)(this[this.tableDataCriteriaDisplay.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.STATUSColumn] = value;
                }
            }
            public string FLD_NAME_Text_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteriaDisplay.FLD_NAME_Text_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME_Text_DISPLAY\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.FLD_NAME_Text_DISPLAYColumn] = value;
                }
            }
            public string FLD_NAME_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableDataCriteriaDisplay.FLD_NAME_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_NAME_DISPLAY\' in table \'DataCriteriaDisplay\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCriteriaDisplay.FLD_NAME_DISPLAYColumn] = value;
                }
            }
            /// <summary>
            /// This and the other Is...Null methods test for DBNull through DataRow.IsNull; the
            /// Set...Null methods store Convert.DBNull, which the getters then reject.
            /// </summary>
            public bool IsFLD_NAME_TextNull() {
                return this.IsNull(this.tableDataCriteriaDisplay.FLD_NAME_TextColumn);
            }
            public void SetFLD_NAME_TextNull() {
                this[this.tableDataCriteriaDisplay.FLD_NAME_TextColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_NAMENull() {
                return this.IsNull(this.tableDataCriteriaDisplay.FLD_NAMEColumn);
            }
            public void SetFLD_NAMENull() {
                this[this.tableDataCriteriaDisplay.FLD_NAMEColumn] = global::System.Convert.DBNull;
            }
            public bool IsINIT_VALNull() {
                return this.IsNull(this.tableDataCriteriaDisplay.INIT_VALColumn);
            }
            public void SetINIT_VALNull() {
                this[this.tableDataCriteriaDisplay.INIT_VALColumn] = global::System.Convert.DBNull;
            }
            public bool IsSTATUSNull() {
                return this.IsNull(this.tableDataCriteriaDisplay.STATUSColumn);
            }
            public void SetSTATUSNull() {
                this[this.tableDataCriteriaDisplay.STATUSColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_NAME_Text_DISPLAYNull() {
                return this.IsNull(this.tableDataCriteriaDisplay.FLD_NAME_Text_DISPLAYColumn);
            }
            public void SetFLD_NAME_Text_DISPLAYNull() {
                this[this.tableDataCriteriaDisplay.FLD_NAME_Text_DISPLAYColumn] = global::System.Convert.DBNull;
            }
            public bool IsFLD_NAME_DISPLAYNull() {
                return this.IsNull(this.tableDataCriteriaDisplay.FLD_NAME_DISPLAYColumn);
            }
            public void SetFLD_NAME_DISPLAYNull() {
                this[this.tableDataCriteriaDisplay.FLD_NAME_DISPLAYColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class KeyValueDataTable : global::System.Data.TypedTableBase<KeyValueRow> {
            private global::System.Data.DataColumn columnKey;
            private global::System.Data.DataColumn columnValue;
            /// <summary>
            /// Both columns are strings with no key or unique constraint, so duplicate and null
            /// keys are accepted.
            /// </summary>
            public KeyValueDataTable() {
                this.TableName = "KeyValue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same shell-copying rule as the DataCriteriaDisplay copy constructor: only the name
            /// and table-level settings are copied, and table.DataSet must not be null.
            /// </summary>
            internal KeyValueDataTable(global::System.Data.DataTable table) {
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
            protected KeyValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public KeyValueRow this[int index] {
                get {
                    return ((KeyValueRow)(this.Rows[index]));
                }
            }
            public void AddKeyValueRow(KeyValueRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Values are placed by position: Key first, then Value.
            /// </summary>
            public KeyValueRow AddKeyValueRow(string Key, string Value) {
                KeyValueRow rowKeyValueRow = ((KeyValueRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key, Value};
                rowKeyValueRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowKeyValueRow);
                return rowKeyValueRow;
            }
            /// <summary>
            /// Rebinds the clone's column fields to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                KeyValueDataTable cln = ((KeyValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new KeyValueDataTable();
            }
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnValue = base.Columns["Value"];
            }
            /// <summary>
            /// The column order here fixes the positional order that AddKeyValueRow relies on.
            /// </summary>
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
            }
            public KeyValueRow NewKeyValueRow() {
                return ((KeyValueRow)(this.NewRow()));
            }
            /// <summary>
            /// Ensures NewRow returns KeyValueRow, which the indexer and the typed casts rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KeyValueRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(KeyValueRow);
            }
            public void RemoveKeyValueRow(KeyValueRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return ReportUtilDataSet.GetTypedTableSchema(xs, "KeyValueDataTable");
            }
        }
        public partial class KeyValueRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, captured once when the row is built.
            /// </summary>
            private KeyValueDataTable tableKeyValue;
            internal KeyValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKeyValue = ((KeyValueDataTable)(this.Table));
            }
            /// <summary>
            /// Reading a DBNull key fails the cast and becomes StrongTypingException, so check
            /// IsKeyNull first. Both columns start as DBNull on a new row, since neither has a
            /// default value.
            /// </summary>
            public string Key {
                get {
                    try {
                        return ((string)(this[this.tableKeyValue.KeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Key\' in table \'KeyValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyValue.KeyColumn] = value;
                }
            }
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableKeyValue.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'KeyValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyValue.ValueColumn] = value;
                }
            }
            /// <summary>
            /// Set...Null stores Convert.DBNull, after which the matching getter throws until a
            /// value is assigned.
            /// </summary>
            public bool IsKeyNull() {
                return this.IsNull(this.tableKeyValue.KeyColumn);
            }
            public void SetKeyNull() {
                this[this.tableKeyValue.KeyColumn] = global::System.Convert.DBNull;
            }
            public bool IsValueNull() {
                return this.IsNull(this.tableKeyValue.ValueColumn);
            }
            public void SetValueNull() {
                this[this.tableKeyValue.ValueColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
