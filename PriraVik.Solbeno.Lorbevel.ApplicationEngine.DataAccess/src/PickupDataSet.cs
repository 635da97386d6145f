/*
 * Holds pickup data in memory as a typed ADO.NET DataSet made of four tables, PickupInfo,
 * PickupPackage, PickupPreferences and PickupRemarks, with no relations declared between them. The
 * DataSet builds the tables at construction and keeps typed references to them in fields. InitVars
 * rebinds those fields, and each table's column fields, whenever tables are rebuilt by cloning,
 * binary or XML deserialization, or removal from the Tables collection. Each nested table class
 * defines its columns, key constraint and MaxLength limits, and creates rows of its own row class.
 * The row classes cast stored values to typed properties and turn a DBNull read into a
 * StrongTypingException. Static schema-provider methods let XmlSerializer describe the DataSet and
 * each table, adding the DataSet's XSD to a schema set only when no byte-matching copy is already
 * there.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PickupDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PickupDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Typed handles to the four tables held in base.Tables. InitVars reassigns them by looking
        /// the tables up by name, so a field becomes null when a table of that name is removed or
        /// is absent after a schema load.
        /// </summary>
        private PickupInfoDataTable tablePickupInfo;
        private PickupPackageDataTable tablePickupPackage;
        private PickupPreferencesDataTable tablePickupPreferences;
        private PickupRemarksDataTable tablePickupRemarks;
        /// <summary>
        /// Starts as IncludeSchema, so serialized output carries the full schema next to the data.
        /// The deserializing constructor and ReadXmlSerializable check the incoming data's mode to
        /// decide whether to rebuild typed tables from that schema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Runs InitClass between BeginInit and EndInit so the tables are added as one
        /// initialization step. The SchemaChanged handler is attached only afterwards, so the Add
        /// calls inside InitClass never reach it.
        /// </summary>
        public PickupDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance serves both the table and the relation collections; it
            // acts only on Remove actions, re-running InitVars so no field keeps pointing at a
            // table that left the collection.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Deserialization constructor. It passes false for constructSchema to the base, so the
        /// base does not build the schema here and the branches below decide how the tables come
        /// back.
        /// </summary>
        protected PickupDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base has already restored the tables as objects, and each typed
            // table's own serialization constructor has already bound its column fields.
            // InitVars(false) therefore only rebinds the four DataSet-level fields and skips the
            // per-table InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as a string under the "XmlSchema" key. It is read before the
            // branch because both the IncludeSchema path and the other path parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is parsed into a scratch untyped DataSet first. A
            // typed counterpart is added here only for each known table name found there. A name
            // missing from the schema is skipped and leaves its field null after InitVars.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PickupInfo"] != null)) {
                    // The copy constructor takes only the table's name and settings, not its
                    // columns, so this typed table is still empty when added; its columns arrive
                    // from the Merge call below.
                    base.Tables.Add(new PickupInfoDataTable(ds.Tables["PickupInfo"]));
                }
                if ((ds.Tables["PickupPackage"] != null)) {
                    base.Tables.Add(new PickupPackageDataTable(ds.Tables["PickupPackage"]));
                }
                if ((ds.Tables["PickupPreferences"] != null)) {
                    base.Tables.Add(new PickupPreferencesDataTable(ds.Tables["PickupPreferences"]));
                }
                if ((ds.Tables["PickupRemarks"] != null)) {
                    base.Tables.Add(new PickupRemarksDataTable(ds.Tables["PickupRemarks"]));
                }
                // InitClass does not run on this path, so the DataSet name, prefix, namespace,
                // locale, case sensitivity and constraint flag are taken from the parsed schema
                // rather than from code defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the scratch
                // set's columns and constraints into the typed tables, matching them by name. It
                // has to follow the Tables.Add calls; if a table were still missing, Merge would
                // add it as a plain DataTable, and the cast in InitVars would fail on it.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds both the DataSet fields and every table's column fields now that Merge has
                // supplied the columns.
                this.InitVars();
            }
            else {
                // Other mode: the schema string is read directly into this instance instead of
                // going through a scratch DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables built above, so it has to come after the
            // schema is in place.
            this.GetSerializationData(info, context);
            // Attached last, so none of the table additions made during deserialization reach
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the field set by InitClass or InitVars; it is null when the DataSet holds no
        /// table named "PickupInfo", for example after that table is removed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PickupInfoDataTable PickupInfo {
            get {
                return this.tablePickupInfo;
            }
        }
        /// <summary>
        /// Same binding rules as PickupInfo, for the table named "PickupPackage".
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PickupPackageDataTable PickupPackage {
            get {
                return this.tablePickupPackage;
            }
        }
        /// <summary>
        /// Same binding rules as PickupInfo, for the table named "PickupPreferences".
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PickupPreferencesDataTable PickupPreferences {
            get {
                return this.tablePickupPreferences;
            }
        }
        /// <summary>
        /// Same binding rules as PickupInfo, for the table named "PickupRemarks".
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PickupRemarksDataTable PickupRemarks {
            get {
                return this.tablePickupRemarks;
            }
        }
        /// <summary>
        /// Plain getter and setter over the backing field. Clone copies the value across, and
        /// InitClass resets it to IncludeSchema on every fresh build.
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
        /// Re-exposes the base collections unchanged, marked Hidden so design-time serialization
        /// does not write them out; the tables are created in code by InitClass instead.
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
        /// Called by the base DataSet when it needs this derived type's schema built. It repeats
        /// the public constructor's BeginInit, InitClass and EndInit steps but attaches no
        /// SchemaChanged handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone yields a PickupDataSet with the same schema and no rows. InitVars then points
        /// the clone's typed fields, and its tables' column fields, at the tables the clone
        /// actually holds.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            PickupDataSet cln = ((PickupDataSet)(base.Clone()));
            cln.InitVars();
            // The serialization mode is copied explicitly so the clone serializes the same way as
            // its source.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps the Tables collection out of design-time serialization, since
        /// InitClass recreates the tables whenever an instance is built.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection, which InitClass leaves
        /// empty.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Called when XmlSerializer reads this DataSet. The IncludeSchema branch mirrors the
        /// deserializing constructor but reads schema and data together from the reader, so the
        /// Merge below also brings the rows across.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables, relations and rows. Removing the tables raises Remove
                // events, so SchemaChanged runs InitVars and the typed fields stay null until the
                // InitVars call at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // Each typed table is created only if the incoming XML defined a table of that
                // name; as in the constructor, the copy constructor brings settings, not columns.
                if ((ds.Tables["PickupInfo"] != null)) {
                    base.Tables.Add(new PickupInfoDataTable(ds.Tables["PickupInfo"]));
                }
                if ((ds.Tables["PickupPackage"] != null)) {
                    base.Tables.Add(new PickupPackageDataTable(ds.Tables["PickupPackage"]));
                }
                if ((ds.Tables["PickupPreferences"] != null)) {
                    base.Tables.Add(new PickupPreferencesDataTable(ds.Tables["PickupPreferences"]));
                }
                if ((ds.Tables["PickupRemarks"] != null)) {
                    base.Tables.Add(new PickupRemarksDataTable(ds.Tables["PickupRemarks"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The typed tables must already be in place before Merge, so that rows and columns
                // land in them rather than in plain DataTables added for missing names.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads into the typed tables that already exist, then rebinds fields in case
                // reading changed the collections.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Builds an XmlSchema object by writing this DataSet's XSD into memory and parsing it
        /// back. XmlTextWriter is given a null encoding, so it writes UTF-8.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream at its end; without rewinding to 0, XmlSchema.Read would
            // find no content to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds the DataSet fields and each table's column fields; used wherever tables may have
        /// been rebuilt.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// Looks each table up by its fixed name and casts it to the typed class. A missing name
        /// yields a null field and skips that table's InitVars. A table of that name that is a
        /// plain DataTable makes the explicit cast throw InvalidCastException. With initTable
        /// false, the column fields inside each table are left as they are.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tablePickupInfo = ((PickupInfoDataTable)(base.Tables["PickupInfo"]));
            if ((initTable == true)) {
                if ((this.tablePickupInfo != null)) {
                    this.tablePickupInfo.InitVars();
                }
            }
            this.tablePickupPackage = ((PickupPackageDataTable)(base.Tables["PickupPackage"]));
            if ((initTable == true)) {
                if ((this.tablePickupPackage != null)) {
                    this.tablePickupPackage.InitVars();
                }
            }
            this.tablePickupPreferences = ((PickupPreferencesDataTable)(base.Tables["PickupPreferences"]));
            if ((initTable == true)) {
                if ((this.tablePickupPreferences != null)) {
                    this.tablePickupPreferences.InitVars();
                }
            }
            this.tablePickupRemarks = ((PickupRemarksDataTable)(base.Tables["PickupRemarks"]));
            if ((initTable == true)) {
                if ((this.tablePickupRemarks != null)) {
                    this.tablePickupRemarks.InitVars();
                }
            }
        }
        /// <summary>
        /// Builds the schema for a fresh instance. EnforceConstraints is true, so each table's
        /// unique key and non-null checks apply when rows are added. A fresh instance of this class
        /// is also where the static schema providers read the namespace from.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "PickupDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PickupDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is created with its own columns and constraints already in place, then
            // added, so the fields and the collection refer to the same four objects.
            this.tablePickupInfo = new PickupInfoDataTable();
            base.Tables.Add(this.tablePickupInfo);
            this.tablePickupPackage = new PickupPackageDataTable();
            base.Tables.Add(this.tablePickupPackage);
            this.tablePickupPreferences = new PickupPreferencesDataTable();
            base.Tables.Add(this.tablePickupPreferences);
            this.tablePickupRemarks = new PickupRemarksDataTable();
            base.Tables.Add(this.tablePickupRemarks);
        }
        /// <summary>
        /// Found by name through the ComponentModel ShouldSerialize convention for the PickupInfo
        /// property; false keeps the table out of design-time serialization.
        /// </summary>
        private bool ShouldSerializePickupInfo() {
            return false;
        }
        /// <summary>
        /// Same convention and effect for the PickupPackage property.
        /// </summary>
        private bool ShouldSerializePickupPackage() {
            return false;
        }
        /// <summary>
        /// Same convention and effect for the PickupPreferences property.
        /// </summary>
        private bool ShouldSerializePickupPreferences() {
            return false;
        }
        /// <summary>
        /// Same convention and effect for the PickupRemarks property.
        /// </summary>
        private bool ShouldSerializePickupRemarks() {
            return false;
        }
        /// <summary>
        /// Reacts only to Remove. Add actions need no handling, because the paths that add tables
        /// call InitVars themselves. For example, Tables.Remove("PickupRemarks") raises Remove,
        /// InitVars runs, and tablePickupRemarks becomes null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// The static method named in the class's XmlSchemaProviderAttribute. XmlSerializer calls
        /// it with its schema set. It builds a throwaway PickupDataSet only to read its namespace
        /// and XSD, and returns a complex type holding a single any element in that namespace.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PickupDataSet ds = new PickupDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only when the set already holds schemas for the same target namespace is a
            // comparison needed; otherwise the XSD is simply added at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // Our XSD is serialized once into s1. Each candidate from the set is written
                    // into s2, which is truncated with SetLength(0) first so bytes from an earlier
                    // candidate do not remain.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first to skip the byte scan cheaply. For example,
                        // 1200 bytes against 1180 moves straight to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams one byte at a time and stops at the first
                            // differing pair or at the end of s1. For example, with two 900-byte
                            // streams that first differ at index 10, the loop stops with
                            // s1.Position at 11.
                            for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // A scan that ran to the end of s1 is taken as a match. The method
                            // then returns without adding, so repeated calls do not add the same
                            // XSD to the set twice.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on every exit, including the early return on a match, so both memory
                    // streams are closed.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate matched, or the namespace was not present yet, so our XSD joins the set
            // before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PickupInfoDataTable : global::System.Data.TypedTableBase<PickupInfoRow> {
            /// <summary>
            /// Column fields are filled by InitClass on a new table, or by InitVars through name
            /// lookup when the columns came from a schema, a clone or deserialization. The row
            /// class reaches them through the Column properties.
            /// </summary>
            private global::System.Data.DataColumn columnPICK_ID;
            private global::System.Data.DataColumn columnPICK_LOC;
            private global::System.Data.DataColumn columnPU_DATE;
            private global::System.Data.DataColumn columnPICK_QTY;
            private global::System.Data.DataColumn columnPICK_TP;
            private global::System.Data.DataColumn columnPICK_CTC;
            private global::System.Data.DataColumn columnPICK_CO_NAME;
            private global::System.Data.DataColumn columnPICK_BLD_ADDR;
            private global::System.Data.DataColumn columnPICK_APT;
            private global::System.Data.DataColumn columnPICK_CITY;
            private global::System.Data.DataColumn columnPICK_PHO;
            private global::System.Data.DataColumn columnPICK_FAX;
            private global::System.Data.DataColumn columnPICK_EXT;
            private global::System.Data.DataColumn columnPICK_ZIP;
            private global::System.Data.DataColumn columnPICK_ZIP4;
            private global::System.Data.DataColumn columnPICK_ST;
            private global::System.Data.DataColumn columnRES_NBR;
            private global::System.Data.DataColumn columnUSERID;
            private global::System.Data.DataColumn columnRES_ADDR;
            private global::System.Data.DataColumn columnPICK_COUNTRY;
            private global::System.Data.DataColumn columnPICK_STAT;
            /// <summary>
            /// The table name is set before InitClass so the columns are added to a table already
            /// named "PickupInfo", the name InitVars and the DataSet look it up by.
            /// </summary>
            public PickupInfoDataTable() {
                this.TableName = "PickupInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Used only when rebuilding from a scratch schema table. It copies the name, prefix
            /// and capacity, plus case sensitivity, locale and namespace only where the scratch
            /// table differed from its DataSet; unset values keep following whichever DataSet this
            /// table joins. The source table has to belong to a DataSet, because table.DataSet is
            /// read without a null check.
            /// </summary>
            internal PickupInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString culture names. Two tables both on "en-US"
                // count as equal, so nothing is copied.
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
            /// The base restores the columns and rows; InitVars then binds the column fields by
            /// name, since InitClass does not run on this path.
            /// </summary>
            protected PickupInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Each Column property returns the bound DataColumn, which is null when InitVars found
            /// no column with that name. The row properties index by these, so a null column makes
            /// them fail.
            /// </summary>
            public global::System.Data.DataColumn PICK_IDColumn {
                get {
                    return this.columnPICK_ID;
                }
            }
            public global::System.Data.DataColumn PICK_LOCColumn {
                get {
                    return this.columnPICK_LOC;
                }
            }
            public global::System.Data.DataColumn PU_DATEColumn {
                get {
                    return this.columnPU_DATE;
                }
            }
            public global::System.Data.DataColumn PICK_QTYColumn {
                get {
                    return this.columnPICK_QTY;
                }
            }
            public global::System.Data.DataColumn PICK_TPColumn {
                get {
                    return this.columnPICK_TP;
                }
            }
            public global::System.Data.DataColumn PICK_CTCColumn {
                get {
                    return this.columnPICK_CTC;
                }
            }
            public global::System.Data.DataColumn PICK_CO_NAMEColumn {
                get {
                    return this.columnPICK_CO_NAME;
                }
            }
            public global::System.Data.DataColumn PICK_BLD_ADDRColumn {
                get {
                    return this.columnPICK_BLD_ADDR;
                }
            }
            public global::System.Data.DataColumn PICK_APTColumn {
                get {
                    return this.columnPICK_APT;
                }
            }
            public global::System.Data.DataColumn PICK_CITYColumn {
                get {
                    return this.columnPICK_CITY;
                }
            }
            public global::System.Data.DataColumn PICK_PHOColumn {
                get {
                    return this.columnPICK_PHO;
                }
            }
            public global::System.Data.DataColumn PICK_FAXColumn {
                get {
                    return this.columnPICK_FAX;
                }
            }
            public global::System.Data.DataColumn PICK_EXTColumn {
                get {
                    return this.columnPICK_EXT;
                }
            }
            public global::System.Data.DataColumn PICK_ZIPColumn {
                get {
                    return this.columnPICK_ZIP;
                }
            }
            public global::System.Data.DataColumn PICK_ZIP4Column {
                get {
                    return this.columnPICK_ZIP4;
                }
            }
            public global::System.Data.DataColumn PICK_STColumn {
                get {
                    return this.columnPICK_ST;
                }
            }
            public global::System.Data.DataColumn RES_NBRColumn {
                get {
                    return this.columnRES_NBR;
                }
            }
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            public global::System.Data.DataColumn RES_ADDRColumn {
                get {
                    return this.columnRES_ADDR;
                }
            }
            public global::System.Data.DataColumn PICK_COUNTRYColumn {
                get {
                    return this.columnPICK_COUNTRY;
                }
            }
            public global::System.Data.DataColumn PICK_STATColumn {
                get {
                    return this.columnPICK_STAT;
                }
            }
            /// <summary>
            /// Shortcut for Rows.Count, hidden from property browsers; it is 0 for a new table.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Casts Rows[index] to the typed row. The cast holds because NewRowFromBuilder makes
            /// every row of this table a PickupInfoRow; an index outside 0 to Count-1 makes Rows
            /// throw.
            /// </summary>
            public PickupInfoRow this[int index] {
                get {
                    return ((PickupInfoRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Adds a row created by NewPickupInfoRow. Because EnforceConstraints is true, Rows.Add
            /// rejects a row whose PICK_ID duplicates an existing row or is still DBNull.
            /// </summary>
            public void AddPickupInfoRow(PickupInfoRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Rows.Find searches the primary key set in InitClass, so the single PICK_ID value
            /// forms the whole key. It returns null when no row carries that Guid.
            /// </summary>
            public PickupInfoRow FindByPICK_ID(global::System.Guid PICK_ID) {
                return ((PickupInfoRow)(this.Rows.Find(new object[] {
                            PICK_ID})));
            }
            /// <summary>
            /// Copies the schema without rows. The clone's column fields must be rebound to its own
            /// columns, which InitVars does by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PickupInfoDataTable cln = ((PickupInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Lets base operations that need a fresh, empty table of this type get a
            /// PickupInfoDataTable, built with its full column set through the public constructor.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PickupInfoDataTable();
            }
            /// <summary>
            /// Rebinds every column field by name. A column missing from the current schema leaves
            /// its field null rather than throwing here; the failure appears later, when a row
            /// accessor uses it.
            /// </summary>
            internal void InitVars() {
                this.columnPICK_ID = base.Columns["PICK_ID"];
                this.columnPICK_LOC = base.Columns["PICK_LOC"];
                this.columnPU_DATE = base.Columns["PU_DATE"];
                this.columnPICK_QTY = base.Columns["PICK_QTY"];
                this.columnPICK_TP = base.Columns["PICK_TP"];
                this.columnPICK_CTC = base.Columns["PICK_CTC"];
                this.columnPICK_CO_NAME = base.Columns["PICK_CO_NAME"];
                this.columnPICK_BLD_ADDR = base.Columns["PICK_BLD_ADDR"];
                this.columnPICK_APT = base.Columns["PICK_APT"];
                this.columnPICK_CITY = base.Columns["PICK_CITY"];
                this.columnPICK_PHO = base.Columns["PICK_PHO"];
                this.columnPICK_FAX = base.Columns["PICK_FAX"];
                this.columnPICK_EXT = base.Columns["PICK_EXT"];
                this.columnPICK_ZIP = base.Columns["PICK_ZIP"];
                this.columnPICK_ZIP4 = base.Columns["PICK_ZIP4"];
                this.columnPICK_ST = base.Columns["PICK_ST"];
                this.columnRES_NBR = base.Columns["RES_NBR"];
                this.columnUSERID = base.Columns["USERID"];
                this.columnRES_ADDR = base.Columns["RES_ADDR"];
                this.columnPICK_COUNTRY = base.Columns["PICK_COUNTRY"];
                this.columnPICK_STAT = base.Columns["PICK_STAT"];
            }
            /// <summary>
            /// Creates the columns in a fixed order, which becomes their ordinal positions. PICK_ID
            /// is a Guid, PU_DATE a DateTime, PICK_QTY and RES_NBR are int, and the rest are
            /// strings.
            /// </summary>
            private void InitClass() {
                this.columnPICK_ID = new global::System.Data.DataColumn("PICK_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_ID);
                this.columnPICK_LOC = new global::System.Data.DataColumn("PICK_LOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_LOC);
                this.columnPU_DATE = new global::System.Data.DataColumn("PU_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPU_DATE);
                this.columnPICK_QTY = new global::System.Data.DataColumn("PICK_QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_QTY);
                this.columnPICK_TP = new global::System.Data.DataColumn("PICK_TP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_TP);
                this.columnPICK_CTC = new global::System.Data.DataColumn("PICK_CTC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_CTC);
                this.columnPICK_CO_NAME = new global::System.Data.DataColumn("PICK_CO_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_CO_NAME);
                this.columnPICK_BLD_ADDR = new global::System.Data.DataColumn("PICK_BLD_ADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_BLD_ADDR);
                this.columnPICK_APT = new global::System.Data.DataColumn("PICK_APT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_APT);
                this.columnPICK_CITY = new global::System.Data.DataColumn("PICK_CITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_CITY);
                this.columnPICK_PHO = new global::System.Data.DataColumn("PICK_PHO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_PHO);
                this.columnPICK_FAX = new global::System.Data.DataColumn("PICK_FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_FAX);
                this.columnPICK_EXT = new global::System.Data.DataColumn("PICK_EXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_EXT);
                this.columnPICK_ZIP = new global::System.Data.DataColumn("PICK_ZIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_ZIP);
                this.columnPICK_ZIP4 = new global::System.Data.DataColumn("PICK_ZIP4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_ZIP4);
                this.columnPICK_ST = new global::System.Data.DataColumn("PICK_ST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_ST);
                this.columnRES_NBR = new global::System.Data.DataColumn("RES_NBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_NBR);
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnRES_ADDR = new global::System.Data.DataColumn("RES_ADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_ADDR);
                this.columnPICK_COUNTRY = new global::System.Data.DataColumn("PICK_COUNTRY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_COUNTRY);
                this.columnPICK_STAT = new global::System.Data.DataColumn("PICK_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_STAT);
                // The true argument makes this unique constraint the table's primary key, which
                // FindByPICK_ID relies on. The AllowDBNull and Unique settings below restate the
                // same rule on the column itself.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPICK_ID}, true));
                this.columnPICK_ID.AllowDBNull = false;
                this.columnPICK_ID.Unique = true;
                // MaxLength applies only to the string columns and is checked on assignment. For
                // example, PICK_LOC accepts a 5-character value, while a 6-character one is
                // refused with an exception. PU_DATE, PICK_QTY and RES_NBR get no limit.
                this.columnPICK_LOC.MaxLength = 5;
                this.columnPICK_TP.MaxLength = 1;
                this.columnPICK_CTC.MaxLength = 35;
                this.columnPICK_CO_NAME.MaxLength = 35;
                this.columnPICK_BLD_ADDR.MaxLength = 35;
                this.columnPICK_APT.MaxLength = 35;
                this.columnPICK_CITY.MaxLength = 35;
                this.columnPICK_PHO.MaxLength = 15;
                this.columnPICK_FAX.MaxLength = 15;
                this.columnPICK_EXT.MaxLength = 6;
                this.columnPICK_ZIP.MaxLength = 10;
                this.columnPICK_ZIP4.MaxLength = 4;
                this.columnPICK_ST.MaxLength = 2;
                this.columnUSERID.MaxLength = 10;
                this.columnRES_ADDR.MaxLength = 35;
                this.columnPICK_COUNTRY.MaxLength = 2;
                this.columnPICK_STAT.MaxLength = 1;
            }
            /// <summary>
            /// Returns a detached row whose columns all hold DBNull, since no defaults are set.
            /// PICK_ID must be assigned before AddPickupInfoRow, or the non-null key rule rejects
            /// the add.
            /// </summary>
            public PickupInfoRow NewPickupInfoRow() {
                return ((PickupInfoRow)(this.NewRow()));
            }
            /// <summary>
            /// The base calls this for every new row, so every row in this table is a
            /// PickupInfoRow; the indexer and Find casts depend on that.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PickupInfoRow(builder);
            }
            /// <summary>
            /// Tells the base which row class this table uses, so typed row arrays it builds hold
            /// PickupInfoRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PickupInfoRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once, unlike row.Delete, which
            /// only marks it Deleted until AcceptChanges. A removed row therefore leaves no pending
            /// change behind.
            /// </summary>
            public void RemovePickupInfoRow(PickupInfoRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// The table-level schema provider named in this class's XmlSchemaProviderAttribute. It
            /// describes a PickupInfoDataTable as a fixed sequence of wildcards plus two fixed
            /// attributes, then registers the full DataSet XSD in the set.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PickupDataSet ds = new PickupDataSet();
                // First wildcard: elements in the XML Schema namespace, from zero to unbounded
                // occurrences, processed laxly, leaving room for an inline schema ahead of the
                // data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: elements in the DataSet diffgram namespace, at least one
                // occurrence, for the row data that follows.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes that carry the DataSet namespace and the table type name, so a
                // reader can tell which typed table the element describes.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PickupInfoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the steps match GetTypedDataSetSchema: the full XSD is compared byte
                // by byte against any schemas already held for its namespace, and is added only
                // when none matches.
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
        public partial class PickupInfoRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, cached in the constructor, so every accessor
            /// reaches the Column properties without casting this.Table each time.
            /// </summary>
            private PickupInfoDataTable tablePickupInfo;
            /// <summary>
            /// Reached only through the table's NewRowFromBuilder, so this.Table is always a
            /// PickupInfoDataTable and the cast cannot fail.
            /// </summary>
            internal PickupInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePickupInfo = ((PickupInfoDataTable)(this.Table));
            }
            /// <summary>
            /// Read without a try block, since the column is declared non-null. Assigning a Guid
            /// already used by another row in the same table is refused by the unique key.
            /// </summary>
            public global::System.Guid PICK_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePickupInfo.PICK_IDColumn]));
                }
                set {
                    this[this.tablePickupInfo.PICK_IDColumn] = value;
                }
            }
            /// <summary>
            /// Each nullable accessor follows this pattern. The getter casts the stored object; if
            /// the stored value is DBNull, the cast throws InvalidCastException, which is rethrown
            /// as a StrongTypingException naming the column, so check IsPICK_LOCNull first. The
            /// setter accepts up to 5 characters.
            /// </summary>
            public string PICK_LOC {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_LOCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_LOC\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_LOCColumn] = value;
                }
            }
            /// <summary>
            /// Unboxing DBNull to DateTime fails just as the string cast does, so an unset PU_DATE
            /// throws StrongTypingException; SetPU_DATENull is the only way to clear it.
            /// </summary>
            public global::System.DateTime PU_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePickupInfo.PU_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PU_DATE\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PU_DATEColumn] = value;
                }
            }
            /// <summary>
            /// The setter takes an int, so the value can never be assigned null; clearing it goes
            /// through SetPICK_QTYNull, and reading it back then throws until a number is set.
            /// </summary>
            public int PICK_QTY {
                get {
                    try {
                        return ((int)(this[this.tablePickupInfo.PICK_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_QTY\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_QTYColumn] = value;
                }
            }
            /// <summary>
            /// The column holds at most 1 character: "A" is accepted, "AB" is refused on
            /// assignment.
            /// </summary>
            public string PICK_TP {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_TPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_TP\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_TPColumn] = value;
                }
            }
            /// <summary>
            /// The 35-character limit also applies to PICK_CO_NAME, PICK_BLD_ADDR, PICK_APT,
            /// PICK_CITY and RES_ADDR.
            /// </summary>
            public string PICK_CTC {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_CTCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_CTC\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_CTCColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters; the getter throws StrongTypingException while the column is
            /// DBNull.
            /// </summary>
            public string PICK_CO_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_CO_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_CO_NAME\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_CO_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters, enforced by the column when the value is assigned.
            /// </summary>
            public string PICK_BLD_ADDR {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_BLD_ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_BLD_ADDR\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_BLD_ADDRColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters; use IsPICK_APTNull before reading a row that may not have it
            /// set.
            /// </summary>
            public string PICK_APT {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_APTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_APT\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_APTColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters, with the same DBNull handling as the other string properties.
            /// </summary>
            public string PICK_CITY {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_CITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_CITY\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_CITYColumn] = value;
                }
            }
            /// <summary>
            /// Up to 15 characters, the same limit as PICK_FAX.
            /// </summary>
            public string PICK_PHO {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_PHOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_PHO\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_PHOColumn] = value;
                }
            }
            /// <summary>
            /// Up to 15 characters; an unset value reads as a StrongTypingException rather than
            /// null.
            /// </summary>
            public string PICK_FAX {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_FAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_FAX\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_FAXColumn] = value;
                }
            }
            /// <summary>
            /// Up to 6 characters; a 7-character string is refused on assignment.
            /// </summary>
            public string PICK_EXT {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_EXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_EXT\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_EXTColumn] = value;
                }
            }
            /// <summary>
            /// Up to 10 characters, stored as text, so leading zeros are kept.
            /// </summary>
            public string PICK_ZIP {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_ZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_ZIP\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_ZIPColumn] = value;
                }
            }
            /// <summary>
            /// Up to 4 characters; "1234" fits, "12345" is refused.
            /// </summary>
            public string PICK_ZIP4 {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_ZIP4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_ZIP4\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_ZIP4Column] = value;
                }
            }
            /// <summary>
            /// Up to 2 characters, the same limit as PICK_COUNTRY.
            /// </summary>
            public string PICK_ST {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_STColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_ST\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_STColumn] = value;
                }
            }
            /// <summary>
            /// Second int column of the table; like PICK_QTY, it can be cleared only through
            /// SetRES_NBRNull.
            /// </summary>
            public int RES_NBR {
                get {
                    try {
                        return ((int)(this[this.tablePickupInfo.RES_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_NBR\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.RES_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Up to 10 characters, with the same DBNull handling as the other string properties.
            /// </summary>
            public string USERID {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.USERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USERID\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.USERIDColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters, enforced when the value is assigned.
            /// </summary>
            public string RES_ADDR {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.RES_ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_ADDR\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.RES_ADDRColumn] = value;
                }
            }
            /// <summary>
            /// Up to 2 characters; a 3-character value is refused.
            /// </summary>
            public string PICK_COUNTRY {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_COUNTRYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_COUNTRY\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_COUNTRYColumn] = value;
                }
            }
            /// <summary>
            /// Up to 1 character, the same limit as PICK_TP.
            /// </summary>
            public string PICK_STAT {
                get {
                    try {
                        return ((string)(this[this.tablePickupInfo.PICK_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_STAT\' in table \'PickupInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupInfo.PICK_STATColumn] = value;
                }
            }
            /// <summary>
            /// IsNull tests the stored value for DBNull. Each Is...Null method is the check to call
            /// before the matching getter, which throws on DBNull.
            /// </summary>
            public bool IsPICK_LOCNull() {
                return this.IsNull(this.tablePickupInfo.PICK_LOCColumn);
            }
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value. PICK_ID has no such pair, because its
            /// column refuses DBNull.
            /// </summary>
            public void SetPICK_LOCNull() {
                this[this.tablePickupInfo.PICK_LOCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PU_DATE, whose getter cannot return a null DateTime.
            /// </summary>
            public bool IsPU_DATENull() {
                return this.IsNull(this.tablePickupInfo.PU_DATEColumn);
            }
            /// <summary>
            /// Clears PU_DATE; after this, the PU_DATE getter throws until a date is assigned.
            /// </summary>
            public void SetPU_DATENull() {
                this[this.tablePickupInfo.PU_DATEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_QTY, needed because int cannot represent a missing value.
            /// </summary>
            public bool IsPICK_QTYNull() {
                return this.IsNull(this.tablePickupInfo.PICK_QTYColumn);
            }
            /// <summary>
            /// Clears PICK_QTY to DBNull.
            /// </summary>
            public void SetPICK_QTYNull() {
                this[this.tablePickupInfo.PICK_QTYColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_TP; true on a new row until a value is set.
            /// </summary>
            public bool IsPICK_TPNull() {
                return this.IsNull(this.tablePickupInfo.PICK_TPColumn);
            }
            /// <summary>
            /// Clears PICK_TP to DBNull.
            /// </summary>
            public void SetPICK_TPNull() {
                this[this.tablePickupInfo.PICK_TPColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_CTC.
            /// </summary>
            public bool IsPICK_CTCNull() {
                return this.IsNull(this.tablePickupInfo.PICK_CTCColumn);
            }
            /// <summary>
            /// Clears PICK_CTC to DBNull.
            /// </summary>
            public void SetPICK_CTCNull() {
                this[this.tablePickupInfo.PICK_CTCColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_CO_NAME.
            /// </summary>
            public bool IsPICK_CO_NAMENull() {
                return this.IsNull(this.tablePickupInfo.PICK_CO_NAMEColumn);
            }
            /// <summary>
            /// Clears PICK_CO_NAME to DBNull.
            /// </summary>
            public void SetPICK_CO_NAMENull() {
                this[this.tablePickupInfo.PICK_CO_NAMEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_BLD_ADDR.
            /// </summary>
            public bool IsPICK_BLD_ADDRNull() {
                return this.IsNull(this.tablePickupInfo.PICK_BLD_ADDRColumn);
            }
            /// <summary>
            /// Clears PICK_BLD_ADDR to DBNull.
            /// </summary>
            public void SetPICK_BLD_ADDRNull() {
                this[this.tablePickupInfo.PICK_BLD_ADDRColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_APT.
            /// </summary>
            public bool IsPICK_APTNull() {
                return this.IsNull(this.tablePickupInfo.PICK_APTColumn);
            }
            /// <summary>
            /// Clears PICK_APT to DBNull.
            /// </summary>
            public void SetPICK_APTNull() {
                this[this.tablePickupInfo.PICK_APTColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_CITY.
            /// </summary>
            public bool IsPICK_CITYNull() {
                return this.IsNull(this.tablePickupInfo.PICK_CITYColumn);
            }
            /// <summary>
            /// Clears PICK_CITY to DBNull.
            /// </summary>
            public void SetPICK_CITYNull() {
                this[this.tablePickupInfo.PICK_CITYColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_PHO.
            /// </summary>
            public bool IsPICK_PHONull() {
                return this.IsNull(this.tablePickupInfo.PICK_PHOColumn);
            }
            /// <summary>
            /// Clears PICK_PHO to DBNull.
            /// </summary>
            public void SetPICK_PHONull() {
                this[this.tablePickupInfo.PICK_PHOColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_FAX.
            /// </summary>
            public bool IsPICK_FAXNull() {
                return this.IsNull(this.tablePickupInfo.PICK_FAXColumn);
            }
            /// <summary>
            /// Clears PICK_FAX to DBNull.
            /// </summary>
            public void SetPICK_FAXNull() {
                this[this.tablePickupInfo.PICK_FAXColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_EXT.
            /// </summary>
            public bool IsPICK_EXTNull() {
                return this.IsNull(this.tablePickupInfo.PICK_EXTColumn);
            }
            /// <summary>
            /// Clears PICK_EXT to DBNull.
            /// </summary>
            public void SetPICK_EXTNull() {
                this[this.tablePickupInfo.PICK_EXTColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_ZIP.
            /// </summary>
            public bool IsPICK_ZIPNull() {
                return this.IsNull(this.tablePickupInfo.PICK_ZIPColumn);
            }
            /// <summary>
            /// Clears PICK_ZIP to DBNull.
            /// </summary>
            public void SetPICK_ZIPNull() {
                this[this.tablePickupInfo.PICK_ZIPColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_ZIP4.
            /// </summary>
            public bool IsPICK_ZIP4Null() {
                return this.IsNull(this.tablePickupInfo.PICK_ZIP4Column);
            }
            /// <summary>
            /// Clears PICK_ZIP4 to DBNull.
            /// </summary>
            public void SetPICK_ZIP4Null() {
                this[this.tablePickupInfo.PICK_ZIP4Column] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_ST.
            /// </summary>
            public bool IsPICK_STNull() {
                return this.IsNull(this.tablePickupInfo.PICK_STColumn);
            }
            /// <summary>
            /// Clears PICK_ST to DBNull.
            /// </summary>
            public void SetPICK_STNull() {
                this[this.tablePickupInfo.PICK_STColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for RES_NBR, the other int column.
            /// </summary>
            public bool IsRES_NBRNull() {
                return this.IsNull(this.tablePickupInfo.RES_NBRColumn);
            }
            /// <summary>
            /// Clears RES_NBR to DBNull.
            /// </summary>
            public void SetRES_NBRNull() {
                this[this.tablePickupInfo.RES_NBRColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for USERID.
            /// </summary>
            public bool IsUSERIDNull() {
                return this.IsNull(this.tablePickupInfo.USERIDColumn);
            }
            /// <summary>
            /// Clears USERID to DBNull.
            /// </summary>
            public void SetUSERIDNull() {
                this[this.tablePickupInfo.USERIDColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for RES_ADDR.
            /// </summary>
            public bool IsRES_ADDRNull() {
                return this.IsNull(this.tablePickupInfo.RES_ADDRColumn);
            }
            /// <summary>
            /// Clears RES_ADDR to DBNull.
            /// </summary>
            public void SetRES_ADDRNull() {
                this[this.tablePickupInfo.RES_ADDRColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_COUNTRY.
            /// </summary>
            public bool IsPICK_COUNTRYNull() {
                return this.IsNull(this.tablePickupInfo.PICK_COUNTRYColumn);
            }
            /// <summary>
            /// Clears PICK_COUNTRY to DBNull.
            /// </summary>
            public void SetPICK_COUNTRYNull() {
                this[this.tablePickupInfo.PICK_COUNTRYColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for PICK_STAT.
            /// </summary>
            public bool IsPICK_STATNull() {
                return this.IsNull(this.tablePickupInfo.PICK_STATColumn);
            }
            /// <summary>
            /// Clears PICK_STAT to DBNull.
            /// </summary>
            public void SetPICK_STATNull() {
                this[this.tablePickupInfo.PICK_STATColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PickupPackageDataTable : global::System.Data.TypedTableBase<PickupPackageRow> {
            /// <summary>
            /// Column fields for the PickupPackage table, bound by InitClass or by InitVars through
            /// name lookup, with the same rules as in PickupInfoDataTable. SHIPMEN_ID serves as the
            /// key.
            /// </summary>
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnMASTER_NBR;
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnTOT_PACKS;
            private global::System.Data.DataColumn columnTOT_WEIGHT;
            private global::System.Data.DataColumn columnREAL_SERV_ID;
            private global::System.Data.DataColumn columnWEIGHT_TYP;
            private global::System.Data.DataColumn columnSHIP_DATE;
            /// <summary>
            /// Sets the name "PickupPackage" before InitClass, the name the DataSet's InitVars
            /// looks this table up by.
            /// </summary>
            public PickupPackageDataTable() {
                this.TableName = "PickupPackage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only the name and the settings that differ from the source's DataSet. The
            /// columns come later from Merge, and the source table has to belong to a DataSet.
            /// </summary>
            internal PickupPackageDataTable(global::System.Data.DataTable table) {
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
            /// Restores columns and rows through the base, then binds the column fields by name.
            /// </summary>
            protected PickupPackageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Returns the bound key column, null if InitVars found no "SHIPMEN_ID".
            /// </summary>
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn MASTER_NBRColumn {
                get {
                    return this.columnMASTER_NBR;
                }
            }
            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }
            public global::System.Data.DataColumn TOT_PACKSColumn {
                get {
                    return this.columnTOT_PACKS;
                }
            }
            public global::System.Data.DataColumn TOT_WEIGHTColumn {
                get {
                    return this.columnTOT_WEIGHT;
                }
            }
            /// <summary>
            /// Returns the bound column; null when the current schema has no column of that name.
            /// </summary>
            public global::System.Data.DataColumn REAL_SERV_IDColumn {
                get {
                    return this.columnREAL_SERV_ID;
                }
            }
            public global::System.Data.DataColumn WEIGHT_TYPColumn {
                get {
                    return this.columnWEIGHT_TYP;
                }
            }
            public global::System.Data.DataColumn SHIP_DATEColumn {
                get {
                    return this.columnSHIP_DATE;
                }
            }
            /// <summary>
            /// Shortcut for Rows.Count, hidden from property browsers.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only PickupPackageRow instances for
            /// this table.
            /// </summary>
            public PickupPackageRow this[int index] {
                get {
                    return ((PickupPackageRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// With EnforceConstraints on, the add is refused when SHIPMEN_ID is DBNull or repeats
            /// an existing row's value.
            /// </summary>
            public void AddPickupPackageRow(PickupPackageRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Searches the primary key formed by SHIPMEN_ID alone; returns null when no row has
            /// that Guid.
            /// </summary>
            public PickupPackageRow FindBySHIPMEN_ID(global::System.Guid SHIPMEN_ID) {
                return ((PickupPackageRow)(this.Rows.Find(new object[] {
                            SHIPMEN_ID})));
            }
            /// <summary>
            /// Schema-only copy; InitVars points the clone's fields at its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PickupPackageDataTable cln = ((PickupPackageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Gives base operations a fresh PickupPackageDataTable with the full column set.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PickupPackageDataTable();
            }
            /// <summary>
            /// Name-based rebinding; a missing column leaves its field null until an accessor trips
            /// over it.
            /// </summary>
            internal void InitVars() {
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
                this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
                this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
                this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
                this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
            }
            /// <summary>
            /// Column order sets the ordinals. SHIPMEN_ID is a Guid, TOT_WEIGHT a decimal,
            /// SHIP_DATE a DateTime, and the other five are strings; TOT_PACKS is text as well.
            /// </summary>
            private void InitClass() {
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnMASTER_NBR = new global::System.Data.DataColumn("MASTER_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMASTER_NBR);
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnTOT_PACKS = new global::System.Data.DataColumn("TOT_PACKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_PACKS);
                this.columnTOT_WEIGHT = new global::System.Data.DataColumn("TOT_WEIGHT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_WEIGHT);
                this.columnREAL_SERV_ID = new global::System.Data.DataColumn("REAL_SERV_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREAL_SERV_ID);
                this.columnWEIGHT_TYP = new global::System.Data.DataColumn("WEIGHT_TYP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEIGHT_TYP);
                this.columnSHIP_DATE = new global::System.Data.DataColumn("SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_DATE);
                // The true argument makes SHIPMEN_ID the primary key, the basis for
                // FindBySHIPMEN_ID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSHIPMEN_ID}, true));
                this.columnSHIPMEN_ID.AllowDBNull = false;
                this.columnSHIPMEN_ID.Unique = true;
                // String limits checked on assignment. MASTER_NBR takes 34 characters, COMP_NAME
                // 35, TOT_PACKS 4, REAL_SERV_ID 2 and WEIGHT_TYP 3. TOT_WEIGHT and SHIP_DATE are
                // not strings and get no limit.
                this.columnMASTER_NBR.MaxLength = 34;
                this.columnCOMP_NAME.MaxLength = 35;
                this.columnTOT_PACKS.MaxLength = 4;
                this.columnREAL_SERV_ID.MaxLength = 2;
                this.columnWEIGHT_TYP.MaxLength = 3;
            }
            /// <summary>
            /// Detached row with every column DBNull; set SHIPMEN_ID before adding it.
            /// </summary>
            public PickupPackageRow NewPickupPackageRow() {
                return ((PickupPackageRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes every row of this table a PickupPackageRow, which the indexer and Find casts
            /// depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PickupPackageRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PickupPackageRow);
            }
            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so no pending change
            /// remains.
            /// </summary>
            public void RemovePickupPackageRow(PickupPackageRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same scheme as PickupInfoDataTable.GetTypedTableSchema; only the fixed tableTypeName
            /// value differs.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PickupDataSet ds = new PickupDataSet();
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
                attribute2.FixedValue = "PickupPackageDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the full DataSet XSD unless a byte-matching copy is already in the set
                // for that namespace.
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
        public partial class PickupPackageRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table cached once in the constructor, so the accessors reach the Column
            /// properties without casting.
            /// </summary>
            private PickupPackageDataTable tablePickupPackage;
            /// <summary>
            /// Reached only through PickupPackageDataTable.NewRowFromBuilder, so the cast of
            /// this.Table holds.
            /// </summary>
            internal PickupPackageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePickupPackage = ((PickupPackageDataTable)(this.Table));
            }
            /// <summary>
            /// No try block, because the key column is non-null; a value repeated within the table
            /// is refused.
            /// </summary>
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tablePickupPackage.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tablePickupPackage.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// Up to 34 characters; reading while DBNull throws StrongTypingException naming
            /// MASTER_NBR.
            /// </summary>
            public string MASTER_NBR {
                get {
                    try {
                        return ((string)(this[this.tablePickupPackage.MASTER_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MASTER_NBR\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.MASTER_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Up to 35 characters, with the same DBNull handling.
            /// </summary>
            public string COMP_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePickupPackage.COMP_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NAME\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.COMP_NAMEColumn] = value;
                }
            }
            /// <summary>
            /// A string limited to 4 characters: "9999" fits, while "10000" is refused. Nothing
            /// checks that the text is numeric.
            /// </summary>
            public string TOT_PACKS {
                get {
                    try {
                        return ((string)(this[this.tablePickupPackage.TOT_PACKSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_PACKS\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.TOT_PACKSColumn] = value;
                }
            }
            /// <summary>
            /// Typed as decimal with no length limit; unboxing DBNull fails, so check
            /// IsTOT_WEIGHTNull first.
            /// </summary>
            public decimal TOT_WEIGHT {
                get {
                    try {
                        return ((decimal)(this[this.tablePickupPackage.TOT_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.TOT_WEIGHTColumn] = value;
                }
            }
            /// <summary>
            /// Up to 2 characters.
            /// </summary>
            public string REAL_SERV_ID {
                get {
                    try {
                        return ((string)(this[this.tablePickupPackage.REAL_SERV_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.REAL_SERV_IDColumn] = value;
                }
            }
            /// <summary>
            /// Up to 3 characters.
            /// </summary>
            public string WEIGHT_TYP {
                get {
                    try {
                        return ((string)(this[this.tablePickupPackage.WEIGHT_TYPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.WEIGHT_TYPColumn] = value;
                }
            }
            /// <summary>
            /// Reading an unset SHIP_DATE throws StrongTypingException, since DateTime cannot hold
            /// null.
            /// </summary>
            public global::System.DateTime SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePickupPackage.SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_DATE\' in table \'PickupPackage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPackage.SHIP_DATEColumn] = value;
                }
            }
            /// <summary>
            /// Guard for the MASTER_NBR getter; true on a new row until a value is set.
            /// </summary>
            public bool IsMASTER_NBRNull() {
                return this.IsNull(this.tablePickupPackage.MASTER_NBRColumn);
            }
            /// <summary>
            /// Clears MASTER_NBR by storing DBNull.Value.
            /// </summary>
            public void SetMASTER_NBRNull() {
                this[this.tablePickupPackage.MASTER_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsCOMP_NAMENull() {
                return this.IsNull(this.tablePickupPackage.COMP_NAMEColumn);
            }
            public void SetCOMP_NAMENull() {
                this[this.tablePickupPackage.COMP_NAMEColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for TOT_PACKS.
            /// </summary>
            public bool IsTOT_PACKSNull() {
                return this.IsNull(this.tablePickupPackage.TOT_PACKSColumn);
            }
            public void SetTOT_PACKSNull() {
                this[this.tablePickupPackage.TOT_PACKSColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for TOT_WEIGHT, needed because decimal has no null.
            /// </summary>
            public bool IsTOT_WEIGHTNull() {
                return this.IsNull(this.tablePickupPackage.TOT_WEIGHTColumn);
            }
            /// <summary>
            /// Clears TOT_WEIGHT to DBNull.
            /// </summary>
            public void SetTOT_WEIGHTNull() {
                this[this.tablePickupPackage.TOT_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            public bool IsREAL_SERV_IDNull() {
                return this.IsNull(this.tablePickupPackage.REAL_SERV_IDColumn);
            }
            public void SetREAL_SERV_IDNull() {
                this[this.tablePickupPackage.REAL_SERV_IDColumn] = global::System.Convert.DBNull;
            }
            public bool IsWEIGHT_TYPNull() {
                return this.IsNull(this.tablePickupPackage.WEIGHT_TYPColumn);
            }
            public void SetWEIGHT_TYPNull() {
                this[this.tablePickupPackage.WEIGHT_TYPColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for SHIP_DATE.
            /// </summary>
            public bool IsSHIP_DATENull() {
                return this.IsNull(this.tablePickupPackage.SHIP_DATEColumn);
            }
            /// <summary>
            /// Clears SHIP_DATE to DBNull.
            /// </summary>
            public void SetSHIP_DATENull() {
                this[this.tablePickupPackage.SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PickupPreferencesDataTable : global::System.Data.TypedTableBase<PickupPreferencesRow> {
            /// <summary>
            /// Column fields for PickupPreferences. Unlike the other tables, this one declares no
            /// key constraint, so duplicate or null SenderId values are accepted, and the table has
            /// no Find method.
            /// </summary>
            private global::System.Data.DataColumn columnSenderId;
            private global::System.Data.DataColumn columnDomestic;
            private global::System.Data.DataColumn columnContactName;
            private global::System.Data.DataColumn columnComments;
            private global::System.Data.DataColumn columnClosingTime;
            private global::System.Data.DataColumn columnVisibility;
            /// <summary>
            /// Sets the name "PickupPreferences" before InitClass so lookups by name match it.
            /// </summary>
            public PickupPreferencesDataTable() {
                this.TableName = "PickupPreferences";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the name and the differing settings only; the columns arrive through Merge in
            /// the DataSet.
            /// </summary>
            internal PickupPreferencesDataTable(global::System.Data.DataTable table) {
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
            /// The base restores the columns; InitVars binds them by name.
            /// </summary>
            protected PickupPreferencesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SenderIdColumn {
                get {
                    return this.columnSenderId;
                }
            }
            public global::System.Data.DataColumn DomesticColumn {
                get {
                    return this.columnDomestic;
                }
            }
            public global::System.Data.DataColumn ContactNameColumn {
                get {
                    return this.columnContactName;
                }
            }
            public global::System.Data.DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            public global::System.Data.DataColumn ClosingTimeColumn {
                get {
                    return this.columnClosingTime;
                }
            }
            public global::System.Data.DataColumn VisibilityColumn {
                get {
                    return this.columnVisibility;
                }
            }
            /// <summary>
            /// Shortcut for Rows.Count.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only PickupPreferencesRow
            /// instances.
            /// </summary>
            public PickupPreferencesRow this[int index] {
                get {
                    return ((PickupPreferencesRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// With no constraint on this table, Rows.Add accepts any row that is detached and
            /// created by this table, whatever its values.
            /// </summary>
            public void AddPickupPreferencesRow(PickupPreferencesRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Schema-only copy with the fields rebound to the clone's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PickupPreferencesDataTable cln = ((PickupPreferencesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PickupPreferencesDataTable();
            }
            /// <summary>
            /// Name-based rebinding of the six column fields.
            /// </summary>
            internal void InitVars() {
                this.columnSenderId = base.Columns["SenderId"];
                this.columnDomestic = base.Columns["Domestic"];
                this.columnContactName = base.Columns["ContactName"];
                this.columnComments = base.Columns["Comments"];
                this.columnClosingTime = base.Columns["ClosingTime"];
                this.columnVisibility = base.Columns["Visibility"];
            }
            /// <summary>
            /// SenderId is a Guid, Domestic a bool, and the other four are strings. No MaxLength or
            /// AllowDBNull is set, so every column here accepts DBNull and strings of any length.
            /// </summary>
            private void InitClass() {
                this.columnSenderId = new global::System.Data.DataColumn("SenderId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSenderId);
                this.columnDomestic = new global::System.Data.DataColumn("Domestic", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomestic);
                this.columnContactName = new global::System.Data.DataColumn("ContactName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactName);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnClosingTime = new global::System.Data.DataColumn("ClosingTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosingTime);
                this.columnVisibility = new global::System.Data.DataColumn("Visibility", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisibility);
            }
            /// <summary>
            /// Detached row with all columns DBNull, including SenderId.
            /// </summary>
            public PickupPreferencesRow NewPickupPreferencesRow() {
                return ((PickupPreferencesRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes every row of this table a PickupPreferencesRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PickupPreferencesRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PickupPreferencesRow);
            }
            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            public void RemovePickupPreferencesRow(PickupPreferencesRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same scheme as the other GetTypedTableSchema methods; tableTypeName is fixed to
            /// "PickupPreferencesDataTable".
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PickupDataSet ds = new PickupDataSet();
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
                attribute2.FixedValue = "PickupPreferencesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the DataSet XSD unless a byte-matching copy is already in the set.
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
        public partial class PickupPreferencesRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table cached once in the constructor for the accessors.
            /// </summary>
            private PickupPreferencesDataTable tablePickupPreferences;
            internal PickupPreferencesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePickupPreferences = ((PickupPreferencesDataTable)(this.Table));
            }
            /// <summary>
            /// Wrapped in try/catch unlike the other Guid keys, because this column accepts DBNull
            /// and an unset value would otherwise surface as a bare InvalidCastException.
            /// </summary>
            public global::System.Guid SenderId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePickupPreferences.SenderIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SenderId\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.SenderIdColumn] = value;
                }
            }
            /// <summary>
            /// Unboxing DBNull to bool fails, so an unset Domestic throws StrongTypingException; it
            /// does not read as false.
            /// </summary>
            public bool Domestic {
                get {
                    try {
                        return ((bool)(this[this.tablePickupPreferences.DomesticColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Domestic\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.DomesticColumn] = value;
                }
            }
            /// <summary>
            /// No length limit on this column.
            /// </summary>
            public string ContactName {
                get {
                    try {
                        return ((string)(this[this.tablePickupPreferences.ContactNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactName\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.ContactNameColumn] = value;
                }
            }
            /// <summary>
            /// No length limit; reading while DBNull throws StrongTypingException.
            /// </summary>
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tablePickupPreferences.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.CommentsColumn] = value;
                }
            }
            /// <summary>
            /// Held as free text with no length or format check on assignment.
            /// </summary>
            public string ClosingTime {
                get {
                    try {
                        return ((string)(this[this.tablePickupPreferences.ClosingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosingTime\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.ClosingTimeColumn] = value;
                }
            }
            /// <summary>
            /// Free text with no length limit.
            /// </summary>
            public string Visibility {
                get {
                    try {
                        return ((string)(this[this.tablePickupPreferences.VisibilityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Visibility\' in table \'PickupPreferences\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupPreferences.VisibilityColumn] = value;
                }
            }
            /// <summary>
            /// Guard for SenderId; unlike the other tables' keys, this column can be cleared.
            /// </summary>
            public bool IsSenderIdNull() {
                return this.IsNull(this.tablePickupPreferences.SenderIdColumn);
            }
            /// <summary>
            /// Stores DBNull.Value; allowed because no constraint covers SenderId.
            /// </summary>
            public void SetSenderIdNull() {
                this[this.tablePickupPreferences.SenderIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for Domestic, needed because bool has no null.
            /// </summary>
            public bool IsDomesticNull() {
                return this.IsNull(this.tablePickupPreferences.DomesticColumn);
            }
            public void SetDomesticNull() {
                this[this.tablePickupPreferences.DomesticColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for ContactName.
            /// </summary>
            public bool IsContactNameNull() {
                return this.IsNull(this.tablePickupPreferences.ContactNameColumn);
            }
            public void SetContactNameNull() {
                this[this.tablePickupPreferences.ContactNameColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for Comments.
            /// </summary>
            public bool IsCommentsNull() {
                return this.IsNull(this.tablePickupPreferences.CommentsColumn);
            }
            public void SetCommentsNull() {
                this[this.tablePickupPreferences.CommentsColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for ClosingTime.
            /// </summary>
            public bool IsClosingTimeNull() {
                return this.IsNull(this.tablePickupPreferences.ClosingTimeColumn);
            }
            public void SetClosingTimeNull() {
                this[this.tablePickupPreferences.ClosingTimeColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Guard for Visibility.
            /// </summary>
            public bool IsVisibilityNull() {
                return this.IsNull(this.tablePickupPreferences.VisibilityColumn);
            }
            public void SetVisibilityNull() {
                this[this.tablePickupPreferences.VisibilityColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PickupRemarksDataTable : global::System.Data.TypedTableBase<PickupRemarksRow> {
            /// <summary>
            /// Column fields for PickupRemarks: a Guid key SEQ_NBR and a text REMARK column.
            /// </summary>
            private global::System.Data.DataColumn columnSEQ_NBR;
            private global::System.Data.DataColumn columnREMARK;
            /// <summary>
            /// Sets the name "PickupRemarks" before InitClass so lookups by name find it.
            /// </summary>
            public PickupRemarksDataTable() {
                this.TableName = "PickupRemarks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the name and the differing settings only; the columns come later through
            /// Merge.
            /// </summary>
            internal PickupRemarksDataTable(global::System.Data.DataTable table) {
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
            /// The base restores columns and rows; InitVars binds the two column fields.
            /// </summary>
            protected PickupRemarksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn SEQ_NBRColumn {
                get {
                    return this.columnSEQ_NBR;
                }
            }
            public global::System.Data.DataColumn REMARKColumn {
                get {
                    return this.columnREMARK;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only PickupRemarksRow instances.
            /// </summary>
            public PickupRemarksRow this[int index] {
                get {
                    return ((PickupRemarksRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Refused when SEQ_NBR is DBNull or repeats an existing row's value.
            /// </summary>
            public void AddPickupRemarksRow(PickupRemarksRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Searches the primary key SEQ_NBR; returns null when absent. Despite the name, the
            /// key is a Guid, not a number.
            /// </summary>
            public PickupRemarksRow FindBySEQ_NBR(global::System.Guid SEQ_NBR) {
                return ((PickupRemarksRow)(this.Rows.Find(new object[] {
                            SEQ_NBR})));
            }
            /// <summary>
            /// Schema-only copy with both column fields rebound.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PickupRemarksDataTable cln = ((PickupRemarksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PickupRemarksDataTable();
            }
            /// <summary>
            /// Name-based rebinding; a missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnSEQ_NBR = base.Columns["SEQ_NBR"];
                this.columnREMARK = base.Columns["REMARK"];
            }
            private void InitClass() {
                this.columnSEQ_NBR = new global::System.Data.DataColumn("SEQ_NBR", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQ_NBR);
                this.columnREMARK = new global::System.Data.DataColumn("REMARK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREMARK);
                // The true argument makes SEQ_NBR the primary key that FindBySEQ_NBR searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSEQ_NBR}, true));
                this.columnSEQ_NBR.AllowDBNull = false;
                this.columnSEQ_NBR.Unique = true;
                // REMARK holds at most 80 characters; an 81-character string is refused on
                // assignment.
                this.columnREMARK.MaxLength = 80;
            }
            /// <summary>
            /// Detached row with both columns DBNull; SEQ_NBR must be set before adding it.
            /// </summary>
            public PickupRemarksRow NewPickupRemarksRow() {
                return ((PickupRemarksRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes every row of this table a PickupRemarksRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PickupRemarksRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PickupRemarksRow);
            }
            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            public void RemovePickupRemarksRow(PickupRemarksRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same scheme as the other GetTypedTableSchema methods; tableTypeName is fixed to
            /// "PickupRemarksDataTable".
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PickupDataSet ds = new PickupDataSet();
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
                attribute2.FixedValue = "PickupRemarksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the DataSet XSD unless a byte-matching copy is already in the set for
                // its namespace.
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
        public partial class PickupRemarksRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table cached once in the constructor so the accessors reach its Column
            /// properties.
            /// </summary>
            private PickupRemarksDataTable tablePickupRemarks;
            internal PickupRemarksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePickupRemarks = ((PickupRemarksDataTable)(this.Table));
            }
            /// <summary>
            /// No try block, because the column is non-null; assigning a Guid already used in the
            /// table is refused.
            /// </summary>
            public global::System.Guid SEQ_NBR {
                get {
                    return ((global::System.Guid)(this[this.tablePickupRemarks.SEQ_NBRColumn]));
                }
                set {
                    this[this.tablePickupRemarks.SEQ_NBRColumn] = value;
                }
            }
            /// <summary>
            /// Up to 80 characters; reading while DBNull throws StrongTypingException, so check
            /// IsREMARKNull first.
            /// </summary>
            public string REMARK {
                get {
                    try {
                        return ((string)(this[this.tablePickupRemarks.REMARKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REMARK\' in table \'PickupRemarks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePickupRemarks.REMARKColumn] = value;
                }
            }
            /// <summary>
            /// Tests REMARK for DBNull; true on a new row until text is set.
            /// </summary>
            public bool IsREMARKNull() {
                return this.IsNull(this.tablePickupRemarks.REMARKColumn);
            }
            /// <summary>
            /// Clears REMARK by storing DBNull.Value; SEQ_NBR has no such method because its column
            /// refuses DBNull.
            /// </summary>
            public void SetREMARKNull() {
                this[this.tablePickupRemarks.REMARKColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
