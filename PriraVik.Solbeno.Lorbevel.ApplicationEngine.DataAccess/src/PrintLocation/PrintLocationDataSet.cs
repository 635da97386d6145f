/*
 * Defines an in-memory typed DataSet with two tables, Printers and PrintLabels, and their strongly
 * typed rows; nothing here touches a database. The DataSet builds both tables in InitClass and
 * keeps typed references to them in fields. InitVars rebinds those fields by table name whenever
 * tables are replaced: after cloning, after XML or binary deserialization, and after a table is
 * removed. Each typed table likewise caches its DataColumn objects and rebinds them by column
 * name. Rows read and write through those cached columns, and a DBNull cast becomes a
 * StrongTypingException. Static schema helpers let XML serialization describe the DataSet and its
 * tables.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintLocationDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PrintLocationDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached typed table references. They are valid only after InitClass or InitVars has run,
        /// and they are null when a table of that name is absent.
        /// </summary>
        private PrintersDataTable tablePrinters;
        private PrintLabelsDataTable tablePrintLabels;
        /// <summary>
        /// Defaults to IncludeSchema. Both deserialization paths test this mode to decide how to
        /// rebuild the tables.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket the table setup. The schema handler is attached after the
        /// tables exist, and it reacts only to removals.
        /// </summary>
        public PrintLocationDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Serialization constructor. It passes false so the base does not construct the schema
        /// itself, then takes one of two paths.
        /// </summary>
        protected PrintLocationDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The binary branch: tables come back through their own serialization constructors,
            // which bind their columns. Only the DataSet's table fields are rebound here, and
            // InitVars(false) leaves the tables' column fields alone.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML branch: the schema was stored as a string under the "XmlSchema" key.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reads the schema into a plain DataSet, then wraps each known table in its typed
                // class. The typed copy constructors copy only table-level settings, and the Merge
                // below adds the columns. Tables with any other name come in through Merge as
                // plain DataTables.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Printers"] != null)) {
                    base.Tables.Add(new PrintersDataTable(ds.Tables["Printers"]));
                }
                if ((ds.Tables["PrintLabels"] != null)) {
                    base.Tables.Add(new PrintLabelsDataTable(ds.Tables["PrintLabels"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the cached table and column fields to the objects Merge produced.
                this.InitVars();
            }
            else {
                // Without an embedded schema, the stored schema string is read directly into this
                // instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data after the schema, whichever path built that schema.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached field without any lookup, so it reflects the last InitClass or
        /// InitVars run.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrintersDataTable Printers {
            get {
                return this.tablePrinters;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrintLabelsDataTable PrintLabels {
            get {
                return this.tablePrintLabels;
            }
        }
        /// <summary>
        /// Backed by a field so that Clone can carry the chosen mode over to the copy.
        /// </summary>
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
        /// Hides the base collections from designer serialization. The typed properties expose the
        /// same table objects.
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
        /// Called by the base DataSet when it needs the typed schema built. It runs the same setup
        /// as the public constructor but does not attach the schema handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone copies the schema into a new PrintLocationDataSet. InitVars then binds the
        /// copy's fields to its own tables, and the serialization mode is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            PrintLocationDataSet cln = ((PrintLocationDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps the Tables collection out of designer serialization;
        /// ShouldSerializeRelations below does the same for Relations.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Mirrors the XML branch of the serialization constructor. It first calls Reset to drop
        /// existing tables, then reads schema and data together from the reader.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Printers"] != null)) {
                    base.Tables.Add(new PrintersDataTable(ds.Tables["Printers"]));
                }
                if ((ds.Tables["PrintLabels"] != null)) {
                    base.Tables.Add(new PrintLabelsDataTable(ds.Tables["PrintLabels"]));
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
                // Without an embedded schema, data is read into the tables this instance already
                // has, and the fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Writes this DataSet's schema to memory and parses it back as an XmlSchema. Rewinding to
        /// position 0 is required, or the reader would start at the end of the stream.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds both the table fields and each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks tables up by name, so a missing table leaves its field null and its InitVars call
        /// is skipped. With initTable false, only the DataSet's own table fields are rebound.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tablePrinters = ((PrintersDataTable)(base.Tables["Printers"]));
            if ((initTable == true)) {
                if ((this.tablePrinters != null)) {
                    this.tablePrinters.InitVars();
                }
            }
            this.tablePrintLabels = ((PrintLabelsDataTable)(base.Tables["PrintLabels"]));
            if ((initTable == true)) {
                if ((this.tablePrintLabels != null)) {
                    this.tablePrintLabels.InitVars();
                }
            }
        }
        /// <summary>
        /// Sets the name, a fixed XML namespace and constraint enforcement, then creates and adds
        /// both tables. The order of the Add calls sets each table's index in Tables.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "PrintLocationDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PrintLocationDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePrinters = new PrintersDataTable();
            base.Tables.Add(this.tablePrinters);
            this.tablePrintLabels = new PrintLabelsDataTable();
            base.Tables.Add(this.tablePrintLabels);
        }
        /// <summary>
        /// Returning false excludes the Printers and PrintLabels properties from designer
        /// serialization; ShouldSerializePrintLabels below does the same for PrintLabels.
        /// </summary>
        private bool ShouldSerializePrinters() {
            return false;
        }
        private bool ShouldSerializePrintLabels() {
            return false;
        }
        /// <summary>
        /// Only removals need handling, because a removed table would otherwise stay referenced by
        /// its cached field. InitVars then sets that field to null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Supplies the XML schema type for this DataSet: a sequence holding one any element in the
        /// DataSet's namespace. The full DataSet schema is added to xs unless the comparison below
        /// finds a schema with the same serialized bytes already registered under that target
        /// namespace.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PrintLocationDataSet ds = new PrintLocationDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas registered under the same target namespace are compared.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written, so its length covers
                        // only the current schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different lengths are skipped without a byte scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty: ReadByte advances both streams while their
                            // bytes agree.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the existing schema is
                            // kept and nothing is added.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed even when a match returns early from inside the try
                    // block.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No matching schema was found, so this one is registered.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Builds the schema type for one typed table. Its content is lax any elements from the XML
        /// Schema namespace, zero or more so an inline schema is optional, followed by one required
        /// diffgram element. Fixed namespace and tableTypeName attributes complete the type. The
        /// DataSet schema is registered with the same compare-then-add steps as in
        /// GetTypedDataSetSchema.
        /// </summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            PrintLocationDataSet ds = new PrintLocationDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue stands for an unbounded maximum occurrence.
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
        /// Adds columns from a space-separated spec of name:code tokens. Example: "Id:G Count:I
        /// Note:S" adds a Guid column Id, an int column Count and a string column Note. A token
        /// without a colon, including the empty token left by two spaces in a row, makes parts[1]
        /// throw IndexOutOfRangeException. A repeated name throws DuplicateNameException from the
        /// column collection.
        /// </summary>
        internal static void AddColumns(global::System.Data.DataColumnCollection columns, string spec) {
            foreach (string column in spec.Split(' ')) {
                string[] parts = column.Split(':');
                columns.Add(new global::System.Data.DataColumn(parts[0], ColumnType(parts[1]), null, global::System.Data.MappingType.Element));
            }
        }
        /// <summary>
        /// Maps one-letter codes to column types. Any code not listed, lowercase letters included,
        /// yields string rather than an error.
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

    }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PrintersDataTable : global::System.Data.TypedTableBase<PrintersRow> {
            /// <summary>
            /// Column fields are set by InitClass and rebound by name in InitVars. The typed row
            /// properties read through them.
            /// </summary>
            private global::System.Data.DataColumn columnPrinterName;
            private global::System.Data.DataColumn columnPrinterType;
            private global::System.Data.DataColumn columnPrinterCode;
            private global::System.Data.DataColumn columnIsDefault;
            /// <summary>
            /// Names the table before InitClass adds the columns and the key constraint.
            /// </summary>
            public PrintersDataTable() {
                this.TableName = "Printers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only table-level settings from an untyped table. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the source's DataSet; otherwise the
            /// values come from the DataSet this table joins. No columns are created here. The
            /// source table must belong to a DataSet, because its DataSet properties are read.
            /// </summary>
            internal PrintersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, not as objects.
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
            /// Serialization constructor. The base restores columns and rows, and InitVars binds
            /// the column fields to them.
            /// </summary>
            protected PrintersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn PrinterNameColumn {
                get {
                    return this.columnPrinterName;
                }
            }
            public global::System.Data.DataColumn PrinterTypeColumn {
                get {
                    return this.columnPrinterType;
                }
            }
            public global::System.Data.DataColumn PrinterCodeColumn {
                get {
                    return this.columnPrinterCode;
                }
            }
            public global::System.Data.DataColumn IsDefaultColumn {
                get {
                    return this.columnIsDefault;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the row at the index to PrintersRow. An index outside 0 to Count-1 throws from
            /// Rows.
            /// </summary>
            public PrintersRow this[int index] {
                get {
                    return ((PrintersRow)(this.Rows[index]));
                }
            }
            public void AddPrintersRow(PrintersRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// InitVars binds the column fields of the copy to its own columns, not to this table's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PrintersDataTable cln = ((PrintersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base Clone and Copy produce a PrintersDataTable instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrintersDataTable();
            }
            internal void InitVars() {
                this.columnPrinterName = base.Columns["PrinterName"];
                this.columnPrinterType = base.Columns["PrinterType"];
                this.columnPrinterCode = base.Columns["PrinterCode"];
                this.columnIsDefault = base.Columns["IsDefault"];
            }
            /// <summary>
            /// The final true of the unique constraint makes PrinterName the primary key. Adding a
            /// second row with the same name, or a row with a null name, is therefore rejected.
            /// </summary>
            private void InitClass() {
                this.columnPrinterName = new global::System.Data.DataColumn("PrinterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterName);
                this.columnPrinterType = new global::System.Data.DataColumn("PrinterType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterType);
                this.columnPrinterCode = new global::System.Data.DataColumn("PrinterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterCode);
                this.columnIsDefault = new global::System.Data.DataColumn("IsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefault);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPrinterName}, true));
                this.columnPrinterName.AllowDBNull = false;
            }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row stays
            /// detached until AddPrintersRow.
            /// </summary>
            public PrintersRow NewPrintersRow() {
                return ((PrintersRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrintersRow(builder);
            }
            /// <summary>
            /// Tells the base table which row class it holds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PrintersRow);
            }
            public void RemovePrintersRow(PrintersRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Delegates to the shared DataSet helper, passing this table's type name for the fixed
            /// attribute.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return PrintLocationDataSet.GetTypedTableSchema(xs, "PrintersDataTable");
            }
        }
        public partial class PrintersRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached at construction, so each property can read its column without casting Table
            /// again.
            /// </summary>
            private PrintersDataTable tablePrinters;
            internal PrintersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrinters = ((PrintersDataTable)(this.Table));
            }
            /// <summary>
            /// Has no DBNull handling because the column disallows nulls once the row is in the
            /// table. A detached row that still holds DBNull throws InvalidCastException here.
            /// </summary>
            public string PrinterName {
                get {
                    return ((string)(this[this.tablePrinters.PrinterNameColumn]));
                }
                set {
                    this[this.tablePrinters.PrinterNameColumn] = value;
                }
            }
            /// <summary>
            /// Throws StrongTypingException when the value is DBNull, so callers should check
            /// IsPrinterTypeNull first.
            /// </summary>
            public string PrinterType {
                get {
                    try {
                        return ((string)(this[this.tablePrinters.PrinterTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinterType\' in table \'Printers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrinters.PrinterTypeColumn] = value;
                }
            }
            public string PrinterCode {
                get {
                    try {
                        return ((string)(this[this.tablePrinters.PrinterCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinterCode\' in table \'Printers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrinters.PrinterCodeColumn] = value;
                }
            }
            /// <summary>
            /// DBNull cannot be unboxed to bool, so an unset value turns the cast failure into a
            /// StrongTypingException.
            /// </summary>
            public bool IsDefault {
                get {
                    try {
                        return ((bool)(this[this.tablePrinters.IsDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDefault\' in table \'Printers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrinters.IsDefaultColumn] = value;
                }
            }
            public bool IsPrinterTypeNull() {
                return this.IsNull(this.tablePrinters.PrinterTypeColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this clears the column, after which the
            /// PrinterType getter throws.
            /// </summary>
            public void SetPrinterTypeNull() {
                this[this.tablePrinters.PrinterTypeColumn] = global::System.Convert.DBNull;
            }
            public bool IsIsDefaultNull() {
                return this.IsNull(this.tablePrinters.IsDefaultColumn);
            }
            public void SetIsDefaultNull() {
                this[this.tablePrinters.IsDefaultColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PrintLabelsDataTable : global::System.Data.TypedTableBase<PrintLabelsRow> {
            /// <summary>
            /// Sequence is a Guid key. The two copy counts are ushort columns, so they hold values
            /// from 0 to 65535.
            /// </summary>
            private global::System.Data.DataColumn columnSequence;
            private global::System.Data.DataColumn columnPrintLocation;
            private global::System.Data.DataColumn columnLabelName;
            private global::System.Data.DataColumn columnPrinter;
            private global::System.Data.DataColumn columnDisableLineEntry;
            private global::System.Data.DataColumn columnCopiesExtraAwb;
            private global::System.Data.DataColumn columnCopiesReports;
            /// <summary>
            /// Names the table before InitClass adds the columns, the key constraint and the
            /// default value.
            /// </summary>
            public PrintLabelsDataTable() {
                this.TableName = "PrintLabels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Follows the same copy rules as the Printers copy constructor: table-level settings
            /// only, with no columns created.
            /// </summary>
            internal PrintLabelsDataTable(global::System.Data.DataTable table) {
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
            /// Serialization constructor. The base restores columns and rows, and InitVars binds
            /// the seven column fields to them.
            /// </summary>
            protected PrintLabelsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SequenceColumn {
                get {
                    return this.columnSequence;
                }
            }
            public global::System.Data.DataColumn PrintLocationColumn {
                get {
                    return this.columnPrintLocation;
                }
            }
            public global::System.Data.DataColumn LabelNameColumn {
                get {
                    return this.columnLabelName;
                }
            }
            public global::System.Data.DataColumn PrinterColumn {
                get {
                    return this.columnPrinter;
                }
            }
            public global::System.Data.DataColumn DisableLineEntryColumn {
                get {
                    return this.columnDisableLineEntry;
                }
            }
            public global::System.Data.DataColumn CopiesExtraAwbColumn {
                get {
                    return this.columnCopiesExtraAwb;
                }
            }
            public global::System.Data.DataColumn CopiesReportsColumn {
                get {
                    return this.columnCopiesReports;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts the row at the index to PrintLabelsRow. An out-of-range index throws from
            /// Rows.
            /// </summary>
            public PrintLabelsRow this[int index] {
                get {
                    return ((PrintLabelsRow)(this.Rows[index]));
                }
            }
            public void AddPrintLabelsRow(PrintLabelsRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// InitVars binds the copy's column fields to the copy's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PrintLabelsDataTable cln = ((PrintLabelsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrintLabelsDataTable();
            }
            internal void InitVars() {
                this.columnSequence = base.Columns["Sequence"];
                this.columnPrintLocation = base.Columns["PrintLocation"];
                this.columnLabelName = base.Columns["LabelName"];
                this.columnPrinter = base.Columns["Printer"];
                this.columnDisableLineEntry = base.Columns["DisableLineEntry"];
                this.columnCopiesExtraAwb = base.Columns["CopiesExtraAwb"];
                this.columnCopiesReports = base.Columns["CopiesReports"];
            }
            /// <summary>
            /// Sequence is the primary key and must not be null. DisableLineEntry defaults to
            /// false, so a new row holds false instead of DBNull, and its getter does not throw
            /// unless the value is cleared.
            /// </summary>
            private void InitClass() {
                this.columnSequence = new global::System.Data.DataColumn("Sequence", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequence);
                this.columnPrintLocation = new global::System.Data.DataColumn("PrintLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintLocation);
                this.columnLabelName = new global::System.Data.DataColumn("LabelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabelName);
                this.columnPrinter = new global::System.Data.DataColumn("Printer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinter);
                this.columnDisableLineEntry = new global::System.Data.DataColumn("DisableLineEntry", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableLineEntry);
                this.columnCopiesExtraAwb = new global::System.Data.DataColumn("CopiesExtraAwb", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopiesExtraAwb);
                this.columnCopiesReports = new global::System.Data.DataColumn("CopiesReports", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopiesReports);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSequence}, true));
                this.columnSequence.AllowDBNull = false;
                this.columnDisableLineEntry.DefaultValue = ((bool)(false));
            }
            /// <summary>
            /// Returns a detached PrintLabelsRow whose Sequence is still unset.
            /// </summary>
            public PrintLabelsRow NewPrintLabelsRow() {
                return ((PrintLabelsRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrintLabelsRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PrintLabelsRow);
            }
            public void RemovePrintLabelsRow(PrintLabelsRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return PrintLocationDataSet.GetTypedTableSchema(xs, "PrintLabelsDataTable");
            }
        }
        public partial class PrintLabelsRow : global::System.Data.DataRow {
            private PrintLabelsDataTable tablePrintLabels;
            internal PrintLabelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrintLabels = ((PrintLabelsDataTable)(this.Table));
            }
            /// <summary>
            /// A new row has no Sequence value, so it must be set before AddPrintLabelsRow, or
            /// adding the row fails the non-null key check.
            /// </summary>
            public global::System.Guid Sequence {
                get {
                    return ((global::System.Guid)(this[this.tablePrintLabels.SequenceColumn]));
                }
                set {
                    this[this.tablePrintLabels.SequenceColumn] = value;
                }
            }
            public string PrintLocation {
                get {
                    try {
                        return ((string)(this[this.tablePrintLabels.PrintLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintLocation\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.PrintLocationColumn] = value;
                }
            }
            public string LabelName {
                get {
                    try {
                        return ((string)(this[this.tablePrintLabels.LabelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LabelName\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.LabelNameColumn] = value;
                }
            }
            public string Printer {
                get {
                    try {
                        return ((string)(this[this.tablePrintLabels.PrinterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Printer\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.PrinterColumn] = value;
                }
            }
            /// <summary>
            /// Reads false for a new row because of the column default.
            /// </summary>
            public bool DisableLineEntry {
                get {
                    try {
                        return ((bool)(this[this.tablePrintLabels.DisableLineEntryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableLineEntry\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.DisableLineEntryColumn] = value;
                }
            }
            /// <summary>
            /// There is no default copy count, so reading an unset value throws
            /// StrongTypingException.
            /// </summary>
            public ushort CopiesExtraAwb {
                get {
                    try {
                        return ((ushort)(this[this.tablePrintLabels.CopiesExtraAwbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopiesExtraAwb\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.CopiesExtraAwbColumn] = value;
                }
            }
            public ushort CopiesReports {
                get {
                    try {
                        return ((ushort)(this[this.tablePrintLabels.CopiesReportsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CopiesReports\' in table \'PrintLabels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrintLabels.CopiesReportsColumn] = value;
                }
            }
            public bool IsPrintLocationNull() {
                return this.IsNull(this.tablePrintLabels.PrintLocationColumn);
            }
            public void SetPrintLocationNull() {
                this[this.tablePrintLabels.PrintLocationColumn] = global::System.Convert.DBNull;
            }
            public bool IsLabelNameNull() {
                return this.IsNull(this.tablePrintLabels.LabelNameColumn);
            }
            public void SetLabelNameNull() {
                this[this.tablePrintLabels.LabelNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsPrinterNull() {
                return this.IsNull(this.tablePrintLabels.PrinterColumn);
            }
            public void SetPrinterNull() {
                this[this.tablePrintLabels.PrinterColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Can still return true, because SetDisableLineEntryNull can clear the default false.
            /// </summary>
            public bool IsDisableLineEntryNull() {
                return this.IsNull(this.tablePrintLabels.DisableLineEntryColumn);
            }
            public void SetDisableLineEntryNull() {
                this[this.tablePrintLabels.DisableLineEntryColumn] = global::System.Convert.DBNull;
            }
            public bool IsCopiesExtraAwbNull() {
                return this.IsNull(this.tablePrintLabels.CopiesExtraAwbColumn);
            }
            public void SetCopiesExtraAwbNull() {
                this[this.tablePrintLabels.CopiesExtraAwbColumn] = global::System.Convert.DBNull;
            }
            public bool IsCopiesReportsNull() {
                return this.IsNull(this.tablePrintLabels.CopiesReportsColumn);
            }
            public void SetCopiesReportsNull() {
                this[this.tablePrintLabels.CopiesReportsColumn] = global::System.Convert.DBNull;
            }
        }
}
