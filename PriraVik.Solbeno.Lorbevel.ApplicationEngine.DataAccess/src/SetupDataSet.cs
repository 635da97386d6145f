/*
 * Keeps setup data in memory as a strongly typed ADO.NET DataSet with seven fixed tables, each
 * with its own typed table and row class. Each table class builds its columns and key constraint
 * once in InitClass and keeps column references in fields. InitVars rebinds those fields by name
 * whenever the table's structure is rebuilt. Row classes read and write cells through the cached
 * columns, and turn DBNull in optional columns into StrongTypingException. The DataSet caches its
 * tables the same way and rebinds them after construction, cloning, binary or XML deserialization,
 * and table removal, while static schema providers give XML serialization one shared schema that
 * is registered once per schema set.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SetupDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SetupDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached typed reference to the Parameter table. InitClass creates it and InitVars
        /// re-reads it from Tables by name. It becomes null when no table of that name is present,
        /// so the Parameter property can return null after deserializing data that lacked the
        /// table.
        /// </summary>
        private ParameterDataTable tableParameter;

        /// <summary>
        /// Follows the same caching rule as the other table fields: set by InitClass, refreshed by
        /// InitVars, and null whenever Tables holds no table named CountryRules.
        /// </summary>
        private CountryRulesDataTable tableCountryRules;

        private DocTabConfigDataTable tableDocTabConfig;

        private DocTabFieldsDataTable tableDocTabFields;

        private InstallUpgradeDataTable tableInstallUpgrade;

        private LabelsDataTable tableLabels;

        private ShipDocumentsDataTable tableShipDocuments;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override, starting as IncludeSchema. The
        /// deserialization paths check the mode to decide whether to rebuild typed tables from a
        /// schema-only scratch DataSet and merge them in, or to read the schema straight into this
        /// instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds an empty dataset holding all seven tables with their columns and keys. BeginInit
        /// and EndInit bracket InitClass so the whole schema is set up as one initialization batch
        /// before the instance is usable.
        /// </summary>
        public SetupDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler serves both the Tables and Relations collections. It is attached only
            // after InitClass has added the tables, and it reacts only to removals, which make
            // InitVars rebind or null the cached table fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor tells DataSet not to
        /// build the schema itself, so this body restores the schema along one of two paths, chosen
        /// by how the data was serialized.
        /// </summary>
        protected SetupDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base has already restored the tables and rows. InitVars(false)
            // re-reads only the seven cached table fields and skips the per-table column
            // rebinding, then the removal handler is attached and the method returns before any
            // XML schema work.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path reads the schema text stored under the XmlSchema key, and both branches
            // below parse it from this one string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first parsed into a plain scratch DataSet. That
            // lets each known table be replaced by its typed counterpart here before this instance
            // holds any columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is added only if the scratch schema contains a table of that
                // name. A missing table is skipped, and InitVars later leaves its field null. The
                // copy constructor takes only table-level settings, so the typed table starts with
                // no columns.
                if ((ds.Tables["Parameter"] != null)) {
                    base.Tables.Add(new ParameterDataTable(ds.Tables["Parameter"]));
                }
                if ((ds.Tables["CountryRules"] != null)) {
                    base.Tables.Add(new CountryRulesDataTable(ds.Tables["CountryRules"]));
                }
                if ((ds.Tables["DocTabConfig"] != null)) {
                    base.Tables.Add(new DocTabConfigDataTable(ds.Tables["DocTabConfig"]));
                }
                if ((ds.Tables["DocTabFields"] != null)) {
                    base.Tables.Add(new DocTabFieldsDataTable(ds.Tables["DocTabFields"]));
                }
                if ((ds.Tables["InstallUpgrade"] != null)) {
                    base.Tables.Add(new InstallUpgradeDataTable(ds.Tables["InstallUpgrade"]));
                }
                if ((ds.Tables["Labels"] != null)) {
                    base.Tables.Add(new LabelsDataTable(ds.Tables["Labels"]));
                }
                if ((ds.Tables["ShipDocuments"] != null)) {
                    base.Tables.Add(new ShipDocumentsDataTable(ds.Tables["ShipDocuments"]));
                }
                // Dataset-level settings are copied before the merge so this instance takes on the
                // serialized name, prefix, namespace, locale, case sensitivity and constraint
                // enforcement instead of the InitClass values.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add makes Merge create in the still-empty typed tables every
                // column the scratch dataset defines. preserveChanges false lets the incoming
                // content win over anything already present.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The typed tables gain their columns only through the merge, so InitVars must run
                // after it. Calling it earlier would cache null column references in every typed
                // table and break every row accessor.
                this.InitVars();
            }
            else {
                // In the other mode the schema is read straight into this instance, with no
                // scratch dataset and no typed-table substitution.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are restored only once the schema is in place, because GetSerializationData
            // loads data into the tables the schema has just created.
            this.GetSerializationData(info, context);
            // As in the public constructor, one handler watches both collections from here on and
            // reacts only when a table or relation is removed.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached field rather than looking up Tables, so it reflects the last
        /// InitClass or InitVars. Browsable false hides it from property grids, while Content tells
        /// designer serialization to persist the table's contents.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParameterDataTable Parameter {
            get {
                return this.tableParameter;
            }
        }

        /// <summary>
        /// Like Parameter, this returns the cached field, which is null if the CountryRules table
        /// was absent after deserialization or has been removed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CountryRulesDataTable CountryRules {
            get {
                return this.tableCountryRules;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DocTabConfigDataTable DocTabConfig {
            get {
                return this.tableDocTabConfig;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DocTabFieldsDataTable DocTabFields {
            get {
                return this.tableDocTabFields;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InstallUpgradeDataTable InstallUpgrade {
            get {
                return this.tableInstallUpgrade;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LabelsDataTable Labels {
            get {
                return this.tableLabels;
            }
        }

        /// <summary>
        /// Returns the cached ShipDocuments field. As with every table property, no lookup happens
        /// here, so a stale field shows until InitVars runs.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShipDocumentsDataTable ShipDocuments {
            get {
                return this.tableShipDocuments;
            }
        }

        /// <summary>
        /// Overrides the base property with a plain field so the chosen mode travels with the
        /// instance. Clone, for example, copies it explicitly, and designers show and persist it.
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
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// still returns the base collection, so additions and removals through it reach the
        /// removal handler.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hides Relations for the same designer reason. InitClass adds no relations, so the
        /// collection is empty unless callers add to it.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Rebuilds the fixed seven-table schema inside a BeginInit and EndInit pair, the same way
        /// the public constructor does. Unlike that constructor, it does not attach the removal
        /// handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies structure without rows. InitVars then points the clone's cached table
        /// and column fields at the clone's own tables. The serialization mode lives in this
        /// class's field, so it is copied explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            SetupDataSet cln = ((SetupDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops designer serialization of the Tables collection; the tables are
        /// recreated by InitClass when the dataset is constructed.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false likewise keeps the Relations collection out of designer serialization.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads the dataset from XML during IXmlSerializable deserialization. The branch depends
        /// on the mode DetermineSchemaSerializationMode reports for the reader: typed rebuild
        /// through a scratch dataset, or a direct read into the existing tables.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset discards the current tables and data first, so the cached fields are stale
                // until InitVars at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and rows, is read into the scratch DataSet. The typed
                // tables added next start empty and receive both columns and rows through the
                // Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["Parameter"] != null)) {
                    base.Tables.Add(new ParameterDataTable(ds.Tables["Parameter"]));
                }
                if ((ds.Tables["CountryRules"] != null)) {
                    base.Tables.Add(new CountryRulesDataTable(ds.Tables["CountryRules"]));
                }
                if ((ds.Tables["DocTabConfig"] != null)) {
                    base.Tables.Add(new DocTabConfigDataTable(ds.Tables["DocTabConfig"]));
                }
                if ((ds.Tables["DocTabFields"] != null)) {
                    base.Tables.Add(new DocTabFieldsDataTable(ds.Tables["DocTabFields"]));
                }
                if ((ds.Tables["InstallUpgrade"] != null)) {
                    base.Tables.Add(new InstallUpgradeDataTable(ds.Tables["InstallUpgrade"]));
                }
                if ((ds.Tables["Labels"] != null)) {
                    base.Tables.Add(new LabelsDataTable(ds.Tables["Labels"]));
                }
                if ((ds.Tables["ShipDocuments"] != null)) {
                    base.Tables.Add(new ShipDocumentsDataTable(ds.Tables["ShipDocuments"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // As in the deserialization constructor, Merge with MissingSchemaAction.Add gives
                // the empty typed tables their columns and rows, and only then can InitVars bind
                // the column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without the IncludeSchema mode, the XML is read straight into this instance's
                // existing typed tables. InitVars then rebinds the cached fields to whatever
                // tables and columns the read left in place.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset schema as an XmlSchema object by writing it to memory and parsing
        /// it back. A null encoding lets XmlTextWriter use its default. Both schema providers call
        /// this on a fresh instance.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: without it XmlSchema.Read would start at the end of the
            // stream the writer just filled and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for InitVars(true): re-reads the table fields and also asks each present table
        /// to rebind its column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Re-reads each cached table field from Tables by name. A missing name yields null, and a
        /// table of that name that is not the typed class makes the cast throw
        /// InvalidCastException. With initTable true, each non-null table rebinds its own columns;
        /// false skips that step for the binary path.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableParameter = ((ParameterDataTable)(base.Tables["Parameter"]));
            if ((initTable == true)) {
                // The null check lets a table missing after deserialization stay null without a
                // NullReferenceException from calling its InitVars.
                if ((this.tableParameter != null)) {
                    this.tableParameter.InitVars();
                }
            }
            this.tableCountryRules = ((CountryRulesDataTable)(base.Tables["CountryRules"]));
            if ((initTable == true)) {
                if ((this.tableCountryRules != null)) {
                    this.tableCountryRules.InitVars();
                }
            }
            this.tableDocTabConfig = ((DocTabConfigDataTable)(base.Tables["DocTabConfig"]));
            if ((initTable == true)) {
                if ((this.tableDocTabConfig != null)) {
                    this.tableDocTabConfig.InitVars();
                }
            }
            this.tableDocTabFields = ((DocTabFieldsDataTable)(base.Tables["DocTabFields"]));
            if ((initTable == true)) {
                if ((this.tableDocTabFields != null)) {
                    this.tableDocTabFields.InitVars();
                }
            }
            this.tableInstallUpgrade = ((InstallUpgradeDataTable)(base.Tables["InstallUpgrade"]));
            if ((initTable == true)) {
                if ((this.tableInstallUpgrade != null)) {
                    this.tableInstallUpgrade.InitVars();
                }
            }
            this.tableLabels = ((LabelsDataTable)(base.Tables["Labels"]));
            if ((initTable == true)) {
                if ((this.tableLabels != null)) {
                    this.tableLabels.InitVars();
                }
            }
            this.tableShipDocuments = ((ShipDocumentsDataTable)(base.Tables["ShipDocuments"]));
            if ((initTable == true)) {
                if ((this.tableShipDocuments != null)) {
                    this.tableShipDocuments.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets the dataset identity and adds the seven typed tables in a fixed order, each built
        /// with its columns and key by its own constructor. The Namespace set here is also the
        /// fixed namespace attribute value the table schema providers publish.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "SetupDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SetupDataSet.xsd";
            // With EnforceConstraints true, each table's key constraint is checked as rows are
            // added or changed, so adding a second row with an existing key throws instead of
            // being stored.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableParameter = new ParameterDataTable();
            base.Tables.Add(this.tableParameter);
            this.tableCountryRules = new CountryRulesDataTable();
            base.Tables.Add(this.tableCountryRules);
            this.tableDocTabConfig = new DocTabConfigDataTable();
            base.Tables.Add(this.tableDocTabConfig);
            this.tableDocTabFields = new DocTabFieldsDataTable();
            base.Tables.Add(this.tableDocTabFields);
            this.tableInstallUpgrade = new InstallUpgradeDataTable();
            base.Tables.Add(this.tableInstallUpgrade);
            this.tableLabels = new LabelsDataTable();
            base.Tables.Add(this.tableLabels);
            this.tableShipDocuments = new ShipDocumentsDataTable();
            base.Tables.Add(this.tableShipDocuments);
        }

        /// <summary>
        /// Private ShouldSerialize methods follow the component-model naming convention for the
        /// matching table property. Returning false keeps designers from persisting that property.
        /// </summary>
        private bool ShouldSerializeParameter() {
            return false;
        }

        private bool ShouldSerializeCountryRules() {
            return false;
        }

        private bool ShouldSerializeDocTabConfig() {
            return false;
        }

        private bool ShouldSerializeDocTabFields() {
            return false;
        }

        private bool ShouldSerializeInstallUpgrade() {
            return false;
        }

        private bool ShouldSerializeLabels() {
            return false;
        }

        private bool ShouldSerializeShipDocuments() {
            return false;
        }

        /// <summary>
        /// Only removals matter. When a table or relation leaves its collection, InitVars re-reads
        /// every field, so a removed table's field turns null instead of pointing at a table the
        /// set no longer holds. Additions and refreshes are ignored.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a complex type whose
        /// content is any element from the dataset's namespace, and makes sure the schema set holds
        /// the full dataset schema. For example, the first call on an empty set adds the schema,
        /// and a later call on the same set finds the identically serialized schema and returns
        /// without adding a second copy.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to supply its Namespace and schema; it holds no
            // data and is not returned.
            SetupDataSet ds = new SetupDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when the set already has a schema for this target
            // namespace. Otherwise control falls through to the Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // This dataset's schema is serialized once into s1, and each registered schema
                    // for the namespace is serialized into s2 for comparison against it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 lets one stream be reused for every candidate schema
                        // without leftover bytes from the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate whose serialized length differs is skipped without reading
                        // any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream in step, stopping at the end of s1
                            // or at the first pair of bytes that differ. The body is empty because
                            // the loop condition does all the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If s1 has been read to its end, the registered schema counts as a
                            // match. The type is returned at once and nothing is added to the set.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No matching schema was found, or none existed for the namespace, so the dataset
            // schema is added and the same type is returned.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ParameterDataTable : global::System.Data.TypedTableBase<ParameterRow> {

            /// <summary>
            /// Column references cached by InitClass or InitVars. Every ParameterRow accessor
            /// indexes through them, so a null left here after a rebind makes those accessors
            /// throw.
            /// </summary>
            private global::System.Data.DataColumn columnFLD_NAME;
            private global::System.Data.DataColumn columnFLD_VAL1;
            private global::System.Data.DataColumn columnFLD_VAL2;
            private global::System.Data.DataColumn columnFLD_VAL3;
            private global::System.Data.DataColumn columnFLD_VAL4;
            private global::System.Data.DataColumn columnFLD_VAL5;

            /// <summary>
            /// Sets the table name that the dataset's InitVars and deserialization paths use to
            /// find this table. BeginInit and EndInit wrap the column and constraint setup.
            /// </summary>
            public ParameterDataTable() {
                this.TableName = "Parameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor used during deserialization. It copies table-level settings only,
            /// not columns or rows. CaseSensitive, Locale and Namespace are copied only when they
            /// differ from the source's dataset, so otherwise this table inherits them from the
            /// dataset it joins. The source must belong to a dataset, because table.DataSet is
            /// dereferenced.
            /// </summary>
            internal ParameterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names rather than by reference, so two
                // equal cultures count as the same.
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
            /// Binary deserialization constructor: the base restores the columns and rows, then
            /// InitVars binds the cached column fields to the restored columns by name.
            /// </summary>
            protected ParameterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Exposes the cached FLD_NAME column for callers that index rows or build views by
            /// column. It is the same object the row properties use, and null until InitClass or
            /// InitVars has run.
            /// </summary>
            public global::System.Data.DataColumn FLD_NAMEColumn {
                get {
                    return this.columnFLD_NAME;
                }
            }

            public global::System.Data.DataColumn FLD_VAL1Column {
                get {
                    return this.columnFLD_VAL1;
                }
            }

            public global::System.Data.DataColumn FLD_VAL2Column {
                get {
                    return this.columnFLD_VAL2;
                }
            }

            public global::System.Data.DataColumn FLD_VAL3Column {
                get {
                    return this.columnFLD_VAL3;
                }
            }

            public global::System.Data.DataColumn FLD_VAL4Column {
                get {
                    return this.columnFLD_VAL4;
                }
            }

            public global::System.Data.DataColumn FLD_VAL5Column {
                get {
                    return this.columnFLD_VAL5;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position. An index outside the range from 0 to Count minus 1
            /// throws from the Rows collection.
            /// </summary>
            public ParameterRow this[int index] {
                get {
                    return ((ParameterRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Attaches a row made by NewParameterRow. With constraints enforced, a row whose
            /// FLD_NAME is DBNull or repeats an existing key throws and is not added.
            /// </summary>
            public void AddParameterRow(ParameterRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks a row up by the primary key FLD_NAME, which the constraint in InitClass
            /// declares, and returns null when no row matches.
            /// </summary>
            public ParameterRow FindByFLD_NAME(string FLD_NAME) {
                return ((ParameterRow)(this.Rows.Find(new object[] {
                            FLD_NAME})));
            }

            /// <summary>
            /// base.Clone copies only the structure. InitVars then rebinds the clone's column
            /// fields so its accessors refer to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ParameterDataTable cln = ((ParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base operations that need a new table of the same kind, such as Clone, create
            /// this typed class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParameterDataTable();
            }

            /// <summary>
            /// Rebinds the cached column fields by name after the schema was built elsewhere. A
            /// column missing from the current schema leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnFLD_NAME = base.Columns["FLD_NAME"];
                this.columnFLD_VAL1 = base.Columns["FLD_VAL1"];
                this.columnFLD_VAL2 = base.Columns["FLD_VAL2"];
                this.columnFLD_VAL3 = base.Columns["FLD_VAL3"];
                this.columnFLD_VAL4 = base.Columns["FLD_VAL4"];
                this.columnFLD_VAL5 = base.Columns["FLD_VAL5"];
            }

            /// <summary>
            /// Defines six string columns, all mapped as XML elements. The constraint's true
            /// argument makes FLD_NAME the primary key that Find relies on. AllowDBNull false and
            /// Unique true put the not-null and unique rules on that same column. Example: adding a
            /// second row keyed "A" throws a ConstraintException.
            /// </summary>
            private void InitClass() {
                this.columnFLD_NAME = new global::System.Data.DataColumn("FLD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_NAME);
                this.columnFLD_VAL1 = new global::System.Data.DataColumn("FLD_VAL1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL1);
                this.columnFLD_VAL2 = new global::System.Data.DataColumn("FLD_VAL2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL2);
                this.columnFLD_VAL3 = new global::System.Data.DataColumn("FLD_VAL3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL3);
                this.columnFLD_VAL4 = new global::System.Data.DataColumn("FLD_VAL4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL4);
                this.columnFLD_VAL5 = new global::System.Data.DataColumn("FLD_VAL5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLD_VAL5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFLD_NAME}, true));
                this.columnFLD_NAME.AllowDBNull = false;
                this.columnFLD_NAME.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with this table's columns and all cells DBNull. It becomes
            /// part of the table only through AddParameterRow or Rows.Add.
            /// </summary>
            public ParameterRow NewParameterRow() {
                return ((ParameterRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes NewRow build ParameterRow instances, which is why the casts to ParameterRow
            /// throughout this table succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParameterRow(builder);
            }

            /// <summary>
            /// Tells the base which row class this table uses, matching what NewRowFromBuilder
            /// creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ParameterRow);
            }

            /// <summary>
            /// Removes the row from the collection outright, rather than marking it deleted for a
            /// later update the way Delete does.
            /// </summary>
            public void RemoveParameterRow(ParameterRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table. It builds a complex type of zero or more XML Schema
            /// elements followed by one diffgram element, both processed laxly, with fixed
            /// namespace and tableTypeName attributes. It then registers the whole dataset schema
            /// in the set using the same duplicate check as GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // The temporary dataset supplies the fixed namespace value and the schema to
                // register; it holds no rows.
                SetupDataSet ds = new SetupDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue make the schema element slot optional
                // and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 means the diffgram element must appear at least once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName records the name of this typed table class in the
                // published type; each table's provider differs only in this value.
                attribute2.FixedValue = "ParameterDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Each table provider registers the one shared dataset schema, not a per-table
                // schema. The comparison below therefore usually finds the schema already added by
                // an earlier provider call on the same set.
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

        public partial class ParameterRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning typed table, cast once at construction. Every property reaches its column
            /// through this field instead of casting Table on each access.
            /// </summary>
            private ParameterDataTable tableParameter;

            /// <summary>
            /// Called from the table's NewRowFromBuilder. The cast succeeds because the builder
            /// belongs to a ParameterDataTable.
            /// </summary>
            internal ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameter = ((ParameterDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull handling, because FLD_NAME is the not-null key. A fresh row whose FLD_NAME
            /// was never assigned still holds DBNull, though, and reading it then throws a plain
            /// InvalidCastException.
            /// </summary>
            public string FLD_NAME {
                get {
                    return ((string)(this[this.tableParameter.FLD_NAMEColumn]));
                }
                set {
                    this[this.tableParameter.FLD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull cell fails the string cast, and the catch rewraps the error as
            /// StrongTypingException naming the column. Callers should therefore test
            /// IsFLD_VAL1Null before reading.
            /// </summary>
            public string FLD_VAL1 {
                get {
                    try {
                        return ((string)(this[this.tableParameter.FLD_VAL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL1\' in table \'Parameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.FLD_VAL1Column] = value;
                }
            }

            /// <summary>
            /// Follows the same DBNull rule as FLD_VAL1: test IsFLD_VAL2Null first or expect
            /// StrongTypingException.
            /// </summary>
            public string FLD_VAL2 {
                get {
                    try {
                        return ((string)(this[this.tableParameter.FLD_VAL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL2\' in table \'Parameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.FLD_VAL2Column] = value;
                }
            }

            public string FLD_VAL3 {
                get {
                    try {
                        return ((string)(this[this.tableParameter.FLD_VAL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL3\' in table \'Parameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.FLD_VAL3Column] = value;
                }
            }

            public string FLD_VAL4 {
                get {
                    try {
                        return ((string)(this[this.tableParameter.FLD_VAL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL4\' in table \'Parameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.FLD_VAL4Column] = value;
                }
            }

            /// <summary>
            /// FLD_VAL5 follows the same pattern, the last of the five optional value columns, none
            /// of which has a default.
            /// </summary>
            public string FLD_VAL5 {
                get {
                    try {
                        return ((string)(this[this.tableParameter.FLD_VAL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLD_VAL5\' in table \'Parameter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.FLD_VAL5Column] = value;
                }
            }

            /// <summary>
            /// Returns true when the cell holds DBNull, the only state in which the FLD_VAL1 getter
            /// throws.
            /// </summary>
            public bool IsFLD_VAL1Null() {
                return this.IsNull(this.tableParameter.FLD_VAL1Column);
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value. Storing it clears the cell, after which
            /// IsFLD_VAL1Null returns true and the getter throws.
            /// </summary>
            public void SetFLD_VAL1Null() {
                this[this.tableParameter.FLD_VAL1Column] = global::System.Convert.DBNull;
            }

            public bool IsFLD_VAL2Null() {
                return this.IsNull(this.tableParameter.FLD_VAL2Column);
            }

            public void SetFLD_VAL2Null() {
                this[this.tableParameter.FLD_VAL2Column] = global::System.Convert.DBNull;
            }

            public bool IsFLD_VAL3Null() {
                return this.IsNull(this.tableParameter.FLD_VAL3Column);
            }

            public void SetFLD_VAL3Null() {
                this[this.tableParameter.FLD_VAL3Column] = global::System.Convert.DBNull;
            }

            public bool IsFLD_VAL4Null() {
                return this.IsNull(this.tableParameter.FLD_VAL4Column);
            }

            public void SetFLD_VAL4Null() {
                this[this.tableParameter.FLD_VAL4Column] = global::System.Convert.DBNull;
            }

            public bool IsFLD_VAL5Null() {
                return this.IsNull(this.tableParameter.FLD_VAL5Column);
            }

            public void SetFLD_VAL5Null() {
                this[this.tableParameter.FLD_VAL5Column] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CountryRulesDataTable : global::System.Data.TypedTableBase<CountryRulesRow> {

            /// <summary>
            /// Cached references for the two key columns and the two optional value columns, bound
            /// by InitClass or rebound by name in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnRULE_NAME;
            private global::System.Data.DataColumn columnCNTY_CODE;
            private global::System.Data.DataColumn columnVALUE1;
            private global::System.Data.DataColumn columnVALUE2;

            /// <summary>
            /// Sets the CountryRules name the dataset looks the table up by, then builds its
            /// columns inside an initialization batch.
            /// </summary>
            public CountryRulesDataTable() {
                this.TableName = "CountryRules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Same copy rules as the Parameter table's copy constructor: table-level settings
            /// only, and settings that match the source's dataset are left to be inherited.
            /// </summary>
            internal CountryRulesDataTable(global::System.Data.DataTable table) {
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
            /// Binary deserialization restores the columns in the base, and InitVars binds the
            /// cached fields afterwards.
            /// </summary>
            protected CountryRulesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn RULE_NAMEColumn {
                get {
                    return this.columnRULE_NAME;
                }
            }

            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }

            public global::System.Data.DataColumn VALUE1Column {
                get {
                    return this.columnVALUE1;
                }
            }

            public global::System.Data.DataColumn VALUE2Column {
                get {
                    return this.columnVALUE2;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public CountryRulesRow this[int index] {
                get {
                    return ((CountryRulesRow)(this.Rows[index]));
                }
            }

            public void AddCountryRulesRow(CountryRulesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Finds a row by the composite primary key. The arguments must be in key order,
            /// RULE_NAME then CNTY_CODE, matching the column array in InitClass. Returns null when
            /// no row has both values.
            /// </summary>
            public CountryRulesRow FindByRULE_NAMECNTY_CODE(string RULE_NAME, string CNTY_CODE) {
                return ((CountryRulesRow)(this.Rows.Find(new object[] {
                            RULE_NAME, CNTY_CODE})));
            }

            /// <summary>
            /// Rebinds the clone's four column fields after the base copies the structure.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CountryRulesDataTable cln = ((CountryRulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new CountryRulesDataTable();
            }

            /// <summary>
            /// Rebinds by name. A missing column leaves its field null and breaks the matching row
            /// property.
            /// </summary>
            internal void InitVars() {
                this.columnRULE_NAME = base.Columns["RULE_NAME"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnVALUE1 = base.Columns["VALUE1"];
                this.columnVALUE2 = base.Columns["VALUE2"];
            }

            /// <summary>
            /// Four string columns. The constraint over RULE_NAME and CNTY_CODE together is the
            /// primary key, so only the pair must be unique: rows ("R","A") and ("R","B") coexist,
            /// but a second ("R","A") throws. Both key columns refuse DBNull, yet neither is unique
            /// on its own.
            /// </summary>
            private void InitClass() {
                this.columnRULE_NAME = new global::System.Data.DataColumn("RULE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRULE_NAME);
                this.columnCNTY_CODE = new global::System.Data.DataColumn("CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_CODE);
                this.columnVALUE1 = new global::System.Data.DataColumn("VALUE1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE1);
                this.columnVALUE2 = new global::System.Data.DataColumn("VALUE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRULE_NAME, this.columnCNTY_CODE}, true));
                this.columnRULE_NAME.AllowDBNull = false;
                this.columnCNTY_CODE.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row. Both key cells must be set before adding it, or the not-null
            /// rule rejects it.
            /// </summary>
            public CountryRulesRow NewCountryRulesRow() {
                return ((CountryRulesRow)(this.NewRow()));
            }

            /// <summary>
            /// Ensures rows created by this table are CountryRulesRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CountryRulesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CountryRulesRow);
            }

            public void RemoveCountryRulesRow(CountryRulesRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same table schema provider as the Parameter table's; only the fixed tableTypeName
            /// differs, and it registers the shared dataset schema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "CountryRulesDataTable";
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

        public partial class CountryRulesRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cast once at construction, used by every property to find its column.
            /// </summary>
            private CountryRulesDataTable tableCountryRules;

            internal CountryRulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCountryRules = ((CountryRulesDataTable)(this.Table));
            }

            /// <summary>
            /// Key column read without a DBNull guard. A detached row must have it set before this
            /// getter returns a value.
            /// </summary>
            public string RULE_NAME {
                get {
                    return ((string)(this[this.tableCountryRules.RULE_NAMEColumn]));
                }
                set {
                    this[this.tableCountryRules.RULE_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Second half of the composite key; it has the same unguarded read and the same
            /// not-null rule as RULE_NAME.
            /// </summary>
            public string CNTY_CODE {
                get {
                    return ((string)(this[this.tableCountryRules.CNTY_CODEColumn]));
                }
                set {
                    this[this.tableCountryRules.CNTY_CODEColumn] = value;
                }
            }

            /// <summary>
            /// VALUE1 may be DBNull. Reading it in that state throws StrongTypingException, so test
            /// IsVALUE1Null first.
            /// </summary>
            public string VALUE1 {
                get {
                    try {
                        return ((string)(this[this.tableCountryRules.VALUE1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE1\' in table \'CountryRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCountryRules.VALUE1Column] = value;
                }
            }

            /// <summary>
            /// VALUE2 follows the same optional-value rule as VALUE1.
            /// </summary>
            public string VALUE2 {
                get {
                    try {
                        return ((string)(this[this.tableCountryRules.VALUE2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE2\' in table \'CountryRules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCountryRules.VALUE2Column] = value;
                }
            }

            /// <summary>
            /// Returns true exactly when the VALUE1 getter would throw.
            /// </summary>
            public bool IsVALUE1Null() {
                return this.IsNull(this.tableCountryRules.VALUE1Column);
            }

            public void SetVALUE1Null() {
                this[this.tableCountryRules.VALUE1Column] = global::System.Convert.DBNull;
            }

            public bool IsVALUE2Null() {
                return this.IsNull(this.tableCountryRules.VALUE2Column);
            }

            /// <summary>
            /// Clears VALUE2 by storing DBNull.
            /// </summary>
            public void SetVALUE2Null() {
                this[this.tableCountryRules.VALUE2Column] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DocTabConfigDataTable : global::System.Data.TypedTableBase<DocTabConfigRow> {

            /// <summary>
            /// Cached columns: two int key columns followed by two optional strings.
            /// </summary>
            private global::System.Data.DataColumn columnCONFIG_TYPE;
            private global::System.Data.DataColumn columnZONE_NBR;
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnFIELD_LABEL;

            public DocTabConfigDataTable() {
                this.TableName = "DocTabConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor for deserialization. It copies table settings only; columns arrive
            /// later through the dataset's Merge.
            /// </summary>
            internal DocTabConfigDataTable(global::System.Data.DataTable table) {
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

            protected DocTabConfigDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn CONFIG_TYPEColumn {
                get {
                    return this.columnCONFIG_TYPE;
                }
            }

            public global::System.Data.DataColumn ZONE_NBRColumn {
                get {
                    return this.columnZONE_NBR;
                }
            }

            public global::System.Data.DataColumn FIELD_NAMEColumn {
                get {
                    return this.columnFIELD_NAME;
                }
            }

            public global::System.Data.DataColumn FIELD_LABELColumn {
                get {
                    return this.columnFIELD_LABEL;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public DocTabConfigRow this[int index] {
                get {
                    return ((DocTabConfigRow)(this.Rows[index]));
                }
            }

            public void AddDocTabConfigRow(DocTabConfigRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Finds a row by the composite int key, boxed into the object array in key order
            /// CONFIG_TYPE then ZONE_NBR. Returns null if absent.
            /// </summary>
            public DocTabConfigRow FindByCONFIG_TYPEZONE_NBR(int CONFIG_TYPE, int ZONE_NBR) {
                return ((DocTabConfigRow)(this.Rows.Find(new object[] {
                            CONFIG_TYPE, ZONE_NBR})));
            }

            /// <summary>
            /// Clone rebinds the cached columns to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                DocTabConfigDataTable cln = ((DocTabConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DocTabConfigDataTable();
            }

            /// <summary>
            /// Rebinds the four cached column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnCONFIG_TYPE = base.Columns["CONFIG_TYPE"];
                this.columnZONE_NBR = base.Columns["ZONE_NBR"];
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnFIELD_LABEL = base.Columns["FIELD_LABEL"];
            }

            /// <summary>
            /// Two int key columns and two string columns. The pair (CONFIG_TYPE, ZONE_NBR) is the
            /// primary key, so rows (1,1) and (1,2) may coexist but a second (1,1) throws. Neither
            /// key column accepts DBNull.
            /// </summary>
            private void InitClass() {
                this.columnCONFIG_TYPE = new global::System.Data.DataColumn("CONFIG_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIG_TYPE);
                this.columnZONE_NBR = new global::System.Data.DataColumn("ZONE_NBR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZONE_NBR);
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnFIELD_LABEL = new global::System.Data.DataColumn("FIELD_LABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_LABEL);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCONFIG_TYPE, this.columnZONE_NBR}, true));
                this.columnCONFIG_TYPE.AllowDBNull = false;
                this.columnZONE_NBR.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row whose int key cells are DBNull until assigned.
            /// </summary>
            public DocTabConfigRow NewDocTabConfigRow() {
                return ((DocTabConfigRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocTabConfigRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DocTabConfigRow);
            }

            public void RemoveDocTabConfigRow(DocTabConfigRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table schema provider, identical to the others apart from the DocTabConfigDataTable
            /// type name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "DocTabConfigDataTable";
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

        public partial class DocTabConfigRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private DocTabConfigDataTable tableDocTabConfig;

            internal DocTabConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocTabConfig = ((DocTabConfigDataTable)(this.Table));
            }

            /// <summary>
            /// Int getter with no guard. An unassigned key cell holds DBNull, and the unboxing cast
            /// then throws InvalidCastException.
            /// </summary>
            public int CONFIG_TYPE {
                get {
                    return ((int)(this[this.tableDocTabConfig.CONFIG_TYPEColumn]));
                }
                set {
                    this[this.tableDocTabConfig.CONFIG_TYPEColumn] = value;
                }
            }

            /// <summary>
            /// ZONE_NBR has the same unguarded int read as CONFIG_TYPE, since both key columns are
            /// declared not null.
            /// </summary>
            public int ZONE_NBR {
                get {
                    return ((int)(this[this.tableDocTabConfig.ZONE_NBRColumn]));
                }
                set {
                    this[this.tableDocTabConfig.ZONE_NBRColumn] = value;
                }
            }

            /// <summary>
            /// Optional string. A DBNull cell makes the getter throw StrongTypingException, so
            /// check IsFIELD_NAMENull first.
            /// </summary>
            public string FIELD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableDocTabConfig.FIELD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_NAME\' in table \'DocTabConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTabConfig.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// FIELD_LABEL follows the same optional rule as FIELD_NAME.
            /// </summary>
            public string FIELD_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableDocTabConfig.FIELD_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_LABEL\' in table \'DocTabConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTabConfig.FIELD_LABELColumn] = value;
                }
            }

            /// <summary>
            /// Returns true when FIELD_NAME holds DBNull, the state in which its getter throws.
            /// </summary>
            public bool IsFIELD_NAMENull() {
                return this.IsNull(this.tableDocTabConfig.FIELD_NAMEColumn);
            }

            public void SetFIELD_NAMENull() {
                this[this.tableDocTabConfig.FIELD_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsFIELD_LABELNull() {
                return this.IsNull(this.tableDocTabConfig.FIELD_LABELColumn);
            }

            /// <summary>
            /// Clears the label cell to DBNull.
            /// </summary>
            public void SetFIELD_LABELNull() {
                this[this.tableDocTabConfig.FIELD_LABELColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DocTabFieldsDataTable : global::System.Data.TypedTableBase<DocTabFieldsRow> {

            /// <summary>
            /// Cached columns: the string key, a description and two bool flags.
            /// </summary>
            private global::System.Data.DataColumn columnFIELD_NAME;
            private global::System.Data.DataColumn columnFIELD_DESC;
            private global::System.Data.DataColumn columnSHIP_FLAG;
            private global::System.Data.DataColumn columnPACK_FLAG;

            public DocTabFieldsDataTable() {
                this.TableName = "DocTabFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor: table settings only, with inherited ones left unset when they
            /// match the source dataset.
            /// </summary>
            internal DocTabFieldsDataTable(global::System.Data.DataTable table) {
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

            protected DocTabFieldsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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

            public global::System.Data.DataColumn SHIP_FLAGColumn {
                get {
                    return this.columnSHIP_FLAG;
                }
            }

            public global::System.Data.DataColumn PACK_FLAGColumn {
                get {
                    return this.columnPACK_FLAG;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public DocTabFieldsRow this[int index] {
                get {
                    return ((DocTabFieldsRow)(this.Rows[index]));
                }
            }

            public void AddDocTabFieldsRow(DocTabFieldsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the single-column primary key FIELD_NAME and returns null when no row
            /// matches.
            /// </summary>
            public DocTabFieldsRow FindByFIELD_NAME(string FIELD_NAME) {
                return ((DocTabFieldsRow)(this.Rows.Find(new object[] {
                            FIELD_NAME})));
            }

            public override global::System.Data.DataTable Clone() {
                DocTabFieldsDataTable cln = ((DocTabFieldsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DocTabFieldsDataTable();
            }

            /// <summary>
            /// Rebinds the four cached columns by name after structure changes.
            /// </summary>
            internal void InitVars() {
                this.columnFIELD_NAME = base.Columns["FIELD_NAME"];
                this.columnFIELD_DESC = base.Columns["FIELD_DESC"];
                this.columnSHIP_FLAG = base.Columns["SHIP_FLAG"];
                this.columnPACK_FLAG = base.Columns["PACK_FLAG"];
            }

            /// <summary>
            /// Two string and two bool columns. FIELD_NAME is the not-null, unique primary key. The
            /// flags allow DBNull and have no default, so a new row's flags stay DBNull until set.
            /// </summary>
            private void InitClass() {
                this.columnFIELD_NAME = new global::System.Data.DataColumn("FIELD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_NAME);
                this.columnFIELD_DESC = new global::System.Data.DataColumn("FIELD_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_DESC);
                this.columnSHIP_FLAG = new global::System.Data.DataColumn("SHIP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIP_FLAG);
                this.columnPACK_FLAG = new global::System.Data.DataColumn("PACK_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACK_FLAG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFIELD_NAME}, true));
                this.columnFIELD_NAME.AllowDBNull = false;
                this.columnFIELD_NAME.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with all four cells DBNull.
            /// </summary>
            public DocTabFieldsRow NewDocTabFieldsRow() {
                return ((DocTabFieldsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocTabFieldsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DocTabFieldsRow);
            }

            public void RemoveDocTabFieldsRow(DocTabFieldsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table schema provider, identical apart from the DocTabFieldsDataTable type name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "DocTabFieldsDataTable";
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

        public partial class DocTabFieldsRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private DocTabFieldsDataTable tableDocTabFields;

            internal DocTabFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocTabFields = ((DocTabFieldsDataTable)(this.Table));
            }

            /// <summary>
            /// Key read without a guard, relying on the not-null rule.
            /// </summary>
            public string FIELD_NAME {
                get {
                    return ((string)(this[this.tableDocTabFields.FIELD_NAMEColumn]));
                }
                set {
                    this[this.tableDocTabFields.FIELD_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional description; DBNull makes the getter throw StrongTypingException.
            /// </summary>
            public string FIELD_DESC {
                get {
                    try {
                        return ((string)(this[this.tableDocTabFields.FIELD_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_DESC\' in table \'DocTabFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTabFields.FIELD_DESCColumn] = value;
                }
            }

            /// <summary>
            /// Bool flag getter. DBNull fails the unboxing cast and becomes StrongTypingException;
            /// there is no fallback to false, so test IsSHIP_FLAGNull first.
            /// </summary>
            public bool SHIP_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableDocTabFields.SHIP_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SHIP_FLAG\' in table \'DocTabFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTabFields.SHIP_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// PACK_FLAG follows the same rule: no default, and a DBNull cell throws on read.
            /// </summary>
            public bool PACK_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableDocTabFields.PACK_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACK_FLAG\' in table \'DocTabFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTabFields.PACK_FLAGColumn] = value;
                }
            }

            public bool IsFIELD_DESCNull() {
                return this.IsNull(this.tableDocTabFields.FIELD_DESCColumn);
            }

            public void SetFIELD_DESCNull() {
                this[this.tableDocTabFields.FIELD_DESCColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when SHIP_FLAG is unset, the state in which its getter throws.
            /// </summary>
            public bool IsSHIP_FLAGNull() {
                return this.IsNull(this.tableDocTabFields.SHIP_FLAGColumn);
            }

            public void SetSHIP_FLAGNull() {
                this[this.tableDocTabFields.SHIP_FLAGColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when PACK_FLAG is unset.
            /// </summary>
            public bool IsPACK_FLAGNull() {
                return this.IsNull(this.tableDocTabFields.PACK_FLAGColumn);
            }

            public void SetPACK_FLAGNull() {
                this[this.tableDocTabFields.PACK_FLAGColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InstallUpgradeDataTable : global::System.Data.TypedTableBase<InstallUpgradeRow> {

            /// <summary>
            /// Cached references to the fifteen columns, bound by InitClass and rebound by name in
            /// InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnINSTALL_ID;
            private global::System.Data.DataColumn columnDISPLAY_NAME;
            private global::System.Data.DataColumn columnVERSION;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnPRIORITY;
            private global::System.Data.DataColumn columnACCOUNT;
            private global::System.Data.DataColumn columnMETER;
            private global::System.Data.DataColumn columnSOURCE_SYSTEM;
            private global::System.Data.DataColumn columnTYPE;
            private global::System.Data.DataColumn columnDOWNLOAD_FLAG;
            private global::System.Data.DataColumn columnHIST_FLAG;
            private global::System.Data.DataColumn columnCOUNT_VAL;
            private global::System.Data.DataColumn columnCOUNT_DATE;
            private global::System.Data.DataColumn columnREBOOT_OPTION;
            private global::System.Data.DataColumn columnCREATE_DATE;

            public InstallUpgradeDataTable() {
                this.TableName = "InstallUpgrade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor for deserialization. It copies only table-level settings, taking
            /// CaseSensitive, Locale and Namespace only where they differ from the source's
            /// dataset.
            /// </summary>
            internal InstallUpgradeDataTable(global::System.Data.DataTable table) {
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

            protected InstallUpgradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The key column reference, also used by FindByINSTALL_ID through the table's primary
            /// key.
            /// </summary>
            public global::System.Data.DataColumn INSTALL_IDColumn {
                get {
                    return this.columnINSTALL_ID;
                }
            }

            public global::System.Data.DataColumn DISPLAY_NAMEColumn {
                get {
                    return this.columnDISPLAY_NAME;
                }
            }

            public global::System.Data.DataColumn VERSIONColumn {
                get {
                    return this.columnVERSION;
                }
            }

            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }

            public global::System.Data.DataColumn PRIORITYColumn {
                get {
                    return this.columnPRIORITY;
                }
            }

            public global::System.Data.DataColumn ACCOUNTColumn {
                get {
                    return this.columnACCOUNT;
                }
            }

            public global::System.Data.DataColumn METERColumn {
                get {
                    return this.columnMETER;
                }
            }

            public global::System.Data.DataColumn SOURCE_SYSTEMColumn {
                get {
                    return this.columnSOURCE_SYSTEM;
                }
            }

            public global::System.Data.DataColumn TYPEColumn {
                get {
                    return this.columnTYPE;
                }
            }

            public global::System.Data.DataColumn DOWNLOAD_FLAGColumn {
                get {
                    return this.columnDOWNLOAD_FLAG;
                }
            }

            public global::System.Data.DataColumn HIST_FLAGColumn {
                get {
                    return this.columnHIST_FLAG;
                }
            }

            public global::System.Data.DataColumn COUNT_VALColumn {
                get {
                    return this.columnCOUNT_VAL;
                }
            }

            public global::System.Data.DataColumn COUNT_DATEColumn {
                get {
                    return this.columnCOUNT_DATE;
                }
            }

            public global::System.Data.DataColumn REBOOT_OPTIONColumn {
                get {
                    return this.columnREBOOT_OPTION;
                }
            }

            public global::System.Data.DataColumn CREATE_DATEColumn {
                get {
                    return this.columnCREATE_DATE;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public InstallUpgradeRow this[int index] {
                get {
                    return ((InstallUpgradeRow)(this.Rows[index]));
                }
            }

            public void AddInstallUpgradeRow(InstallUpgradeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the single-column primary key INSTALL_ID and returns null when no row
            /// matches.
            /// </summary>
            public InstallUpgradeRow FindByINSTALL_ID(string INSTALL_ID) {
                return ((InstallUpgradeRow)(this.Rows.Find(new object[] {
                            INSTALL_ID})));
            }

            /// <summary>
            /// Rebinds all fifteen cached columns on the clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                InstallUpgradeDataTable cln = ((InstallUpgradeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new InstallUpgradeDataTable();
            }

            /// <summary>
            /// Rebinds each column by name. Any column missing from the current schema leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                this.columnINSTALL_ID = base.Columns["INSTALL_ID"];
                this.columnDISPLAY_NAME = base.Columns["DISPLAY_NAME"];
                this.columnVERSION = base.Columns["VERSION"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnPRIORITY = base.Columns["PRIORITY"];
                this.columnACCOUNT = base.Columns["ACCOUNT"];
                this.columnMETER = base.Columns["METER"];
                this.columnSOURCE_SYSTEM = base.Columns["SOURCE_SYSTEM"];
                this.columnTYPE = base.Columns["TYPE"];
                this.columnDOWNLOAD_FLAG = base.Columns["DOWNLOAD_FLAG"];
                this.columnHIST_FLAG = base.Columns["HIST_FLAG"];
                this.columnCOUNT_VAL = base.Columns["COUNT_VAL"];
                this.columnCOUNT_DATE = base.Columns["COUNT_DATE"];
                this.columnREBOOT_OPTION = base.Columns["REBOOT_OPTION"];
                this.columnCREATE_DATE = base.Columns["CREATE_DATE"];
            }

            /// <summary>
            /// Mostly string columns, with PRIORITY and COUNT_VAL as int, COUNT_DATE and
            /// CREATE_DATE as DateTime, and two bool flags. INSTALL_ID is the unique, not-null
            /// primary key.
            /// </summary>
            private void InitClass() {
                this.columnINSTALL_ID = new global::System.Data.DataColumn("INSTALL_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSTALL_ID);
                this.columnDISPLAY_NAME = new global::System.Data.DataColumn("DISPLAY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDISPLAY_NAME);
                this.columnVERSION = new global::System.Data.DataColumn("VERSION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVERSION);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnPRIORITY = new global::System.Data.DataColumn("PRIORITY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIORITY);
                this.columnACCOUNT = new global::System.Data.DataColumn("ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCOUNT);
                this.columnMETER = new global::System.Data.DataColumn("METER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETER);
                this.columnSOURCE_SYSTEM = new global::System.Data.DataColumn("SOURCE_SYSTEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOURCE_SYSTEM);
                this.columnTYPE = new global::System.Data.DataColumn("TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPE);
                this.columnDOWNLOAD_FLAG = new global::System.Data.DataColumn("DOWNLOAD_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOWNLOAD_FLAG);
                this.columnHIST_FLAG = new global::System.Data.DataColumn("HIST_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHIST_FLAG);
                this.columnCOUNT_VAL = new global::System.Data.DataColumn("COUNT_VAL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNT_VAL);
                this.columnCOUNT_DATE = new global::System.Data.DataColumn("COUNT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNT_DATE);
                this.columnREBOOT_OPTION = new global::System.Data.DataColumn("REBOOT_OPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREBOOT_OPTION);
                this.columnCREATE_DATE = new global::System.Data.DataColumn("CREATE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATE_DATE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnINSTALL_ID}, true));
                this.columnINSTALL_ID.AllowDBNull = false;
                this.columnINSTALL_ID.Unique = true;
                // The two flags refuse DBNull and default to false, so a new row already holds
                // false and these columns never need a null check.
                this.columnDOWNLOAD_FLAG.AllowDBNull = false;
                this.columnDOWNLOAD_FLAG.DefaultValue = false;
                this.columnHIST_FLAG.AllowDBNull = false;
                this.columnHIST_FLAG.DefaultValue = false;
            }

            /// <summary>
            /// Returns a detached row whose flags are already false and whose other cells are
            /// DBNull.
            /// </summary>
            public InstallUpgradeRow NewInstallUpgradeRow() {
                return ((InstallUpgradeRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InstallUpgradeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(InstallUpgradeRow);
            }

            public void RemoveInstallUpgradeRow(InstallUpgradeRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table schema provider, identical apart from the InstallUpgradeDataTable type name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "InstallUpgradeDataTable";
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

        public partial class InstallUpgradeRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private InstallUpgradeDataTable tableInstallUpgrade;

            internal InstallUpgradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInstallUpgrade = ((InstallUpgradeDataTable)(this.Table));
            }

            /// <summary>
            /// Key read with no guard, relying on the not-null rule.
            /// </summary>
            public string INSTALL_ID {
                get {
                    return ((string)(this[this.tableInstallUpgrade.INSTALL_IDColumn]));
                }
                set {
                    this[this.tableInstallUpgrade.INSTALL_IDColumn] = value;
                }
            }

            /// <summary>
            /// Optional string. DBNull makes the getter throw StrongTypingException, and
            /// IsDISPLAY_NAMENull detects that state.
            /// </summary>
            public string DISPLAY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.DISPLAY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DISPLAY_NAME\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.DISPLAY_NAMEColumn] = value;
                }
            }

            public string VERSION {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.VERSIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VERSION\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.VERSIONColumn] = value;
                }
            }

            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.DESCRIPTIONColumn] = value;
                }
            }

            /// <summary>
            /// PRIORITY is an int that may be DBNull. Since the getter cannot return a missing
            /// value, it throws StrongTypingException, and IsPRIORITYNull is how callers detect the
            /// missing case.
            /// </summary>
            public int PRIORITY {
                get {
                    try {
                        return ((int)(this[this.tableInstallUpgrade.PRIORITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRIORITY\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.PRIORITYColumn] = value;
                }
            }

            public string ACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.ACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACCOUNT\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.ACCOUNTColumn] = value;
                }
            }

            public string METER {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.METERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'METER\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.METERColumn] = value;
                }
            }

            public string SOURCE_SYSTEM {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.SOURCE_SYSTEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOURCE_SYSTEM\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.SOURCE_SYSTEMColumn] = value;
                }
            }

            public string TYPE {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPE\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.TYPEColumn] = value;
                }
            }

            /// <summary>
            /// No guard is needed because the column is not nullable and defaults to false.
            /// </summary>
            public bool DOWNLOAD_FLAG {
                get {
                    return ((bool)(this[this.tableInstallUpgrade.DOWNLOAD_FLAGColumn]));
                }
                set {
                    this[this.tableInstallUpgrade.DOWNLOAD_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// HIST_FLAG is guaranteed a value the same way, through its false default and not-null
            /// rule.
            /// </summary>
            public bool HIST_FLAG {
                get {
                    return ((bool)(this[this.tableInstallUpgrade.HIST_FLAGColumn]));
                }
                set {
                    this[this.tableInstallUpgrade.HIST_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Optional int counter; reading it while DBNull throws StrongTypingException.
            /// </summary>
            public int COUNT_VAL {
                get {
                    try {
                        return ((int)(this[this.tableInstallUpgrade.COUNT_VALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT_VAL\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.COUNT_VALColumn] = value;
                }
            }

            /// <summary>
            /// Optional DateTime. An unset cell throws StrongTypingException rather than returning
            /// a default date.
            /// </summary>
            public global::System.DateTime COUNT_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInstallUpgrade.COUNT_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT_DATE\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.COUNT_DATEColumn] = value;
                }
            }

            public string REBOOT_OPTION {
                get {
                    try {
                        return ((string)(this[this.tableInstallUpgrade.REBOOT_OPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REBOOT_OPTION\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.REBOOT_OPTIONColumn] = value;
                }
            }

            /// <summary>
            /// CREATE_DATE follows the same rule: a DBNull cell throws, with no default
            /// substituted.
            /// </summary>
            public global::System.DateTime CREATE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInstallUpgrade.CREATE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATE_DATE\' in table \'InstallUpgrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstallUpgrade.CREATE_DATEColumn] = value;
                }
            }

            public bool IsDISPLAY_NAMENull() {
                return this.IsNull(this.tableInstallUpgrade.DISPLAY_NAMEColumn);
            }

            public void SetDISPLAY_NAMENull() {
                this[this.tableInstallUpgrade.DISPLAY_NAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsVERSIONNull() {
                return this.IsNull(this.tableInstallUpgrade.VERSIONColumn);
            }

            public void SetVERSIONNull() {
                this[this.tableInstallUpgrade.VERSIONColumn] = global::System.Convert.DBNull;
            }

            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableInstallUpgrade.DESCRIPTIONColumn);
            }

            public void SetDESCRIPTIONNull() {
                this[this.tableInstallUpgrade.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when PRIORITY holds DBNull.
            /// </summary>
            public bool IsPRIORITYNull() {
                return this.IsNull(this.tableInstallUpgrade.PRIORITYColumn);
            }

            public void SetPRIORITYNull() {
                this[this.tableInstallUpgrade.PRIORITYColumn] = global::System.Convert.DBNull;
            }

            public bool IsACCOUNTNull() {
                return this.IsNull(this.tableInstallUpgrade.ACCOUNTColumn);
            }

            public void SetACCOUNTNull() {
                this[this.tableInstallUpgrade.ACCOUNTColumn] = global::System.Convert.DBNull;
            }

            public bool IsMETERNull() {
                return this.IsNull(this.tableInstallUpgrade.METERColumn);
            }

            public void SetMETERNull() {
                this[this.tableInstallUpgrade.METERColumn] = global::System.Convert.DBNull;
            }

            public bool IsSOURCE_SYSTEMNull() {
                return this.IsNull(this.tableInstallUpgrade.SOURCE_SYSTEMColumn);
            }

            public void SetSOURCE_SYSTEMNull() {
                this[this.tableInstallUpgrade.SOURCE_SYSTEMColumn] = global::System.Convert.DBNull;
            }

            public bool IsTYPENull() {
                return this.IsNull(this.tableInstallUpgrade.TYPEColumn);
            }

            public void SetTYPENull() {
                this[this.tableInstallUpgrade.TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsCOUNT_VALNull() {
                return this.IsNull(this.tableInstallUpgrade.COUNT_VALColumn);
            }

            public void SetCOUNT_VALNull() {
                this[this.tableInstallUpgrade.COUNT_VALColumn] = global::System.Convert.DBNull;
            }

            public bool IsCOUNT_DATENull() {
                return this.IsNull(this.tableInstallUpgrade.COUNT_DATEColumn);
            }

            public void SetCOUNT_DATENull() {
                this[this.tableInstallUpgrade.COUNT_DATEColumn] = global::System.Convert.DBNull;
            }

            public bool IsREBOOT_OPTIONNull() {
                return this.IsNull(this.tableInstallUpgrade.REBOOT_OPTIONColumn);
            }

            public void SetREBOOT_OPTIONNull() {
                this[this.tableInstallUpgrade.REBOOT_OPTIONColumn] = global::System.Convert.DBNull;
            }

            public bool IsCREATE_DATENull() {
                return this.IsNull(this.tableInstallUpgrade.CREATE_DATEColumn);
            }

            /// <summary>
            /// Clears CREATE_DATE to DBNull, after which IsCREATE_DATENull returns true.
            /// </summary>
            public void SetCREATE_DATENull() {
                this[this.tableInstallUpgrade.CREATE_DATEColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LabelsDataTable : global::System.Data.TypedTableBase<LabelsRow> {

            /// <summary>
            /// Cached columns: the COMP_NAME key and three optional strings.
            /// </summary>
            private global::System.Data.DataColumn columnCOMP_NAME;
            private global::System.Data.DataColumn columnLABEL_TYPE;
            private global::System.Data.DataColumn columnPRI_GROUP;
            private global::System.Data.DataColumn columnDESCRIP;

            public LabelsDataTable() {
                this.TableName = "Labels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor for deserialization, copying table settings only.
            /// </summary>
            internal LabelsDataTable(global::System.Data.DataTable table) {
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

            protected LabelsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn COMP_NAMEColumn {
                get {
                    return this.columnCOMP_NAME;
                }
            }

            public global::System.Data.DataColumn LABEL_TYPEColumn {
                get {
                    return this.columnLABEL_TYPE;
                }
            }

            public global::System.Data.DataColumn PRI_GROUPColumn {
                get {
                    return this.columnPRI_GROUP;
                }
            }

            public global::System.Data.DataColumn DESCRIPColumn {
                get {
                    return this.columnDESCRIP;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public LabelsRow this[int index] {
                get {
                    return ((LabelsRow)(this.Rows[index]));
                }
            }

            public void AddLabelsRow(LabelsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the primary key COMP_NAME and returns null when absent.
            /// </summary>
            public LabelsRow FindByCOMP_NAME(string COMP_NAME) {
                return ((LabelsRow)(this.Rows.Find(new object[] {
                            COMP_NAME})));
            }

            public override global::System.Data.DataTable Clone() {
                LabelsDataTable cln = ((LabelsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new LabelsDataTable();
            }

            /// <summary>
            /// Rebinds the four cached columns by name.
            /// </summary>
            internal void InitVars() {
                this.columnCOMP_NAME = base.Columns["COMP_NAME"];
                this.columnLABEL_TYPE = base.Columns["LABEL_TYPE"];
                this.columnPRI_GROUP = base.Columns["PRI_GROUP"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }

            /// <summary>
            /// Four string columns. COMP_NAME is the not-null, unique primary key, and the others
            /// accept DBNull.
            /// </summary>
            private void InitClass() {
                this.columnCOMP_NAME = new global::System.Data.DataColumn("COMP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NAME);
                this.columnLABEL_TYPE = new global::System.Data.DataColumn("LABEL_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLABEL_TYPE);
                this.columnPRI_GROUP = new global::System.Data.DataColumn("PRI_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRI_GROUP);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCOMP_NAME}, true));
                this.columnCOMP_NAME.AllowDBNull = false;
                this.columnCOMP_NAME.Unique = true;
            }

            public LabelsRow NewLabelsRow() {
                return ((LabelsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LabelsRow);
            }

            public void RemoveLabelsRow(LabelsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table schema provider, identical apart from the LabelsDataTable type name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "LabelsDataTable";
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

        public partial class LabelsRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private LabelsDataTable tableLabels;

            internal LabelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLabels = ((LabelsDataTable)(this.Table));
            }

            /// <summary>
            /// Key read with no guard, relying on the not-null rule.
            /// </summary>
            public string COMP_NAME {
                get {
                    return ((string)(this[this.tableLabels.COMP_NAMEColumn]));
                }
                set {
                    this[this.tableLabels.COMP_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// Optional string. DBNull makes the getter throw StrongTypingException, so test
            /// IsLABEL_TYPENull first.
            /// </summary>
            public string LABEL_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableLabels.LABEL_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LABEL_TYPE\' in table \'Labels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLabels.LABEL_TYPEColumn] = value;
                }
            }

            public string PRI_GROUP {
                get {
                    try {
                        return ((string)(this[this.tableLabels.PRI_GROUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRI_GROUP\' in table \'Labels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLabels.PRI_GROUPColumn] = value;
                }
            }

            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableLabels.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'Labels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLabels.DESCRIPColumn] = value;
                }
            }

            /// <summary>
            /// Returns true when LABEL_TYPE holds DBNull.
            /// </summary>
            public bool IsLABEL_TYPENull() {
                return this.IsNull(this.tableLabels.LABEL_TYPEColumn);
            }

            public void SetLABEL_TYPENull() {
                this[this.tableLabels.LABEL_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsPRI_GROUPNull() {
                return this.IsNull(this.tableLabels.PRI_GROUPColumn);
            }

            public void SetPRI_GROUPNull() {
                this[this.tableLabels.PRI_GROUPColumn] = global::System.Convert.DBNull;
            }

            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableLabels.DESCRIPColumn);
            }

            public void SetDESCRIPNull() {
                this[this.tableLabels.DESCRIPColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ShipDocumentsDataTable : global::System.Data.TypedTableBase<ShipDocumentsRow> {

            /// <summary>
            /// Cached columns: the DOC_NAME key, a description, a copy count, a print flag and a
            /// printer name.
            /// </summary>
            private global::System.Data.DataColumn columnDOC_NAME;
            private global::System.Data.DataColumn columnDOC_DESC;
            private global::System.Data.DataColumn columnNBR_COPIES;
            private global::System.Data.DataColumn columnPRINT_FLAG;
            private global::System.Data.DataColumn columnPRINTER_NAME;

            public ShipDocumentsDataTable() {
                this.TableName = "ShipDocuments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor for deserialization, copying table settings only.
            /// </summary>
            internal ShipDocumentsDataTable(global::System.Data.DataTable table) {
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

            protected ShipDocumentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn DOC_NAMEColumn {
                get {
                    return this.columnDOC_NAME;
                }
            }

            public global::System.Data.DataColumn DOC_DESCColumn {
                get {
                    return this.columnDOC_DESC;
                }
            }

            public global::System.Data.DataColumn NBR_COPIESColumn {
                get {
                    return this.columnNBR_COPIES;
                }
            }

            public global::System.Data.DataColumn PRINT_FLAGColumn {
                get {
                    return this.columnPRINT_FLAG;
                }
            }

            public global::System.Data.DataColumn PRINTER_NAMEColumn {
                get {
                    return this.columnPRINTER_NAME;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ShipDocumentsRow this[int index] {
                get {
                    return ((ShipDocumentsRow)(this.Rows[index]));
                }
            }

            public void AddShipDocumentsRow(ShipDocumentsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the primary key DOC_NAME and returns null when no row matches.
            /// </summary>
            public ShipDocumentsRow FindByDOC_NAME(string DOC_NAME) {
                return ((ShipDocumentsRow)(this.Rows.Find(new object[] {
                            DOC_NAME})));
            }

            public override global::System.Data.DataTable Clone() {
                ShipDocumentsDataTable cln = ((ShipDocumentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ShipDocumentsDataTable();
            }

            /// <summary>
            /// Rebinds the five cached columns by name.
            /// </summary>
            internal void InitVars() {
                this.columnDOC_NAME = base.Columns["DOC_NAME"];
                this.columnDOC_DESC = base.Columns["DOC_DESC"];
                this.columnNBR_COPIES = base.Columns["NBR_COPIES"];
                this.columnPRINT_FLAG = base.Columns["PRINT_FLAG"];
                this.columnPRINTER_NAME = base.Columns["PRINTER_NAME"];
            }

            /// <summary>
            /// DOC_NAME is the not-null, unique primary key. NBR_COPIES is int and PRINT_FLAG is
            /// bool; both accept DBNull with no default, so a new row leaves them unset.
            /// </summary>
            private void InitClass() {
                this.columnDOC_NAME = new global::System.Data.DataColumn("DOC_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_NAME);
                this.columnDOC_DESC = new global::System.Data.DataColumn("DOC_DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOC_DESC);
                this.columnNBR_COPIES = new global::System.Data.DataColumn("NBR_COPIES", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNBR_COPIES);
                this.columnPRINT_FLAG = new global::System.Data.DataColumn("PRINT_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_FLAG);
                this.columnPRINTER_NAME = new global::System.Data.DataColumn("PRINTER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINTER_NAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDOC_NAME}, true));
                this.columnDOC_NAME.AllowDBNull = false;
                this.columnDOC_NAME.Unique = true;
            }

            public ShipDocumentsRow NewShipDocumentsRow() {
                return ((ShipDocumentsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShipDocumentsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ShipDocumentsRow);
            }

            public void RemoveShipDocumentsRow(ShipDocumentsRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table schema provider, identical apart from the ShipDocumentsDataTable type name.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SetupDataSet ds = new SetupDataSet();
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
                attribute2.FixedValue = "ShipDocumentsDataTable";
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

        public partial class ShipDocumentsRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private ShipDocumentsDataTable tableShipDocuments;

            internal ShipDocumentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShipDocuments = ((ShipDocumentsDataTable)(this.Table));
            }

            /// <summary>
            /// Key read with no guard, relying on the not-null rule.
            /// </summary>
            public string DOC_NAME {
                get {
                    return ((string)(this[this.tableShipDocuments.DOC_NAMEColumn]));
                }
                set {
                    this[this.tableShipDocuments.DOC_NAMEColumn] = value;
                }
            }

            public string DOC_DESC {
                get {
                    try {
                        return ((string)(this[this.tableShipDocuments.DOC_DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOC_DESC\' in table \'ShipDocuments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDocuments.DOC_DESCColumn] = value;
                }
            }

            /// <summary>
            /// Optional int. Reading an unset copy count throws StrongTypingException instead of
            /// returning zero, so check IsNBR_COPIESNull first.
            /// </summary>
            public int NBR_COPIES {
                get {
                    try {
                        return ((int)(this[this.tableShipDocuments.NBR_COPIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NBR_COPIES\' in table \'ShipDocuments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDocuments.NBR_COPIESColumn] = value;
                }
            }

            /// <summary>
            /// Optional bool with no default. DBNull throws StrongTypingException rather than
            /// reading as false.
            /// </summary>
            public bool PRINT_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableShipDocuments.PRINT_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRINT_FLAG\' in table \'ShipDocuments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDocuments.PRINT_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Optional printer name; it follows the same DBNull rule as the other optional
            /// strings.
            /// </summary>
            public string PRINTER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableShipDocuments.PRINTER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRINTER_NAME\' in table \'ShipDocuments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShipDocuments.PRINTER_NAMEColumn] = value;
                }
            }

            public bool IsDOC_DESCNull() {
                return this.IsNull(this.tableShipDocuments.DOC_DESCColumn);
            }

            public void SetDOC_DESCNull() {
                this[this.tableShipDocuments.DOC_DESCColumn] = global::System.Convert.DBNull;
            }

            public bool IsNBR_COPIESNull() {
                return this.IsNull(this.tableShipDocuments.NBR_COPIESColumn);
            }

            public void SetNBR_COPIESNull() {
                this[this.tableShipDocuments.NBR_COPIESColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when PRINT_FLAG is unset, the state in which its getter throws.
            /// </summary>
            public bool IsPRINT_FLAGNull() {
                return this.IsNull(this.tableShipDocuments.PRINT_FLAGColumn);
            }

            public void SetPRINT_FLAGNull() {
                this[this.tableShipDocuments.PRINT_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsPRINTER_NAMENull() {
                return this.IsNull(this.tableShipDocuments.PRINTER_NAMEColumn);
            }

            /// <summary>
            /// Clears PRINTER_NAME to DBNull, after which IsPRINTER_NAMENull returns true.
            /// </summary>
            public void SetPRINTER_NAMENull() {
                this[this.tableShipDocuments.PRINTER_NAMEColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
