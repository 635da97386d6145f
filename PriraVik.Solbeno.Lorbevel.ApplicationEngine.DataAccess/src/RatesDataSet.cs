/*
 * A typed DataSet for rating results, made of three tables keyed by Guid: SHIPMEN with rate
 * amounts and currency per shipment, PackageRate with surcharge lines, and ShipmentWeight with
 * dimensional and billed weights per shipment. Each table class caches its DataColumn objects, and
 * each row class exposes typed properties over them. The cached references must therefore be
 * rebound through InitVars whenever the schema is rebuilt by cloning, XML reading or
 * deserialization. No DataRelation is defined, so a PackageRate row's SHIPMEN_ID is never checked
 * against SHIPMEN, and removing a shipment leaves its surcharge rows in place.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RatesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class RatesDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached references to the three tables, returned by the typed properties below; they go
        /// stale or null unless InitVars runs after the Tables collection changes.
        /// </summary>
        private SHIPMENDataTable tableSHIPMEN;
        private PackageRateDataTable tablePackageRate;
        private ShipmentWeightDataTable tableShipmentWeight;
        /// <summary>
        /// By default the schema is written along with the data; Clone copies the current value to
        /// the clone.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket the schema build. The change handler is attached only
        /// after InitClass has added the tables, so those first additions do not reach
        /// SchemaChanged.
        /// </summary>
        public RatesDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Deserialization constructor. The false passed to the base tells DataSet not to build the
        /// schema itself, so this constructor chooses how to rebuild it from the serialized format.
        /// </summary>
        protected RatesDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary format the tables come back through their own deserialization
            // constructors, which already bind their columns, so InitVars(false) only refreshes
            // the table fields before the handlers are reattached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In XML format the schema travels as a string under the key XmlSchema, and it is read
            // before any data.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // When the schema was included, it is first read into an untyped DataSet. Each known
            // table is then recreated as its typed class with the copying constructor, which adds
            // no columns, and Merge with MissingSchemaAction.Add supplies the columns and
            // constraints from the untyped copy. Only after that can InitVars find the columns by
            // name.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A table absent from the stream is skipped, and its property is null after
                // InitVars.
                if ((ds.Tables["SHIPMEN"] != null)) {
                    base.Tables.Add(new SHIPMENDataTable(ds.Tables["SHIPMEN"]));
                }
                if ((ds.Tables["PackageRate"] != null)) {
                    base.Tables.Add(new PackageRateDataTable(ds.Tables["PackageRate"]));
                }
                if ((ds.Tables["ShipmentWeight"] != null)) {
                    base.Tables.Add(new ShipmentWeightDataTable(ds.Tables["ShipmentWeight"]));
                }
                // Dataset-level settings come from the stream, because InitClass never runs on
                // this path and nothing else would set them.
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
                // Without an included schema, the schema string is read straight into this
                // dataset.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the rows from the serialization data, now that the schema exists.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so the table additions made above do not fire
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Hidden from property grids; returns null when the table was removed or was not restored
        /// from a stream.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SHIPMENDataTable SHIPMEN {
            get {
                return this.tableSHIPMEN;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PackageRateDataTable PackageRate {
            get {
                return this.tablePackageRate;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipmentWeightDataTable ShipmentWeight {
            get {
                return this.tableShipmentWeight;
            }
        }
        /// <summary>
        /// Overrides the base property so the chosen mode is kept in this class's field, which the
        /// constructor and Clone read.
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
        /// Hides the base property only to change its designer serialization; it returns the same
        /// collection as the base.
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
        /// Called by the DataSet base when it needs this type's schema on a new instance; it builds
        /// the same three tables as the public constructor but attaches no change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone copies the schema into a new RatesDataSet whose cached table fields are still
        /// null, so InitVars rebinds them to the cloned tables and their columns. Rows are not
        /// copied.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            RatesDataSet cln = ((RatesDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Both return false, so designers do not write the table and relation collections;
        /// InitClass recreates them on every construction.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Used when the dataset is read through XmlSerializer. Reset clears the current tables
        /// first, so the stream replaces the content rather than adding to it; the included-schema
        /// path then follows the same order of typed tables, Merge and InitVars as the
        /// deserialization constructor.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SHIPMEN"] != null)) {
                    base.Tables.Add(new SHIPMENDataTable(ds.Tables["SHIPMEN"]));
                }
                if ((ds.Tables["PackageRate"] != null)) {
                    base.Tables.Add(new PackageRateDataTable(ds.Tables["PackageRate"]));
                }
                if ((ds.Tables["ShipmentWeight"] != null)) {
                    base.Tables.Add(new ShipmentWeightDataTable(ds.Tables["ShipmentWeight"]));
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
                // Without an included schema, the XML is read against the existing tables and the
                // cached fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Writes the schema into memory and reads it back as an XmlSchema object. Setting the
        /// position back to 0 is needed, or the reader would start at the end of the stream and
        /// find nothing.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds both the table fields and each table's column fields; it is called after
        /// cloning, merging and table removal.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks each table up by name, and a missing table yields null; initTable false skips
        /// rebinding the columns of tables that already bound their own during deserialization.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableSHIPMEN = ((SHIPMENDataTable)(base.Tables["SHIPMEN"]));
            if ((initTable == true)) {
                if ((this.tableSHIPMEN != null)) {
                    this.tableSHIPMEN.InitVars();
                }
            }
            this.tablePackageRate = ((PackageRateDataTable)(base.Tables["PackageRate"]));
            if ((initTable == true)) {
                if ((this.tablePackageRate != null)) {
                    this.tablePackageRate.InitVars();
                }
            }
            this.tableShipmentWeight = ((ShipmentWeightDataTable)(base.Tables["ShipmentWeight"]));
            if ((initTable == true)) {
                if ((this.tableShipmentWeight != null)) {
                    this.tableShipmentWeight.InitVars();
                }
            }
        }
        /// <summary>
        /// Builds the schema from scratch: name, prefix, namespace, constraint enforcement and
        /// include-schema mode, then SHIPMEN, PackageRate and ShipmentWeight in that order. Because
        /// EnforceConstraints is true, adding a row with a duplicate or null key throws at once.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "RatesDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RatesDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSHIPMEN = new SHIPMENDataTable();
            base.Tables.Add(this.tableSHIPMEN);
            this.tablePackageRate = new PackageRateDataTable();
            base.Tables.Add(this.tablePackageRate);
            this.tableShipmentWeight = new ShipmentWeightDataTable();
            base.Tables.Add(this.tableShipmentWeight);
        }
        /// <summary>
        /// Private ShouldSerialize methods that designers find by name; returning false keeps each
        /// table out of designer-written code.
        /// </summary>
        private bool ShouldSerializeSHIPMEN() {
            return false;
        }
        private bool ShouldSerializePackageRate() {
            return false;
        }
        private bool ShouldSerializeShipmentWeight() {
            return false;
        }
        /// <summary>
        /// Only removals refresh the fields, so removing the SHIPMEN table, for example, turns the
        /// SHIPMEN property to null. Additions do not trigger a refresh.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Schema provider named by the class's XmlSchemaProvider attribute. It describes the
        /// dataset as a complex type holding any element from the dataset's namespace, and it
        /// registers the full dataset schema in the given set unless an identical schema is already
        /// there.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            RatesDataSet ds = new RatesDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Two schemas count as identical only when their serialized bytes match. Each
            // candidate in the same target namespace is written to s2, and it is compared with s1
            // only when the lengths agree.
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
                            // The loop advances while the bytes match. Example: for two 120-byte
                            // schemas that differ at the 41st byte, ReadByte moves s1 to position
                            // 41 before the mismatch stops the loop; 41 is not 120, so the next
                            // candidate is tried. A full match leaves the position at 120, and the
                            // method returns without adding.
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
            // No identical schema was found in the set, so this one is added before the type is
            // returned.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SHIPMENDataTable : global::System.Data.TypedTableBase<SHIPMENRow> {
            /// <summary>
            /// Cached column objects, created by InitClass for a new table or looked up by name in
            /// InitVars after cloning or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnRATE_SURCHARGE;
            private global::System.Data.DataColumn columnRATE_DISCOUNT;
            private global::System.Data.DataColumn columnRATE_BASE;
            private global::System.Data.DataColumn columnRATE_CUR;
            private global::System.Data.DataColumn columnRATE_QUOTE;
            private global::System.Data.DataColumn columnRATE_EARNED_DISCOUNT;
            private global::System.Data.DataColumn columnRATE_BONUS_DISCOUNT;
            /// <summary>
            /// The name is set before BeginInit, so InitClass runs on a table already called
            /// SHIPMEN, the name the dataset's InitVars looks up.
            /// </summary>
            public SHIPMENDataTable() {
                this.TableName = "SHIPMEN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copying constructor used when rebuilding from a stream. It always copies name,
            /// prefix and capacity, but copies case sensitivity, locale (compared as its name) and
            /// namespace only where they differ from the source dataset's, so otherwise the table
            /// keeps inheriting them. It creates no columns; the caller's Merge supplies them.
            /// </summary>
            internal SHIPMENDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor has already restored the columns, so only the cached references
            /// need binding.
            /// </summary>
            protected SHIPMENDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn RATE_SURCHARGEColumn {
                get {
                    return this.columnRATE_SURCHARGE;
                }
            }
            public global::System.Data.DataColumn RATE_DISCOUNTColumn {
                get {
                    return this.columnRATE_DISCOUNT;
                }
            }
            public global::System.Data.DataColumn RATE_BASEColumn {
                get {
                    return this.columnRATE_BASE;
                }
            }
            public global::System.Data.DataColumn RATE_CURColumn {
                get {
                    return this.columnRATE_CUR;
                }
            }
            public global::System.Data.DataColumn RATE_QUOTEColumn {
                get {
                    return this.columnRATE_QUOTE;
                }
            }
            public global::System.Data.DataColumn RATE_EARNED_DISCOUNTColumn {
                get {
                    return this.columnRATE_EARNED_DISCOUNT;
                }
            }
            public global::System.Data.DataColumn RATE_BONUS_DISCOUNTColumn {
                get {
                    return this.columnRATE_BONUS_DISCOUNT;
                }
            }
            /// <summary>
            /// Count and the indexer work on Rows; the indexer's cast holds because
            /// NewRowFromBuilder makes every row a SHIPMENRow.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public SHIPMENRow this[int index] {
                get {
                    return ((SHIPMENRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adding checks the constraints at once, so a row with a duplicate or missing
            /// SHIPMEN_ID throws here.
            /// </summary>
            public void AddSHIPMENRow(SHIPMENRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Rows.Find searches the primary key that Constraint1 sets in InitClass; it returns
            /// null when no row has that Guid.
            /// </summary>
            public SHIPMENRow FindBySHIPMEN_ID(global::System.Guid SHIPMEN_ID) {
                return ((SHIPMENRow)(this.Rows.Find(new object[] {
                            SHIPMEN_ID})));
            }
            /// <summary>
            /// Clone copies the schema only, and InitVars is needed because the new table's column
            /// fields start out null.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                SHIPMENDataTable cln = ((SHIPMENDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets the base class create a SHIPMENDataTable rather than a plain DataTable whenever
            /// it clones or copies this table.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new SHIPMENDataTable();
            }
            /// <summary>
            /// A column that is missing by name leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnRATE_SURCHARGE = base.Columns["RATE_SURCHARGE"];
                this.columnRATE_DISCOUNT = base.Columns["RATE_DISCOUNT"];
                this.columnRATE_BASE = base.Columns["RATE_BASE"];
                this.columnRATE_CUR = base.Columns["RATE_CUR"];
                this.columnRATE_QUOTE = base.Columns["RATE_QUOTE"];
                this.columnRATE_EARNED_DISCOUNT = base.Columns["RATE_EARNED_DISCOUNT"];
                this.columnRATE_BONUS_DISCOUNT = base.Columns["RATE_BONUS_DISCOUNT"];
            }
            private void InitClass() {
                // Every column is mapped to an XML element; SHIPMEN_ID is a Guid, the rate amounts
                // are decimal and RATE_CUR is a string.
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnRATE_SURCHARGE = new global::System.Data.DataColumn("RATE_SURCHARGE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_SURCHARGE);
                this.columnRATE_DISCOUNT = new global::System.Data.DataColumn("RATE_DISCOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_DISCOUNT);
                this.columnRATE_BASE = new global::System.Data.DataColumn("RATE_BASE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_BASE);
                this.columnRATE_CUR = new global::System.Data.DataColumn("RATE_CUR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_CUR);
                this.columnRATE_QUOTE = new global::System.Data.DataColumn("RATE_QUOTE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_QUOTE);
                this.columnRATE_EARNED_DISCOUNT = new global::System.Data.DataColumn("RATE_EARNED_DISCOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_EARNED_DISCOUNT);
                this.columnRATE_BONUS_DISCOUNT = new global::System.Data.DataColumn("RATE_BONUS_DISCOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_BONUS_DISCOUNT);
                // The final true makes Constraint1 the primary key, which FindBySHIPMEN_ID depends
                // on. AllowDBNull false and Unique below state the same rule on the column, so
                // each shipment has at most one row here.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSHIPMEN_ID}, true));
                this.columnSHIPMEN_ID.AllowDBNull = false;
                this.columnSHIPMEN_ID.Unique = true;
                // A RATE_CUR value longer than three characters is rejected with an
                // ArgumentException when it is assigned.
                this.columnRATE_CUR.MaxLength = 3;
            }
            /// <summary>
            /// The new row is detached: it must get a SHIPMEN_ID before AddSHIPMENRow, or the add
            /// is rejected for the null key.
            /// </summary>
            public SHIPMENRow NewSHIPMENRow() {
                return ((SHIPMENRow)(this.NewRow()));
            }
            /// <summary>
            /// Together with GetRowType, this makes NewRow and loaded rows instances of SHIPMENRow,
            /// which the typed casts rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SHIPMENRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(SHIPMENRow);
            }
            /// <summary>
            /// Rows.Remove drops the row from the table at once rather than marking it Deleted, so
            /// no pending deletion is kept.
            /// </summary>
            public void RemoveSHIPMENRow(SHIPMENRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Schema provider for this table alone. The type allows any number of schema elements
            /// followed by one diffgram element, and fixed attributes name the dataset namespace
            /// and the table class. The dataset schema is registered in the set with the same byte
            /// comparison as in GetTypedDataSetSchema, so a repeated call adds nothing.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RatesDataSet ds = new RatesDataSet();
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
                attribute2.FixedValue = "SHIPMENDataTable";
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
        public partial class SHIPMENRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor, supplies the column objects every
            /// property uses.
            /// </summary>
            private SHIPMENDataTable tableSHIPMEN;
            internal SHIPMENRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSHIPMEN = ((SHIPMENDataTable)(this.Table));
            }
            /// <summary>
            /// The key is read without a DBNull guard because its column refuses nulls for rows in
            /// the table.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tableSHIPMEN.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tableSHIPMEN.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// Reading a column that holds DBNull makes the cast throw InvalidCastException, which
            /// is rethrown as StrongTypingException naming the column; call IsRATE_SURCHARGENull
            /// first when the value may be missing. The other optional properties follow the same
            /// pattern.
            /// </summary>
            public decimal RATE_SURCHARGE {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_SURCHARGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_SURCHARGE\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_SURCHARGEColumn] = value;
                }
            }
            public decimal RATE_DISCOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_DISCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_DISCOUNT\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_DISCOUNTColumn] = value;
                }
            }
            public decimal RATE_BASE {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_BASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_BASE\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_BASEColumn] = value;
                }
            }
            /// <summary>
            /// The setter passes the string unchanged; more than three characters is refused by the
            /// column's MaxLength.
            /// </summary>
            public string RATE_CUR {
                get {
                    try {
                        return ((string)(this[this.tableSHIPMEN.RATE_CURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_CUR\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_CURColumn] = value;
                }
            }
            public decimal RATE_QUOTE {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_QUOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_QUOTE\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_QUOTEColumn] = value;
                }
            }
            public decimal RATE_EARNED_DISCOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_EARNED_DISCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_EARNED_DISCOUNT\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_EARNED_DISCOUNTColumn] = value;
                }
            }
            public decimal RATE_BONUS_DISCOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tableSHIPMEN.RATE_BONUS_DISCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_BONUS_DISCOUNT\' in table \'SHIPMEN\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSHIPMEN.RATE_BONUS_DISCOUNTColumn] = value;
                }
            }
            /// <summary>
            /// An IsNull and SetNull pair exists for every column except the key. The setter stores
            /// DBNull, after which the typed getter throws until a value is assigned again.
            /// </summary>
            public bool IsRATE_SURCHARGENull() {
                return this.IsNull(this.tableSHIPMEN.RATE_SURCHARGEColumn);
            }
            public void SetRATE_SURCHARGENull() {
                this[this.tableSHIPMEN.RATE_SURCHARGEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_DISCOUNTNull() {
                return this.IsNull(this.tableSHIPMEN.RATE_DISCOUNTColumn);
            }
            public void SetRATE_DISCOUNTNull() {
                this[this.tableSHIPMEN.RATE_DISCOUNTColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_BASENull() {
                return this.IsNull(this.tableSHIPMEN.RATE_BASEColumn);
            }
            public void SetRATE_BASENull() {
                this[this.tableSHIPMEN.RATE_BASEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_CURNull() {
                return this.IsNull(this.tableSHIPMEN.RATE_CURColumn);
            }
            public void SetRATE_CURNull() {
                this[this.tableSHIPMEN.RATE_CURColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_QUOTENull() {
                return this.IsNull(this.tableSHIPMEN.RATE_QUOTEColumn);
            }
            public void SetRATE_QUOTENull() {
                this[this.tableSHIPMEN.RATE_QUOTEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_EARNED_DISCOUNTNull() {
                return this.IsNull(this.tableSHIPMEN.RATE_EARNED_DISCOUNTColumn);
            }
            public void SetRATE_EARNED_DISCOUNTNull() {
                this[this.tableSHIPMEN.RATE_EARNED_DISCOUNTColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_BONUS_DISCOUNTNull() {
                return this.IsNull(this.tableSHIPMEN.RATE_BONUS_DISCOUNTColumn);
            }
            public void SetRATE_BONUS_DISCOUNTNull() {
                this[this.tableSHIPMEN.RATE_BONUS_DISCOUNTColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PackageRateDataTable : global::System.Data.TypedTableBase<PackageRateRow> {
            /// <summary>
            /// PackageRate rows have their own Guid key PACK_RATE_ID, a required SHIPMEN_ID that
            /// may repeat across rows, and an optional PACK_ID.
            /// </summary>
            private global::System.Data.DataColumn columnPACK_RATE_ID;
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnPACK_ID;
            private global::System.Data.DataColumn columnSURCHARGE_CODE;
            private global::System.Data.DataColumn columnSURCHARGE_DESCRIP;
            private global::System.Data.DataColumn columnSURCHARGE_AMOUNT;
            private global::System.Data.DataColumn columnRATE_CUR;
            public PackageRateDataTable() {
                this.TableName = "PackageRate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same copying rules as the SHIPMEN table's constructor: no columns, and properties
            /// copied only where they differ from the source dataset.
            /// </summary>
            internal PackageRateDataTable(global::System.Data.DataTable table) {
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
            protected PackageRateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn PACK_RATE_IDColumn {
                get {
                    return this.columnPACK_RATE_ID;
                }
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn PACK_IDColumn {
                get {
                    return this.columnPACK_ID;
                }
            }
            public global::System.Data.DataColumn SURCHARGE_CODEColumn {
                get {
                    return this.columnSURCHARGE_CODE;
                }
            }
            public global::System.Data.DataColumn SURCHARGE_DESCRIPColumn {
                get {
                    return this.columnSURCHARGE_DESCRIP;
                }
            }
            public global::System.Data.DataColumn SURCHARGE_AMOUNTColumn {
                get {
                    return this.columnSURCHARGE_AMOUNT;
                }
            }
            public global::System.Data.DataColumn RATE_CURColumn {
                get {
                    return this.columnRATE_CUR;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public PackageRateRow this[int index] {
                get {
                    return ((PackageRateRow)(this.Rows[index]));
                }
            }
            public void AddPackageRateRow(PackageRateRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Finds a row by PACK_RATE_ID only; to find the lines of one shipment, Rows must be
            /// scanned for its SHIPMEN_ID, since no index or relation covers that column.
            /// </summary>
            public PackageRateRow FindByPACK_RATE_ID(global::System.Guid PACK_RATE_ID) {
                return ((PackageRateRow)(this.Rows.Find(new object[] {
                            PACK_RATE_ID})));
            }
            public override global::System.Data.DataTable Clone() {
                PackageRateDataTable cln = ((PackageRateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PackageRateDataTable();
            }
            internal void InitVars() {
                this.columnPACK_RATE_ID = base.Columns["PACK_RATE_ID"];
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnPACK_ID = base.Columns["PACK_ID"];
                this.columnSURCHARGE_CODE = base.Columns["SURCHARGE_CODE"];
                this.columnSURCHARGE_DESCRIP = base.Columns["SURCHARGE_DESCRIP"];
                this.columnSURCHARGE_AMOUNT = base.Columns["SURCHARGE_AMOUNT"];
                this.columnRATE_CUR = base.Columns["RATE_CUR"];
            }
            /// <summary>
            /// Constraint1 makes PACK_RATE_ID the primary key. SHIPMEN_ID must be set but is not
            /// unique, so one shipment can have many lines; the text limits are 10 characters for
            /// SURCHARGE_CODE, 80 for SURCHARGE_DESCRIP and 3 for RATE_CUR.
            /// </summary>
            private void InitClass() {
                this.columnPACK_RATE_ID = new global::System.Data.DataColumn("PACK_RATE_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACK_RATE_ID);
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnPACK_ID = new global::System.Data.DataColumn("PACK_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACK_ID);
                this.columnSURCHARGE_CODE = new global::System.Data.DataColumn("SURCHARGE_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSURCHARGE_CODE);
                this.columnSURCHARGE_DESCRIP = new global::System.Data.DataColumn("SURCHARGE_DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSURCHARGE_DESCRIP);
                this.columnSURCHARGE_AMOUNT = new global::System.Data.DataColumn("SURCHARGE_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSURCHARGE_AMOUNT);
                this.columnRATE_CUR = new global::System.Data.DataColumn("RATE_CUR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATE_CUR);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPACK_RATE_ID}, true));
                this.columnPACK_RATE_ID.AllowDBNull = false;
                this.columnPACK_RATE_ID.Unique = true;
                this.columnSHIPMEN_ID.AllowDBNull = false;
                this.columnSURCHARGE_CODE.MaxLength = 10;
                this.columnSURCHARGE_DESCRIP.MaxLength = 80;
                this.columnRATE_CUR.MaxLength = 3;
            }
            /// <summary>
            /// A new row must receive both PACK_RATE_ID and SHIPMEN_ID before AddPackageRateRow, as
            /// both columns refuse null.
            /// </summary>
            public PackageRateRow NewPackageRateRow() {
                return ((PackageRateRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PackageRateRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PackageRateRow);
            }
            /// <summary>
            /// As in the SHIPMEN table, Remove drops the row at once and leaves no pending
            /// deletion.
            /// </summary>
            public void RemovePackageRateRow(PackageRateRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema provider logic as for SHIPMEN; only the fixed table type name differs.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RatesDataSet ds = new RatesDataSet();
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
                attribute2.FixedValue = "PackageRateDataTable";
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
        public partial class PackageRateRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cached as in SHIPMENRow.
            /// </summary>
            private PackageRateDataTable tablePackageRate;
            internal PackageRateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePackageRate = ((PackageRateDataTable)(this.Table));
            }
            public global::System.Guid PACK_RATE_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePackageRate.PACK_RATE_IDColumn]));
                }
                set {
                    this[this.tablePackageRate.PACK_RATE_IDColumn] = value;
                }
            }
            /// <summary>
            /// SHIPMEN_ID has no DBNull guard, like the key, because its column requires a value.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePackageRate.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tablePackageRate.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// PACK_ID may hold DBNull; the getter then throws StrongTypingException, so check
            /// IsPACK_IDNull first.
            /// </summary>
            public global::System.Guid PACK_ID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePackageRate.PACK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACK_ID\' in table \'PackageRate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageRate.PACK_IDColumn] = value;
                }
            }
            public string SURCHARGE_CODE {
                get {
                    try {
                        return ((string)(this[this.tablePackageRate.SURCHARGE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SURCHARGE_CODE\' in table \'PackageRate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageRate.SURCHARGE_CODEColumn] = value;
                }
            }
            public string SURCHARGE_DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tablePackageRate.SURCHARGE_DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SURCHARGE_DESCRIP\' in table \'PackageRate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageRate.SURCHARGE_DESCRIPColumn] = value;
                }
            }
            /// <summary>
            /// SURCHARGE_AMOUNT is a decimal with no range check, so a negative amount is stored as
            /// given.
            /// </summary>
            public decimal SURCHARGE_AMOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tablePackageRate.SURCHARGE_AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SURCHARGE_AMOUNT\' in table \'PackageRate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageRate.SURCHARGE_AMOUNTColumn] = value;
                }
            }
            public string RATE_CUR {
                get {
                    try {
                        return ((string)(this[this.tablePackageRate.RATE_CURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RATE_CUR\' in table \'PackageRate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePackageRate.RATE_CURColumn] = value;
                }
            }
            /// <summary>
            /// Null tests and setters cover the four optional columns; the two Guid columns have
            /// none.
            /// </summary>
            public bool IsPACK_IDNull() {
                return this.IsNull(this.tablePackageRate.PACK_IDColumn);
            }
            public void SetPACK_IDNull() {
                this[this.tablePackageRate.PACK_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSURCHARGE_CODENull() {
                return this.IsNull(this.tablePackageRate.SURCHARGE_CODEColumn);
            }
            public void SetSURCHARGE_CODENull() {
                this[this.tablePackageRate.SURCHARGE_CODEColumn] = global::System.Convert.DBNull;
            }
            public bool IsSURCHARGE_DESCRIPNull() {
                return this.IsNull(this.tablePackageRate.SURCHARGE_DESCRIPColumn);
            }
            public void SetSURCHARGE_DESCRIPNull() {
                this[this.tablePackageRate.SURCHARGE_DESCRIPColumn] = global::System.Convert.DBNull;
            }
            public bool IsSURCHARGE_AMOUNTNull() {
                return this.IsNull(this.tablePackageRate.SURCHARGE_AMOUNTColumn);
            }
            public void SetSURCHARGE_AMOUNTNull() {
                this[this.tablePackageRate.SURCHARGE_AMOUNTColumn] = global::System.Convert.DBNull;
            }
            public bool IsRATE_CURNull() {
                return this.IsNull(this.tablePackageRate.RATE_CURColumn);
            }
            public void SetRATE_CURNull() {
                this[this.tablePackageRate.RATE_CURColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipmentWeightDataTable : global::System.Data.TypedTableBase<ShipmentWeightRow> {
            /// <summary>
            /// ShipmentWeight is keyed on SHIPMEN_ID alone, so it holds at most one weight row per
            /// shipment, with both weights as optional decimals.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnDIM_WEIGHT;
            private global::System.Data.DataColumn columnBILL_WEIGHT;
            public ShipmentWeightDataTable() {
                this.TableName = "ShipmentWeight";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Same copying rules as the other tables' copying constructors; the columns arrive
            /// through the caller's Merge.
            /// </summary>
            internal ShipmentWeightDataTable(global::System.Data.DataTable table) {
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
            protected ShipmentWeightDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn DIM_WEIGHTColumn {
                get {
                    return this.columnDIM_WEIGHT;
                }
            }
            public global::System.Data.DataColumn BILL_WEIGHTColumn {
                get {
                    return this.columnBILL_WEIGHT;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public ShipmentWeightRow this[int index] {
                get {
                    return ((ShipmentWeightRow)(this.Rows[index]));
                }
            }
            public void AddShipmentWeightRow(ShipmentWeightRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Finds a row by shipment Guid, the primary key here; returns null when that shipment
            /// has no weight row.
            /// </summary>
            public ShipmentWeightRow FindBySHIPMEN_ID(global::System.Guid SHIPMEN_ID) {
                return ((ShipmentWeightRow)(this.Rows.Find(new object[] {
                            SHIPMEN_ID})));
            }
            /// <summary>
            /// Rebinds the clone's column fields, as the other tables do.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ShipmentWeightDataTable cln = ((ShipmentWeightDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipmentWeightDataTable();
            }
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnDIM_WEIGHT = base.Columns["DIM_WEIGHT"];
                this.columnBILL_WEIGHT = base.Columns["BILL_WEIGHT"];
            }
            /// <summary>
            /// Constraint1 makes SHIPMEN_ID the primary key; the two weight columns have no limits
            /// and accept DBNull.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnDIM_WEIGHT = new global::System.Data.DataColumn("DIM_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIM_WEIGHT);
                this.columnBILL_WEIGHT = new global::System.Data.DataColumn("BILL_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBILL_WEIGHT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSHIPMEN_ID}, true));
                this.columnSHIPMEN_ID.AllowDBNull = false;
                this.columnSHIPMEN_ID.Unique = true;
            }
            /// <summary>
            /// The row needs a SHIPMEN_ID before AddShipmentWeightRow, and a Guid already present
            /// in the table raises a constraint error on add.
            /// </summary>
            public ShipmentWeightRow NewShipmentWeightRow() {
                return ((ShipmentWeightRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipmentWeightRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ShipmentWeightRow);
            }
            public void RemoveShipmentWeightRow(ShipmentWeightRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema provider logic again; the fixed tableTypeName attribute is the only part
            /// that differs between the three tables.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RatesDataSet ds = new RatesDataSet();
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
                attribute2.FixedValue = "ShipmentWeightDataTable";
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
        public partial class ShipmentWeightRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cached at construction so the properties can reach its columns.
            /// </summary>
            private ShipmentWeightDataTable tableShipmentWeight;
            internal ShipmentWeightRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipmentWeight = ((ShipmentWeightDataTable)(this.Table));
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tableShipmentWeight.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tableShipmentWeight.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// DBNull in DIM_WEIGHT surfaces as StrongTypingException; IsDIM_WEIGHTNull tells a
            /// missing weight apart from a weight of zero.
            /// </summary>
            public decimal DIM_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipmentWeight.DIM_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIM_WEIGHT\' in table \'ShipmentWeight\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentWeight.DIM_WEIGHTColumn] = value;
                }
            }
            /// <summary>
            /// BILL_WEIGHT is stored independently; nothing here computes it from DIM_WEIGHT.
            /// </summary>
            public decimal BILL_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tableShipmentWeight.BILL_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BILL_WEIGHT\' in table \'ShipmentWeight\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipmentWeight.BILL_WEIGHTColumn] = value;
                }
            }
            /// <summary>
            /// SetDIM_WEIGHTNull and SetBILL_WEIGHTNull store DBNull, which the matching IsNull
            /// method then reports as true.
            /// </summary>
            public bool IsDIM_WEIGHTNull() {
                return this.IsNull(this.tableShipmentWeight.DIM_WEIGHTColumn);
            }
            public void SetDIM_WEIGHTNull() {
                this[this.tableShipmentWeight.DIM_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsBILL_WEIGHTNull() {
                return this.IsNull(this.tableShipmentWeight.BILL_WEIGHTColumn);
            }
            public void SetBILL_WEIGHTNull() {
                this[this.tableShipmentWeight.BILL_WEIGHTColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
