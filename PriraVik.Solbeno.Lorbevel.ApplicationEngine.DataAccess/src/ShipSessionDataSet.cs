/*
 * Holds one in-memory table, ShipSession, keyed by a Guid SHIPMENT_ID. Besides the key, it stores
 * a nullable copy count and two flags that default to false. The dataset creates the table in
 * InitClass and keeps a typed reference to it. InitVars re-reads that reference, and the table's
 * own column references, after anything that can replace them: deserialization, cloning, reading
 * XML, or removing a table. The XML and binary serialization paths rebuild the typed table from a
 * plain DataSet and merge the data in. The two static schema methods add the dataset's XSD to a
 * schema set once and return a wrapper type for it. The table and row classes wrap untyped column
 * access in typed properties.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ShipSessionDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ShipSessionDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached typed reference to Tables["ShipSession"]; it is null when that table is missing,
        /// for example after it has been removed.
        /// </summary>
        private ShipSessionDataTable tableShipSession;
        /// <summary>
        /// Starts as IncludeSchema, so serialization carries the schema unless a caller changes
        /// this property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        public ShipSessionDataSet() {
            // The table is built between BeginInit and EndInit. The schema handler is attached
            // only after the table is added, so that InitClass does not trigger it.
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        protected ShipSessionDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary payloads the base constructor has already restored the tables, so only
            // the typed table reference is picked up here; the table binds its own column fields
            // in its serialization constructor.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Non-binary payloads carry the schema as an XML string under "XmlSchema", and the
            // data follows through GetSerializationData below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ShipSession"] != null)) {
                    // The copying constructor takes over only table-level settings and creates no
                    // columns; the columns and rows arrive through the Merge below.
                    base.Tables.Add(new ShipSessionDataTable(ds.Tables["ShipSession"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create the columns that the typed table still
                // lacks. InitVars must come after this step so that the column fields point at
                // real columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // In the ExcludeSchema case the schema is read straight into this dataset, so no
                // typed table is substituted here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into whichever tables the steps above set up.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipSessionDataTable ShipSession {
            get {
                return this.tableShipSession;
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
        /// Runs the same table setup as the public constructor when the base class asks a derived
        /// dataset to initialize itself.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        public override global::System.Data.DataSet Clone() {
            // The base clone copies the schema but leaves this clone's cached table field unset,
            // so InitVars rebinds it to the cloned table. The serialization mode is copied by
            // hand.
            ShipSessionDataSet cln = ((ShipSessionDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps Tables and Relations out of designer serialization; the table is
        /// reached through the typed ShipSession property instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables before the XML is read into a plain DataSet, and
                // the typed table is then rebuilt from it, following the same steps as the
                // deserializing constructor.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ShipSession"] != null)) {
                    base.Tables.Add(new ShipSessionDataTable(ds.Tables["ShipSession"]));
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
                // Without an embedded schema the XML is read into the existing table, and the
                // cached fields are then rebound.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is needed because writing left the stream at its end, and reading from
            // there would find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        internal void InitVars() {
            this.InitVars(true);
        }
        internal void InitVars(bool initTable) {
            // Called with false from the binary path, where the table has already bound its own
            // columns, and with true everywhere else.
            this.tableShipSession = ((ShipSessionDataTable)(base.Tables["ShipSession"]));
            if ((initTable == true)) {
                if ((this.tableShipSession != null)) {
                    this.tableShipSession.InitVars();
                }
            }
        }
        private void InitClass() {
            this.DataSetName = "ShipSessionDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ShipSessionDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableShipSession = new ShipSessionDataTable();
            base.Tables.Add(this.tableShipSession);
        }
        private bool ShouldSerializeShipSession() {
            return false;
        }
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals are handled: rebinding after a table is removed leaves
            // tableShipSession null instead of pointing at a detached table.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ShipSessionDataSet ds = new ShipSessionDataSet();
            // The returned type is a sequence holding a single wildcard element in the dataset's
            // namespace; the full XSD goes into the schema set instead.
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the set already holds schemas for this namespace, each one is written out and
            // compared with this dataset's schema, first by length and then byte by byte. An
            // identical one means the schema is already present, so the type is returned without
            // adding a duplicate.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written, so that leftover bytes
                        // from a longer earlier schema do not take part in the comparison.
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
            // Reached when the namespace is new or no stored schema matched, so the schema is
            // added exactly once in this call.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipSessionDataTable : global::System.Data.TypedTableBase<ShipSessionRow> {
            /// <summary>
            /// These column fields are set by InitClass for a new table and by InitVars after
            /// cloning or deserialization; the row properties read them on every access.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMENT_ID;
            private global::System.Data.DataColumn columnNumberOfIdenticalCopies;
            private global::System.Data.DataColumn columnCIPupopShown;
            private global::System.Data.DataColumn columnIncludeReturnLabel;
            /// <summary>
            /// The name must be set before InitClass, because the dataset and InitVars find the
            /// table under "ShipSession".
            /// </summary>
            public ShipSessionDataTable() {
                this.TableName = "ShipSession";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ShipSessionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source dataset's values; otherwise the table keeps inheriting them from the
                // dataset it joins. Locales are compared by their string form.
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
            protected ShipSessionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns, and InitVars then looks them up by
                // name to refill the typed fields.
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMENT_IDColumn {
                get {
                    return this.columnSHIPMENT_ID;
                }
            }
            public global::System.Data.DataColumn NumberOfIdenticalCopiesColumn {
                get {
                    return this.columnNumberOfIdenticalCopies;
                }
            }
            public global::System.Data.DataColumn CIPupopShownColumn {
                get {
                    return this.columnCIPupopShown;
                }
            }
            public global::System.Data.DataColumn IncludeReturnLabelColumn {
                get {
                    return this.columnIncludeReturnLabel;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipSessionRow this[int index] {
                get {
                    return ((ShipSessionRow)(this.Rows[index]));
                }
            }
            public void AddShipSessionRow(ShipSessionRow row) {
                // A second row with an existing SHIPMENT_ID is rejected with a ConstraintException
                // while constraints are enforced, and so is a row whose SHIPMENT_ID is unset.
                this.Rows.Add(row);
            }
            public ShipSessionRow FindBySHIPMENT_ID(global::System.Guid SHIPMENT_ID) {
                // Rows.Find searches the primary key set in InitClass and returns null when no row
                // has that Guid.
                return ((ShipSessionRow)(this.Rows.Find(new object[] {
                            SHIPMENT_ID})));
            }
            public override global::System.Data.DataTable Clone() {
                // The base clone builds the copy through CreateInstance, so it is a
                // ShipSessionDataTable whose column fields InitVars still has to fill.
                ShipSessionDataTable cln = ((ShipSessionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipSessionDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMENT_ID = base.Columns["SHIPMENT_ID"];
                this.columnNumberOfIdenticalCopies = base.Columns["NumberOfIdenticalCopies"];
                this.columnCIPupopShown = base.Columns["CIPupopShown"];
                this.columnIncludeReturnLabel = base.Columns["IncludeReturnLabel"];
            }
            private void InitClass() {
                // The columns are added in this order, and the names given here are the ones that
                // InitVars later looks up.
                this.columnSHIPMENT_ID = new global::System.Data.DataColumn("SHIPMENT_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMENT_ID);
                this.columnNumberOfIdenticalCopies = new global::System.Data.DataColumn("NumberOfIdenticalCopies", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfIdenticalCopies);
                this.columnCIPupopShown = new global::System.Data.DataColumn("CIPupopShown", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIPupopShown);
                this.columnIncludeReturnLabel = new global::System.Data.DataColumn("IncludeReturnLabel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeReturnLabel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSHIPMENT_ID}, true));
                this.columnSHIPMENT_ID.AllowDBNull = false;
                this.columnSHIPMENT_ID.Unique = true;
                // The two flags refuse null and start as false in every new row;
                // NumberOfIdenticalCopies is left nullable with no default.
                this.columnCIPupopShown.AllowDBNull = false;
                this.columnCIPupopShown.DefaultValue = false;
                this.columnIncludeReturnLabel.AllowDBNull = false;
                this.columnIncludeReturnLabel.DefaultValue = false;
            }
            public ShipSessionRow NewShipSessionRow() {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row
                // stays detached until it is added to the table.
                return ((ShipSessionRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipSessionRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipSessionRow);
            }
            public void RemoveShipSessionRow(ShipSessionRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ShipSessionDataSet ds = new ShipSessionDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows any number of elements from the XML Schema namespace,
                // and the second requires at least one diffgram element; both are validated
                // leniently.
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
                // The fixed attributes record the dataset namespace and this table's type name for
                // whoever reads the schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ShipSessionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // This uses the same check as the dataset-level method: an existing schema with
                // identical bytes means the schema is not added again.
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
        public partial class ShipSessionRow : global::System.Data.DataRow {
            private ShipSessionDataTable tableShipSession;
            internal ShipSessionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached as its typed class so that the properties can reach
                // its column fields.
                this.tableShipSession = ((ShipSessionDataTable)(this.Table));
            }
            public global::System.Guid SHIPMENT_ID {
                get {
                    // The key column refuses null, so this cast does not meet DBNull once the row
                    // is in the table.
                    return ((global::System.Guid)(this[this.tableShipSession.SHIPMENT_IDColumn]));
                }
                set {
                    this[this.tableShipSession.SHIPMENT_IDColumn] = value;
                }
            }
            public int NumberOfIdenticalCopies {
                get {
                    try {
                        // A DBNull value fails the int cast with an InvalidCastException, which is
                        // rethrown as a StrongTypingException; callers check
                        // IsNumberOfIdenticalCopiesNull first.
                        return ((int)(this[this.tableShipSession.NumberOfIdenticalCopiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfIdenticalCopies\' in table \'ShipSession\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipSession.NumberOfIdenticalCopiesColumn] = value;
                }
            }
            public bool CIPupopShown {
                get {
                    // Both flags refuse null and default to false, so their getters cast without a
                    // null check.
                    return ((bool)(this[this.tableShipSession.CIPupopShownColumn]));
                }
                set {
                    this[this.tableShipSession.CIPupopShownColumn] = value;
                }
            }
            public bool IncludeReturnLabel {
                get {
                    return ((bool)(this[this.tableShipSession.IncludeReturnLabelColumn]));
                }
                set {
                    this[this.tableShipSession.IncludeReturnLabelColumn] = value;
                }
            }
            public bool IsNumberOfIdenticalCopiesNull() {
                // This is the only safe test before reading NumberOfIdenticalCopies, because that
                // getter throws on null.
                return this.IsNull(this.tableShipSession.NumberOfIdenticalCopiesColumn);
            }
            public void SetNumberOfIdenticalCopiesNull() {
                // Writing DBNull is how a count is cleared, since the int property cannot hold a
                // null.
                this[this.tableShipSession.NumberOfIdenticalCopiesColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
