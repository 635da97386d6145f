/*
 * Defines a typed DataSet holding one MessageBoxDetails table, keyed by an integer client id. Each
 * row has a message code, a message text, a notification, a user-controlled flag and a
 * last-updated time. The dataset builds its fixed schema in InitClass and caches the typed table
 * in a field. InitVars rebinds that field whenever the table may have been replaced: after
 * cloning, after XML or binary deserialization, or after a removal from Tables. The nested table
 * caches its DataColumn objects the same way, and each typed row reads and writes through those
 * cached columns, turning failed DBNull casts into StrongTypingException. Two static schema
 * providers describe the dataset and the table for XML serialization and add the dataset schema to
 * a schema set unless a matching copy is found.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MessageBoxDetailsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class MessageBoxDetailsDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached typed reference to the table named MessageBoxDetails in Tables. It is null if
        /// that table is absent after a schema load.
        /// </summary>
        private MessageBoxDetailsDataTable tableMessageBoxDetails;

        /// <summary>
        /// Defaults to IncludeSchema, so serialized forms carry the schema and are read back
        /// through the merge path in the deserializing constructor and in ReadXmlSerializable.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the table and its constraints are added
        /// as one initialization. The handler is attached after InitClass, so adding the initial
        /// table does not trigger it.
        /// </summary>
        public MessageBoxDetailsDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Deserializing constructor. The false passed to the base keeps the base from building the
        /// schema itself, so this body decides how the schema is loaded. For a binary payload it
        /// only rebinds the cached field and reattaches the handlers before returning.
        /// InitVars(false) leaves the table's column fields alone, because the table's own
        /// deserializing constructor sets them.
        /// </summary>
        protected MessageBoxDetailsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML form the schema travels as a string under the key XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a plain DataSet. The typed table is
            // created from it with only its name and settings. Merge with MissingSchemaAction.Add
            // then brings in the columns and constraints, and InitVars binds the cached fields to
            // them. The dataset-level settings are copied before the merge.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["MessageBoxDetails"] != null)) {
                    base.Tables.Add(new MessageBoxDetailsDataTable(ds.Tables["MessageBoxDetails"]));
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
                // Any other mode reads the schema straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place. The handlers are attached last,
            // so tables added during loading do not fire SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MessageBoxDetailsDataTable MessageBoxDetails {
            get {
                return this.tableMessageBoxDetails;
            }
        }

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
        /// Re-exposed only to hide the collection from designer serialization; it returns the base
        /// collection unchanged.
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
        /// Base hook for rebuilding the fixed schema on a derived instance. It runs InitClass
        /// inside the same BeginInit and EndInit pair as the public constructor.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// InitVars refreshes the clone's cached table field from the clone's own Tables. The
        /// schema mode is copied explicitly because it is held in this class's own field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            MessageBoxDetailsDataSet cln = ((MessageBoxDetailsDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the Tables and Relations collections out of serialization through
        /// the ShouldSerialize pattern.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Mirrors the deserializing constructor for XML reading. With IncludeSchema, Reset empties
        /// this dataset first so the merge starts from nothing. The incoming XML is read into a
        /// plain DataSet and its table is wrapped in a typed table, then Merge brings in the
        /// columns and data together. Without IncludeSchema the XML is read directly and the cached
        /// fields are rebound afterwards.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["MessageBoxDetails"] != null)) {
                    base.Tables.Add(new MessageBoxDetailsDataTable(ds.Tables["MessageBoxDetails"]));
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
        /// Writes the schema into memory and reads it back as an XmlSchema object. Rewinding to
        /// position 0 is needed because the writer leaves the stream at its end, where the reader
        /// would find nothing.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Rebinds the cached table and also the columns cached inside it.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// The cast throws InvalidCastException if a plain, untyped table with this name is in
        /// Tables. It yields null when no such table exists, and in that case no column fields are
        /// touched.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableMessageBoxDetails = ((MessageBoxDetailsDataTable)(base.Tables["MessageBoxDetails"]));
            if ((initTable == true)) {
                if ((this.tableMessageBoxDetails != null)) {
                    this.tableMessageBoxDetails.InitVars();
                }
            }
        }

        /// <summary>
        /// Builds the fixed schema: the dataset name, prefix and namespace, constraint enforcement,
        /// the IncludeSchema mode and one newly built MessageBoxDetails table.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "MessageBoxDetailsDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MessageBoxDetailsDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMessageBoxDetails = new MessageBoxDetailsDataTable();
            base.Tables.Add(this.tableMessageBoxDetails);
        }

        private bool ShouldSerializeMessageBoxDetails() {
            return false;
        }

        /// <summary>
        /// Only removals rebind. After a Remove, the cached field may refer to a table that is no
        /// longer in Tables, and InitVars reloads it, possibly as null. Additions leave the field
        /// as it is.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider for XML serialization. It describes the dataset as a sequence that holds
        /// any element from the dataset's namespace, and registers the full dataset schema in xs.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MessageBoxDetailsDataSet ds = new MessageBoxDetailsDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the same target namespace, each one is serialized
            // into s2 and compared with this schema's bytes in s1. Lengths are compared first. If
            // they are equal, both streams are rewound and read byte by byte until a pair differs
            // or s1 is exhausted. Reaching the end of s1 returns without adding anything.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) clears the previous candidate, so s2 holds only the current
                        // schema.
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
            // Reached when no schema for the namespace was present or the scan found no match, so
            // the dataset schema is added.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MessageBoxDetailsDataTable : global::System.Data.TypedTableBase<MessageBoxDetailsRow> {

            /// <summary>
            /// Cached column objects. InitClass fills them for a new table, and InitVars fills them
            /// after cloning or deserialization. The typed properties and the rows read through
            /// them.
            /// </summary>
            private global::System.Data.DataColumn columnMbxClientID;
            private global::System.Data.DataColumn columnMessageCode;
            private global::System.Data.DataColumn columnMessageText;
            private global::System.Data.DataColumn columnNotification;
            private global::System.Data.DataColumn columnUserControlled;
            private global::System.Data.DataColumn columnLastUpdated;

            /// <summary>
            /// Builds the six columns and the MbxClientID key inside a BeginInit and EndInit pair.
            /// </summary>
            public MessageBoxDetailsDataTable() {
                this.TableName = "MessageBoxDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used when wrapping a table read from a schema. Only the name and the table settings
            /// are copied, not the columns, which a later Merge supplies. Case sensitivity, locale
            /// and namespace are copied only when they differ from the source dataset's values;
            /// locales are compared by their string form. The source table must belong to a
            /// dataset, because table.DataSet is dereferenced.
            /// </summary>
            internal MessageBoxDetailsDataTable(global::System.Data.DataTable table) {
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
            /// The base restores the columns from the payload. InitVars then rebinds the cached
            /// column fields to them, since InitClass does not run on this path.
            /// </summary>
            protected MessageBoxDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn MbxClientIDColumn {
                get {
                    return this.columnMbxClientID;
                }
            }

            public global::System.Data.DataColumn MessageCodeColumn {
                get {
                    return this.columnMessageCode;
                }
            }

            public global::System.Data.DataColumn MessageTextColumn {
                get {
                    return this.columnMessageText;
                }
            }

            public global::System.Data.DataColumn NotificationColumn {
                get {
                    return this.columnNotification;
                }
            }

            public global::System.Data.DataColumn UserControlledColumn {
                get {
                    return this.columnUserControlled;
                }
            }

            public global::System.Data.DataColumn LastUpdatedColumn {
                get {
                    return this.columnLastUpdated;
                }
            }

            /// <summary>
            /// Count and the indexer read Rows directly. An index outside 0 to Count - 1 throws
            /// from Rows.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MessageBoxDetailsRow this[int index] {
                get {
                    return ((MessageBoxDetailsRow)(this.Rows[index]));
                }
            }

            public void AddMessageBoxDetailsRow(MessageBoxDetailsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rows.Find searches by the primary key, which InitClass sets to MbxClientID. It
            /// returns null when no row has that id.
            /// </summary>
            public MessageBoxDetailsRow FindByMbxClientID(int MbxClientID) {
                return ((MessageBoxDetailsRow)(this.Rows.Find(new object[] {
                            MbxClientID})));
            }

            /// <summary>
            /// The clone's cached column fields are refreshed from its own Columns, so they do not
            /// point at this table's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MessageBoxDetailsDataTable cln = ((MessageBoxDetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base operations that create a new table, such as Clone, produce this typed
            /// class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageBoxDetailsDataTable();
            }

            internal void InitVars() {
                this.columnMbxClientID = base.Columns["MbxClientID"];
                this.columnMessageCode = base.Columns["MessageCode"];
                this.columnMessageText = base.Columns["MessageText"];
                this.columnNotification = base.Columns["Notification"];
                this.columnUserControlled = base.Columns["UserControlled"];
                this.columnLastUpdated = base.Columns["LastUpdated"];
            }

            private void InitClass() {
                this.columnMbxClientID = new global::System.Data.DataColumn("MbxClientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMbxClientID);
                this.columnMessageCode = new global::System.Data.DataColumn("MessageCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageCode);
                this.columnMessageText = new global::System.Data.DataColumn("MessageText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageText);
                this.columnNotification = new global::System.Data.DataColumn("Notification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotification);
                this.columnUserControlled = new global::System.Data.DataColumn("UserControlled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserControlled);
                this.columnLastUpdated = new global::System.Data.DataColumn("LastUpdated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdated);
                // The true argument makes this unique constraint the table's primary key, which
                // FindByMbxClientID depends on. MbxClientID may not be null, so every row needs an
                // id before it is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMbxClientID}, true));
                this.columnMbxClientID.AllowDBNull = false;
                this.columnMbxClientID.Unique = true;
                // UserControlled is also required but defaults to false. A row added without
                // setting it therefore holds false instead of failing the not-null check, and the
                // typed getter needs no DBNull guard.
                this.columnUserControlled.AllowDBNull = false;
                this.columnUserControlled.DefaultValue = false;
            }

            public MessageBoxDetailsRow NewMessageBoxDetailsRow() {
                return ((MessageBoxDetailsRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes NewRow and every other row the table creates a MessageBoxDetailsRow, so the
            /// casts in NewMessageBoxDetailsRow and in the indexer succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageBoxDetailsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MessageBoxDetailsRow);
            }

            public void RemoveMessageBoxDetailsRow(MessageBoxDetailsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes the table for XML serialization as an optional run of schema elements
            /// followed by at least one diffgram element. Fixed attributes name the dataset
            /// namespace and the table type. The dataset schema is then added to xs using the same
            /// byte comparison as GetTypedDataSetSchema, and it is skipped when the scan matches an
            /// existing schema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MessageBoxDetailsDataSet ds = new MessageBoxDetailsDataSet();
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
                attribute2.FixedValue = "MessageBoxDetailsDataTable";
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

        public partial class MessageBoxDetailsRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning typed table, cached at construction so that each property reaches its
            /// column object without a lookup by name.
            /// </summary>
            private MessageBoxDetailsDataTable tableMessageBoxDetails;

            internal MessageBoxDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessageBoxDetails = ((MessageBoxDetailsDataTable)(this.Table));
            }

            /// <summary>
            /// MbxClientID and UserControlled are not-null columns, so their getters cast directly
            /// with no DBNull guard.
            /// </summary>
            public int MbxClientID {
                get {
                    return ((int)(this[this.tableMessageBoxDetails.MbxClientIDColumn]));
                }
                set {
                    this[this.tableMessageBoxDetails.MbxClientIDColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull value fails the string cast, and the InvalidCastException is rethrown as
            /// StrongTypingException, so callers should check IsMessageCodeNull first. MessageText,
            /// Notification and LastUpdated follow the same pattern.
            /// </summary>
            public string MessageCode {
                get {
                    try {
                        return ((string)(this[this.tableMessageBoxDetails.MessageCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MessageCode\' in table \'MessageBoxDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageBoxDetails.MessageCodeColumn] = value;
                }
            }

            public string MessageText {
                get {
                    try {
                        return ((string)(this[this.tableMessageBoxDetails.MessageTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MessageText\' in table \'MessageBoxDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageBoxDetails.MessageTextColumn] = value;
                }
            }

            public string Notification {
                get {
                    try {
                        return ((string)(this[this.tableMessageBoxDetails.NotificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notification\' in table \'MessageBoxDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageBoxDetails.NotificationColumn] = value;
                }
            }

            public bool UserControlled {
                get {
                    return ((bool)(this[this.tableMessageBoxDetails.UserControlledColumn]));
                }
                set {
                    this[this.tableMessageBoxDetails.UserControlledColumn] = value;
                }
            }

            /// <summary>
            /// For example, a row added with only MbxClientID set holds DBNull here. Reading
            /// LastUpdated then throws StrongTypingException, while IsLastUpdatedNull returns true.
            /// </summary>
            public global::System.DateTime LastUpdated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMessageBoxDetails.LastUpdatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastUpdated\' in table \'MessageBoxDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageBoxDetails.LastUpdatedColumn] = value;
                }
            }

            /// <summary>
            /// Each Is...Null and Set...Null pair covers one nullable column. The setter writes
            /// DBNull, which the matching typed getter then refuses with StrongTypingException.
            /// </summary>
            public bool IsMessageCodeNull() {
                return this.IsNull(this.tableMessageBoxDetails.MessageCodeColumn);
            }

            public void SetMessageCodeNull() {
                this[this.tableMessageBoxDetails.MessageCodeColumn] = global::System.Convert.DBNull;
            }

            public bool IsMessageTextNull() {
                return this.IsNull(this.tableMessageBoxDetails.MessageTextColumn);
            }

            public void SetMessageTextNull() {
                this[this.tableMessageBoxDetails.MessageTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotificationNull() {
                return this.IsNull(this.tableMessageBoxDetails.NotificationColumn);
            }

            public void SetNotificationNull() {
                this[this.tableMessageBoxDetails.NotificationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUpdatedNull() {
                return this.IsNull(this.tableMessageBoxDetails.LastUpdatedColumn);
            }

            public void SetLastUpdatedNull() {
                this[this.tableMessageBoxDetails.LastUpdatedColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
