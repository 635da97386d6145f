/*
 * UtilityDataSet is a typed in-memory DataSet of ten fixed tables. Each table has a typed table
 * class that declares its columns and keys, and a typed row class with one accessor per column.
 * The public constructor builds the whole schema through InitClass. The deserialization
 * constructor and ReadXmlSerializable instead rebuild the tables from an incoming schema: they
 * wrap each known table name in its typed class and merge columns and data into it. Every typed
 * class caches its tables or columns in fields, so every path that can replace tables ends with
 * InitVars to rebind them, and SchemaChanged does the same after a table is removed.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {


    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("UtilityDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class UtilityDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached typed reference to the BackgroundLog table. InitClass sets it on construction and
        /// InitVars rereads it; it becomes null when no table of that name is present.
        /// </summary>
        private BackgroundLogDataTable tableBackgroundLog;

        /// <summary>
        /// Reference to METERACCOUNT, whose rows are keyed by the pair ACCT and METER. Like every
        /// table field here, it is refreshed by InitVars.
        /// </summary>
        private METERACCOUNTDataTable tableMETERACCOUNT;

        /// <summary>
        /// Reference to the Meter table. It shares the ACCT and METER key with METERACCOUNT but has
        /// many more flag columns; no relation links the two tables.
        /// </summary>
        private MeterDataTable tableMeter;

        /// <summary>
        /// Reference to MessageDatabase, which is keyed by REF_ENT, REF_MESS and LANG together.
        /// </summary>
        private MessageDatabaseDataTable tableMessageDatabase;

        /// <summary>
        /// Reference to MessageLanguage, which is keyed by CodeID. Its partial class adds
        /// description lookups and extra add helpers.
        /// </summary>
        private MessageLanguageDataTable tableMessageLanguage;

        /// <summary>
        /// Reference to MesLangEnglish, which is keyed by REF_ENT and REF_MESS.
        /// </summary>
        private MesLangEnglishDataTable tableMesLangEnglish;

        /// <summary>
        /// Reference to MesLangEnglishRefEnt, a one-column table whose REF_ENT values must be
        /// unique.
        /// </summary>
        private MesLangEnglishRefEntDataTable tableMesLangEnglishRefEnt;

        /// <summary>
        /// Reference to MesLangRefEnt. It is built the same way as MesLangEnglishRefEnt but is a
        /// separate table.
        /// </summary>
        private MesLangRefEntDataTable tableMesLangRefEnt;

        /// <summary>
        /// Reference to Migration, which is keyed by the integer MIGRATION_ID.
        /// </summary>
        private MigrationDataTable tableMigration;

        /// <summary>
        /// Reference to PendingEula, the only table here without a key, so it accepts duplicate
        /// rows.
        /// </summary>
        private PendingEulaDataTable tablePendingEula;

        /// <summary>
        /// Starts as IncludeSchema. InitClass assigns the same value again, and Clone copies the
        /// current value to the clone.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket schema creation, so the base set defers its initialization
        /// work until all ten tables are in place.
        /// </summary>
        public UtilityDataSet() {
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so adding the ten tables never reaches
            // it. From then on it reacts when tables or relations are removed.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Runs when a serialized UtilityDataSet is restored. Passing false tells the base not to
        /// build the schema itself, because this constructor chooses between binary and XML
        /// handling below.
        /// </summary>
        protected UtilityDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case, the typed tables have already been restored through their own
            // serialization constructors, which call their InitVars. So only this set's fields are
            // rebound, with initTable false, and the constructor returns before the XML path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path needs an XmlSchema entry in the serialized data; GetValue throws if the
            // entry is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // In IncludeSchema mode the stored schema decides the columns. It is parsed into a
            // plain DataSet first, which then serves only as a template.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A throwaway DataSet receives the schema. Its tables supply the names and
                // settings for the typed tables created below.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each known name is checked separately. A schema that lacks a table leaves that
                // table out and its field null after InitVars; for example, a schema holding only
                // Meter yields a set with a single table.
                if ((ds.Tables["BackgroundLog"] != null)) {
                    // The internal constructor copies only table-level settings, not columns. The
                    // columns arrive through the Merge call further down.
                    base.Tables.Add(new BackgroundLogDataTable(ds.Tables["BackgroundLog"]));
                }
                if ((ds.Tables["METERACCOUNT"] != null)) {
                    base.Tables.Add(new METERACCOUNTDataTable(ds.Tables["METERACCOUNT"]));
                }
                if ((ds.Tables["Meter"] != null)) {
                    base.Tables.Add(new MeterDataTable(ds.Tables["Meter"]));
                }
                if ((ds.Tables["MessageDatabase"] != null)) {
                    base.Tables.Add(new MessageDatabaseDataTable(ds.Tables["MessageDatabase"]));
                }
                if ((ds.Tables["MessageLanguage"] != null)) {
                    base.Tables.Add(new MessageLanguageDataTable(ds.Tables["MessageLanguage"]));
                }
                if ((ds.Tables["MesLangEnglish"] != null)) {
                    base.Tables.Add(new MesLangEnglishDataTable(ds.Tables["MesLangEnglish"]));
                }
                if ((ds.Tables["MesLangEnglishRefEnt"] != null)) {
                    base.Tables.Add(new MesLangEnglishRefEntDataTable(ds.Tables["MesLangEnglishRefEnt"]));
                }
                if ((ds.Tables["MesLangRefEnt"] != null)) {
                    base.Tables.Add(new MesLangRefEntDataTable(ds.Tables["MesLangRefEnt"]));
                }
                if ((ds.Tables["Migration"] != null)) {
                    base.Tables.Add(new MigrationDataTable(ds.Tables["Migration"]));
                }
                if ((ds.Tables["PendingEula"] != null)) {
                    base.Tables.Add(new PendingEulaDataTable(ds.Tables["PendingEula"]));
                }
                // Set-level names and settings are copied before merging, so the merge compares
                // keys with the same case sensitivity and locale as the incoming set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints follows the stored schema here instead of the true that
                // InitClass would assign.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add adds the template's columns and constraints
                // to the still-empty typed tables. preserveChanges false lets incoming values win.
                // The template holds no rows yet, so only schema is transferred at this point.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Rebinds the set fields and, with initTable true, each table's column fields, now
                // that Merge has created the columns.
                this.InitVars();
            }
            else {
                // In ExcludeSchema mode the schema is read straight into this set, without a
                // template.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after one of the schema branches has created the tables they
            // belong to.
            this.GetSerializationData(info, context);
            // The handlers are attached last, so the table additions above never reach
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up. After a removal it is correct
        /// only once SchemaChanged has run InitVars. The property is hidden from property browsers.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BackgroundLogDataTable BackgroundLog {
            get {
                return this.tableBackgroundLog;
            }
        }

        /// <summary>
        /// Null when the set was rebuilt from a schema that had no METERACCOUNT table.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public METERACCOUNTDataTable METERACCOUNT {
            get {
                return this.tableMETERACCOUNT;
            }
        }

        /// <summary>
        /// Gives the Meter table. It is null under the same conditions as the other table
        /// properties.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MeterDataTable Meter {
            get {
                return this.tableMeter;
            }
        }

        /// <summary>
        /// Exposes MessageDatabase. Content visibility tells designer serialization to handle the
        /// table's contents rather than the reference itself.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MessageDatabaseDataTable MessageDatabase {
            get {
                return this.tableMessageDatabase;
            }
        }

        /// <summary>
        /// Exposes MessageLanguage, the table that also carries FindByDescription,
        /// FindDescriptionForCode and the extra add helpers.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MessageLanguageDataTable MessageLanguage {
            get {
                return this.tableMessageLanguage;
            }
        }

        /// <summary>
        /// Exposes MesLangEnglish, or null after the table was removed or left out of a rebuilt
        /// schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MesLangEnglishDataTable MesLangEnglish {
            get {
                return this.tableMesLangEnglish;
            }
        }

        /// <summary>
        /// Exposes MesLangEnglishRefEnt. The field behind it is rebound whenever InitVars runs.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MesLangEnglishRefEntDataTable MesLangEnglishRefEnt {
            get {
                return this.tableMesLangEnglishRefEnt;
            }
        }

        /// <summary>
        /// Exposes MesLangRefEnt, which is distinct from MesLangEnglishRefEnt even though both have
        /// the same single REF_ENT column.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MesLangRefEntDataTable MesLangRefEnt {
            get {
                return this.tableMesLangRefEnt;
            }
        }

        /// <summary>
        /// Exposes Migration, the table keyed by the integer MIGRATION_ID.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MigrationDataTable Migration {
            get {
                return this.tableMigration;
            }
        }

        /// <summary>
        /// Exposes PendingEula, the keyless table.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PendingEulaDataTable PendingEula {
            get {
                return this.tablePendingEula;
            }
        }

        /// <summary>
        /// Backed by a plain field so Clone can carry the chosen mode over to the copy. The
        /// property is visible to property browsers, unlike the table properties.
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
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same collection.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: it returns the base collection and is hidden only from designer
        /// serialization. InitClass adds no relations, so the collection starts empty.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Builds the fixed schema the same way as the public constructor, but does not attach
        /// SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The clone's fields still have to be bound to the clone's own tables. InitVars runs on it
        /// before it is returned, so its properties give its tables and not stale references.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            UtilityDataSet cln = ((UtilityDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops designer code from persisting the Tables collection, whose content
        /// InitClass recreates anyway.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as for Tables: the Relations collection is kept out of designer serialization.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Called when the set is read through IXmlSerializable. Reset empties the set first, so
        /// the typed tables added below do not collide with the ones InitClass created.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The reader's full XML, schema and data alike, goes into the template set.
                ds.ReadXml(reader);
                // A table is wrapped only when the XML contains it; absent tables stay out of this
                // set.
                if ((ds.Tables["BackgroundLog"] != null)) {
                    base.Tables.Add(new BackgroundLogDataTable(ds.Tables["BackgroundLog"]));
                }
                if ((ds.Tables["METERACCOUNT"] != null)) {
                    base.Tables.Add(new METERACCOUNTDataTable(ds.Tables["METERACCOUNT"]));
                }
                if ((ds.Tables["Meter"] != null)) {
                    base.Tables.Add(new MeterDataTable(ds.Tables["Meter"]));
                }
                if ((ds.Tables["MessageDatabase"] != null)) {
                    base.Tables.Add(new MessageDatabaseDataTable(ds.Tables["MessageDatabase"]));
                }
                if ((ds.Tables["MessageLanguage"] != null)) {
                    base.Tables.Add(new MessageLanguageDataTable(ds.Tables["MessageLanguage"]));
                }
                if ((ds.Tables["MesLangEnglish"] != null)) {
                    base.Tables.Add(new MesLangEnglishDataTable(ds.Tables["MesLangEnglish"]));
                }
                if ((ds.Tables["MesLangEnglishRefEnt"] != null)) {
                    base.Tables.Add(new MesLangEnglishRefEntDataTable(ds.Tables["MesLangEnglishRefEnt"]));
                }
                if ((ds.Tables["MesLangRefEnt"] != null)) {
                    base.Tables.Add(new MesLangRefEntDataTable(ds.Tables["MesLangRefEnt"]));
                }
                if ((ds.Tables["Migration"] != null)) {
                    base.Tables.Add(new MigrationDataTable(ds.Tables["Migration"]));
                }
                if ((ds.Tables["PendingEula"] != null)) {
                    base.Tables.Add(new PendingEulaDataTable(ds.Tables["PendingEula"]));
                }
                // As in the deserialization constructor, set-level settings are taken over before
                // Merge runs with them.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here the template already holds rows, so Merge brings in both the columns and
                // the data.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // In ExcludeSchema mode the data is read into the existing typed tables built by
                // the constructor, and the fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the set's schema through memory: WriteXmlSchema writes it, the stream is
        /// rewound to the start, and the bytes are parsed back as an XmlSchema object. Without the
        /// Position reset, the reader would start at the end of the stream and find nothing.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// For each of the ten names, reads the table from Tables and casts it to its typed class.
        /// A missing table gives null and skips the column rebinding. A table of that name that is
        /// not the typed class makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The lookup is by name, so a table renamed after creation is no longer found and its
            // field becomes null.
            this.tableBackgroundLog = ((BackgroundLogDataTable)(base.Tables["BackgroundLog"]));
            // When initTable is false, as in binary deserialization, column fields keep whatever
            // the table's own constructor set.
            if ((initTable == true)) {
                if ((this.tableBackgroundLog != null)) {
                    this.tableBackgroundLog.InitVars();
                }
            }
            // Same step for METERACCOUNT. Its column rebinding is guarded by the null check, so a
            // set without this table passes on to the next one.
            this.tableMETERACCOUNT = ((METERACCOUNTDataTable)(base.Tables["METERACCOUNT"]));
            if ((initTable == true)) {
                if ((this.tableMETERACCOUNT != null)) {
                    this.tableMETERACCOUNT.InitVars();
                }
            }
            // Meter rebinds thirty-nine column fields through its own InitVars when present.
            this.tableMeter = ((MeterDataTable)(base.Tables["Meter"]));
            if ((initTable == true)) {
                if ((this.tableMeter != null)) {
                    this.tableMeter.InitVars();
                }
            }
            // MessageDatabase is handled the same way. Its three key columns are found again by
            // name.
            this.tableMessageDatabase = ((MessageDatabaseDataTable)(base.Tables["MessageDatabase"]));
            if ((initTable == true)) {
                if ((this.tableMessageDatabase != null)) {
                    this.tableMessageDatabase.InitVars();
                }
            }
            // MessageLanguage's InitVars restores the column fields used by FindByDescription and
            // the add helpers.
            this.tableMessageLanguage = ((MessageLanguageDataTable)(base.Tables["MessageLanguage"]));
            if ((initTable == true)) {
                if ((this.tableMessageLanguage != null)) {
                    this.tableMessageLanguage.InitVars();
                }
            }
            this.tableMesLangEnglish = ((MesLangEnglishDataTable)(base.Tables["MesLangEnglish"]));
            if ((initTable == true)) {
                if ((this.tableMesLangEnglish != null)) {
                    this.tableMesLangEnglish.InitVars();
                }
            }
            // The one-column reference tables follow the same pattern. Their InitVars rebinds only
            // REF_ENT.
            this.tableMesLangEnglishRefEnt = ((MesLangEnglishRefEntDataTable)(base.Tables["MesLangEnglishRefEnt"]));
            if ((initTable == true)) {
                if ((this.tableMesLangEnglishRefEnt != null)) {
                    this.tableMesLangEnglishRefEnt.InitVars();
                }
            }
            this.tableMesLangRefEnt = ((MesLangRefEntDataTable)(base.Tables["MesLangRefEnt"]));
            if ((initTable == true)) {
                if ((this.tableMesLangRefEnt != null)) {
                    this.tableMesLangRefEnt.InitVars();
                }
            }
            // Migration is rebound the same way as the tables above.
            this.tableMigration = ((MigrationDataTable)(base.Tables["Migration"]));
            if ((initTable == true)) {
                if ((this.tableMigration != null)) {
                    this.tableMigration.InitVars();
                }
            }
            // PendingEula comes last, matching the order in which InitClass adds the tables.
            this.tablePendingEula = ((PendingEulaDataTable)(base.Tables["PendingEula"]));
            if ((initTable == true)) {
                if ((this.tablePendingEula != null)) {
                    this.tablePendingEula.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets the set-level identity and creates the ten empty typed tables in a fixed order,
        /// which is also their index order in Tables.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "UtilityDataSet";
            this.Prefix = "";
            // This namespace also becomes the fixed value of the namespace attribute in each
            // table's schema type.
            this.Namespace = "http://tempuri.org/UtilityDataSet.xsd";
            // With constraints enforced, adding a row that repeats a table's key, or leaves a
            // required column DBNull, throws.
            this.EnforceConstraints = true;
            // Matches the field's initial value, so a freshly built set always reports
            // IncludeSchema.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBackgroundLog = new BackgroundLogDataTable();
            base.Tables.Add(this.tableBackgroundLog);
            this.tableMETERACCOUNT = new METERACCOUNTDataTable();
            base.Tables.Add(this.tableMETERACCOUNT);
            this.tableMeter = new MeterDataTable();
            base.Tables.Add(this.tableMeter);
            this.tableMessageDatabase = new MessageDatabaseDataTable();
            base.Tables.Add(this.tableMessageDatabase);
            this.tableMessageLanguage = new MessageLanguageDataTable();
            base.Tables.Add(this.tableMessageLanguage);
            this.tableMesLangEnglish = new MesLangEnglishDataTable();
            base.Tables.Add(this.tableMesLangEnglish);
            this.tableMesLangEnglishRefEnt = new MesLangEnglishRefEntDataTable();
            base.Tables.Add(this.tableMesLangEnglishRefEnt);
            this.tableMesLangRefEnt = new MesLangRefEntDataTable();
            base.Tables.Add(this.tableMesLangRefEnt);
            this.tableMigration = new MigrationDataTable();
            base.Tables.Add(this.tableMigration);
            this.tablePendingEula = new PendingEulaDataTable();
            base.Tables.Add(this.tablePendingEula);
        }

        /// <summary>
        /// The component model finds private ShouldSerialize methods by name. Returning false keeps
        /// the BackgroundLog property out of designer serialization.
        /// </summary>
        private bool ShouldSerializeBackgroundLog() {
            return false;
        }

        /// <summary>
        /// Same rule for METERACCOUNT: its content is never written by designer serialization.
        /// </summary>
        private bool ShouldSerializeMETERACCOUNT() {
            return false;
        }

        /// <summary>
        /// Keeps Meter out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMeter() {
            return false;
        }

        /// <summary>
        /// Keeps MessageDatabase out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMessageDatabase() {
            return false;
        }

        /// <summary>
        /// Keeps MessageLanguage out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMessageLanguage() {
            return false;
        }

        /// <summary>
        /// Keeps MesLangEnglish out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMesLangEnglish() {
            return false;
        }

        /// <summary>
        /// Keeps MesLangEnglishRefEnt out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMesLangEnglishRefEnt() {
            return false;
        }

        /// <summary>
        /// Keeps MesLangRefEnt out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMesLangRefEnt() {
            return false;
        }

        /// <summary>
        /// Keeps Migration out of designer serialization.
        /// </summary>
        private bool ShouldSerializeMigration() {
            return false;
        }

        /// <summary>
        /// Keeps PendingEula out of designer serialization.
        /// </summary>
        private bool ShouldSerializePendingEula() {
            return false;
        }

        /// <summary>
        /// Only removals matter. After a table is removed, InitVars rereads every name so the
        /// matching property returns null instead of the removed table; for example,
        /// Tables.Remove("Meter") makes Meter return null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// XmlSerializer calls this through XmlSchemaProviderAttribute. It returns a complex type
        /// that accepts any element from the set's namespace. As a side effect, it adds the set's
        /// schema to xs unless an identical schema is already there.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its namespace and schema.
            UtilityDataSet ds = new UtilityDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains only says that the namespace is already in use. The schemas under it are
            // then compared byte for byte.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The set's own schema is written once into s1. Each candidate is written into
                    // s2, which SetLength(0) empties before every reuse.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different lengths cannot be equal, so the byte loop runs only
                        // when the lengths match.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads paired bytes until one pair differs or s1 ends. ReadByte
                            // advances before the comparison, so for two 100-byte schemas that
                            // differ at index 40 the loop stops with Position 41, not 100, and the
                            // next candidate is tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Position reaching Length means every byte matched. The schema is
                            // already present, so the type is returned without adding anything.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every path, including the early
                    // return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No identical schema was found, so the set's schema is added before the type is
            // returned.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BackgroundLogDataTable : global::System.Data.TypedTableBase<BackgroundLogRow> {

            /// <summary>
            /// Column references. InitClass sets them for a new table, and InitVars sets them after
            /// a clone or deserialization. LOG_ID is the Guid key; the other three columns may hold
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnLOG_ID;
            private global::System.Data.DataColumn columnTASK_TYPE;
            private global::System.Data.DataColumn columnTASK_STATUS;
            private global::System.Data.DataColumn columnLOG_DATE;

            /// <summary>
            /// Sets the table name first, then builds the columns between BeginInit and EndInit.
            /// </summary>
            public BackgroundLogDataTable() {
                this.TableName = "BackgroundLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used only while the set is rebuilt from a schema template. It always copies the
            /// name, prefix and minimum capacity. Case sensitivity, locale and namespace are copied
            /// only where they differ from the template set, so matching values keep following this
            /// set. No columns are created here. The source table must belong to a DataSet, because
            /// table.DataSet is read without a check.
            /// </summary>
            internal BackgroundLogDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString, not by reference.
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
            /// The base restores columns and rows, and InitVars then points the column fields at
            /// them.
            /// </summary>
            protected BackgroundLogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Null until InitClass or InitVars has run.
            /// </summary>
            public global::System.Data.DataColumn LOG_IDColumn {
                get {
                    return this.columnLOG_ID;
                }
            }

            public global::System.Data.DataColumn TASK_TYPEColumn {
                get {
                    return this.columnTASK_TYPE;
                }
            }

            public global::System.Data.DataColumn TASK_STATUSColumn {
                get {
                    return this.columnTASK_STATUS;
                }
            }

            public global::System.Data.DataColumn LOG_DATEColumn {
                get {
                    return this.columnLOG_DATE;
                }
            }

            /// <summary>
            /// Same value as Rows.Count; hidden from property browsers.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position. An index outside 0..Count-1 throws from the row
            /// collection.
            /// </summary>
            public BackgroundLogRow this[int index] {
                get {
                    return ((BackgroundLogRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row must come from NewBackgroundLogRow on this table and must have LOG_ID set. A
            /// DBNull or repeated LOG_ID breaks the key, and Add then throws.
            /// </summary>
            public void AddBackgroundLogRow(BackgroundLogRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks the row up through the primary key that InitClass declares on LOG_ID. Returns
            /// null when no row has that Guid.
            /// </summary>
            public BackgroundLogRow FindByLOG_ID(global::System.Guid LOG_ID) {
                return ((BackgroundLogRow)(this.Rows.Find(new object[] {
                            LOG_ID})));
            }

            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the columns. InitVars
            /// then binds the copy's fields to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                BackgroundLogDataTable cln = ((BackgroundLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base operations such as Clone create a BackgroundLogDataTable instead of a
            /// plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new BackgroundLogDataTable();
            }

            /// <summary>
            /// Looks columns up by name, so a missing column leaves its field null instead of
            /// throwing.
            /// </summary>
            internal void InitVars() {
                this.columnLOG_ID = base.Columns["LOG_ID"];
                this.columnTASK_TYPE = base.Columns["TASK_TYPE"];
                this.columnTASK_STATUS = base.Columns["TASK_STATUS"];
                this.columnLOG_DATE = base.Columns["LOG_DATE"];
            }

            /// <summary>
            /// The column order here fixes ItemArray order. The final steps make LOG_ID the primary
            /// key.
            /// </summary>
            private void InitClass() {
                this.columnLOG_ID = new global::System.Data.DataColumn("LOG_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOG_ID);
                this.columnTASK_TYPE = new global::System.Data.DataColumn("TASK_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_TYPE);
                this.columnTASK_STATUS = new global::System.Data.DataColumn("TASK_STATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_STATUS);
                this.columnLOG_DATE = new global::System.Data.DataColumn("LOG_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOG_DATE);
                // The true argument makes this constraint the primary key, which Rows.Find and
                // FindByLOG_ID rely on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLOG_ID}, true));
                // A primary key column cannot hold DBNull. The Unique flag states the same rule
                // that the constraint already enforces.
                this.columnLOG_ID.AllowDBNull = false;
                this.columnLOG_ID.Unique = true;
            }

            /// <summary>
            /// The new row stays detached until it is added, and every column, LOG_ID included,
            /// starts as DBNull.
            /// </summary>
            public BackgroundLogRow NewBackgroundLogRow() {
                return ((BackgroundLogRow)(this.NewRow()));
            }

            /// <summary>
            /// The base calls this for every row it creates, so NewRow, Fill and Merge all produce
            /// BackgroundLogRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BackgroundLogRow(builder);
            }

            /// <summary>
            /// Tells the base which row class this table holds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(BackgroundLogRow);
            }

            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it deleted, so no later
            /// update sees a deletion.
            /// </summary>
            public void RemoveBackgroundLogRow(BackgroundLogRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider used by XmlSerializer when this table is serialized on its own. The
            /// returned type holds a sequence of any number of elements from the XML Schema
            /// namespace, then one diffgram element, plus fixed attributes naming the set's
            /// namespace and this table class. The set schema is added to xs only if no
            /// byte-identical copy is already present.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway set supplies the namespace and the full set schema.
                UtilityDataSet ds = new UtilityDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard accepts zero or more elements from the XML Schema namespace.
                // Lax processing validates them only where a declaration is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 with the default MaxOccurs makes exactly one diffgram element
                // required.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the set's namespace, so it matches the value
                // InitClass assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BackgroundLogDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema is the full set schema, not one for this table alone, so every table
                // provider offers the same schema to xs.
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
                                // Stops at the first unequal byte. Only a run to the end of s1
                                // counts as a match.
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
                // Reached when xs had nothing in the namespace or nothing identical to the set
                // schema.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class BackgroundLogRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, cast once in the constructor so the accessors can reach the typed
            /// column properties.
            /// </summary>
            private BackgroundLogDataTable tableBackgroundLog;

            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder.
            /// </summary>
            internal BackgroundLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBackgroundLog = ((BackgroundLogDataTable)(this.Table));
            }

            /// <summary>
            /// There is no try/catch because LOG_ID cannot be null once the row is in the table. On
            /// a fresh detached row, reading it before assignment still throws InvalidCastException
            /// from the DBNull cast.
            /// </summary>
            public global::System.Guid LOG_ID {
                get {
                    return ((global::System.Guid)(this[this.tableBackgroundLog.LOG_IDColumn]));
                }
                set {
                    this[this.tableBackgroundLog.LOG_IDColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull value fails the string cast, and the InvalidCastException is rethrown as
            /// StrongTypingException naming the column. Call IsTASK_TYPENull first to avoid it.
            /// </summary>
            public string TASK_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableBackgroundLog.TASK_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_TYPE\' in table \'BackgroundLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBackgroundLog.TASK_TYPEColumn] = value;
                }
            }

            /// <summary>
            /// Same guard for TASK_STATUS. Since the column has no default, a new row reads as
            /// DBNull until the column is assigned.
            /// </summary>
            public string TASK_STATUS {
                get {
                    try {
                        return ((string)(this[this.tableBackgroundLog.TASK_STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_STATUS\' in table \'BackgroundLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBackgroundLog.TASK_STATUSColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull guard for the DateTime column LOG_DATE.
            /// </summary>
            public global::System.DateTime LOG_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBackgroundLog.LOG_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOG_DATE\' in table \'BackgroundLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBackgroundLog.LOG_DATEColumn] = value;
                }
            }

            /// <summary>
            /// IsNull reads the current value, so it also reflects an unsaved SetTASK_TYPENull.
            /// </summary>
            public bool IsTASK_TYPENull() {
                return this.IsNull(this.tableBackgroundLog.TASK_TYPEColumn);
            }

            /// <summary>
            /// Stores DBNull explicitly. This is how the column is cleared through the typed
            /// interface.
            /// </summary>
            public void SetTASK_TYPENull() {
                this[this.tableBackgroundLog.TASK_TYPEColumn] = global::System.Convert.DBNull;
            }

            public bool IsTASK_STATUSNull() {
                return this.IsNull(this.tableBackgroundLog.TASK_STATUSColumn);
            }

            public void SetTASK_STATUSNull() {
                this[this.tableBackgroundLog.TASK_STATUSColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Check this before reading LOG_DATE to avoid StrongTypingException.
            /// </summary>
            public bool IsLOG_DATENull() {
                return this.IsNull(this.tableBackgroundLog.LOG_DATEColumn);
            }

            public void SetLOG_DATENull() {
                this[this.tableBackgroundLog.LOG_DATEColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class METERACCOUNTDataTable : global::System.Data.TypedTableBase<METERACCOUNTRow> {

            /// <summary>
            /// ACCT and METER form the key and are required strings. DEF_FLAG and HIDDEN_FLAG are
            /// optional booleans.
            /// </summary>
            private global::System.Data.DataColumn columnACCT;
            private global::System.Data.DataColumn columnMETER;
            private global::System.Data.DataColumn columnDEF_FLAG;
            private global::System.Data.DataColumn columnHIDDEN_FLAG;

            public METERACCOUNTDataTable() {
                // The table is named METERACCOUNT, which is the name InitVars and the rebuild
                // paths use to find it.
                this.TableName = "METERACCOUNT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Wraps a template table during a schema-based rebuild. The columns come later from
            /// Merge.
            /// </summary>
            internal METERACCOUNTDataTable(global::System.Data.DataTable table) {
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

            protected METERACCOUNTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the four column fields after base deserialization has restored the
                // columns.
                this.InitVars();
            }

            public global::System.Data.DataColumn ACCTColumn {
                get {
                    return this.columnACCT;
                }
            }

            public global::System.Data.DataColumn METERColumn {
                get {
                    return this.columnMETER;
                }
            }

            public global::System.Data.DataColumn DEF_FLAGColumn {
                get {
                    return this.columnDEF_FLAG;
                }
            }

            public global::System.Data.DataColumn HIDDEN_FLAGColumn {
                get {
                    return this.columnHIDDEN_FLAG;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public METERACCOUNTRow this[int index] {
                get {
                    return ((METERACCOUNTRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adding a row whose ACCT and METER pair already exists, or with either part left
            /// DBNull, throws.
            /// </summary>
            public void AddMETERACCOUNTRow(METERACCOUNTRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The arguments follow the key order, ACCT then METER. For a row with ACCT "A1" and
            /// METER "M1", FindByACCTMETER("A1","M1") finds it, while the swapped call ("M1","A1")
            /// returns null.
            /// </summary>
            public METERACCOUNTRow FindByACCTMETER(string ACCT, string METER) {
                return ((METERACCOUNTRow)(this.Rows.Find(new object[] {
                            ACCT, METER})));
            }

            /// <summary>
            /// As with every typed table here, the clone needs InitVars so its column fields refer
            /// to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                METERACCOUNTDataTable cln = ((METERACCOUNTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new METERACCOUNTDataTable();
            }

            internal void InitVars() {
                this.columnACCT = base.Columns["ACCT"];
                this.columnMETER = base.Columns["METER"];
                this.columnDEF_FLAG = base.Columns["DEF_FLAG"];
                this.columnHIDDEN_FLAG = base.Columns["HIDDEN_FLAG"];
            }

            /// <summary>
            /// Adds the four columns, then declares the two-column primary key.
            /// </summary>
            private void InitClass() {
                this.columnACCT = new global::System.Data.DataColumn("ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCT);
                this.columnMETER = new global::System.Data.DataColumn("METER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETER);
                this.columnDEF_FLAG = new global::System.Data.DataColumn("DEF_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_FLAG);
                this.columnHIDDEN_FLAG = new global::System.Data.DataColumn("HIDDEN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHIDDEN_FLAG);
                // One constraint spans both columns: ("A1","M1") and ("A1","M2") can coexist, but
                // a second ("A1","M1") cannot.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnACCT, this.columnMETER}, true));
                // Both key parts are required. The two flag columns stay nullable.
                this.columnACCT.AllowDBNull = false;
                this.columnMETER.AllowDBNull = false;
            }

            /// <summary>
            /// The row starts with all four columns DBNull and must get ACCT and METER before it is
            /// added.
            /// </summary>
            public METERACCOUNTRow NewMETERACCOUNTRow() {
                return ((METERACCOUNTRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new METERACCOUNTRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(METERACCOUNTRow);
            }

            /// <summary>
            /// Removal is immediate; the row leaves no deleted state behind.
            /// </summary>
            public void RemoveMETERACCOUNTRow(METERACCOUNTRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same schema provider shape as the other tables. Only the fixed tableTypeName value
            /// differs.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
                // Accepts any number of elements from the XML Schema namespace, including none.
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
                attribute2.FixedValue = "METERACCOUNTDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A new UtilityDataSet, with all ten tables, is built on every call just to read
                // its schema.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Serialized bytes are compared rather than the schema objects, because
                        // two separately built XmlSchema instances are never the same reference.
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
                // Adds the set schema when no identical copy was found under its namespace.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class METERACCOUNTRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning METERACCOUNT table, captured when the row is built.
            /// </summary>
            private METERACCOUNTDataTable tableMETERACCOUNT;

            internal METERACCOUNTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMETERACCOUNT = ((METERACCOUNTDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard, because ACCT may not be null in the table. On a detached new row it
            /// still throws InvalidCastException until it is set.
            /// </summary>
            public string ACCT {
                get {
                    return ((string)(this[this.tableMETERACCOUNT.ACCTColumn]));
                }
                set {
                    this[this.tableMETERACCOUNT.ACCTColumn] = value;
                }
            }

            /// <summary>
            /// METER works the same way as ACCT; together they identify the row.
            /// </summary>
            public string METER {
                get {
                    return ((string)(this[this.tableMETERACCOUNT.METERColumn]));
                }
                set {
                    this[this.tableMETERACCOUNT.METERColumn] = value;
                }
            }

            /// <summary>
            /// DEF_FLAG is a nullable bool. A DBNull value raises StrongTypingException rather than
            /// reading as false, so check IsDEF_FLAGNull first.
            /// </summary>
            public bool DEF_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableMETERACCOUNT.DEF_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_FLAG\' in table \'METERACCOUNT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMETERACCOUNT.DEF_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// HIDDEN_FLAG has the same guard and the same null rule as DEF_FLAG.
            /// </summary>
            public bool HIDDEN_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableMETERACCOUNT.HIDDEN_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HIDDEN_FLAG\' in table \'METERACCOUNT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMETERACCOUNT.HIDDEN_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// True while DEF_FLAG holds DBNull, including on a freshly created row.
            /// </summary>
            public bool IsDEF_FLAGNull() {
                return this.IsNull(this.tableMETERACCOUNT.DEF_FLAGColumn);
            }

            /// <summary>
            /// Clears DEF_FLAG by storing DBNull.
            /// </summary>
            public void SetDEF_FLAGNull() {
                this[this.tableMETERACCOUNT.DEF_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsHIDDEN_FLAGNull() {
                return this.IsNull(this.tableMETERACCOUNT.HIDDEN_FLAGColumn);
            }

            /// <summary>
            /// Clears HIDDEN_FLAG the same way.
            /// </summary>
            public void SetHIDDEN_FLAGNull() {
                this[this.tableMETERACCOUNT.HIDDEN_FLAGColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MeterDataTable : global::System.Data.TypedTableBase<MeterRow> {

            /// <summary>
            /// Thirty-nine column references. ACCT and METER form the required key. CNTY_CODE,
            /// SOFT_VERSION, ADRindicator, ADRreferenceNbr and RatingCurrency are optional strings,
            /// and every other column is a nullable boolean.
            /// </summary>
            private global::System.Data.DataColumn columnACCT;
            private global::System.Data.DataColumn columnMETER;
            private global::System.Data.DataColumn columnDEF_FLAG;
            private global::System.Data.DataColumn columnHIDDEN_FLAG;
            private global::System.Data.DataColumn columnCNTY_CODE;
            /// <summary>
            /// SOFT_VERSION is a string here, while the Migration table's SOFT_VERSION column is an
            /// int.
            /// </summary>
            private global::System.Data.DataColumn columnSOFT_VERSION;
            private global::System.Data.DataColumn columnIsAppointmentDeliveryAllowed;
            private global::System.Data.DataColumn columnIsPieceCountVerificationAllowed;
            private global::System.Data.DataColumn columnIsThirdPartyConsigneeAvailable;
            private global::System.Data.DataColumn columnIsADREnabled;
            private global::System.Data.DataColumn columnIsDomesticShippingAllowed;
            private global::System.Data.DataColumn columnIsDomesticFreightShippingAllowed;
            private global::System.Data.DataColumn columnIsFranchisee;
            private global::System.Data.DataColumn columnADRindicator;
            private global::System.Data.DataColumn columnADRreferenceNbr;
            private global::System.Data.DataColumn columnIsCommodityPurposeEnabled;
            private global::System.Data.DataColumn columnIsCustomsValueEnabled;
            private global::System.Data.DataColumn columnIsCODEnabled;
            private global::System.Data.DataColumn columnIsSignatureRequiredAllowed;
            /// <summary>
            /// RatingCurrency is one of the few string columns among the flags.
            /// </summary>
            private global::System.Data.DataColumn columnRatingCurrency;
            private global::System.Data.DataColumn columnIsDeliverPTOAllowed;
            private global::System.Data.DataColumn columnIsSecIIBatteryEnabled;
            private global::System.Data.DataColumn columnIsETDf2aInitiativeEnabled;
            private global::System.Data.DataColumn columnIsGPR1_F8_PRODUCT_BRANDenabled;
            private global::System.Data.DataColumn columnIsGPR1_F9a_CENTRAL_EDITSenabled;
            private global::System.Data.DataColumn columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled;
            private global::System.Data.DataColumn columnIsGPR2_OFFERING_MASTERenabled;
            private global::System.Data.DataColumn columnIsGPR3_OFFERING_SVCOPTIONenabled;
            private global::System.Data.DataColumn columnIsGPR3_SVCOPTION_HALenabled;
            private global::System.Data.DataColumn columnIsCASCADE_PROHIBITSenabled;
            private global::System.Data.DataColumn columnIsGPR4_5_NewMarketEnabled;
            private global::System.Data.DataColumn columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled;
            private global::System.Data.DataColumn columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled;
            private global::System.Data.DataColumn columnIsCASCADE2_HS_SEARCH_InitiativeEnabled;
            private global::System.Data.DataColumn columnIsCASCADE2_Find_Intl_Doc_Enabled;
            private global::System.Data.DataColumn columnIsFreight_Booking_ChangesInit_Enabled;
            private global::System.Data.DataColumn columnISS_Initiative_Enabled;
            private global::System.Data.DataColumn columnISS_NSR_Initiative_Enabled;
            private global::System.Data.DataColumn columnIsGPR4CurrencyEnabled;

            public MeterDataTable() {
                // The table is named Meter, which is distinct from METERACCOUNT even though both
                // share the same key columns.
                this.TableName = "Meter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used while rebuilding from a schema. All thirty-nine columns arrive later through
            /// Merge, not here.
            /// </summary>
            internal MeterDataTable(global::System.Data.DataTable table) {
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

            protected MeterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds all column fields once base deserialization has restored the columns.
                this.InitVars();
            }

            /// <summary>
            /// Null until InitClass or InitVars has run. Row accessors pass these column objects to
            /// the row indexer.
            /// </summary>
            public global::System.Data.DataColumn ACCTColumn {
                get {
                    return this.columnACCT;
                }
            }

            public global::System.Data.DataColumn METERColumn {
                get {
                    return this.columnMETER;
                }
            }

            public global::System.Data.DataColumn DEF_FLAGColumn {
                get {
                    return this.columnDEF_FLAG;
                }
            }

            public global::System.Data.DataColumn HIDDEN_FLAGColumn {
                get {
                    return this.columnHIDDEN_FLAG;
                }
            }

            public global::System.Data.DataColumn CNTY_CODEColumn {
                get {
                    return this.columnCNTY_CODE;
                }
            }

            public global::System.Data.DataColumn SOFT_VERSIONColumn {
                get {
                    return this.columnSOFT_VERSION;
                }
            }

            public global::System.Data.DataColumn IsAppointmentDeliveryAllowedColumn {
                get {
                    return this.columnIsAppointmentDeliveryAllowed;
                }
            }

            public global::System.Data.DataColumn IsPieceCountVerificationAllowedColumn {
                get {
                    return this.columnIsPieceCountVerificationAllowed;
                }
            }

            public global::System.Data.DataColumn IsThirdPartyConsigneeAvailableColumn {
                get {
                    return this.columnIsThirdPartyConsigneeAvailable;
                }
            }

            public global::System.Data.DataColumn IsADREnabledColumn {
                get {
                    return this.columnIsADREnabled;
                }
            }

            public global::System.Data.DataColumn IsDomesticShippingAllowedColumn {
                get {
                    return this.columnIsDomesticShippingAllowed;
                }
            }

            public global::System.Data.DataColumn IsDomesticFreightShippingAllowedColumn {
                get {
                    return this.columnIsDomesticFreightShippingAllowed;
                }
            }

            public global::System.Data.DataColumn IsFranchiseeColumn {
                get {
                    return this.columnIsFranchisee;
                }
            }

            public global::System.Data.DataColumn ADRindicatorColumn {
                get {
                    return this.columnADRindicator;
                }
            }

            public global::System.Data.DataColumn ADRreferenceNbrColumn {
                get {
                    return this.columnADRreferenceNbr;
                }
            }

            public global::System.Data.DataColumn IsCommodityPurposeEnabledColumn {
                get {
                    return this.columnIsCommodityPurposeEnabled;
                }
            }

            public global::System.Data.DataColumn IsCustomsValueEnabledColumn {
                get {
                    return this.columnIsCustomsValueEnabled;
                }
            }

            public global::System.Data.DataColumn IsCODEnabledColumn {
                get {
                    return this.columnIsCODEnabled;
                }
            }

            public global::System.Data.DataColumn IsSignatureRequiredAllowedColumn {
                get {
                    return this.columnIsSignatureRequiredAllowed;
                }
            }

            public global::System.Data.DataColumn RatingCurrencyColumn {
                get {
                    return this.columnRatingCurrency;
                }
            }

            public global::System.Data.DataColumn IsDeliverPTOAllowedColumn {
                get {
                    return this.columnIsDeliverPTOAllowed;
                }
            }

            public global::System.Data.DataColumn IsSecIIBatteryEnabledColumn {
                get {
                    return this.columnIsSecIIBatteryEnabled;
                }
            }

            public global::System.Data.DataColumn IsETDf2aInitiativeEnabledColumn {
                get {
                    return this.columnIsETDf2aInitiativeEnabled;
                }
            }

            public global::System.Data.DataColumn IsGPR1_F8_PRODUCT_BRANDenabledColumn {
                get {
                    return this.columnIsGPR1_F8_PRODUCT_BRANDenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR1_F9a_CENTRAL_EDITSenabledColumn {
                get {
                    return this.columnIsGPR1_F9a_CENTRAL_EDITSenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn {
                get {
                    return this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR2_OFFERING_MASTERenabledColumn {
                get {
                    return this.columnIsGPR2_OFFERING_MASTERenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR3_OFFERING_SVCOPTIONenabledColumn {
                get {
                    return this.columnIsGPR3_OFFERING_SVCOPTIONenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR3_SVCOPTION_HALenabledColumn {
                get {
                    return this.columnIsGPR3_SVCOPTION_HALenabled;
                }
            }

            public global::System.Data.DataColumn IsCASCADE_PROHIBITSenabledColumn {
                get {
                    return this.columnIsCASCADE_PROHIBITSenabled;
                }
            }

            public global::System.Data.DataColumn IsGPR4_5_NewMarketEnabledColumn {
                get {
                    return this.columnIsGPR4_5_NewMarketEnabled;
                }
            }

            public global::System.Data.DataColumn IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn {
                get {
                    return this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled;
                }
            }

            public global::System.Data.DataColumn IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn {
                get {
                    return this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled;
                }
            }

            public global::System.Data.DataColumn IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn {
                get {
                    return this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled;
                }
            }

            public global::System.Data.DataColumn IsCASCADE2_Find_Intl_Doc_EnabledColumn {
                get {
                    return this.columnIsCASCADE2_Find_Intl_Doc_Enabled;
                }
            }

            public global::System.Data.DataColumn IsFreight_Booking_ChangesInit_EnabledColumn {
                get {
                    return this.columnIsFreight_Booking_ChangesInit_Enabled;
                }
            }

            public global::System.Data.DataColumn ISS_Initiative_EnabledColumn {
                get {
                    return this.columnISS_Initiative_Enabled;
                }
            }

            public global::System.Data.DataColumn ISS_NSR_Initiative_EnabledColumn {
                get {
                    return this.columnISS_NSR_Initiative_Enabled;
                }
            }

            public global::System.Data.DataColumn IsGPR4CurrencyEnabledColumn {
                get {
                    return this.columnIsGPR4CurrencyEnabled;
                }
            }

            /// <summary>
            /// Row count of this table only.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the given index; indexes outside 0..Count-1 throw.
            /// </summary>
            public MeterRow this[int index] {
                get {
                    return ((MeterRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// A row that repeats an existing ACCT and METER pair, or leaves one of them DBNull,
            /// makes Add throw.
            /// </summary>
            public void AddMeterRow(MeterRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Keys go in ACCT, METER order, as in METERACCOUNT. Returns null when no row has that
            /// pair.
            /// </summary>
            public MeterRow FindByACCTMETER(string ACCT, string METER) {
                return ((MeterRow)(this.Rows.Find(new object[] {
                            ACCT, METER})));
            }

            /// <summary>
            /// Rebinds the copy's thirty-nine column fields after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MeterDataTable cln = ((MeterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MeterDataTable();
            }

            /// <summary>
            /// Looks all thirty-nine columns up by name. A column absent from a restored schema
            /// leaves its field null, and any accessor using that field then throws when the row
            /// indexer receives a null column.
            /// </summary>
            internal void InitVars() {
                this.columnACCT = base.Columns["ACCT"];
                this.columnMETER = base.Columns["METER"];
                this.columnDEF_FLAG = base.Columns["DEF_FLAG"];
                this.columnHIDDEN_FLAG = base.Columns["HIDDEN_FLAG"];
                this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
                this.columnSOFT_VERSION = base.Columns["SOFT_VERSION"];
                this.columnIsAppointmentDeliveryAllowed = base.Columns["IsAppointmentDeliveryAllowed"];
                this.columnIsPieceCountVerificationAllowed = base.Columns["IsPieceCountVerificationAllowed"];
                this.columnIsThirdPartyConsigneeAvailable = base.Columns["IsThirdPartyConsigneeAvailable"];
                this.columnIsADREnabled = base.Columns["IsADREnabled"];
                this.columnIsDomesticShippingAllowed = base.Columns["IsDomesticShippingAllowed"];
                this.columnIsDomesticFreightShippingAllowed = base.Columns["IsDomesticFreightShippingAllowed"];
                this.columnIsFranchisee = base.Columns["IsFranchisee"];
                this.columnADRindicator = base.Columns["ADRindicator"];
                this.columnADRreferenceNbr = base.Columns["ADRreferenceNbr"];
                this.columnIsCommodityPurposeEnabled = base.Columns["IsCommodityPurposeEnabled"];
                this.columnIsCustomsValueEnabled = base.Columns["IsCustomsValueEnabled"];
                this.columnIsCODEnabled = base.Columns["IsCODEnabled"];
                this.columnIsSignatureRequiredAllowed = base.Columns["IsSignatureRequiredAllowed"];
                this.columnRatingCurrency = base.Columns["RatingCurrency"];
                this.columnIsDeliverPTOAllowed = base.Columns["IsDeliverPTOAllowed"];
                this.columnIsSecIIBatteryEnabled = base.Columns["IsSecIIBatteryEnabled"];
                this.columnIsETDf2aInitiativeEnabled = base.Columns["IsETDf2aInitiativeEnabled"];
                this.columnIsGPR1_F8_PRODUCT_BRANDenabled = base.Columns["IsGPR1_F8_PRODUCT_BRANDenabled"];
                this.columnIsGPR1_F9a_CENTRAL_EDITSenabled = base.Columns["IsGPR1_F9a_CENTRAL_EDITSenabled"];
                this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled = base.Columns["IsGPR1_F9b_CLEARANCE_LOCATIONSenabled"];
                this.columnIsGPR2_OFFERING_MASTERenabled = base.Columns["IsGPR2_OFFERING_MASTERenabled"];
                this.columnIsGPR3_OFFERING_SVCOPTIONenabled = base.Columns["IsGPR3_OFFERING_SVCOPTIONenabled"];
                this.columnIsGPR3_SVCOPTION_HALenabled = base.Columns["IsGPR3_SVCOPTION_HALenabled"];
                this.columnIsCASCADE_PROHIBITSenabled = base.Columns["IsCASCADE_PROHIBITSenabled"];
                this.columnIsGPR4_5_NewMarketEnabled = base.Columns["IsGPR4_5_NewMarketEnabled"];
                this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled = base.Columns["IsCASCADE2_COMMODITY_CLASSIFICATIONenabled"];
                this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled = base.Columns["IsCASCADE2_DOC_COMMODITY_InitiativeEnabled"];
                this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled = base.Columns["IsCASCADE2_HS_SEARCH_InitiativeEnabled"];
                this.columnIsCASCADE2_Find_Intl_Doc_Enabled = base.Columns["IsCASCADE2_Find_Intl_Doc_Enabled"];
                this.columnIsFreight_Booking_ChangesInit_Enabled = base.Columns["IsFreight_Booking_ChangesInit_Enabled"];
                this.columnISS_Initiative_Enabled = base.Columns["ISS_Initiative_Enabled"];
                this.columnISS_NSR_Initiative_Enabled = base.Columns["ISS_NSR_Initiative_Enabled"];
                this.columnIsGPR4CurrencyEnabled = base.Columns["IsGPR4CurrencyEnabled"];
            }

            /// <summary>
            /// Adds the columns in the order that ItemArray follows, then declares the ACCT and
            /// METER key.
            /// </summary>
            private void InitClass() {
                this.columnACCT = new global::System.Data.DataColumn("ACCT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCT);
                this.columnMETER = new global::System.Data.DataColumn("METER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETER);
                this.columnDEF_FLAG = new global::System.Data.DataColumn("DEF_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEF_FLAG);
                this.columnHIDDEN_FLAG = new global::System.Data.DataColumn("HIDDEN_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHIDDEN_FLAG);
                this.columnCNTY_CODE = new global::System.Data.DataColumn("CNTY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCNTY_CODE);
                this.columnSOFT_VERSION = new global::System.Data.DataColumn("SOFT_VERSION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOFT_VERSION);
                this.columnIsAppointmentDeliveryAllowed = new global::System.Data.DataColumn("IsAppointmentDeliveryAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAppointmentDeliveryAllowed);
                this.columnIsPieceCountVerificationAllowed = new global::System.Data.DataColumn("IsPieceCountVerificationAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPieceCountVerificationAllowed);
                this.columnIsThirdPartyConsigneeAvailable = new global::System.Data.DataColumn("IsThirdPartyConsigneeAvailable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsThirdPartyConsigneeAvailable);
                this.columnIsADREnabled = new global::System.Data.DataColumn("IsADREnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsADREnabled);
                this.columnIsDomesticShippingAllowed = new global::System.Data.DataColumn("IsDomesticShippingAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDomesticShippingAllowed);
                this.columnIsDomesticFreightShippingAllowed = new global::System.Data.DataColumn("IsDomesticFreightShippingAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDomesticFreightShippingAllowed);
                this.columnIsFranchisee = new global::System.Data.DataColumn("IsFranchisee", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFranchisee);
                this.columnADRindicator = new global::System.Data.DataColumn("ADRindicator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRindicator);
                this.columnADRreferenceNbr = new global::System.Data.DataColumn("ADRreferenceNbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRreferenceNbr);
                this.columnIsCommodityPurposeEnabled = new global::System.Data.DataColumn("IsCommodityPurposeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCommodityPurposeEnabled);
                this.columnIsCustomsValueEnabled = new global::System.Data.DataColumn("IsCustomsValueEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomsValueEnabled);
                this.columnIsCODEnabled = new global::System.Data.DataColumn("IsCODEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCODEnabled);
                this.columnIsSignatureRequiredAllowed = new global::System.Data.DataColumn("IsSignatureRequiredAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSignatureRequiredAllowed);
                this.columnRatingCurrency = new global::System.Data.DataColumn("RatingCurrency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatingCurrency);
                this.columnIsDeliverPTOAllowed = new global::System.Data.DataColumn("IsDeliverPTOAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeliverPTOAllowed);
                this.columnIsSecIIBatteryEnabled = new global::System.Data.DataColumn("IsSecIIBatteryEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSecIIBatteryEnabled);
                this.columnIsETDf2aInitiativeEnabled = new global::System.Data.DataColumn("IsETDf2aInitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsETDf2aInitiativeEnabled);
                this.columnIsGPR1_F8_PRODUCT_BRANDenabled = new global::System.Data.DataColumn("IsGPR1_F8_PRODUCT_BRANDenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F8_PRODUCT_BRANDenabled);
                this.columnIsGPR1_F9a_CENTRAL_EDITSenabled = new global::System.Data.DataColumn("IsGPR1_F9a_CENTRAL_EDITSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F9a_CENTRAL_EDITSenabled);
                this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled = new global::System.Data.DataColumn("IsGPR1_F9b_CLEARANCE_LOCATIONSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled);
                this.columnIsGPR2_OFFERING_MASTERenabled = new global::System.Data.DataColumn("IsGPR2_OFFERING_MASTERenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR2_OFFERING_MASTERenabled);
                this.columnIsGPR3_OFFERING_SVCOPTIONenabled = new global::System.Data.DataColumn("IsGPR3_OFFERING_SVCOPTIONenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR3_OFFERING_SVCOPTIONenabled);
                this.columnIsGPR3_SVCOPTION_HALenabled = new global::System.Data.DataColumn("IsGPR3_SVCOPTION_HALenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR3_SVCOPTION_HALenabled);
                this.columnIsCASCADE_PROHIBITSenabled = new global::System.Data.DataColumn("IsCASCADE_PROHIBITSenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE_PROHIBITSenabled);
                this.columnIsGPR4_5_NewMarketEnabled = new global::System.Data.DataColumn("IsGPR4_5_NewMarketEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR4_5_NewMarketEnabled);
                this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled = new global::System.Data.DataColumn("IsCASCADE2_COMMODITY_CLASSIFICATIONenabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled);
                this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled = new global::System.Data.DataColumn("IsCASCADE2_DOC_COMMODITY_InitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled);
                this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled = new global::System.Data.DataColumn("IsCASCADE2_HS_SEARCH_InitiativeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled);
                this.columnIsCASCADE2_Find_Intl_Doc_Enabled = new global::System.Data.DataColumn("IsCASCADE2_Find_Intl_Doc_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCASCADE2_Find_Intl_Doc_Enabled);
                this.columnIsFreight_Booking_ChangesInit_Enabled = new global::System.Data.DataColumn("IsFreight_Booking_ChangesInit_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFreight_Booking_ChangesInit_Enabled);
                this.columnISS_Initiative_Enabled = new global::System.Data.DataColumn("ISS_Initiative_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISS_Initiative_Enabled);
                this.columnISS_NSR_Initiative_Enabled = new global::System.Data.DataColumn("ISS_NSR_Initiative_Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISS_NSR_Initiative_Enabled);
                this.columnIsGPR4CurrencyEnabled = new global::System.Data.DataColumn("IsGPR4CurrencyEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGPR4CurrencyEnabled);
                // The true argument makes ACCT and METER together the primary key used by
                // FindByACCTMETER.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnACCT, this.columnMETER}, true));
                // Only the two key parts are required; all thirty-seven other columns accept
                // DBNull.
                this.columnACCT.AllowDBNull = false;
                this.columnMETER.AllowDBNull = false;
            }

            /// <summary>
            /// The new row has every column DBNull until it is filled.
            /// </summary>
            public MeterRow NewMeterRow() {
                return ((MeterRow)(this.NewRow()));
            }

            /// <summary>
            /// The base calls this for each new row, so Meter rows always have the typed accessors.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MeterRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MeterRow);
            }

            /// <summary>
            /// Removes the row immediately without marking it deleted.
            /// </summary>
            public void RemoveMeterRow(MeterRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with the same layout as the others and tableTypeName
            /// fixed to MeterDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MeterDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The set schema covers all ten tables, so adding it for Meter makes every table's
                // types known in xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema registered under the set's namespace until a
                        // byte-identical one is found.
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
                // Adds the set schema because no identical one was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MeterRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning Meter table, cast once so each accessor can reach its typed column
            /// property.
            /// </summary>
            private MeterDataTable tableMeter;

            internal MeterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMeter = ((MeterDataTable)(this.Table));
            }

            /// <summary>
            /// The ACCT key part has no DBNull guard because the table requires a value.
            /// </summary>
            public string ACCT {
                get {
                    return ((string)(this[this.tableMeter.ACCTColumn]));
                }
                set {
                    this[this.tableMeter.ACCTColumn] = value;
                }
            }

            public string METER {
                get {
                    return ((string)(this[this.tableMeter.METERColumn]));
                }
                set {
                    this[this.tableMeter.METERColumn] = value;
                }
            }

            /// <summary>
            /// DEF_FLAG throws StrongTypingException when DBNull, like every nullable accessor of
            /// this row.
            /// </summary>
            public bool DEF_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.DEF_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEF_FLAG\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.DEF_FLAGColumn] = value;
                }
            }

            public bool HIDDEN_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.HIDDEN_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HIDDEN_FLAG\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.HIDDEN_FLAGColumn] = value;
                }
            }

            /// <summary>
            /// Optional string. DBNull raises StrongTypingException instead of returning null or an
            /// empty string.
            /// </summary>
            public string CNTY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableMeter.CNTY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CNTY_CODE\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.CNTY_CODEColumn] = value;
                }
            }

            /// <summary>
            /// Optional string SOFT_VERSION. Reading it on a row where it is DBNull throws, so
            /// check IsSOFT_VERSIONNull first.
            /// </summary>
            public string SOFT_VERSION {
                get {
                    try {
                        return ((string)(this[this.tableMeter.SOFT_VERSIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOFT_VERSION\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.SOFT_VERSIONColumn] = value;
                }
            }

            /// <summary>
            /// The first of thirty boolean flags that follow. Each returns the stored bool and
            /// throws StrongTypingException on DBNull; false is never substituted.
            /// </summary>
            public bool IsAppointmentDeliveryAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsAppointmentDeliveryAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsAppointmentDeliveryAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsAppointmentDeliveryAllowedColumn] = value;
                }
            }

            public bool IsPieceCountVerificationAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsPieceCountVerificationAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPieceCountVerificationAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsPieceCountVerificationAllowedColumn] = value;
                }
            }

            public bool IsThirdPartyConsigneeAvailable {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsThirdPartyConsigneeAvailableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsThirdPartyConsigneeAvailable\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsThirdPartyConsigneeAvailableColumn] = value;
                }
            }

            public bool IsADREnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsADREnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsADREnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsADREnabledColumn] = value;
                }
            }

            public bool IsDomesticShippingAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsDomesticShippingAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDomesticShippingAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsDomesticShippingAllowedColumn] = value;
                }
            }

            public bool IsDomesticFreightShippingAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsDomesticFreightShippingAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDomesticFreightShippingAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsDomesticFreightShippingAllowedColumn] = value;
                }
            }

            public bool IsFranchisee {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsFranchiseeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFranchisee\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsFranchiseeColumn] = value;
                }
            }

            /// <summary>
            /// ADRindicator is an optional string, unlike the boolean IsADREnabled above.
            /// </summary>
            public string ADRindicator {
                get {
                    try {
                        return ((string)(this[this.tableMeter.ADRindicatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADRindicator\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.ADRindicatorColumn] = value;
                }
            }

            /// <summary>
            /// Optional string. As with the other strings here, a DBNull value throws rather than
            /// reading as null.
            /// </summary>
            public string ADRreferenceNbr {
                get {
                    try {
                        return ((string)(this[this.tableMeter.ADRreferenceNbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADRreferenceNbr\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.ADRreferenceNbrColumn] = value;
                }
            }

            public bool IsCommodityPurposeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCommodityPurposeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCommodityPurposeEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCommodityPurposeEnabledColumn] = value;
                }
            }

            public bool IsCustomsValueEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCustomsValueEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCustomsValueEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCustomsValueEnabledColumn] = value;
                }
            }

            public bool IsCODEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCODEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCODEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCODEnabledColumn] = value;
                }
            }

            public bool IsSignatureRequiredAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsSignatureRequiredAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSignatureRequiredAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsSignatureRequiredAllowedColumn] = value;
                }
            }

            /// <summary>
            /// RatingCurrency is an optional string guarded the same way.
            /// </summary>
            public string RatingCurrency {
                get {
                    try {
                        return ((string)(this[this.tableMeter.RatingCurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RatingCurrency\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.RatingCurrencyColumn] = value;
                }
            }

            public bool IsDeliverPTOAllowed {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsDeliverPTOAllowedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsDeliverPTOAllowed\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsDeliverPTOAllowedColumn] = value;
                }
            }

            public bool IsSecIIBatteryEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsSecIIBatteryEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSecIIBatteryEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsSecIIBatteryEnabledColumn] = value;
                }
            }

            public bool IsETDf2aInitiativeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsETDf2aInitiativeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsETDf2aInitiativeEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsETDf2aInitiativeEnabledColumn] = value;
                }
            }

            public bool IsGPR1_F8_PRODUCT_BRANDenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR1_F8_PRODUCT_BRANDenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR1_F8_PRODUCT_BRANDenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR1_F8_PRODUCT_BRANDenabledColumn] = value;
                }
            }

            public bool IsGPR1_F9a_CENTRAL_EDITSenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR1_F9a_CENTRAL_EDITSenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR1_F9a_CENTRAL_EDITSenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR1_F9a_CENTRAL_EDITSenabledColumn] = value;
                }
            }

            public bool IsGPR1_F9b_CLEARANCE_LOCATIONSenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR1_F9b_CLEARANCE_LOCATIONSenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn] = value;
                }
            }

            public bool IsGPR2_OFFERING_MASTERenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR2_OFFERING_MASTERenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR2_OFFERING_MASTERenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR2_OFFERING_MASTERenabledColumn] = value;
                }
            }

            public bool IsGPR3_OFFERING_SVCOPTIONenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR3_OFFERING_SVCOPTIONenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR3_OFFERING_SVCOPTIONenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR3_OFFERING_SVCOPTIONenabledColumn] = value;
                }
            }

            public bool IsGPR3_SVCOPTION_HALenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR3_SVCOPTION_HALenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR3_SVCOPTION_HALenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR3_SVCOPTION_HALenabledColumn] = value;
                }
            }

            public bool IsCASCADE_PROHIBITSenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCASCADE_PROHIBITSenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCASCADE_PROHIBITSenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCASCADE_PROHIBITSenabledColumn] = value;
                }
            }

            public bool IsGPR4_5_NewMarketEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR4_5_NewMarketEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR4_5_NewMarketEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR4_5_NewMarketEnabledColumn] = value;
                }
            }

            public bool IsCASCADE2_COMMODITY_CLASSIFICATIONenabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCASCADE2_COMMODITY_CLASSIFICATIONenabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn] = value;
                }
            }

            public bool IsCASCADE2_DOC_COMMODITY_InitiativeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCASCADE2_DOC_COMMODITY_InitiativeEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn] = value;
                }
            }

            public bool IsCASCADE2_HS_SEARCH_InitiativeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCASCADE2_HS_SEARCH_InitiativeEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn] = value;
                }
            }

            public bool IsCASCADE2_Find_Intl_Doc_Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsCASCADE2_Find_Intl_Doc_EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCASCADE2_Find_Intl_Doc_Enabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsCASCADE2_Find_Intl_Doc_EnabledColumn] = value;
                }
            }

            public bool IsFreight_Booking_ChangesInit_Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsFreight_Booking_ChangesInit_EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFreight_Booking_ChangesInit_Enabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsFreight_Booking_ChangesInit_EnabledColumn] = value;
                }
            }

            /// <summary>
            /// This name has no Is prefix, so its null helpers are IsISS_Initiative_EnabledNull and
            /// SetISS_Initiative_EnabledNull.
            /// </summary>
            public bool ISS_Initiative_Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.ISS_Initiative_EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISS_Initiative_Enabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.ISS_Initiative_EnabledColumn] = value;
                }
            }

            public bool ISS_NSR_Initiative_Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.ISS_NSR_Initiative_EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISS_NSR_Initiative_Enabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.ISS_NSR_Initiative_EnabledColumn] = value;
                }
            }

            /// <summary>
            /// The last flag column. It follows the same DBNull rule as the other booleans.
            /// </summary>
            public bool IsGPR4CurrencyEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableMeter.IsGPR4CurrencyEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsGPR4CurrencyEnabled\' in table \'Meter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeter.IsGPR4CurrencyEnabledColumn] = value;
                }
            }

            /// <summary>
            /// True while DEF_FLAG holds DBNull. Check it before reading DEF_FLAG.
            /// </summary>
            public bool IsDEF_FLAGNull() {
                return this.IsNull(this.tableMeter.DEF_FLAGColumn);
            }

            /// <summary>
            /// Stores DBNull in DEF_FLAG.
            /// </summary>
            public void SetDEF_FLAGNull() {
                this[this.tableMeter.DEF_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsHIDDEN_FLAGNull() {
                return this.IsNull(this.tableMeter.HIDDEN_FLAGColumn);
            }

            public void SetHIDDEN_FLAGNull() {
                this[this.tableMeter.HIDDEN_FLAGColumn] = global::System.Convert.DBNull;
            }

            public bool IsCNTY_CODENull() {
                return this.IsNull(this.tableMeter.CNTY_CODEColumn);
            }

            public void SetCNTY_CODENull() {
                this[this.tableMeter.CNTY_CODEColumn] = global::System.Convert.DBNull;
            }

            public bool IsSOFT_VERSIONNull() {
                return this.IsNull(this.tableMeter.SOFT_VERSIONColumn);
            }

            public void SetSOFT_VERSIONNull() {
                this[this.tableMeter.SOFT_VERSIONColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The null helpers put Is in front of the column name, giving doubled forms such as
            /// IsIsAppointmentDeliveryAllowedNull.
            /// </summary>
            public bool IsIsAppointmentDeliveryAllowedNull() {
                return this.IsNull(this.tableMeter.IsAppointmentDeliveryAllowedColumn);
            }

            /// <summary>
            /// Clears the flag by storing DBNull. The typed setter accepts only bool, so this is
            /// the only typed way to clear it.
            /// </summary>
            public void SetIsAppointmentDeliveryAllowedNull() {
                this[this.tableMeter.IsAppointmentDeliveryAllowedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsPieceCountVerificationAllowedNull() {
                return this.IsNull(this.tableMeter.IsPieceCountVerificationAllowedColumn);
            }

            public void SetIsPieceCountVerificationAllowedNull() {
                this[this.tableMeter.IsPieceCountVerificationAllowedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsThirdPartyConsigneeAvailableNull() {
                return this.IsNull(this.tableMeter.IsThirdPartyConsigneeAvailableColumn);
            }

            public void SetIsThirdPartyConsigneeAvailableNull() {
                this[this.tableMeter.IsThirdPartyConsigneeAvailableColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsADREnabledNull() {
                return this.IsNull(this.tableMeter.IsADREnabledColumn);
            }

            public void SetIsADREnabledNull() {
                this[this.tableMeter.IsADREnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsDomesticShippingAllowedNull() {
                return this.IsNull(this.tableMeter.IsDomesticShippingAllowedColumn);
            }

            public void SetIsDomesticShippingAllowedNull() {
                this[this.tableMeter.IsDomesticShippingAllowedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsDomesticFreightShippingAllowedNull() {
                return this.IsNull(this.tableMeter.IsDomesticFreightShippingAllowedColumn);
            }

            public void SetIsDomesticFreightShippingAllowedNull() {
                this[this.tableMeter.IsDomesticFreightShippingAllowedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsFranchiseeNull() {
                return this.IsNull(this.tableMeter.IsFranchiseeColumn);
            }

            public void SetIsFranchiseeNull() {
                this[this.tableMeter.IsFranchiseeColumn] = global::System.Convert.DBNull;
            }

            public bool IsADRindicatorNull() {
                return this.IsNull(this.tableMeter.ADRindicatorColumn);
            }

            public void SetADRindicatorNull() {
                this[this.tableMeter.ADRindicatorColumn] = global::System.Convert.DBNull;
            }

            public bool IsADRreferenceNbrNull() {
                return this.IsNull(this.tableMeter.ADRreferenceNbrColumn);
            }

            public void SetADRreferenceNbrNull() {
                this[this.tableMeter.ADRreferenceNbrColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCommodityPurposeEnabledNull() {
                return this.IsNull(this.tableMeter.IsCommodityPurposeEnabledColumn);
            }

            public void SetIsCommodityPurposeEnabledNull() {
                this[this.tableMeter.IsCommodityPurposeEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCustomsValueEnabledNull() {
                return this.IsNull(this.tableMeter.IsCustomsValueEnabledColumn);
            }

            public void SetIsCustomsValueEnabledNull() {
                this[this.tableMeter.IsCustomsValueEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCODEnabledNull() {
                return this.IsNull(this.tableMeter.IsCODEnabledColumn);
            }

            public void SetIsCODEnabledNull() {
                this[this.tableMeter.IsCODEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsSignatureRequiredAllowedNull() {
                return this.IsNull(this.tableMeter.IsSignatureRequiredAllowedColumn);
            }

            public void SetIsSignatureRequiredAllowedNull() {
                this[this.tableMeter.IsSignatureRequiredAllowedColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True while RatingCurrency holds DBNull.
            /// </summary>
            public bool IsRatingCurrencyNull() {
                return this.IsNull(this.tableMeter.RatingCurrencyColumn);
            }

            public void SetRatingCurrencyNull() {
                this[this.tableMeter.RatingCurrencyColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsDeliverPTOAllowedNull() {
                return this.IsNull(this.tableMeter.IsDeliverPTOAllowedColumn);
            }

            public void SetIsDeliverPTOAllowedNull() {
                this[this.tableMeter.IsDeliverPTOAllowedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsSecIIBatteryEnabledNull() {
                return this.IsNull(this.tableMeter.IsSecIIBatteryEnabledColumn);
            }

            public void SetIsSecIIBatteryEnabledNull() {
                this[this.tableMeter.IsSecIIBatteryEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsETDf2aInitiativeEnabledNull() {
                return this.IsNull(this.tableMeter.IsETDf2aInitiativeEnabledColumn);
            }

            public void SetIsETDf2aInitiativeEnabledNull() {
                this[this.tableMeter.IsETDf2aInitiativeEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR1_F8_PRODUCT_BRANDenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR1_F8_PRODUCT_BRANDenabledColumn);
            }

            public void SetIsGPR1_F8_PRODUCT_BRANDenabledNull() {
                this[this.tableMeter.IsGPR1_F8_PRODUCT_BRANDenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR1_F9a_CENTRAL_EDITSenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR1_F9a_CENTRAL_EDITSenabledColumn);
            }

            public void SetIsGPR1_F9a_CENTRAL_EDITSenabledNull() {
                this[this.tableMeter.IsGPR1_F9a_CENTRAL_EDITSenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR1_F9b_CLEARANCE_LOCATIONSenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn);
            }

            public void SetIsGPR1_F9b_CLEARANCE_LOCATIONSenabledNull() {
                this[this.tableMeter.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR2_OFFERING_MASTERenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR2_OFFERING_MASTERenabledColumn);
            }

            public void SetIsGPR2_OFFERING_MASTERenabledNull() {
                this[this.tableMeter.IsGPR2_OFFERING_MASTERenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR3_OFFERING_SVCOPTIONenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR3_OFFERING_SVCOPTIONenabledColumn);
            }

            public void SetIsGPR3_OFFERING_SVCOPTIONenabledNull() {
                this[this.tableMeter.IsGPR3_OFFERING_SVCOPTIONenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR3_SVCOPTION_HALenabledNull() {
                return this.IsNull(this.tableMeter.IsGPR3_SVCOPTION_HALenabledColumn);
            }

            public void SetIsGPR3_SVCOPTION_HALenabledNull() {
                this[this.tableMeter.IsGPR3_SVCOPTION_HALenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCASCADE_PROHIBITSenabledNull() {
                return this.IsNull(this.tableMeter.IsCASCADE_PROHIBITSenabledColumn);
            }

            public void SetIsCASCADE_PROHIBITSenabledNull() {
                this[this.tableMeter.IsCASCADE_PROHIBITSenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR4_5_NewMarketEnabledNull() {
                return this.IsNull(this.tableMeter.IsGPR4_5_NewMarketEnabledColumn);
            }

            public void SetIsGPR4_5_NewMarketEnabledNull() {
                this[this.tableMeter.IsGPR4_5_NewMarketEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCASCADE2_COMMODITY_CLASSIFICATIONenabledNull() {
                return this.IsNull(this.tableMeter.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn);
            }

            public void SetIsCASCADE2_COMMODITY_CLASSIFICATIONenabledNull() {
                this[this.tableMeter.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCASCADE2_DOC_COMMODITY_InitiativeEnabledNull() {
                return this.IsNull(this.tableMeter.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn);
            }

            public void SetIsCASCADE2_DOC_COMMODITY_InitiativeEnabledNull() {
                this[this.tableMeter.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCASCADE2_HS_SEARCH_InitiativeEnabledNull() {
                return this.IsNull(this.tableMeter.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn);
            }

            public void SetIsCASCADE2_HS_SEARCH_InitiativeEnabledNull() {
                this[this.tableMeter.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsCASCADE2_Find_Intl_Doc_EnabledNull() {
                return this.IsNull(this.tableMeter.IsCASCADE2_Find_Intl_Doc_EnabledColumn);
            }

            public void SetIsCASCADE2_Find_Intl_Doc_EnabledNull() {
                this[this.tableMeter.IsCASCADE2_Find_Intl_Doc_EnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsFreight_Booking_ChangesInit_EnabledNull() {
                return this.IsNull(this.tableMeter.IsFreight_Booking_ChangesInit_EnabledColumn);
            }

            public void SetIsFreight_Booking_ChangesInit_EnabledNull() {
                this[this.tableMeter.IsFreight_Booking_ChangesInit_EnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsISS_Initiative_EnabledNull() {
                return this.IsNull(this.tableMeter.ISS_Initiative_EnabledColumn);
            }

            public void SetISS_Initiative_EnabledNull() {
                this[this.tableMeter.ISS_Initiative_EnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsISS_NSR_Initiative_EnabledNull() {
                return this.IsNull(this.tableMeter.ISS_NSR_Initiative_EnabledColumn);
            }

            public void SetISS_NSR_Initiative_EnabledNull() {
                this[this.tableMeter.ISS_NSR_Initiative_EnabledColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsGPR4CurrencyEnabledNull() {
                return this.IsNull(this.tableMeter.IsGPR4CurrencyEnabledColumn);
            }

            /// <summary>
            /// Clears the last flag column by storing DBNull.
            /// </summary>
            public void SetIsGPR4CurrencyEnabledNull() {
                this[this.tableMeter.IsGPR4CurrencyEnabledColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MessageDatabaseDataTable : global::System.Data.TypedTableBase<MessageDatabaseRow> {

            /// <summary>
            /// REF_ENT, REF_MESS and LANG form a required three-part key. DESCRIP is the only
            /// optional column.
            /// </summary>
            private global::System.Data.DataColumn columnREF_ENT;
            private global::System.Data.DataColumn columnREF_MESS;
            private global::System.Data.DataColumn columnLANG;
            private global::System.Data.DataColumn columnDESCRIP;

            public MessageDatabaseDataTable() {
                // Named MessageDatabase for the lookups done by InitVars and the rebuild paths.
                this.TableName = "MessageDatabase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a template during a schema-based rebuild; the
            /// columns come from Merge.
            /// </summary>
            internal MessageDatabaseDataTable(global::System.Data.DataTable table) {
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

            protected MessageDatabaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the four column fields after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn REF_ENTColumn {
                get {
                    return this.columnREF_ENT;
                }
            }

            public global::System.Data.DataColumn REF_MESSColumn {
                get {
                    return this.columnREF_MESS;
                }
            }

            public global::System.Data.DataColumn LANGColumn {
                get {
                    return this.columnLANG;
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

            public MessageDatabaseRow this[int index] {
                get {
                    return ((MessageDatabaseRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add throws if the REF_ENT, REF_MESS and LANG triple already exists or any part of it
            /// is DBNull.
            /// </summary>
            public void AddMessageDatabaseRow(MessageDatabaseRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The arguments follow key order. Rows with the same REF_ENT and REF_MESS but
            /// different LANG values are separate rows, so all three parts must match for a row to
            /// be returned; otherwise the result is null.
            /// </summary>
            public MessageDatabaseRow FindByREF_ENTREF_MESSLANG(string REF_ENT, string REF_MESS, string LANG) {
                return ((MessageDatabaseRow)(this.Rows.Find(new object[] {
                            REF_ENT, REF_MESS, LANG})));
            }

            /// <summary>
            /// Clones the schema and rebinds the copy's column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MessageDatabaseDataTable cln = ((MessageDatabaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageDatabaseDataTable();
            }

            internal void InitVars() {
                this.columnREF_ENT = base.Columns["REF_ENT"];
                this.columnREF_MESS = base.Columns["REF_MESS"];
                this.columnLANG = base.Columns["LANG"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }

            /// <summary>
            /// Creates the four string columns, then the three-part key.
            /// </summary>
            private void InitClass() {
                this.columnREF_ENT = new global::System.Data.DataColumn("REF_ENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_ENT);
                this.columnREF_MESS = new global::System.Data.DataColumn("REF_MESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_MESS);
                this.columnLANG = new global::System.Data.DataColumn("LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANG);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                // The true argument makes the three columns together the primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnREF_ENT, this.columnREF_MESS, this.columnLANG}, true));
                // All three key parts are required; DESCRIP is not.
                this.columnREF_ENT.AllowDBNull = false;
                this.columnREF_MESS.AllowDBNull = false;
                this.columnLANG.AllowDBNull = false;
            }

            public MessageDatabaseRow NewMessageDatabaseRow() {
                return ((MessageDatabaseRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageDatabaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MessageDatabaseRow);
            }

            public void RemoveMessageDatabaseRow(MessageDatabaseRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to
            /// MessageDatabaseDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MessageDatabaseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Builds the full set schema and offers it to xs only if no identical copy exists.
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
                // Adds the schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MessageDatabaseRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning MessageDatabase table, cast once in the constructor.
            /// </summary>
            private MessageDatabaseDataTable tableMessageDatabase;

            internal MessageDatabaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessageDatabase = ((MessageDatabaseDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard: REF_ENT is a required key part.
            /// </summary>
            public string REF_ENT {
                get {
                    return ((string)(this[this.tableMessageDatabase.REF_ENTColumn]));
                }
                set {
                    this[this.tableMessageDatabase.REF_ENTColumn] = value;
                }
            }

            public string REF_MESS {
                get {
                    return ((string)(this[this.tableMessageDatabase.REF_MESSColumn]));
                }
                set {
                    this[this.tableMessageDatabase.REF_MESSColumn] = value;
                }
            }

            /// <summary>
            /// Required here as a key part. The LANG column of MessageLanguage, by contrast, is
            /// optional.
            /// </summary>
            public string LANG {
                get {
                    return ((string)(this[this.tableMessageDatabase.LANGColumn]));
                }
                set {
                    this[this.tableMessageDatabase.LANGColumn] = value;
                }
            }

            /// <summary>
            /// DESCRIP may be DBNull, and reading it then throws StrongTypingException.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableMessageDatabase.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'MessageDatabase\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDatabase.DESCRIPColumn] = value;
                }
            }

            /// <summary>
            /// Check this before reading DESCRIP.
            /// </summary>
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableMessageDatabase.DESCRIPColumn);
            }

            public void SetDESCRIPNull() {
                this[this.tableMessageDatabase.DESCRIPColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MessageLanguageDataTable : global::System.Data.TypedTableBase<MessageLanguageRow> {

            /// <summary>
            /// CodeID is the required, unique key. Description, IsSupported, CountryNumber,
            /// sequence, stateProvinceCode and LANG may all be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnCodeID;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsSupported;
            private global::System.Data.DataColumn columnCountryNumber;
            private global::System.Data.DataColumn columnsequence;
            private global::System.Data.DataColumn columnstateProvinceCode;
            private global::System.Data.DataColumn columnLANG;

            public MessageLanguageDataTable() {
                // Named MessageLanguage, the name the set uses to find this table.
                this.TableName = "MessageLanguage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used during schema-based rebuilds; the columns come later from Merge.
            /// </summary>
            internal MessageLanguageDataTable(global::System.Data.DataTable table) {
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

            protected MessageLanguageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn CodeIDColumn {
                get {
                    return this.columnCodeID;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn IsSupportedColumn {
                get {
                    return this.columnIsSupported;
                }
            }

            public global::System.Data.DataColumn CountryNumberColumn {
                get {
                    return this.columnCountryNumber;
                }
            }

            public global::System.Data.DataColumn sequenceColumn {
                get {
                    return this.columnsequence;
                }
            }

            public global::System.Data.DataColumn stateProvinceCodeColumn {
                get {
                    return this.columnstateProvinceCode;
                }
            }

            public global::System.Data.DataColumn LANGColumn {
                get {
                    return this.columnLANG;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MessageLanguageRow this[int index] {
                get {
                    return ((MessageLanguageRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add throws if CodeID is DBNull or repeats an existing one.
            /// </summary>
            public void AddMessageLanguageRow(MessageLanguageRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// ItemArray is filled by position, so the array must follow the column order from
            /// InitClass: CodeID, Description, IsSupported, CountryNumber, sequence,
            /// stateProvinceCode, LANG. If CodeID repeats, Rows.Add throws and the row stays
            /// detached.
            /// </summary>
            public MessageLanguageRow AddMessageLanguageRow(string CodeID, string Description, bool IsSupported, string CountryNumber, int sequence, string stateProvinceCode, string LANG) {
                MessageLanguageRow rowMessageLanguageRow = ((MessageLanguageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CodeID, Description, IsSupported, CountryNumber, sequence, stateProvinceCode, LANG};
                // Setting ItemArray on a detached row does not check the key; that check happens
                // in Rows.Add.
                rowMessageLanguageRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMessageLanguageRow);
                return rowMessageLanguageRow;
            }

            /// <summary>
            /// Looks the row up by CodeID through the primary key. Returns null when absent.
            /// </summary>
            public MessageLanguageRow FindByCodeID(string CodeID) {
                return ((MessageLanguageRow)(this.Rows.Find(new object[] {
                            CodeID})));
            }

            /// <summary>
            /// Rebinds the copy's seven column fields after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MessageLanguageDataTable cln = ((MessageLanguageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageLanguageDataTable();
            }

            /// <summary>
            /// Rebinds by name. The lowercase names sequence and stateProvinceCode must match
            /// exactly here.
            /// </summary>
            internal void InitVars() {
                this.columnCodeID = base.Columns["CodeID"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsSupported = base.Columns["IsSupported"];
                this.columnCountryNumber = base.Columns["CountryNumber"];
                this.columnsequence = base.Columns["sequence"];
                this.columnstateProvinceCode = base.Columns["stateProvinceCode"];
                this.columnLANG = base.Columns["LANG"];
            }

            /// <summary>
            /// Creates the seven columns, then makes CodeID the primary key.
            /// </summary>
            private void InitClass() {
                this.columnCodeID = new global::System.Data.DataColumn("CodeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsSupported = new global::System.Data.DataColumn("IsSupported", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSupported);
                this.columnCountryNumber = new global::System.Data.DataColumn("CountryNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryNumber);
                // sequence is an int column, while the columns around it are strings or bool.
                this.columnsequence = new global::System.Data.DataColumn("sequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsequence);
                this.columnstateProvinceCode = new global::System.Data.DataColumn("stateProvinceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstateProvinceCode);
                this.columnLANG = new global::System.Data.DataColumn("LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANG);
                // The true argument makes CodeID the primary key, which FindByCodeID and
                // FindDescriptionForCode rely on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCodeID}, true));
                // CodeID is the only required column in this table.
                this.columnCodeID.AllowDBNull = false;
                this.columnCodeID.Unique = true;
            }

            public MessageLanguageRow NewMessageLanguageRow() {
                return ((MessageLanguageRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageLanguageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MessageLanguageRow);
            }

            public void RemoveMessageLanguageRow(MessageLanguageRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to
            /// MessageLanguageDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MessageLanguageDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the set schema from a fresh UtilityDataSet to compare against xs.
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
                // Adds the set schema when no identical copy is present.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Sets only CodeID and Description. Every other column stays DBNull, so reading
            /// IsSupported or sequence on the result throws StrongTypingException until those
            /// columns are set.
            /// </summary>
            public MessageLanguageRow AddMessageLanguageRow(string CodeID, string Description) {
                MessageLanguageRow row = this.NewMessageLanguageRow();
                row.CodeID = CodeID;
                row.Description = Description;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Also sets stateProvinceCode and LANG. IsSupported, CountryNumber and sequence stay
            /// DBNull.
            /// </summary>
            public MessageLanguageRow AddMessageLanguageRow(string CodeID, string Description, string stateProvinceCode, string LANG) {
                MessageLanguageRow row = this.NewMessageLanguageRow();
                row.CodeID = CodeID;
                row.Description = Description;
                row.stateProvinceCode = stateProvinceCode;
                row.LANG = LANG;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Differs from the previous overload by setting sequence instead of LANG. The two
            /// overloads are told apart by the type of the last argument, int or string.
            /// </summary>
            public MessageLanguageRow AddMessageLanguageRow(string CodeID, string Description, string stateProvinceCode, int sequence) {
                MessageLanguageRow row = this.NewMessageLanguageRow();
                row.CodeID = CodeID;
                row.Description = Description;
                row.stateProvinceCode = stateProvinceCode;
                row.sequence = sequence;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Linear scan that returns the first live row whose Description equals the argument
            /// exactly. String.Equals is ordinal and case-sensitive, unlike the culture-based
            /// compare in the overload that takes ignoreCase. A null argument matches nothing,
            /// because Equals(null) is false.
            /// </summary>
            public MessageLanguageRow FindByDescription(string Description) {
                foreach (MessageLanguageRow row in this.Rows) {
                    if ((row.RowState != global::System.Data.DataRowState.Deleted)
                                && (row.RowState != global::System.Data.DataRowState.Detached)
                                && (row.IsDescriptionNull() == false)
                                && row.Description.Equals(Description)) {
                        return row;
                    }
                }
                return null;
            }

            /// <summary>
            /// Returns string.Empty both when no row has that CodeID and when the row's Description
            /// is DBNull, so a caller cannot tell these cases from a stored empty description.
            /// </summary>
            public string FindDescriptionForCode(string CodeID) {
                MessageLanguageRow row = this.FindByCodeID(CodeID);
                if (((row == null) || row.IsDescriptionNull())) {
                    return string.Empty;
                }
                return row.Description;
            }

            /// <summary>
            /// Copy duplicates both schema and rows. It builds its result through Clone, which this
            /// class overrides, so the cast to the typed table holds.
            /// </summary>
            public MessageLanguageDataTable TableCopy() {
                return ((MessageLanguageDataTable)(this.Copy()));
            }
        }

        public partial class MessageLanguageRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning MessageLanguage table, cast once in the constructor.
            /// </summary>
            private MessageLanguageDataTable tableMessageLanguage;

            internal MessageLanguageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessageLanguage = ((MessageLanguageDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard, because CodeID is the required key.
            /// </summary>
            public string CodeID {
                get {
                    return ((string)(this[this.tableMessageLanguage.CodeIDColumn]));
                }
                set {
                    this[this.tableMessageLanguage.CodeIDColumn] = value;
                }
            }

            /// <summary>
            /// Description may be DBNull, and reading it then throws StrongTypingException. The
            /// lookup helpers call IsDescriptionNull before reading it.
            /// </summary>
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableMessageLanguage.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// IsSupported is a nullable bool. DBNull is never read as false.
            /// </summary>
            public bool IsSupported {
                get {
                    try {
                        return ((bool)(this[this.tableMessageLanguage.IsSupportedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSupported\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.IsSupportedColumn] = value;
                }
            }

            public string CountryNumber {
                get {
                    try {
                        return ((string)(this[this.tableMessageLanguage.CountryNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountryNumber\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.CountryNumberColumn] = value;
                }
            }

            /// <summary>
            /// sequence holds an int and throws StrongTypingException while DBNull.
            /// </summary>
            public int sequence {
                get {
                    try {
                        return ((int)(this[this.tableMessageLanguage.sequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sequence\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.sequenceColumn] = value;
                }
            }

            public string stateProvinceCode {
                get {
                    try {
                        return ((string)(this[this.tableMessageLanguage.stateProvinceCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stateProvinceCode\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.stateProvinceCodeColumn] = value;
                }
            }

            /// <summary>
            /// LANG is optional in this table and is guarded like the other optional columns.
            /// </summary>
            public string LANG {
                get {
                    try {
                        return ((string)(this[this.tableMessageLanguage.LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LANG\' in table \'MessageLanguage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageLanguage.LANGColumn] = value;
                }
            }

            /// <summary>
            /// Used by FindByDescription and FindDescriptionForCode to skip rows without a
            /// description.
            /// </summary>
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableMessageLanguage.DescriptionColumn);
            }

            public void SetDescriptionNull() {
                this[this.tableMessageLanguage.DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsSupportedNull() {
                return this.IsNull(this.tableMessageLanguage.IsSupportedColumn);
            }

            public void SetIsSupportedNull() {
                this[this.tableMessageLanguage.IsSupportedColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountryNumberNull() {
                return this.IsNull(this.tableMessageLanguage.CountryNumberColumn);
            }

            public void SetCountryNumberNull() {
                this[this.tableMessageLanguage.CountryNumberColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The lowercase column name carries into the helper name IssequenceNull.
            /// </summary>
            public bool IssequenceNull() {
                return this.IsNull(this.tableMessageLanguage.sequenceColumn);
            }

            public void SetsequenceNull() {
                this[this.tableMessageLanguage.sequenceColumn] = global::System.Convert.DBNull;
            }

            public bool IsstateProvinceCodeNull() {
                return this.IsNull(this.tableMessageLanguage.stateProvinceCodeColumn);
            }

            public void SetstateProvinceCodeNull() {
                this[this.tableMessageLanguage.stateProvinceCodeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLANGNull() {
                return this.IsNull(this.tableMessageLanguage.LANGColumn);
            }

            /// <summary>
            /// Clears LANG by storing DBNull.
            /// </summary>
            public void SetLANGNull() {
                this[this.tableMessageLanguage.LANGColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MesLangEnglishDataTable : global::System.Data.TypedTableBase<MesLangEnglishRow> {

            /// <summary>
            /// REF_ENT and REF_MESS form the required key and DESCRIP is optional. Unlike
            /// MessageDatabase, this table has no LANG column.
            /// </summary>
            private global::System.Data.DataColumn columnREF_ENT;
            private global::System.Data.DataColumn columnREF_MESS;
            private global::System.Data.DataColumn columnDESCRIP;

            public MesLangEnglishDataTable() {
                // Named MesLangEnglish for lookups by the set.
                this.TableName = "MesLangEnglish";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from a template during a rebuild.
            /// </summary>
            internal MesLangEnglishDataTable(global::System.Data.DataTable table) {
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

            protected MesLangEnglishDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the three column fields after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn REF_ENTColumn {
                get {
                    return this.columnREF_ENT;
                }
            }

            public global::System.Data.DataColumn REF_MESSColumn {
                get {
                    return this.columnREF_MESS;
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

            public MesLangEnglishRow this[int index] {
                get {
                    return ((MesLangEnglishRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add throws if the REF_ENT and REF_MESS pair already exists or either part is DBNull.
            /// </summary>
            public void AddMesLangEnglishRow(MesLangEnglishRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The arguments follow key order, REF_ENT then REF_MESS. Returns null when the pair is
            /// absent.
            /// </summary>
            public MesLangEnglishRow FindByREF_ENTREF_MESS(string REF_ENT, string REF_MESS) {
                return ((MesLangEnglishRow)(this.Rows.Find(new object[] {
                            REF_ENT, REF_MESS})));
            }

            /// <summary>
            /// Rebinds the copy's column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MesLangEnglishDataTable cln = ((MesLangEnglishDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MesLangEnglishDataTable();
            }

            internal void InitVars() {
                this.columnREF_ENT = base.Columns["REF_ENT"];
                this.columnREF_MESS = base.Columns["REF_MESS"];
                this.columnDESCRIP = base.Columns["DESCRIP"];
            }

            /// <summary>
            /// Creates the three string columns, then the two-column key.
            /// </summary>
            private void InitClass() {
                this.columnREF_ENT = new global::System.Data.DataColumn("REF_ENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_ENT);
                this.columnREF_MESS = new global::System.Data.DataColumn("REF_MESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_MESS);
                this.columnDESCRIP = new global::System.Data.DataColumn("DESCRIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIP);
                // The true argument makes REF_ENT and REF_MESS together the primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnREF_ENT, this.columnREF_MESS}, true));
                this.columnREF_ENT.AllowDBNull = false;
                this.columnREF_MESS.AllowDBNull = false;
            }

            public MesLangEnglishRow NewMesLangEnglishRow() {
                return ((MesLangEnglishRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MesLangEnglishRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MesLangEnglishRow);
            }

            public void RemoveMesLangEnglishRow(MesLangEnglishRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to MesLangEnglishDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MesLangEnglishDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full set schema to offer to xs.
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
                // Adds the set schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MesLangEnglishRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning MesLangEnglish table, captured in the constructor.
            /// </summary>
            private MesLangEnglishDataTable tableMesLangEnglish;

            internal MesLangEnglishRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMesLangEnglish = ((MesLangEnglishDataTable)(this.Table));
            }

            /// <summary>
            /// Required key part; read without a DBNull guard.
            /// </summary>
            public string REF_ENT {
                get {
                    return ((string)(this[this.tableMesLangEnglish.REF_ENTColumn]));
                }
                set {
                    this[this.tableMesLangEnglish.REF_ENTColumn] = value;
                }
            }

            public string REF_MESS {
                get {
                    return ((string)(this[this.tableMesLangEnglish.REF_MESSColumn]));
                }
                set {
                    this[this.tableMesLangEnglish.REF_MESSColumn] = value;
                }
            }

            /// <summary>
            /// DESCRIP may be DBNull, and reading it then throws StrongTypingException.
            /// </summary>
            public string DESCRIP {
                get {
                    try {
                        return ((string)(this[this.tableMesLangEnglish.DESCRIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIP\' in table \'MesLangEnglish\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMesLangEnglish.DESCRIPColumn] = value;
                }
            }

            /// <summary>
            /// Check this before reading DESCRIP.
            /// </summary>
            public bool IsDESCRIPNull() {
                return this.IsNull(this.tableMesLangEnglish.DESCRIPColumn);
            }

            public void SetDESCRIPNull() {
                this[this.tableMesLangEnglish.DESCRIPColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MesLangEnglishRefEntDataTable : global::System.Data.TypedTableBase<MesLangEnglishRefEntRow> {

            /// <summary>
            /// The only column, REF_ENT, is also the required, unique key.
            /// </summary>
            private global::System.Data.DataColumn columnREF_ENT;

            public MesLangEnglishRefEntDataTable() {
                // Named MesLangEnglishRefEnt for lookups by the set.
                this.TableName = "MesLangEnglishRefEnt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a template; the REF_ENT column comes from Merge.
            /// </summary>
            internal MesLangEnglishRefEntDataTable(global::System.Data.DataTable table) {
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

            protected MesLangEnglishRefEntDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the single column field after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn REF_ENTColumn {
                get {
                    return this.columnREF_ENT;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MesLangEnglishRefEntRow this[int index] {
                get {
                    return ((MesLangEnglishRefEntRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// A repeated or DBNull REF_ENT makes Add throw.
            /// </summary>
            public void AddMesLangEnglishRefEntRow(MesLangEnglishRefEntRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by REF_ENT and returns null when absent.
            /// </summary>
            public MesLangEnglishRefEntRow FindByREF_ENT(string REF_ENT) {
                return ((MesLangEnglishRefEntRow)(this.Rows.Find(new object[] {
                            REF_ENT})));
            }

            /// <summary>
            /// Rebinds the single column field on the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MesLangEnglishRefEntDataTable cln = ((MesLangEnglishRefEntDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MesLangEnglishRefEntDataTable();
            }

            internal void InitVars() {
                this.columnREF_ENT = base.Columns["REF_ENT"];
            }

            /// <summary>
            /// Creates the one column and makes it the primary key.
            /// </summary>
            private void InitClass() {
                this.columnREF_ENT = new global::System.Data.DataColumn("REF_ENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_ENT);
                // The true argument makes REF_ENT the primary key that FindByREF_ENT uses.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnREF_ENT}, true));
                this.columnREF_ENT.AllowDBNull = false;
                this.columnREF_ENT.Unique = true;
            }

            public MesLangEnglishRefEntRow NewMesLangEnglishRefEntRow() {
                return ((MesLangEnglishRefEntRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MesLangEnglishRefEntRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MesLangEnglishRefEntRow);
            }

            public void RemoveMesLangEnglishRefEntRow(MesLangEnglishRefEntRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to
            /// MesLangEnglishRefEntDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MesLangEnglishRefEntDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full set schema to compare against the schemas already in xs.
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
                // Adds the set schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MesLangEnglishRefEntRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning MesLangEnglishRefEnt table.
            /// </summary>
            private MesLangEnglishRefEntDataTable tableMesLangEnglishRefEnt;

            internal MesLangEnglishRefEntRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMesLangEnglishRefEnt = ((MesLangEnglishRefEntDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard and no null helpers, since the only column is required.
            /// </summary>
            public string REF_ENT {
                get {
                    return ((string)(this[this.tableMesLangEnglishRefEnt.REF_ENTColumn]));
                }
                set {
                    this[this.tableMesLangEnglishRefEnt.REF_ENTColumn] = value;
                }
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MesLangRefEntDataTable : global::System.Data.TypedTableBase<MesLangRefEntRow> {

            /// <summary>
            /// Same one-column shape as MesLangEnglishRefEnt, but a separate table named
            /// MesLangRefEnt.
            /// </summary>
            private global::System.Data.DataColumn columnREF_ENT;

            public MesLangRefEntDataTable() {
                // Named MesLangRefEnt, so InitVars and the rebuild paths keep it apart from
                // MesLangEnglishRefEnt.
                this.TableName = "MesLangRefEnt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a template during a rebuild.
            /// </summary>
            internal MesLangRefEntDataTable(global::System.Data.DataTable table) {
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

            protected MesLangRefEntDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the column field after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn REF_ENTColumn {
                get {
                    return this.columnREF_ENT;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MesLangRefEntRow this[int index] {
                get {
                    return ((MesLangRefEntRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// A repeated or DBNull REF_ENT makes Add throw.
            /// </summary>
            public void AddMesLangRefEntRow(MesLangRefEntRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by REF_ENT and returns null when absent.
            /// </summary>
            public MesLangRefEntRow FindByREF_ENT(string REF_ENT) {
                return ((MesLangRefEntRow)(this.Rows.Find(new object[] {
                            REF_ENT})));
            }

            /// <summary>
            /// Rebinds the copy's column field.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MesLangRefEntDataTable cln = ((MesLangRefEntDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MesLangRefEntDataTable();
            }

            internal void InitVars() {
                this.columnREF_ENT = base.Columns["REF_ENT"];
            }

            /// <summary>
            /// Creates REF_ENT and makes it the primary key.
            /// </summary>
            private void InitClass() {
                this.columnREF_ENT = new global::System.Data.DataColumn("REF_ENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREF_ENT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnREF_ENT}, true));
                this.columnREF_ENT.AllowDBNull = false;
                this.columnREF_ENT.Unique = true;
            }

            public MesLangRefEntRow NewMesLangRefEntRow() {
                return ((MesLangRefEntRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MesLangRefEntRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MesLangRefEntRow);
            }

            public void RemoveMesLangRefEntRow(MesLangRefEntRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to MesLangRefEntDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MesLangRefEntDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the set schema from a fresh instance.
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
                // Adds the set schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MesLangRefEntRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning MesLangRefEnt table.
            /// </summary>
            private MesLangRefEntDataTable tableMesLangRefEnt;

            internal MesLangRefEntRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMesLangRefEnt = ((MesLangRefEntDataTable)(this.Table));
            }

            /// <summary>
            /// Required key column, read without a DBNull guard.
            /// </summary>
            public string REF_ENT {
                get {
                    return ((string)(this[this.tableMesLangRefEnt.REF_ENTColumn]));
                }
                set {
                    this[this.tableMesLangRefEnt.REF_ENTColumn] = value;
                }
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MigrationDataTable : global::System.Data.TypedTableBase<MigrationRow> {

            /// <summary>
            /// MIGRATION_ID is the int key and MIGRATE a required string. SOFT_VERSION is an
            /// optional int.
            /// </summary>
            private global::System.Data.DataColumn columnMIGRATION_ID;
            private global::System.Data.DataColumn columnMIGRATE;
            private global::System.Data.DataColumn columnSOFT_VERSION;

            public MigrationDataTable() {
                // Named Migration for lookups by the set.
                this.TableName = "Migration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a template during a rebuild.
            /// </summary>
            internal MigrationDataTable(global::System.Data.DataTable table) {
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

            protected MigrationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the three column fields after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn MIGRATION_IDColumn {
                get {
                    return this.columnMIGRATION_ID;
                }
            }

            public global::System.Data.DataColumn MIGRATEColumn {
                get {
                    return this.columnMIGRATE;
                }
            }

            public global::System.Data.DataColumn SOFT_VERSIONColumn {
                get {
                    return this.columnSOFT_VERSION;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public MigrationRow this[int index] {
                get {
                    return ((MigrationRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add throws on a repeated or DBNull MIGRATION_ID, and also when MIGRATE is DBNull.
            /// </summary>
            public void AddMigrationRow(MigrationRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up by the int key and returns null when no row has it.
            /// </summary>
            public MigrationRow FindByMIGRATION_ID(int MIGRATION_ID) {
                return ((MigrationRow)(this.Rows.Find(new object[] {
                            MIGRATION_ID})));
            }

            /// <summary>
            /// Rebinds the copy's column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                MigrationDataTable cln = ((MigrationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MigrationDataTable();
            }

            internal void InitVars() {
                this.columnMIGRATION_ID = base.Columns["MIGRATION_ID"];
                this.columnMIGRATE = base.Columns["MIGRATE"];
                this.columnSOFT_VERSION = base.Columns["SOFT_VERSION"];
            }

            /// <summary>
            /// Creates the columns, then makes MIGRATION_ID the primary key.
            /// </summary>
            private void InitClass() {
                this.columnMIGRATION_ID = new global::System.Data.DataColumn("MIGRATION_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMIGRATION_ID);
                this.columnMIGRATE = new global::System.Data.DataColumn("MIGRATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMIGRATE);
                // SOFT_VERSION is an int here, unlike the string SOFT_VERSION column in Meter.
                this.columnSOFT_VERSION = new global::System.Data.DataColumn("SOFT_VERSION", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOFT_VERSION);
                // The true argument makes MIGRATION_ID the primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMIGRATION_ID}, true));
                this.columnMIGRATION_ID.AllowDBNull = false;
                this.columnMIGRATION_ID.Unique = true;
                // MIGRATE is required but not part of the key, so two rows may share a MIGRATE
                // value.
                this.columnMIGRATE.AllowDBNull = false;
            }

            public MigrationRow NewMigrationRow() {
                return ((MigrationRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MigrationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MigrationRow);
            }

            public void RemoveMigrationRow(MigrationRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to MigrationDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "MigrationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full set schema to offer to xs.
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
                // Adds the set schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class MigrationRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning Migration table.
            /// </summary>
            private MigrationDataTable tableMigration;

            internal MigrationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMigration = ((MigrationDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull guard, because MIGRATION_ID is the required key.
            /// </summary>
            public int MIGRATION_ID {
                get {
                    return ((int)(this[this.tableMigration.MIGRATION_IDColumn]));
                }
                set {
                    this[this.tableMigration.MIGRATION_IDColumn] = value;
                }
            }

            /// <summary>
            /// MIGRATE is required, so it is also read without a DBNull guard.
            /// </summary>
            public string MIGRATE {
                get {
                    return ((string)(this[this.tableMigration.MIGRATEColumn]));
                }
                set {
                    this[this.tableMigration.MIGRATEColumn] = value;
                }
            }

            /// <summary>
            /// Optional int. DBNull raises StrongTypingException instead of reading as zero.
            /// </summary>
            public int SOFT_VERSION {
                get {
                    try {
                        return ((int)(this[this.tableMigration.SOFT_VERSIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOFT_VERSION\' in table \'Migration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMigration.SOFT_VERSIONColumn] = value;
                }
            }

            /// <summary>
            /// Check this before reading SOFT_VERSION.
            /// </summary>
            public bool IsSOFT_VERSIONNull() {
                return this.IsNull(this.tableMigration.SOFT_VERSIONColumn);
            }

            public void SetSOFT_VERSIONNull() {
                this[this.tableMigration.SOFT_VERSIONColumn] = global::System.Convert.DBNull;
            }

        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PendingEulaDataTable : global::System.Data.TypedTableBase<PendingEulaRow> {

            /// <summary>
            /// Five optional columns with no constraint and no primary key, so duplicate rows are
            /// allowed. There is no FindBy method, because Rows.Find needs a primary key.
            /// </summary>
            private global::System.Data.DataColumn columnMeterNumber;
            private global::System.Data.DataColumn columnAccountNumber;
            private global::System.Data.DataColumn columnAcceptanceDate;
            private global::System.Data.DataColumn columnEulaVersion;
            private global::System.Data.DataColumn columnSoftwareVersion;

            public PendingEulaDataTable() {
                // Named PendingEula for lookups by the set.
                this.TableName = "PendingEula";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a template during a rebuild.
            /// </summary>
            internal PendingEulaDataTable(global::System.Data.DataTable table) {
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

            protected PendingEulaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the five column fields after base deserialization.
                this.InitVars();
            }

            public global::System.Data.DataColumn MeterNumberColumn {
                get {
                    return this.columnMeterNumber;
                }
            }

            public global::System.Data.DataColumn AccountNumberColumn {
                get {
                    return this.columnAccountNumber;
                }
            }

            public global::System.Data.DataColumn AcceptanceDateColumn {
                get {
                    return this.columnAcceptanceDate;
                }
            }

            public global::System.Data.DataColumn EulaVersionColumn {
                get {
                    return this.columnEulaVersion;
                }
            }

            public global::System.Data.DataColumn SoftwareVersionColumn {
                get {
                    return this.columnSoftwareVersion;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public PendingEulaRow this[int index] {
                get {
                    return ((PendingEulaRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add never fails on key grounds here, because the table has no key or unique
            /// constraint.
            /// </summary>
            public void AddPendingEulaRow(PendingEulaRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// ItemArray is filled by position, so the array order must stay MeterNumber,
            /// AccountNumber, AcceptanceDate, EulaVersion, SoftwareVersion, matching InitClass.
            /// </summary>
            public PendingEulaRow AddPendingEulaRow(string MeterNumber, string AccountNumber, global::System.DateTime AcceptanceDate, string EulaVersion, string SoftwareVersion) {
                PendingEulaRow rowPendingEulaRow = ((PendingEulaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MeterNumber, AccountNumber, AcceptanceDate, EulaVersion, SoftwareVersion};
                // Adding the same five values twice produces two separate rows.
                rowPendingEulaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPendingEulaRow);
                return rowPendingEulaRow;
            }

            /// <summary>
            /// Rebinds the copy's five column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                PendingEulaDataTable cln = ((PendingEulaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PendingEulaDataTable();
            }

            internal void InitVars() {
                this.columnMeterNumber = base.Columns["MeterNumber"];
                this.columnAccountNumber = base.Columns["AccountNumber"];
                this.columnAcceptanceDate = base.Columns["AcceptanceDate"];
                this.columnEulaVersion = base.Columns["EulaVersion"];
                this.columnSoftwareVersion = base.Columns["SoftwareVersion"];
            }

            /// <summary>
            /// Adds the five columns without any constraint or required column.
            /// </summary>
            private void InitClass() {
                this.columnMeterNumber = new global::System.Data.DataColumn("MeterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeterNumber);
                this.columnAccountNumber = new global::System.Data.DataColumn("AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountNumber);
                this.columnAcceptanceDate = new global::System.Data.DataColumn("AcceptanceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptanceDate);
                this.columnEulaVersion = new global::System.Data.DataColumn("EulaVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEulaVersion);
                this.columnSoftwareVersion = new global::System.Data.DataColumn("SoftwareVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoftwareVersion);
            }

            /// <summary>
            /// Every column of the new row starts as DBNull.
            /// </summary>
            public PendingEulaRow NewPendingEulaRow() {
                return ((PendingEulaRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PendingEulaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PendingEulaRow);
            }

            /// <summary>
            /// Removes the row immediately; no deleted state remains.
            /// </summary>
            public void RemovePendingEulaRow(PendingEulaRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for this table, with tableTypeName fixed to PendingEulaDataTable.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                UtilityDataSet ds = new UtilityDataSet();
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
                attribute2.FixedValue = "PendingEulaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full set schema, which also describes the nine other tables.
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
                // Adds the set schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class PendingEulaRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning PendingEula table, captured in the constructor.
            /// </summary>
            private PendingEulaDataTable tablePendingEula;

            internal PendingEulaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePendingEula = ((PendingEulaDataTable)(this.Table));
            }

            /// <summary>
            /// Every column here is optional, so each accessor, MeterNumber included, throws
            /// StrongTypingException while its value is DBNull.
            /// </summary>
            public string MeterNumber {
                get {
                    try {
                        return ((string)(this[this.tablePendingEula.MeterNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MeterNumber\' in table \'PendingEula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePendingEula.MeterNumberColumn] = value;
                }
            }

            public string AccountNumber {
                get {
                    try {
                        return ((string)(this[this.tablePendingEula.AccountNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountNumber\' in table \'PendingEula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePendingEula.AccountNumberColumn] = value;
                }
            }

            /// <summary>
            /// AcceptanceDate is a DateTime column with the same DBNull guard.
            /// </summary>
            public global::System.DateTime AcceptanceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePendingEula.AcceptanceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcceptanceDate\' in table \'PendingEula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePendingEula.AcceptanceDateColumn] = value;
                }
            }

            public string EulaVersion {
                get {
                    try {
                        return ((string)(this[this.tablePendingEula.EulaVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EulaVersion\' in table \'PendingEula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePendingEula.EulaVersionColumn] = value;
                }
            }

            public string SoftwareVersion {
                get {
                    try {
                        return ((string)(this[this.tablePendingEula.SoftwareVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoftwareVersion\' in table \'PendingEula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePendingEula.SoftwareVersionColumn] = value;
                }
            }

            /// <summary>
            /// Check this before reading MeterNumber, since no column of this table is required.
            /// </summary>
            public bool IsMeterNumberNull() {
                return this.IsNull(this.tablePendingEula.MeterNumberColumn);
            }

            public void SetMeterNumberNull() {
                this[this.tablePendingEula.MeterNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsAccountNumberNull() {
                return this.IsNull(this.tablePendingEula.AccountNumberColumn);
            }

            public void SetAccountNumberNull() {
                this[this.tablePendingEula.AccountNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsAcceptanceDateNull() {
                return this.IsNull(this.tablePendingEula.AcceptanceDateColumn);
            }

            public void SetAcceptanceDateNull() {
                this[this.tablePendingEula.AcceptanceDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsEulaVersionNull() {
                return this.IsNull(this.tablePendingEula.EulaVersionColumn);
            }

            public void SetEulaVersionNull() {
                this[this.tablePendingEula.EulaVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsSoftwareVersionNull() {
                return this.IsNull(this.tablePendingEula.SoftwareVersionColumn);
            }

            /// <summary>
            /// Clears SoftwareVersion by storing DBNull.
            /// </summary>
            public void SetSoftwareVersionNull() {
                this[this.tablePendingEula.SoftwareVersionColumn] = global::System.Convert.DBNull;
            }

        }

    }
}
