/*
 * Holds return-shipment data in a typed DataSet with two tables, ReturnShipment and EmailLabel.
 * Each table has a typed row class whose properties read and write columns through column fields
 * that the table binds in InitVars. The set's fields tableReturnShipment and tableEmailLabel must
 * always point at the tables in base.Tables, so every path that builds or replaces tables ends in
 * InitVars: construction, deserialization, XML reading, cloning and table removal. Beside the
 * tables the set carries a ShippingDataSet reference, used to fill a default email label row and
 * to swap sender and recipient addresses for a return. XML schema providers let serializers
 * describe the set and each table.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReturnShippingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReturnShippingDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Bound to the table named ReturnShipment in base.Tables by InitClass or InitVars. Once
        /// that table is removed, SchemaChanged reruns InitVars, the lookup by name finds nothing
        /// and this field becomes null.
        /// </summary>
        private ReturnShipmentDataTable tableReturnShipment;
        /// <summary>
        /// Follows the same binding rule as tableReturnShipment, for the table named EmailLabel.
        /// </summary>
        private EmailLabelDataTable tableEmailLabel;
        /// <summary>
        /// Starts as IncludeSchema and InitClass sets it to that value again, so another mode must
        /// be assigned after construction. Clone copies the value to the new set.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so both tables and their constraints are added
        /// as one initialization. The schema-change handler is attached only after the tables
        /// exist; from then on, removing a table or relation rebinds the typed fields.
        /// </summary>
        public ReturnShippingDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Rebuilds a set from serialization info along one of three paths: binary, XML with the
        /// schema included, or XML without it. Nothing here sets shipmentDetails, so
        /// ShipmentDetails is null on every deserialized set until a caller assigns it.
        /// </summary>
        protected ReturnShippingDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary form the base constructor has already restored the tables as typed tables,
            // and their own serialization constructors bound their columns. InitVars(false)
            // therefore only rebinds the set's two table fields.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string under the name XmlSchema and is needed by both
            // XML branches below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is loaded into a scratch DataSet first. The typed
            // tables are then rebuilt from it, instead of loading the schema straight into this
            // set.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed tables are added before Merge and take only table-level settings from
                // the schema tables. Merge then finds them by name and, with
                // MissingSchemaAction.Add, fills in their columns and constraints. Without this
                // step Merge would add plain DataTable objects, and the casts in InitVars would
                // throw InvalidCastException.
                if ((ds.Tables["ReturnShipment"] != null)) {
                    base.Tables.Add(new ReturnShipmentDataTable(ds.Tables["ReturnShipment"]));
                }
                if ((ds.Tables["EmailLabel"] != null)) {
                    base.Tables.Add(new EmailLabelDataTable(ds.Tables["EmailLabel"]));
                }
                // Set-level settings are copied from the schema so the rebuilt set keeps the
                // serialized name, namespace, locale, case rule and constraint switch, rather than
                // the values InitClass would give.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The scratch set holds only schema and no rows. This Merge therefore brings in
                // structure only; the rows come later from GetSerializationData.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge so each table's column fields see the columns that Merge has
                // just added. Run earlier, every column field would be null.
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read directly into this set. There is no
                // scratch set and no typed-table rebuild, and no InitVars call follows on this
                // branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables that now exist. It must come after the
            // schema steps, because rows can only go into columns that are already defined.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Returns the cached field, not a lookup by name, so the result is null after the
        /// ReturnShipment table has been removed from Tables.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReturnShipmentDataTable ReturnShipment {
            get {
                return this.tableReturnShipment;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmailLabelDataTable EmailLabel {
            get {
                return this.tableEmailLabel;
            }
        }
        /// <summary>
        /// Stored in the set's own field. Serialization decides from this value whether the schema
        /// is written out, and the deserialization constructor branches on the mode found in the
        /// stream.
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
        /// Hides the inherited Tables with the same base collection only to keep it out of designer
        /// serialization. Adding or removing through it affects the typed fields, as described for
        /// SchemaChanged.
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
        /// Called by the base DataSet when it needs a typed instance with its schema. It builds the
        /// tables through InitClass just as the public constructor does, but attaches no
        /// schema-change handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone copies the schema without rows. InitVars then rebinds the clone's typed
        /// fields and each table's column fields to the clone's own tables, so typed properties on
        /// the copy never reach the original's tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            ReturnShippingDataSet cln = ((ReturnShippingDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Reporting false keeps the Tables and Relations collections out of property-based
        /// serialization. ShouldSerializeReturnShipment and ShouldSerializeEmailLabel do the same
        /// for the typed table properties.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Reads the set from the XML that its IXmlSerializable form writes, following the same
        /// two-way split on schema mode as the deserialization constructor.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset discards the tables that construction created, so fresh typed tables must
                // be added from the read set before Merge, for the same cast reason as in the
                // deserialization constructor.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the deserialization constructor, this reads schema and data into the
                // scratch set together, so the Merge below brings in the rows as well as the
                // columns.
                ds.ReadXml(reader);
                if ((ds.Tables["ReturnShipment"] != null)) {
                    base.Tables.Add(new ReturnShipmentDataTable(ds.Tables["ReturnShipment"]));
                }
                if ((ds.Tables["EmailLabel"] != null)) {
                    base.Tables.Add(new EmailLabelDataTable(ds.Tables["EmailLabel"]));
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
                // Without an inline schema the XML is read into the typed tables already present.
                // InitVars then rebinds the fields in case the read changed the table or column
                // collections.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Builds an XmlSchema object for this set by writing its schema to memory and parsing it
        /// back. The schema providers call it on a throwaway instance.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing; otherwise the reader would start at the end and
            // find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// The parameterless form rebinds both the set's table fields and every table's column
        /// fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        /// <summary>
        /// With initTable false only the set's fields are rebound, for when the tables already
        /// bound their own columns, as in binary deserialization.
        /// </summary>
        internal void InitVars(bool initTable) {
            // A table named ReturnShipment must be a ReturnShipmentDataTable, or this cast throws
            // InvalidCastException. A missing table yields null, which the null check then skips.
            this.tableReturnShipment = ((ReturnShipmentDataTable)(base.Tables["ReturnShipment"]));
            if ((initTable == true)) {
                if ((this.tableReturnShipment != null)) {
                    this.tableReturnShipment.InitVars();
                }
            }
            this.tableEmailLabel = ((EmailLabelDataTable)(base.Tables["EmailLabel"]));
            if ((initTable == true)) {
                if ((this.tableEmailLabel != null)) {
                    this.tableEmailLabel.InitVars();
                }
            }
        }
        /// <summary>
        /// Defines the set from scratch: name, empty prefix, namespace, constraint enforcement and
        /// schema mode. It then creates both typed tables and adds them to base.Tables, keeping the
        /// new table objects in the typed fields.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ReturnShippingDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReturnShippingDataSet.xsd";
            // With enforcement on, a duplicate RETURN_SHIPMEN_ID or EMAIL_LABEL_ID raises
            // ConstraintException when the row is added, and a missing value in a non-null column
            // is rejected.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableReturnShipment = new ReturnShipmentDataTable();
            base.Tables.Add(this.tableReturnShipment);
            this.tableEmailLabel = new EmailLabelDataTable();
            base.Tables.Add(this.tableEmailLabel);
        }
        /// <summary>
        /// Keeps the typed table properties out of property serialization, since the tables are
        /// serialized as part of the set itself.
        /// </summary>
        private bool ShouldSerializeReturnShipment() {
            return false;
        }
        private bool ShouldSerializeEmailLabel() {
            return false;
        }
        /// <summary>
        /// Handles only Remove actions. For example, after Tables.Remove("EmailLabel") the
        /// EmailLabel property returns null, and CreateDefaultEmailLabelRow would then fail on it.
        /// Adding a table triggers no rebinding, so a table added later is reached only through
        /// Tables until InitVars runs again.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        /// <summary>
        /// Schema provider named on the set's XmlSchemaProvider attribute. It returns a complex
        /// type whose content is any element in the set's namespace, and makes sure xs holds the
        /// set's schema. A throwaway set supplies that namespace and schema.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ReturnShippingDataSet ds = new ReturnShippingDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already has schemas for the same target namespace, each one is written out
            // and compared byte for byte with this set's schema. An identical one means nothing is
            // added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Clears s2 before each candidate, so a shorter schema written after a
                        // longer one leaves no stale bytes behind to compare.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step until a mismatch or the end
                            // of s1. For two 500-byte schemas that differ at byte 120, s1.Position
                            // stops at 121, which is not 500, so the next schema is tried.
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
            // Reached when xs has no schema for the namespace or none matched. The set's schema is
            // then added beside any others of that namespace.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        /// Assigned only through ShipmentDetails. No constructor, reader or clone step sets it, so
        /// it stays null until a caller assigns it, and the two methods below check for that.
        /// </summary>
        private ShippingDataSet shipmentDetails;
        /// <summary>
        /// The shipment that the return rows belong to. It is not one of this set's tables, so it
        /// travels beside the set (see ReturnDatasetWcfTransferObject).
        /// </summary>
        public ShippingDataSet ShipmentDetails {
            get {
                return this.shipmentDetails;
            }
            set {
                this.shipmentDetails = value;
            }
        }
        /// <summary>
        /// Adds the email label row a return shipment gets when none is stored: it belongs to the
        /// return shipment and takes the return instruction language, locale and English-copy
        /// choice of the return row.
        /// </summary>
        public EmailLabelRow CreateDefaultEmailLabelRow() {
            // NewEmailLabelRow gives a detached row in which SUPPRESS_ENG_COPY holds its default
            // false and every other column is DBNull.
            EmailLabelRow row = this.EmailLabel.NewEmailLabelRow();
            // A fresh key on every call satisfies the EMAIL_LABEL_ID primary key. Calling the
            // method twice therefore adds two separate label rows rather than failing.
            row.EMAIL_LABEL_ID = global::System.Guid.NewGuid();
            // Only the first return row is used. With several return rows, the rest never
            // influence the label.
            if ((this.ReturnShipment.Count > 0)) {
                ReturnShipmentRow returnRow = this.ReturnShipment[0];
                row.SHIPMEN_ID = returnRow.RETURN_SHIPMEN_ID;
                // A null language or locale is left as DBNull on the label. Both source and target
                // columns allow at most 10 characters, so copied values always fit.
                if (!returnRow.IsRETURN_INSTRUCT_LANGNull()) {
                    row.RETURN_LANG = returnRow.RETURN_INSTRUCT_LANG;
                }
                if (!returnRow.IsRETURN_INSTRUCT_LOCALENull()) {
                    row.RETURN_LOCALE = returnRow.RETURN_INSTRUCT_LOCALE;
                }
                // Both columns disallow null and default to false, so this copy needs no null
                // check.
                row.SUPPRESS_ENG_COPY = returnRow.RI_SUPPRESS_ENG_COPY;
            }
            else if (((this.shipmentDetails != null) && (this.shipmentDetails.Shipment.Rows.Count > 0))) {
                // Without a return row, the key comes from the first shipment row of
                // ShipmentDetails. Language and locale stay DBNull, and SUPPRESS_ENG_COPY keeps
                // false.
                row.SHIPMEN_ID = this.shipmentDetails.Shipment[0].SHIPMEN_ID;
            }
            else {
                // SHIPMEN_ID disallows null and has no default, so every branch must give it a
                // value before the row is added; this branch uses Guid.Empty.
                row.SHIPMEN_ID = global::System.Guid.Empty;
            }
            // The row is attached before it is returned, so the caller's later edits change the
            // stored label row directly.
            this.EmailLabel.AddEmailLabelRow(row);
            return row;
        }
        /// <summary>
        /// Turns the outbound shipment around for its return: the return's sender takes the
        /// outbound recipient's name and address, and the return's recipient takes the outbound
        /// sender's. Keys and change stamps of the return rows stay as they are. With
        /// asTemporary the rewritten rows are marked as temporary addresses.
        /// </summary>
        public void ReverseSenderWzOutboundRecipient(ShippingDataSet outboundShipment, bool asTemporary) {
            // With no ShipmentDetails or no outbound set, the method returns without changes and
            // without an error.
            if (((this.shipmentDetails == null) || (outboundShipment == null))) {
                return;
            }
            // Each direction runs only when both tables in it have a row, and only the first row
            // of each is used. If only the outbound sender is missing, the return's sender is
            // still rewritten. The outbound set must be a different object from ShipmentDetails:
            // if they are the same, the first copy overwrites the sender before it is read, and
            // both rows end up with the recipient's address.
            if (((outboundShipment.Recipient.Rows.Count > 0) && (this.shipmentDetails.Sender.Rows.Count > 0))) {
                CopyAddress(outboundShipment.Recipient.Rows[0], this.shipmentDetails.Sender.Rows[0], asTemporary);
            }
            if (((outboundShipment.Sender.Rows.Count > 0) && (this.shipmentDetails.Recipient.Rows.Count > 0))) {
                CopyAddress(outboundShipment.Sender.Rows[0], this.shipmentDetails.Recipient.Rows[0], asTemporary);
            }
        }
        /// <summary>
        /// Copies address values by column name from one row to another. Only columns present in
        /// both rows' tables are copied, so the rows may come from different table types. For
        /// example, if the source table has no TRADE_NBR column, the target keeps its own TRADE_NBR
        /// value.
        /// </summary>
        private static void CopyAddress(global::System.Data.DataRow source, global::System.Data.DataRow target, bool asTemporary) {
            string[] addressColumns = new string[] {
                    "COMP_ID", "COMP_NAME", "CONT_NAME", "DEPT_NAME", "ADR1", "ADR2", "ADR3", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "S_PHONE", "PHONE_EXT", "FAX", "EMAIL", "IRS_EIN_NBR", "TRADE_NBR"};
            foreach (string name in addressColumns) {
                if ((source.Table.Columns.Contains(name) && target.Table.Columns.Contains(name))) {
                    // DBNull values are copied too, clearing the target value. The target's own
                    // rules on type, length and null apply to each assignment. If one assignment
                    // throws, the columns copied before it stay changed.
                    target[name] = source[name];
                }
            }
            // The flag is only ever set to true. With asTemporary false, any existing TEMP_FLAG
            // value is left as it was.
            if ((asTemporary && target.Table.Columns.Contains("TEMP_FLAG"))) {
                target["TEMP_FLAG"] = true;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReturnShipmentDataTable : global::System.Data.TypedTableBase<ReturnShipmentRow> {
            /// <summary>
            /// Column fields are set by InitClass when the table is built from scratch, or by
            /// InitVars from base.Columns by name. A column missing from the table leaves its field
            /// null.
            /// </summary>
            private global::System.Data.DataColumn columnRETURN_SHIPMEN_ID;
            private global::System.Data.DataColumn columnASSO_OUTBOUND_TRACKNBR;
            private global::System.Data.DataColumn columnASSO_OUTBOUND_SHIP_DATE;
            private global::System.Data.DataColumn columnASSOC_RMA_NBR;
            private global::System.Data.DataColumn columnRETURN_INSTRUCT_LANG;
            private global::System.Data.DataColumn columnRETURN_INSTRUCT_LOCALE;
            private global::System.Data.DataColumn columnRETURN_INSTRUCT_TEXT;
            private global::System.Data.DataColumn columnRETURN_INSTRUCT_PRINT_FLAG;
            private global::System.Data.DataColumn columnRI_SUPPRESS_ENG_COPY;
            private global::System.Data.DataColumn columnNUMBER_IDENTICAL_COPIES;
            private global::System.Data.DataColumn columnIdenticalCopiesFlag;
            /// <summary>
            /// The default constructor builds the full column set and constraints through
            /// InitClass.
            /// </summary>
            public ReturnShipmentDataTable() {
                this.TableName = "ReturnShipment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Builds an empty typed table that carries only table-level settings from another
            /// table; the Merge that follows supplies its columns and rows. The source table must
            /// belong to a DataSet, because its settings are compared with that set's.
            /// </summary>
            internal ReturnShipmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the source differs from its own set, so otherwise
                // the new table inherits the value from the set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString, so two CultureInfo objects for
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
            /// The base constructor restores columns and rows, and InitVars then binds the column
            /// fields to them by name.
            /// </summary>
            protected ReturnShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RETURN_SHIPMEN_IDColumn {
                get {
                    return this.columnRETURN_SHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn ASSO_OUTBOUND_TRACKNBRColumn {
                get {
                    return this.columnASSO_OUTBOUND_TRACKNBR;
                }
            }
            public global::System.Data.DataColumn ASSO_OUTBOUND_SHIP_DATEColumn {
                get {
                    return this.columnASSO_OUTBOUND_SHIP_DATE;
                }
            }
            public global::System.Data.DataColumn ASSOC_RMA_NBRColumn {
                get {
                    return this.columnASSOC_RMA_NBR;
                }
            }
            public global::System.Data.DataColumn RETURN_INSTRUCT_LANGColumn {
                get {
                    return this.columnRETURN_INSTRUCT_LANG;
                }
            }
            public global::System.Data.DataColumn RETURN_INSTRUCT_LOCALEColumn {
                get {
                    return this.columnRETURN_INSTRUCT_LOCALE;
                }
            }
            public global::System.Data.DataColumn RETURN_INSTRUCT_TEXTColumn {
                get {
                    return this.columnRETURN_INSTRUCT_TEXT;
                }
            }
            public global::System.Data.DataColumn RETURN_INSTRUCT_PRINT_FLAGColumn {
                get {
                    return this.columnRETURN_INSTRUCT_PRINT_FLAG;
                }
            }
            public global::System.Data.DataColumn RI_SUPPRESS_ENG_COPYColumn {
                get {
                    return this.columnRI_SUPPRESS_ENG_COPY;
                }
            }
            public global::System.Data.DataColumn NUMBER_IDENTICAL_COPIESColumn {
                get {
                    return this.columnNUMBER_IDENTICAL_COPIES;
                }
            }
            public global::System.Data.DataColumn IdenticalCopiesFlagColumn {
                get {
                    return this.columnIdenticalCopiesFlag;
                }
            }
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not yet been
            /// accepted; reading values from such a row throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Valid indexes run from 0 to Count - 1; any other index throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            public ReturnShipmentRow this[int index] {
                get {
                    return ((ReturnShipmentRow)(this.Rows[index]));
                }
            }
            public void AddReturnShipmentRow(ReturnShipmentRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Finds the row by the primary key that Constraint1 defines. Returns null when no row
            /// has that key.
            /// </summary>
            public ReturnShipmentRow FindByRETURN_SHIPMEN_ID(global::System.Guid RETURN_SHIPMEN_ID) {
                return ((ReturnShipmentRow)(this.Rows.Find(new object[] {
                            RETURN_SHIPMEN_ID})));
            }
            /// <summary>
            /// The base Clone creates the copy through CreateInstance, so it is typed; InitVars
            /// then binds the copy's column fields to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ReturnShipmentDataTable cln = ((ReturnShipmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Returning the typed table makes base operations such as Clone and Copy produce
            /// ReturnShipmentDataTable instances instead of plain tables.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReturnShipmentDataTable();
            }
            /// <summary>
            /// Must run whenever the columns were created by something other than InitClass, or the
            /// typed row properties would read through null column fields.
            /// </summary>
            internal void InitVars() {
                this.columnRETURN_SHIPMEN_ID = base.Columns["RETURN_SHIPMEN_ID"];
                this.columnASSO_OUTBOUND_TRACKNBR = base.Columns["ASSO_OUTBOUND_TRACKNBR"];
                this.columnASSO_OUTBOUND_SHIP_DATE = base.Columns["ASSO_OUTBOUND_SHIP_DATE"];
                this.columnASSOC_RMA_NBR = base.Columns["ASSOC_RMA_NBR"];
                this.columnRETURN_INSTRUCT_LANG = base.Columns["RETURN_INSTRUCT_LANG"];
                this.columnRETURN_INSTRUCT_LOCALE = base.Columns["RETURN_INSTRUCT_LOCALE"];
                this.columnRETURN_INSTRUCT_TEXT = base.Columns["RETURN_INSTRUCT_TEXT"];
                this.columnRETURN_INSTRUCT_PRINT_FLAG = base.Columns["RETURN_INSTRUCT_PRINT_FLAG"];
                this.columnRI_SUPPRESS_ENG_COPY = base.Columns["RI_SUPPRESS_ENG_COPY"];
                this.columnNUMBER_IDENTICAL_COPIES = base.Columns["NUMBER_IDENTICAL_COPIES"];
                this.columnIdenticalCopiesFlag = base.Columns["IdenticalCopiesFlag"];
            }
            /// <summary>
            /// The order in which columns are added fixes their ordinals and the order of their
            /// elements in written XML.
            /// </summary>
            private void InitClass() {
                this.columnRETURN_SHIPMEN_ID = new global::System.Data.DataColumn("RETURN_SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_SHIPMEN_ID);
                this.columnASSO_OUTBOUND_TRACKNBR = new global::System.Data.DataColumn("ASSO_OUTBOUND_TRACKNBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSO_OUTBOUND_TRACKNBR);
                this.columnASSO_OUTBOUND_SHIP_DATE = new global::System.Data.DataColumn("ASSO_OUTBOUND_SHIP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSO_OUTBOUND_SHIP_DATE);
                this.columnASSOC_RMA_NBR = new global::System.Data.DataColumn("ASSOC_RMA_NBR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSOC_RMA_NBR);
                this.columnRETURN_INSTRUCT_LANG = new global::System.Data.DataColumn("RETURN_INSTRUCT_LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_INSTRUCT_LANG);
                this.columnRETURN_INSTRUCT_LOCALE = new global::System.Data.DataColumn("RETURN_INSTRUCT_LOCALE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_INSTRUCT_LOCALE);
                this.columnRETURN_INSTRUCT_TEXT = new global::System.Data.DataColumn("RETURN_INSTRUCT_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_INSTRUCT_TEXT);
                this.columnRETURN_INSTRUCT_PRINT_FLAG = new global::System.Data.DataColumn("RETURN_INSTRUCT_PRINT_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_INSTRUCT_PRINT_FLAG);
                this.columnRI_SUPPRESS_ENG_COPY = new global::System.Data.DataColumn("RI_SUPPRESS_ENG_COPY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRI_SUPPRESS_ENG_COPY);
                this.columnNUMBER_IDENTICAL_COPIES = new global::System.Data.DataColumn("NUMBER_IDENTICAL_COPIES", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUMBER_IDENTICAL_COPIES);
                this.columnIdenticalCopiesFlag = new global::System.Data.DataColumn("IdenticalCopiesFlag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdenticalCopiesFlag);
                // The final true makes this constraint the table's primary key, which
                // FindByRETURN_SHIPMEN_ID relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRETURN_SHIPMEN_ID}, true));
                // RETURN_SHIPMEN_ID has no default, so it must be set on a new row before
                // AddReturnShipmentRow, or the add is rejected.
                this.columnRETURN_SHIPMEN_ID.AllowDBNull = false;
                this.columnRETURN_SHIPMEN_ID.Unique = true;
                // Assigning a longer string throws ArgumentException; for example, a 35-character
                // tracking number is refused by the 34-character limit.
                this.columnASSO_OUTBOUND_TRACKNBR.MaxLength = 34;
                this.columnASSOC_RMA_NBR.MaxLength = 20;
                this.columnRETURN_INSTRUCT_LANG.MaxLength = 10;
                this.columnRETURN_INSTRUCT_LOCALE.MaxLength = 10;
                this.columnRETURN_INSTRUCT_TEXT.MaxLength = 2000;
                // The three flag columns disallow null but default to false, so a new row is valid
                // without setting them, and their getters never see DBNull.
                this.columnRETURN_INSTRUCT_PRINT_FLAG.AllowDBNull = false;
                this.columnRETURN_INSTRUCT_PRINT_FLAG.DefaultValue = false;
                this.columnRI_SUPPRESS_ENG_COPY.AllowDBNull = false;
                this.columnRI_SUPPRESS_ENG_COPY.DefaultValue = false;
                this.columnIdenticalCopiesFlag.AllowDBNull = false;
                this.columnIdenticalCopiesFlag.DefaultValue = false;
            }
            /// <summary>
            /// The row is detached until AddReturnShipmentRow adds it, so its constraints are
            /// checked only at that point.
            /// </summary>
            public ReturnShipmentRow NewReturnShipmentRow() {
                return ((ReturnShipmentRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes NewRow build ReturnShipmentRow objects, which is what lets
            /// NewReturnShipmentRow and the indexer cast safely.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReturnShipmentRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ReturnShipmentRow);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the table at once, unlike Delete, which leaves a
            /// Deleted row that an update could act on.
            /// </summary>
            public void RemoveReturnShipmentRow(ReturnShipmentRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Schema provider for the table alone. The type's content is any number of elements
            /// from the XML Schema namespace, to carry an inline schema, followed by one diffgram
            /// element, both processed laxly. Two fixed attributes name the set's namespace and the
            /// table type. The set's schema is then added to xs unless a byte-identical one is
            /// already present, exactly as in GetTypedDataSetSchema.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ReturnShippingDataSet ds = new ReturnShippingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with an unbounded MaxOccurs lets the inline schema part be absent or
                // repeated.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 means the diffgram element with the data is required.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReturnShipmentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Uses a throwaway set so the schema describes the whole set, including the other
                // table, and not just this one.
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
        public partial class ReturnShipmentRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table in typed form, cached once so each property can reach its column
            /// field without casting.
            /// </summary>
            private ReturnShipmentDataTable tableReturnShipment;
            /// <summary>
            /// Called only through NewRowFromBuilder, so Table is always a ReturnShipmentDataTable
            /// here.
            /// </summary>
            internal ReturnShipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReturnShipment = ((ReturnShipmentDataTable)(this.Table));
            }
            /// <summary>
            /// A non-null column, read without a DBNull check. On a new row whose key has not yet
            /// been set, the cast throws InvalidCastException directly.
            /// </summary>
            public global::System.Guid RETURN_SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tableReturnShipment.RETURN_SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tableReturnShipment.RETURN_SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// Nullable string columns store DBNull when empty. The cast then fails and is rethrown
            /// as StrongTypingException, so callers check IsASSO_OUTBOUND_TRACKNBRNull first.
            /// </summary>
            public string ASSO_OUTBOUND_TRACKNBR {
                get {
                    try {
                        return ((string)(this[this.tableReturnShipment.ASSO_OUTBOUND_TRACKNBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSO_OUTBOUND_TRACKNBR\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.ASSO_OUTBOUND_TRACKNBRColumn] = value;
                }
            }
            /// <summary>
            /// Reading a DBNull date throws StrongTypingException in the same way; use
            /// IsASSO_OUTBOUND_SHIP_DATENull to test first.
            /// </summary>
            public global::System.DateTime ASSO_OUTBOUND_SHIP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReturnShipment.ASSO_OUTBOUND_SHIP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSO_OUTBOUND_SHIP_DATE\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.ASSO_OUTBOUND_SHIP_DATEColumn] = value;
                }
            }
            public string ASSOC_RMA_NBR {
                get {
                    try {
                        return ((string)(this[this.tableReturnShipment.ASSOC_RMA_NBRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSOC_RMA_NBR\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.ASSOC_RMA_NBRColumn] = value;
                }
            }
            public string RETURN_INSTRUCT_LANG {
                get {
                    try {
                        return ((string)(this[this.tableReturnShipment.RETURN_INSTRUCT_LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_INSTRUCT_LANG\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.RETURN_INSTRUCT_LANGColumn] = value;
                }
            }
            public string RETURN_INSTRUCT_LOCALE {
                get {
                    try {
                        return ((string)(this[this.tableReturnShipment.RETURN_INSTRUCT_LOCALEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_INSTRUCT_LOCALE\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.RETURN_INSTRUCT_LOCALEColumn] = value;
                }
            }
            public string RETURN_INSTRUCT_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableReturnShipment.RETURN_INSTRUCT_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_INSTRUCT_TEXT\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.RETURN_INSTRUCT_TEXTColumn] = value;
                }
            }
            /// <summary>
            /// The non-null bool columns default to false, so this getter needs no DBNull handling.
            /// </summary>
            public bool RETURN_INSTRUCT_PRINT_FLAG {
                get {
                    return ((bool)(this[this.tableReturnShipment.RETURN_INSTRUCT_PRINT_FLAGColumn]));
                }
                set {
                    this[this.tableReturnShipment.RETURN_INSTRUCT_PRINT_FLAGColumn] = value;
                }
            }
            public bool RI_SUPPRESS_ENG_COPY {
                get {
                    return ((bool)(this[this.tableReturnShipment.RI_SUPPRESS_ENG_COPYColumn]));
                }
                set {
                    this[this.tableReturnShipment.RI_SUPPRESS_ENG_COPYColumn] = value;
                }
            }
            /// <summary>
            /// Unlike IdenticalCopiesFlag, this count may be null and must be tested with
            /// IsNUMBER_IDENTICAL_COPIESNull before reading.
            /// </summary>
            public int NUMBER_IDENTICAL_COPIES {
                get {
                    try {
                        return ((int)(this[this.tableReturnShipment.NUMBER_IDENTICAL_COPIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUMBER_IDENTICAL_COPIES\' in table \'ReturnShipment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnShipment.NUMBER_IDENTICAL_COPIESColumn] = value;
                }
            }
            public bool IdenticalCopiesFlag {
                get {
                    return ((bool)(this[this.tableReturnShipment.IdenticalCopiesFlagColumn]));
                }
                set {
                    this[this.tableReturnShipment.IdenticalCopiesFlagColumn] = value;
                }
            }
            /// <summary>
            /// Null tests and setters exist only for the columns that allow DBNull; the key and
            /// bool flag columns have none.
            /// </summary>
            public bool IsASSO_OUTBOUND_TRACKNBRNull() {
                return this.IsNull(this.tableReturnShipment.ASSO_OUTBOUND_TRACKNBRColumn);
            }
            /// <summary>
            /// Stores DBNull, after which IsASSO_OUTBOUND_TRACKNBRNull returns true and the getter
            /// throws.
            /// </summary>
            public void SetASSO_OUTBOUND_TRACKNBRNull() {
                this[this.tableReturnShipment.ASSO_OUTBOUND_TRACKNBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsASSO_OUTBOUND_SHIP_DATENull() {
                return this.IsNull(this.tableReturnShipment.ASSO_OUTBOUND_SHIP_DATEColumn);
            }
            public void SetASSO_OUTBOUND_SHIP_DATENull() {
                this[this.tableReturnShipment.ASSO_OUTBOUND_SHIP_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsASSOC_RMA_NBRNull() {
                return this.IsNull(this.tableReturnShipment.ASSOC_RMA_NBRColumn);
            }
            public void SetASSOC_RMA_NBRNull() {
                this[this.tableReturnShipment.ASSOC_RMA_NBRColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_INSTRUCT_LANGNull() {
                return this.IsNull(this.tableReturnShipment.RETURN_INSTRUCT_LANGColumn);
            }
            public void SetRETURN_INSTRUCT_LANGNull() {
                this[this.tableReturnShipment.RETURN_INSTRUCT_LANGColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_INSTRUCT_LOCALENull() {
                return this.IsNull(this.tableReturnShipment.RETURN_INSTRUCT_LOCALEColumn);
            }
            public void SetRETURN_INSTRUCT_LOCALENull() {
                this[this.tableReturnShipment.RETURN_INSTRUCT_LOCALEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_INSTRUCT_TEXTNull() {
                return this.IsNull(this.tableReturnShipment.RETURN_INSTRUCT_TEXTColumn);
            }
            public void SetRETURN_INSTRUCT_TEXTNull() {
                this[this.tableReturnShipment.RETURN_INSTRUCT_TEXTColumn] = global::System.Convert.DBNull;
            }
            public bool IsNUMBER_IDENTICAL_COPIESNull() {
                return this.IsNull(this.tableReturnShipment.NUMBER_IDENTICAL_COPIESColumn);
            }
            public void SetNUMBER_IDENTICAL_COPIESNull() {
                this[this.tableReturnShipment.NUMBER_IDENTICAL_COPIESColumn] = global::System.Convert.DBNull;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EmailLabelDataTable : global::System.Data.TypedTableBase<EmailLabelRow> {
            /// <summary>
            /// Bound like ReturnShipmentDataTable's column fields: by InitClass on creation,
            /// otherwise by InitVars from the columns by name.
            /// </summary>
            private global::System.Data.DataColumn columnEMAIL_LABEL_ID;
            private global::System.Data.DataColumn columnSHIPMEN_ID;
            private global::System.Data.DataColumn columnRECIP_EMAIL;
            private global::System.Data.DataColumn columnSENDER_EMAIL;
            private global::System.Data.DataColumn columnMESSAGE;
            private global::System.Data.DataColumn columnEXPIRATION_DATE;
            private global::System.Data.DataColumn columnRETURN_LANG;
            private global::System.Data.DataColumn columnRETURN_LOCALE;
            private global::System.Data.DataColumn columnSUPPRESS_ENG_COPY;
            /// <summary>
            /// The default constructor builds the full column set and the primary key through
            /// InitClass.
            /// </summary>
            public EmailLabelDataTable() {
                this.TableName = "EmailLabel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only table-level settings, for rebuilding during deserialization and XML
            /// reading. The source table must belong to a DataSet, and Merge adds the columns
            /// afterwards.
            /// </summary>
            internal EmailLabelDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows, and InitVars then binds the column
            /// fields to them.
            /// </summary>
            protected EmailLabelDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn EMAIL_LABEL_IDColumn {
                get {
                    return this.columnEMAIL_LABEL_ID;
                }
            }
            public global::System.Data.DataColumn SHIPMEN_IDColumn {
                get {
                    return this.columnSHIPMEN_ID;
                }
            }
            public global::System.Data.DataColumn RECIP_EMAILColumn {
                get {
                    return this.columnRECIP_EMAIL;
                }
            }
            public global::System.Data.DataColumn SENDER_EMAILColumn {
                get {
                    return this.columnSENDER_EMAIL;
                }
            }
            public global::System.Data.DataColumn MESSAGEColumn {
                get {
                    return this.columnMESSAGE;
                }
            }
            public global::System.Data.DataColumn EXPIRATION_DATEColumn {
                get {
                    return this.columnEXPIRATION_DATE;
                }
            }
            public global::System.Data.DataColumn RETURN_LANGColumn {
                get {
                    return this.columnRETURN_LANG;
                }
            }
            public global::System.Data.DataColumn RETURN_LOCALEColumn {
                get {
                    return this.columnRETURN_LOCALE;
                }
            }
            public global::System.Data.DataColumn SUPPRESS_ENG_COPYColumn {
                get {
                    return this.columnSUPPRESS_ENG_COPY;
                }
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            public EmailLabelRow this[int index] {
                get {
                    return ((EmailLabelRow)(this.Rows[index]));
                }
            }
            public void AddEmailLabelRow(EmailLabelRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Looks up a row by the EMAIL_LABEL_ID primary key and returns null when no row
            /// matches.
            /// </summary>
            public EmailLabelRow FindByEMAIL_LABEL_ID(global::System.Guid EMAIL_LABEL_ID) {
                return ((EmailLabelRow)(this.Rows.Find(new object[] {
                            EMAIL_LABEL_ID})));
            }
            /// <summary>
            /// Like ReturnShipmentDataTable.Clone, rebinds the column fields to the copy's own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                EmailLabelDataTable cln = ((EmailLabelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmailLabelDataTable();
            }
            /// <summary>
            /// Must run after any schema change that did not go through InitClass, or the row
            /// properties read through null column fields.
            /// </summary>
            internal void InitVars() {
                this.columnEMAIL_LABEL_ID = base.Columns["EMAIL_LABEL_ID"];
                this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
                this.columnRECIP_EMAIL = base.Columns["RECIP_EMAIL"];
                this.columnSENDER_EMAIL = base.Columns["SENDER_EMAIL"];
                this.columnMESSAGE = base.Columns["MESSAGE"];
                this.columnEXPIRATION_DATE = base.Columns["EXPIRATION_DATE"];
                this.columnRETURN_LANG = base.Columns["RETURN_LANG"];
                this.columnRETURN_LOCALE = base.Columns["RETURN_LOCALE"];
                this.columnSUPPRESS_ENG_COPY = base.Columns["SUPPRESS_ENG_COPY"];
            }
            /// <summary>
            /// Column order sets ordinals and XML element order; the constraints and limits follow
            /// after all columns are added.
            /// </summary>
            private void InitClass() {
                this.columnEMAIL_LABEL_ID = new global::System.Data.DataColumn("EMAIL_LABEL_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL_LABEL_ID);
                this.columnSHIPMEN_ID = new global::System.Data.DataColumn("SHIPMEN_ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHIPMEN_ID);
                this.columnRECIP_EMAIL = new global::System.Data.DataColumn("RECIP_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECIP_EMAIL);
                this.columnSENDER_EMAIL = new global::System.Data.DataColumn("SENDER_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSENDER_EMAIL);
                this.columnMESSAGE = new global::System.Data.DataColumn("MESSAGE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMESSAGE);
                this.columnEXPIRATION_DATE = new global::System.Data.DataColumn("EXPIRATION_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXPIRATION_DATE);
                this.columnRETURN_LANG = new global::System.Data.DataColumn("RETURN_LANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_LANG);
                this.columnRETURN_LOCALE = new global::System.Data.DataColumn("RETURN_LOCALE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRETURN_LOCALE);
                this.columnSUPPRESS_ENG_COPY = new global::System.Data.DataColumn("SUPPRESS_ENG_COPY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPRESS_ENG_COPY);
                // The true argument makes EMAIL_LABEL_ID the primary key used by
                // FindByEMAIL_LABEL_ID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnEMAIL_LABEL_ID}, true));
                this.columnEMAIL_LABEL_ID.AllowDBNull = false;
                this.columnEMAIL_LABEL_ID.Unique = true;
                // SHIPMEN_ID disallows null and has no default, so a label row needs it set before
                // it is added; CreateDefaultEmailLabelRow sets it on every path.
                this.columnSHIPMEN_ID.AllowDBNull = false;
                // Longer values throw ArgumentException on assignment; for example, a
                // 121-character address is refused by the 120-character email limit.
                this.columnRECIP_EMAIL.MaxLength = 120;
                this.columnSENDER_EMAIL.MaxLength = 120;
                this.columnMESSAGE.MaxLength = 2000;
                this.columnRETURN_LANG.MaxLength = 10;
                this.columnRETURN_LOCALE.MaxLength = 10;
                // Defaults to false, so a new label row is valid without it and its getter never
                // meets DBNull.
                this.columnSUPPRESS_ENG_COPY.AllowDBNull = false;
                this.columnSUPPRESS_ENG_COPY.DefaultValue = false;
            }
            /// <summary>
            /// Returns a detached row that AddEmailLabelRow must add; the constraints are checked
            /// at that point.
            /// </summary>
            public EmailLabelRow NewEmailLabelRow() {
                return ((EmailLabelRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmailLabelRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(EmailLabelRow);
            }
            /// <summary>
            /// Takes the row out of the table at once, leaving no Deleted row behind.
            /// </summary>
            public void RemoveEmailLabelRow(EmailLabelRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Builds the same type as ReturnShipmentDataTable.GetTypedTableSchema, differing only
            /// in the fixed tableTypeName, and adds the set's schema to xs by the same byte
            /// comparison.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ReturnShippingDataSet ds = new ReturnShippingDataSet();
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
                attribute2.FixedValue = "EmailLabelDataTable";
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
        public partial class EmailLabelRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table in typed form, cached at construction for the column lookups.
            /// </summary>
            private EmailLabelDataTable tableEmailLabel;
            internal EmailLabelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are created only through NewRowFromBuilder, so this cast always finds an
                // EmailLabelDataTable.
                this.tableEmailLabel = ((EmailLabelDataTable)(this.Table));
            }
            /// <summary>
            /// Both Guid columns disallow null and are read without a DBNull check; reading one
            /// before it is set throws InvalidCastException.
            /// </summary>
            public global::System.Guid EMAIL_LABEL_ID {
                get {
                    return ((global::System.Guid)(this[this.tableEmailLabel.EMAIL_LABEL_IDColumn]));
                }
                set {
                    this[this.tableEmailLabel.EMAIL_LABEL_IDColumn] = value;
                }
            }
            public global::System.Guid SHIPMEN_ID {
                get {
                    return ((global::System.Guid)(this[this.tableEmailLabel.SHIPMEN_IDColumn]));
                }
                set {
                    this[this.tableEmailLabel.SHIPMEN_IDColumn] = value;
                }
            }
            /// <summary>
            /// Nullable string columns throw StrongTypingException when read as DBNull; test with
            /// IsRECIP_EMAILNull and the other null checks first.
            /// </summary>
            public string RECIP_EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableEmailLabel.RECIP_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RECIP_EMAIL\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.RECIP_EMAILColumn] = value;
                }
            }
            public string SENDER_EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableEmailLabel.SENDER_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SENDER_EMAIL\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.SENDER_EMAILColumn] = value;
                }
            }
            public string MESSAGE {
                get {
                    try {
                        return ((string)(this[this.tableEmailLabel.MESSAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MESSAGE\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.MESSAGEColumn] = value;
                }
            }
            /// <summary>
            /// A null expiration date raises StrongTypingException on read, so call
            /// IsEXPIRATION_DATENull first.
            /// </summary>
            public global::System.DateTime EXPIRATION_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmailLabel.EXPIRATION_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXPIRATION_DATE\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.EXPIRATION_DATEColumn] = value;
                }
            }
            public string RETURN_LANG {
                get {
                    try {
                        return ((string)(this[this.tableEmailLabel.RETURN_LANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_LANG\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.RETURN_LANGColumn] = value;
                }
            }
            public string RETURN_LOCALE {
                get {
                    try {
                        return ((string)(this[this.tableEmailLabel.RETURN_LOCALEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RETURN_LOCALE\' in table \'EmailLabel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailLabel.RETURN_LOCALEColumn] = value;
                }
            }
            /// <summary>
            /// Non-null with a default of false, so this getter reads directly without a DBNull
            /// check.
            /// </summary>
            public bool SUPPRESS_ENG_COPY {
                get {
                    return ((bool)(this[this.tableEmailLabel.SUPPRESS_ENG_COPYColumn]));
                }
                set {
                    this[this.tableEmailLabel.SUPPRESS_ENG_COPYColumn] = value;
                }
            }
            /// <summary>
            /// Null tests exist only for the nullable columns, not for the two Guid keys or
            /// SUPPRESS_ENG_COPY.
            /// </summary>
            public bool IsRECIP_EMAILNull() {
                return this.IsNull(this.tableEmailLabel.RECIP_EMAILColumn);
            }
            /// <summary>
            /// Stores DBNull, after which the matching IsRECIP_EMAILNull returns true and the
            /// getter throws.
            /// </summary>
            public void SetRECIP_EMAILNull() {
                this[this.tableEmailLabel.RECIP_EMAILColumn] = global::System.Convert.DBNull;
            }
            public bool IsSENDER_EMAILNull() {
                return this.IsNull(this.tableEmailLabel.SENDER_EMAILColumn);
            }
            public void SetSENDER_EMAILNull() {
                this[this.tableEmailLabel.SENDER_EMAILColumn] = global::System.Convert.DBNull;
            }
            public bool IsMESSAGENull() {
                return this.IsNull(this.tableEmailLabel.MESSAGEColumn);
            }
            public void SetMESSAGENull() {
                this[this.tableEmailLabel.MESSAGEColumn] = global::System.Convert.DBNull;
            }
            public bool IsEXPIRATION_DATENull() {
                return this.IsNull(this.tableEmailLabel.EXPIRATION_DATEColumn);
            }
            public void SetEXPIRATION_DATENull() {
                this[this.tableEmailLabel.EXPIRATION_DATEColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_LANGNull() {
                return this.IsNull(this.tableEmailLabel.RETURN_LANGColumn);
            }
            public void SetRETURN_LANGNull() {
                this[this.tableEmailLabel.RETURN_LANGColumn] = global::System.Convert.DBNull;
            }
            public bool IsRETURN_LOCALENull() {
                return this.IsNull(this.tableEmailLabel.RETURN_LOCALEColumn);
            }
            public void SetRETURN_LOCALENull() {
                this[this.tableEmailLabel.RETURN_LOCALEColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
